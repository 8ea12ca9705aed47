using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class MainLoad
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainLoad));
        this.SuspendLayout();
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(517, 161);
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.Name = "MainLoad";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "gallelin";
        this.WindowState = FormWindowState.Minimized;
        this.Load += new EventHandler(this.MainLoad_Load);
        this.ResumeLayout(false);
    }
}
