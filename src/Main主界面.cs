/*
 * Main window whose menu opens the update form. Load copies the configured upgrade address into
 * updatefrm's static field. The first menu item opens the form plainly, and the second opens it in
 * download-and-install mode. Closing this window ends the whole process.
 */
using System;
using System.Windows.Forms;

public partial class Main主界面 : Form
{
    private MenuStrip menuStrip1;
    private ToolStripMenuItem 在线升级ToolStripMenuItem;
    private ToolStripMenuItem 下载安装更新ToolStripMenuItem;

    public Main主界面()
    {
        InitializeComponent();
    }

    private void Main主界面_Load(object sender, EventArgs e)
    {
        updatefrm.xzdownurl = Class_all.downurl;
    }

    private void 在线升级ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        new updatefrm().Show();
    }

    private void 下载安装更新ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        updatefrm frm = new updatefrm();
        frm.下载安装更新 = true;
        frm.Show();
    }

    private void Main主界面_FormClosed(object sender, FormClosedEventArgs e)
    {
        exitfrm();
    }

    //退出整个程序
    public void exitfrm()
    {
        // Exit ends the process at once, so any other open forms close with it.
        System.Environment.Exit(0);
    }
}
