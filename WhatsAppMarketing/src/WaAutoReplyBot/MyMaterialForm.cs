/*
 * MaterialSkin base form that adds one window class style bit, with a shared icon and a 300 by 300
 * default size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WhatsAppMarketing.Classes;

namespace WaAutoReplyBot;

public class MyMaterialForm : MaterialSkin.Controls.MaterialForm
{
    protected override CreateParams CreateParams
    {
        get
        {
            var cp = base.CreateParams;
            // The bitwise OR keeps every class style bit the base form already set.
            cp.ClassStyle |= 0x00020000;
            return cp;
        }
    }

    private void InitializeComponent()
    {
        var componentResourceManager = new ComponentResourceManager(typeof(MyMaterialForm));
        SuspendLayout();
        ClientSize = new Size(300, 300);
        Name = "MyMaterialForm";
        ResumeLayout(false);
        Icon = ConstatsStyleConfig.Icon;
    }
}
