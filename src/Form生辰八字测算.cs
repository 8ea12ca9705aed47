/*
 * Same bare setup: a 517-by-300 client area and a title.
 */
using System.Drawing;
using System.Windows.Forms;

public partial class Form生辰八字测算 : Form
{
    public Form生辰八字测算()
    {
        this.ClientSize = new Size(517, 300);
        this.Text = "生辰八字测算";
    }
}
