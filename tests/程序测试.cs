/*
 * xUnit tests that drive the real forms: MainLoad startup and the paths it must set, the two
 * update menu items, and updatefrm.DownLoadFile against a local HttpListener. They share static
 * state and the open-forms list, so parallel runs are turned off.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class 程序测试
{
    [Fact]
    public void 启动_显示主界面并设置路径()
    {
        MainLoad load = new MainLoad();
        load.Show();
        string 目录 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        Assert.True(MainLoad.mainfrm主界面.Visible);
        Assert.Equal(目录 + "setup.dat", Class_all.str_配置文件);
        Assert.StartsWith(目录 + "data.dll", SQLiteDBHelper.dbPath);
    }

    [Fact]
    public void 菜单_按模式打开升级窗口()
    {
        MainLoad.mainfrm主界面.Show();
        updatefrm.bool是否隐藏 = true;
        foreach (bool 模式 in new[] { false, true })
        {
            // Item 0 is 在线升级 and item 1 is 下载安装更新, following the designer's AddRange order, so 模式
            // true expects the mode flag set.
            MainLoad.mainfrm主界面.MainMenuStrip.Items[模式 ? 1 : 0].PerformClick();
            // Single fails if the previous iteration's form is still open, which is why each one
            // is closed at the end.
            updatefrm frm = Application.OpenForms.OfType<updatefrm>().Single();
            Assert.True(frm.Visible);
            Assert.Equal(模式, frm.下载安装更新);
            frm.Close();
        }
    }

    [Fact]
    public void 下载文件_保存全部字节并推进进度条()
    {
        // 5000 bytes whose values wrap through 0 to 255, so a dropped or reordered chunk changes
        // the comparison.
        byte[] 内容 = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
        HttpListener listener = new HttpListener();
        string url = "http://127.0.0.1:" + new Random().Next(20000, 30000) + "/";
        listener.Prefixes.Add(url);
        listener.Start();
        Task.Run(() =>
        {
            // Serves exactly two requests: the successful download, then the 404 case.
            for (int i = 0; i < 2; i++)
            {
                HttpListenerContext ctx = listener.GetContext();
                if (ctx.Request.Url.AbsolutePath == "/update/gsqmnew.exe")
                {
                    // The test expects this declared length to become the bar's Maximum.
                    ctx.Response.ContentLength64 = 内容.Length;
                    ctx.Response.OutputStream.Write(内容, 0, 内容.Length);
                }
                else
                    ctx.Response.StatusCode = 404;
                ctx.Response.Close();
            }
        });
        string 文件 = Path.GetTempFileName();
        ProgressBar bar = new ProgressBar();
        try
        {
            Assert.True(new updatefrm().DownLoadFile(url + "update/gsqmnew.exe", 文件, bar));
            Assert.Equal(内容, File.ReadAllBytes(文件));
            Assert.Equal(内容.Length, bar.Maximum);
            Assert.Equal(内容.Length, bar.Value);
            Assert.Throws<WebException>(() => new updatefrm().DownLoadFile(url + "update/无.exe", 文件, bar));
        }
        finally
        {
            listener.Stop();
            File.Delete(文件);
        }
    }
}
