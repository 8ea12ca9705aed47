/*
 * Startup form that keeps itself off-screen, points Class_all and SQLiteDBHelper at files in the
 * application folder, and then shows the shared main window.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;

using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Security.Cryptography;
using Microsoft.Win32;

public partial class MainLoad : Form
{
    public MainLoad()
    {
        InitializeComponent();
    }

    private void MainLoad_Load(object sender, EventArgs e)
    {
        // Pushes the form past the left screen edge, so it stays out of sight.
        this.Left = -this.Width-1000;
        
        Class_all.str_软件运行目录 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        Class_all.str_配置文件 = Class_all.str_软件运行目录 + "setup.dat";
        SQLiteDBHelper.dbPath = Class_all.str_软件运行目录 + "data.dll;Password=DB_PASSWORD_PLACEHOLDER;";
        mainfrm主界面.Show();

        
    }

    public static string str_购买地址 = ""; //购买地址

    /// <summary>
    /// Other forms reach the main window through this shared instance.
    /// </summary>
    public static Main主界面 mainfrm主界面 = new Main主界面();
    public static Form_公司起名 form_公司起名 = new Form_公司起名();
    public static Form生辰八字测算 form_生辰八字 = new Form生辰八字测算();
}
