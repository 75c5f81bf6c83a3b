/*
 * Shows an editable copy of a text. Salvar hands the edited text and the caller's unchanged action
 * code to BotUserInput.OnDataSaved, then closes, so one callback can tell several edits apart.
 */
using System.Windows.Forms;
using WhatsAppMarketing.Interfaces;

namespace WhatsAppMarketing.UserDialogs
{
    // Edits a text and hands it back through BotUserInput.OnDataSaved.
    public class FrmUserInput : Form
    {
        private readonly TextBox txtInput = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        private readonly Button btnSalvar = new Button { Text = "Salvar", Dock = DockStyle.Bottom };

        public FrmUserInput(BotUserInput callback, string text, int action)
        {
            Text = "Mensagem de sistema";
            Size = new System.Drawing.Size(500, 350);
            txtInput.Text = text;
            btnSalvar.Click += (s, e) =>
            {
                callback.OnDataSaved(txtInput.Text, action);
                Close();
            };
            // The text box is added before the docked button, so the Fill box takes only the space
            // the button leaves.
            Controls.Add(txtInput);
            Controls.Add(btnSalvar);
        }
    }
}
