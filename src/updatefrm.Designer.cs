using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class updatefrm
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
        this.button1 = new Button();
        this.progressBar1 = new ProgressBar();
        this.SuspendLayout();
        // 
        // button1
        // 
        this.button1.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.button1.Location = new Point(94, 9);
        this.button1.Name = "button1";
        this.button1.Size = new Size(167, 33);
        this.button1.TabIndex = 1;
        this.button1.Text = "立即升级到最新版";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.button1_Click);
        // 
        // progressBar1
        // 
        this.progressBar1.BackColor = SystemColors.ActiveBorder;
        this.progressBar1.ForeColor = Color.FromArgb(0, 192, 192);
        this.progressBar1.Location = new Point(-2, 47);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new Size(360, 20);
        this.progressBar1.TabIndex = 2;
        this.progressBar1.Visible = false;
        // 
        // updatefrm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.ClientSize = new Size(358, 66);
        this.Controls.Add(this.progressBar1);
        this.Controls.Add(this.button1);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "updatefrm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "在线升级---只需几秒";
        this.FormClosing += new FormClosingEventHandler(this.updatefrm_FormClosing);
        this.FormClosed += new FormClosedEventHandler(this.updatefrm_FormClosed);
        this.Load += new EventHandler(this.updatefrm_Load);
        this.ResumeLayout(false);
    }
}
