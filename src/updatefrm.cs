/*
 * Update dialog that either replaces the running program in place or downloads and runs a setup
 * installer. The 下载安装更新 flag picks the path when the button is clicked. Both paths download
 * through DownLoadFile, which fills the progress bar while it copies. On failure, each path opens
 * the xzdownurl page in a browser and hands shutdown to the main window's exitfrm. The static
 * bool是否隐藏 flag tells FormClosing whether to ask before exiting.
 */
using System;
using System.Drawing;
using System.Data.SQLite ;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web;
using System.Management;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Drawing.Imaging;

public partial class updatefrm :Form
{
    private Button button1;
    private ProgressBar progressBar1;

    /// <summary>
    /// Page opened in the browser whenever an update or download fails.
    /// </summary>
    public static string xzdownurl = ""; //下载地址
    public static string sjdownurl = ""; //升级地址
    public static bool 在线自动更新=false;

    
    /// <summary>
    /// Set to true just before a successful restart, so the closing prompt is skipped while
    /// Application.Exit closes the forms.
    /// </summary>
    public static bool bool是否隐藏=false;

    /// <summary>
    /// True runs the installer path in update_下载安装更新; false replaces the program file in place.
    /// </summary>
    public bool 下载安装更新=false;
    public updatefrm()
    {
        InitializeComponent();
    }

    private void button1_Click(object sender, EventArgs e)
    {
        button1.Text= "正在升级...";
        button1.Enabled=false;
        progressBar1.Visible = true;
        if (下载安装更新)
        {
            update_下载安装更新();
        }
        else
        {
            try
            {
                // The executable's file name, for example "app.exe"; its backup becomes
                // "app.exebac" in the application folder.
                string 程序文件名 = AppDomain.CurrentDomain.FriendlyName;
                string 新版本文件名 = Class_all.gongneng + ".exe";


                try
                {
                    // Clears a backup left by an earlier update; failures are ignored.
                    File.Delete(Class_all.str_软件运行目录 + 程序文件名 + "bac");
                }
                catch
                { }

                // The source is downurl + "update/" + gongneng + "new.exe", saved locally as
                // gongneng + ".exe".
                bool rs = DownLoadFile(Class_all.downurl + "update/" + Class_all.gongneng + "new.exe", Class_all.str_软件运行目录 + 新版本文件名, progressBar1); //下载更新文件

                if (rs)
                {
                    // Renames the current executable to the backup name, then gives the downloaded
                    // file the original name.
                    Directory.Move(Class_all.str_软件运行目录 + 程序文件名, Class_all.str_软件运行目录 + 程序文件名 + "bac");
                    Directory.Move(Class_all.str_软件运行目录 + 新版本文件名, Class_all.str_软件运行目录 + 程序文件名);
                    try
                    {
                        // Failures are ignored; the delete at the start of the next update tries
                        // the backup again.
                        File.Delete(Class_all.str_软件运行目录 + 程序文件名 + "bac");
                        File.Delete(Class_all.str_软件运行目录 + 新版本文件名);
                    }
                    catch
                    { }

                    MessageBox.Show("恭喜您！升级成功，点击确定重新启动程序!", "提示");
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Process.Start(Class_all.str_软件运行目录 + 程序文件名);
                    Application.DoEvents();

                    // Marks the form as hidden and moves both windows off-screen, so
                    // Application.Exit closes them without the confirmation prompt.
                    bool是否隐藏 = true;
                    this.Width = 1;
                    this.Left = -1000;
                    MainLoad.mainfrm主界面.Width = 1;
                    MainLoad.mainfrm主界面.Left = -1000;

                    Application.Exit();
                }
                else
                {
                    MessageBox.Show("软件自动升级失败,请到网站重新下载安装", "提示");
                    Process.Start(xzdownurl);
                    Application.DoEvents();
                    MainLoad.mainfrm主界面.exitfrm();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("软件自动升级失败:" + ex.Message + ",请到网站重新下载安装", "提示");
                Process.Start(xzdownurl);
                Application.DoEvents();
                MainLoad.mainfrm主界面.exitfrm();
            }
        }
    }

    /// <summary>
    /// Registered users are only sent to the website. Others get the setup installer downloaded and
    /// started. Every branch, including exceptions, ends with exitfrm.
    /// </summary>
    private void update_下载安装更新()
    {
        //下载安装更新
        try
        {

            if (Class_all.bool是否已注册)
            {
                MessageBox.Show("请在即将打开的网站下载最新版本后安装！", "提示");
                Process.Start(xzdownurl);
                Application.DoEvents();
            }
            else
            {

                // For gongneng "abc", this saves "abcnew_setup.exe" from the update folder as
                // "abc_setup.exe" in the application folder.
                string 新版本下载文件路径 = Class_all.str_软件运行目录 + Class_all.gongneng+"_setup.exe";
                
                bool rs = DownLoadFile(Class_all.downurl+"update/" + Class_all.gongneng + "new_setup.exe", 新版本下载文件路径, progressBar1);
                if (rs)
                {
                    MessageBox.Show("恭喜您！下载成功，点击确定立即安装最新版本", "提示");
                    Process.Start(新版本下载文件路径);
                }
                else
                {
                    MessageBox.Show("软件下载失败,请到网站下载", "提示");
                    Process.Start(xzdownurl);
                    Application.DoEvents();
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("软件下载失败:" + ex.Message + ",请到网站下载", "提示");
            Process.Start(xzdownurl);
            Application.DoEvents();
        }

        MainLoad.mainfrm主界面.exitfrm();
    }



    /// <summary>
    /// 下载文件。
    /// </summary>
    /// <param name="URL">下载文件地址，如：http://localhost:8080/updownload/test.xls </param>
    /// <param name="Filename">对应的本地目录，如：D://media//test.xls</param>
    /// <param name="Prog">下载进度条</param>
    /// <returns></returns>
    public bool DownLoadFile(string URL, string Filename, System.Windows.Forms.ProgressBar Prog)
    {
        // Copies the response body to the file in 1024-byte chunks and advances Prog. It returns
        // true or throws.
        System.Net.HttpWebResponse myrp = null;
        System.IO.Stream so = null;
        try
        {
            System.Net.HttpWebRequest Myrq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URL);
            myrp = (System.Net.HttpWebResponse)Myrq.GetResponse();
            long totalBytes = myrp.ContentLength;
            // ContentLength is -1 when the server sends no length, so Maximum is clamped to 0.
            Prog.Maximum = (int)Math.Max(totalBytes, 0);

            System.IO.Stream st = myrp.GetResponseStream();
            so = new System.IO.FileStream(Filename, System.IO.FileMode.Create);
            long totalDownloadedByte = 0;
            byte[] by = new byte[1024];
            int osize = st.Read(by, 0, by.Length);
            Application.DoEvents();
            while (osize > 0)
            {
                totalDownloadedByte = osize + totalDownloadedByte;
                // Runs the message loop on the UI thread between chunks, so the window repaints
                // and the progress bar moves.
                System.Windows.Forms.Application.DoEvents();
                so.Write(by, 0, osize);
                // Clamped to Maximum, so an unknown or short length never sets Value out of range.
                Prog.Value = (int)Math.Min(totalDownloadedByte, Prog.Maximum);


                osize = st.Read(by, 0, by.Length);
            }
            so.Close();
            st.Close();
            return true;
        }
        catch (System.Exception ex)
        {
            // Errors reach the caller's catch, which shows the message and opens the download
            // page.
            throw ex;
        }
        finally
        {
            // Releases the file and response when the copy loop throws before its own Close calls.
            if (so != null) so.Close();
            if (myrp != null) myrp.Close();
        }

    }

    private void updatefrm_Load(object sender, EventArgs e)
    {
        this.Icon=MainLoad.mainfrm主界面.Icon;  
    }

    /// <summary>
    /// Unless bool是否隐藏 is set, asks before closing. Cancel keeps the form open, and OK exits
    /// through the main window.
    /// </summary>
    private void updatefrm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!bool是否隐藏)
        {
            DialogResult dr = MessageBox.Show("不升级到最新版本将无法使用，你确定退出软件吗？", "提示", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
                MainLoad.mainfrm主界面.exitfrm();
        }
    }

    private void updatefrm_FormClosed(object sender, FormClosedEventArgs e)
    {
       
    }
}
