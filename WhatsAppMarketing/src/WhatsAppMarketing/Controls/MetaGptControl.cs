/*
 * Loads the stored session names, oldest first, into the combo box when it is constructed.
 * Choosing a session replaces the model with a new one that holds only that name. The property
 * setter does the reverse, selecting the model's browserSelected in the combo box.
 */
using MaterialSkin.Controls;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WhatsAppMarketing.Classes;

namespace WhatsAppMarketing.Controls
{
    // The Meta AI options of BotGPT: the session that has the chat with Meta AI.
    public class MetaGptControl : UserControl
    {
        private readonly MaterialComboBox cbMetaBrowser = new MaterialComboBox { Name = "cbMetaBrowser", Location = new Point(10, 30), Size = new Size(300, 36), DropDownStyle = ComboBoxStyle.DropDownList };
        private ModelMetaGptControl modelMetaGptControl = new ModelMetaGptControl();

        public ModelMetaGptControl ModelMetaGptControl
        {
            get => modelMetaGptControl;
            set
            {
                modelMetaGptControl = value;
                // If this changes the selection, the handler from the constructor runs and
                // replaces the model just stored with a new one that carries only browserSelected.
                cbMetaBrowser.SelectedItem = value?.browserSelected;
            }
        }

        public MetaGptControl()
        {
            // Only the names are kept, not the Ids, so two sessions with the same name appear
            // twice.
            cbMetaBrowser.Items.AddRange(new SqLiteBaseRepository().ReadData(false).AsEnumerable().Select(row => (object)row["sessionName"].ToString()).ToArray());
            // With nothing selected, browserSelected becomes null.
            cbMetaBrowser.SelectedIndexChanged += (s, e) => modelMetaGptControl = new ModelMetaGptControl { browserSelected = cbMetaBrowser.SelectedItem?.ToString() };
            Controls.Add(new MaterialLabel { Text = "Sessão com o chat da Meta AI", Location = new Point(10, 5), AutoSize = true });
            Controls.Add(cbMetaBrowser);
        }
    }
}
