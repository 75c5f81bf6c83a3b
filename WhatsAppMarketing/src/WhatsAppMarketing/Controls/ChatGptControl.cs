/*
 * Holds two public controls that the caller reads and fills directly, each with a fixed-position
 * label placed above it.
 */
using MaterialSkin.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace WhatsAppMarketing.Controls
{
    // The OpenAI options of BotGPT: the API key and the model.
    public class ChatGptControl : UserControl
    {
        public MaterialTextBox2 TextBox1 = new MaterialTextBox2 { Location = new Point(10, 30), Size = new Size(300, 36) };
        /// <summary>
        /// DropDownList limits the choice to listed items, and this control adds none, so the list
        /// stays empty until the caller fills it.
        /// </summary>
        public MaterialComboBox cbModelChatGpt = new MaterialComboBox { Location = new Point(10, 100), Size = new Size(300, 36), DropDownStyle = ComboBoxStyle.DropDownList };

        public ChatGptControl()
        {
            Controls.Add(new MaterialLabel { Text = "API Key da OpenAI", Location = new Point(10, 5), AutoSize = true });
            Controls.Add(TextBox1);
            Controls.Add(new MaterialLabel { Text = "Modelo", Location = new Point(10, 75), AutoSize = true });
            Controls.Add(cbModelChatGpt);
        }
    }
}
