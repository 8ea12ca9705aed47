/*
 * A bare form with a fixed 517-by-300 client area and a title.
 */
using System.Drawing;
using System.Windows.Forms;

public partial class Form_公司起名 : Form
{
    public Form_公司起名()
    {
        this.ClientSize = new Size(517, 300);
        this.Text = "公司起名";
    }
}
