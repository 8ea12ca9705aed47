/// <summary>
/// Static database path, which the startup test expects to begin with data.dll.
/// </summary>
public class SQLiteDBHelper
{
    public static string dbPath = ""; //数据库连接
}
