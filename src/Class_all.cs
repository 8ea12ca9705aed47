/*
 * Static fields shared by all forms for paths, upgrade address and registration.
 */
using System.Configuration;

public class Class_all
{
    public static string str_软件运行目录 = ""; //软件运行目录
    public static string str_配置文件 = ""; //配置文件

    /// <summary>
    /// Null when the app config has no downurl key.
    /// </summary>
    public static string downurl = ConfigurationManager.AppSettings["downurl"]; //升级网站地址
    public static string gongneng = "gsqm"; //产品代号,升级文件名用
    public static bool bool是否已注册 = false;
}
