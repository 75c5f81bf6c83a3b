/*
 * Shows the first window in the name, logo and colours that FrmSplash.LoadStyleConfig stored. Its
 * own buttons close, maximize and minimize the window, and its two main buttons open the sender or
 * the auto-reply window. The constructor reads ProgramName and ProgramImage once, so they must be
 * set before it runs.
 */
namespace WhatsAppMarketing.Forms {
    using MaterialSkin;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using WaAutoReplyBot;
    using WhatsAppMarketing.Classes;

    /// <summary>
    /// The first window. Its title bar shows the program name and logo that FrmSplash loaded,
    /// in the colours FrmCustom saved (the same parts FrmCustom recolours).
    /// </summary>
    public partial class FrmInitial : Form {

        public static string ProgramName;
        public static Image ProgramImage;

        public FrmInitial() {
            InitializeComponent();

            LabelProgramName.Text = ProgramName;
            PicLogoImage.Image = ProgramImage;
            Text = ProgramName;
            Icon = ConstatsStyleConfig.Icon;

            var colorScheme = ConstatsStyleConfig.materialSkinManager.ColorScheme;
            // The icons and title text follow the saved text shade: WHITE gives white, and any
            // other shade gives black.
            var newColor = FrmSplash.ThemeShade == TextShade.WHITE ? Color.White : Color.Black;
            BackColor = colorScheme.LightPrimaryColor;
            LayoutPanelTop.BackColor = colorScheme.DarkPrimaryColor;
            LayoutPanelTop.ForeColor = newColor;
            ButtonClose.IconColor = ButtonMaximize.IconColor = ButtonMinimize.IconColor = newColor;
            // The main area does not use the colour scheme: it is dark grey (50, 50, 50) under the
            // DARK theme and white otherwise.
            LayoutPrincipal.BackColor = ConstatsStyleConfig.materialSkinManager.Theme == MaterialSkinManager.Themes.DARK ? Color.FromArgb(255, 50, 50, 50) : Color.White;
        }

        private void BtnWaSender_Click(object sender, EventArgs e) {
            // Hidden rather than closed, so the form handed to WaSenderForm is not disposed.
            Hide();
            new WASender.WaSenderForm(this).Show();
        }

        private void BtnAutoReply_Click(object sender, EventArgs e) {
            // The auto-reply window opens beside this one, which stays visible.
            new WaAutoReplyForm().Show();
        }

        private void ButtonClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void ButtonMaximize_Click(object sender, EventArgs e) {
            // Maximized goes back to Normal; any other state, Minimized included, maximizes.
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void ButtonMinimize_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Minimized;
        }
    }
}
