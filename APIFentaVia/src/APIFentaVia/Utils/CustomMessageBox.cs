/*
 * Shows a Windows Forms message box with only an OK button.
 */
using System.Windows.Forms;

namespace APIFentaVia.Utils
{
    public class CustomMessageBox
    {
        public static void show(string title, string message, MessageBoxIcon icon)
        {
            // MessageBox.Show takes text before caption, so title and message swap places here.
            MessageBox.Show(message, title, MessageBoxButtons.OK, icon);
        }
    }
}
