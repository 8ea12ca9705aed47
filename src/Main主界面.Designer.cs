using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class Main主界面
{
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.menuStrip1 = new MenuStrip();
        this.在线升级ToolStripMenuItem = new ToolStripMenuItem();
        this.下载安装更新ToolStripMenuItem = new ToolStripMenuItem();
        this.menuStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // menuStrip1
        // 
        this.menuStrip1.Items.AddRange(new ToolStripItem[] {
        this.在线升级ToolStripMenuItem,
        this.下载安装更新ToolStripMenuItem});
        this.menuStrip1.Location = new Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Size = new Size(517, 25);
        this.menuStrip1.TabIndex = 0;
        // 
        // 在线升级ToolStripMenuItem
        // 
        this.在线升级ToolStripMenuItem.Name = "在线升级ToolStripMenuItem";
        this.在线升级ToolStripMenuItem.Text = "在线升级";
        this.在线升级ToolStripMenuItem.Click += new EventHandler(this.在线升级ToolStripMenuItem_Click);
        // 
        // 下载安装更新ToolStripMenuItem
        // 
        this.下载安装更新ToolStripMenuItem.Name = "下载安装更新ToolStripMenuItem";
        this.下载安装更新ToolStripMenuItem.Text = "下载安装更新";
        this.下载安装更新ToolStripMenuItem.Click += new EventHandler(this.下载安装更新ToolStripMenuItem_Click);
        // 
        // Main主界面
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(517, 300);
        this.Controls.Add(this.menuStrip1);
        this.MainMenuStrip = this.menuStrip1;
        this.Name = "Main主界面";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "起名";
        this.FormClosed += new FormClosedEventHandler(this.Main主界面_FormClosed);
        this.Load += new EventHandler(this.Main主界面_Load);
        this.menuStrip1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
