/*
 * Popup form built on MyMaterialForm that closes itself when Escape is pressed with no modifier
 * keys held.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WhatsAppMarketing.Classes;

namespace WaAutoReplyBot;

public class MyMaterialPopOp : MyMaterialForm
{
    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Escape with Shift or Ctrl held falls through to the base handling.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            // Returning true marks the key handled.
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }

    private void InitializeComponent()
    {
        var componentResourceManager = new ComponentResourceManager(typeof(MyMaterialPopOp));
        SuspendLayout();
        ClientSize = new Size(300, 300);
        Name = "MyMaterialPopOp";
        ResumeLayout(false);
        Icon = ConstatsStyleConfig.Icon;
    }
}
