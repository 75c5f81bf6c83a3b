/*
 * Builds the sender window from the shared skin manager in ConstatsStyleConfig and the static
 * ThemeShade, and routes its buttons to other windows: the AI bot, the shared session browser, the
 * style editor and the initial form. The colours are read once, in the constructor, so ThemeShade
 * and the skin manager must hold their final values before the window is created. The FrmInitial
 * passed in is kept so that Back can show it again and the settings window can be given it.
 */
namespace WASender {
    using MaterialSkin;
    using RalvoDor.Forms;
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using WhatsAppMarketing.Classes;
    using WhatsAppMarketing.Forms;

    /// <summary>
    /// The sender window. It takes the saved style the way FrmCustom applies it: bar and top in
    /// the primary colour, message button rows in the accent colour, icons in the font shade and
    /// dark tabs for the DARK theme.
    /// </summary>
    public partial class WaSenderForm : Form {

        /// <summary>
        /// Static and shared by every sender window; WHITE gives white text and icons, and any
        /// other shade gives black.
        /// </summary>
        public static TextShade ThemeShade;

        /// <summary>
        /// Shown again by Back and handed on to FrmCustom.
        /// </summary>
        private FrmInitial frmInitial;

        public WaSenderForm(FrmInitial frmInitial) {
            InitializeComponent();
            this.frmInitial = frmInitial;

            // The name and logo come from static members of FrmInitial, not from this instance.
            LabelProgramName.Text = FrmInitial.ProgramName;
            PicLogoImage.Image = FrmInitial.ProgramImage;
            Icon = ConstatsStyleConfig.Icon;

            var colorScheme = ConstatsStyleConfig.materialSkinManager.ColorScheme;
            // For example, a WHITE shade over a dark primary colour gives white bar text and white
            // icons.
            var newColor = ThemeShade == TextShade.WHITE ? Color.White : Color.Black;
            LayoutBar.BackColor = LayoutPanelTop.BackColor = colorScheme.PrimaryColor;
            LayoutBar.ForeColor = LayoutPanelTop.ForeColor = newColor;
            LayoutPanelMsgButtons.BackColor = LayoutPanelMsgButtonsGroup.BackColor = colorScheme.AccentColor;

            // Only the buttons listed here take the shade, so a new icon button keeps its designer
            // colour unless it is added.
            foreach (var button in new[] { BtnChatBot, ButtonClose, ButtonMaximize, ButtonMinimize, BtnSendContacts, btnGoogleMaps, BtnVoltar,
                BtnExtras, BtnExtraMsg, BtnExtraMsgGroup, BtnGroupSettings, BtnSetting }) {
                button.IconColor = newColor;
            }

            // Under any other theme the tab pages keep their designer background.
            if (ConstatsStyleConfig.materialSkinManager.Theme == MaterialSkinManager.Themes.DARK) {
                foreach (var tab in new[] { tabcontato, tabgrupo1, tabgrupo, tabextra, TabPageMsg1, TabPageMsg2, TabPageMsg3, TabPageMsg4, TabPageMsg5,
                    TabPageMsgGroup1, TabPageMsgGroup2, TabPageMsgGroup3, TabPageMsgGroup4, TabPageMsgGroup5 }) {
                    // Opaque dark grey: alpha 255 and 50 for each of red, green and blue.
                    tab.BackColor = Color.FromArgb(255, 50, 50, 50);
                }
            }
        }

        private void BtnChatBot_Click(object sender, EventArgs e) {
            // Each click creates a new controller and token source, so bots started by separate
            // clicks share neither.
            new BotGPT(new controladorbots(), new CancellationTokenSource()).Show();
        }

        private void BtnSessions_Click(object sender, EventArgs e) {
            // Every click shows the same shared browser window.
            WaSenderBrowser.Instance.Show();
        }

        private void BtnSetting_Click(object sender, EventArgs e) {
            new FrmCustom(this, frmInitial).Show();
        }

        private void BtnVoltar_Click(object sender, EventArgs e) {
            // The initial window is shown before this one closes.
            frmInitial.Show();
            Close();
        }

        private void ButtonClose_Click(object sender, EventArgs e) {
            // Ends the whole application, not just this window.
            Application.Exit();
        }

        private void ButtonMaximize_Click(object sender, EventArgs e) {
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void ButtonMinimize_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Minimized;
        }
    }
}
