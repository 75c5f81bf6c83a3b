/*
 * Lets the user pick colours, a light or dark theme, a text colour, a program name and a logo, and
 * shows them live in a small mock-up built from panels. The constructor loads the current values
 * from the shared MaterialSkin manager and the static values on FrmInitial into the swatch panels
 * and boxes, then paints the preview from them. Clicking a swatch or changing a box updates only
 * the preview. Saving pushes the colours onto the two forms passed in, updates the skin manager,
 * writes StyleConfig.json, and restarts the executable.
 */
namespace RalvoDor.Forms {
    using Microsoft.Web.WebView2.Core;
    using Microsoft.Web.WebView2.WinForms;
    using Newtonsoft.Json;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using WhatsAppMarketing.Classes;
    using WhatsAppMarketing.Forms;

    public partial class FrmCustom : Form {

        /// <summary>
        /// Relative file name, so it resolves against the process's current working directory.
        /// </summary>
        private static string _configFile = "StyleConfig.json";

        /// <summary>
        /// One dialog is shared by all four swatches, so each time it opens it starts on the last
        /// colour picked for any of them.
        /// </summary>
        private ColorDialog _colorDialog = new ColorDialog();
        private WASender.WaSenderForm _senderForm;
        private FrmInitial _frmInitial;
        /// <summary>
        /// These fields are filled from the swatch panels only when Save is clicked, and SaveConfig
        /// serializes them.
        /// </summary>
        public Color PrimaryColor, DarkColor, LightColor, AccentColor;
        public MaterialSkin.TextShade ThemeShade;
        public MaterialSkin.MaterialSkinManager.Themes Theme;
        public string ProgramName, ProgramImage;

        /// <summary>
        /// Both forms are kept so a save can restyle them directly.
        /// </summary>
        public FrmCustom(WASender.WaSenderForm senderForm, FrmInitial frmInitial) {
            InitializeComponent();

            ThemeBox.SelectedItem = 0;

            // Must run after InitializeComponent, since it writes into the designer's panels and
            // combo boxes; the preview calls below then read those panels.
            ReceiveColors();

            TxtBoxProgramName.Text = FrmInitial.ProgramName;
            PicNewLogoImage.Image = FrmInitial.ProgramImage;

            EventClickPanels();

            _senderForm = senderForm;
            _frmInitial = frmInitial;

            this.PreviewProgramName.Text = FrmInitial.ProgramName;

            SetPreviewColor();
            SetPreviewButtonColor();
            Icon = ConstatsStyleConfig.Icon;

        }

        /// <summary>
        /// Copies the edited values into the fields, restyles the live forms, saves the JSON, then
        /// relaunches the program.
        /// </summary>
        private void BtnColorSave_Click(object sender, EventArgs e) {


            // An empty name stops the save before anything is changed or written.
            if (string.IsNullOrEmpty(TxtBoxProgramName.Text)) {
                MessageBox.Show("Nome do programa está vazio!", "Nome do programa não pode ser Vazio!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Any value other than "WHITE" gives black text and icons.
            var newColor = FontThemeBox.Text == "WHITE" ? Color.White : Color.Black;

            ProgramName = TxtBoxProgramName.Text;
            ProgramImage = ImageToBase64(PicNewLogoImage.Image);

            PrimaryColor = PanelPrimaryColor.BackColor;
            DarkColor = PanelDarkColor.BackColor;
            LightColor = PanelLightColor.BackColor;
            AccentColor = PanelAccentColor.BackColor;

            // Errors while restyling FrmInitial are swallowed, so the rest of the save still runs.
            // The sender form below has no such guard.
            try {

                if (_frmInitial != null) {
                    _frmInitial.BackColor = LightColor;

                    _frmInitial.LayoutPanelTop.BackColor = DarkColor;
                    _frmInitial.LayoutPanelTop.ForeColor = newColor;
                    _frmInitial.ForeColor = newColor;

                    // 255,50,50,50 is the dark grey this form uses for the DARK theme; any other
                    // theme gives white.
                    _frmInitial.LayoutPrincipal.BackColor = ThemeBox.Text == "DARK" ? Color.FromArgb(255, 50, 50, 50) : Color.White;

                    SetButtonIconColor(newColor, _frmInitial.ButtonClose, _frmInitial.ButtonMaximize, _frmInitial.ButtonMinimize);

                }

            } catch { }

            _senderForm.LayoutBar.BackColor = PrimaryColor;
            _senderForm.LayoutPanelTop.BackColor = PrimaryColor;

            _senderForm.LayoutBar.ForeColor = newColor;
            _senderForm.LayoutPanelTop.ForeColor = newColor;

            _senderForm.LayoutPanelMsgButtons.BackColor = AccentColor;
            _senderForm.LayoutPanelMsgButtonsGroup.BackColor = AccentColor;

            SetButtonIconColor(newColor,
                _senderForm.BtnChatBot,
                _senderForm.ButtonClose, _senderForm.ButtonMaximize, _senderForm.ButtonMinimize,
                _senderForm.BtnSendContacts, _senderForm.btnGoogleMaps, _senderForm.BtnVoltar,
                _senderForm.BtnExtras, _senderForm.BtnExtraMsg, _senderForm.BtnExtraMsgGroup);

            // Kept as its own call; which SetButtonIconColor overload runs depends on these
            // buttons' declared type.
            SetButtonIconColor(newColor, _senderForm.BtnGroupSettings, _senderForm.BtnSetting);


            ConstatsStyleConfig.materialSkinManager = MaterialSkin.MaterialSkinManager.Instance;
            // Applies the Theme field as it stands before this save; the DARK branch below assigns
            // it again.
            ConstatsStyleConfig.materialSkinManager.Theme = Theme;

            // The shade defaults to BLACK and becomes WHITE only when the font box reads "WHITE".
            ThemeShade = MaterialSkin.TextShade.BLACK;

            if (ThemeBox.Text == "DARK") {
                Theme = MaterialSkin.MaterialSkinManager.Themes.DARK;
                ConstatsStyleConfig.materialSkinManager.Theme = Theme;
                BackColor = Color.FromArgb(255, 50, 50, 50);
                ForeColor = Color.White;
                checkBox1.ForeColor = Color.White;

                _senderForm.tabcontato.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.tabgrupo1.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.tabgrupo.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.tabextra.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsg1.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsg2.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsg3.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsg4.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsg5.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsgGroup1.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsgGroup2.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsgGroup3.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsgGroup4.BackColor = Color.FromArgb(255, 50, 50, 50);
                _senderForm.TabPageMsgGroup5.BackColor = Color.FromArgb(255, 50, 50, 50);

            } else {
                this.BackColor = Color.White;
            }


            if (FontThemeBox.Text == "WHITE") {
                ThemeShade = MaterialSkin.TextShade.WHITE;
            }

            // The four swatch colours become the skin's primary, dark primary, light primary and
            // accent colours, in that order.
            ConstatsStyleConfig.materialSkinManager.ColorScheme = new MaterialSkin.ColorScheme(PrimaryColor, DarkColor, LightColor, AccentColor, ThemeShade);

            // SaveConfig reads the fields, not the panels, so the copies made above must come
            // first.
            SaveConfig();

            WASender.WaSenderForm.ThemeShade = ThemeShade;
            Hide();
            Show();
            Refresh();

            // Starts a new copy of the executable, then exits this one, so the program comes back
            // up with the saved settings.
            System.Diagnostics.Process.Start(Application.ExecutablePath);
            Application.Exit();
        }

        private void button1_Click(object sender, EventArgs e) {
            // Toggles the backdrop behind the logo, so the logo can be checked on both black and
            // white. Any starting colour other than black turns black first.
            PicNewLogoImage.BackColor = PicNewLogoImage.BackColor == Color.Black ? Color.White : Color.Black;
        }

        private void PicNewLogoImage_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.gif;*.bmp;*.ico";
                dialog.Title = "Select an image file";

                if (dialog.ShowDialog() == DialogResult.OK) {
                    try {
                        // Image.FromFile keeps the file open for as long as the image lives. Both
                        // picture boxes share this one Image instance; the one picked before is
                        // disposed, unless it is the program's own logo.
                        Image image = Image.FromFile(dialog.FileName);
                        Image previous = PicNewLogoImage.Image;
                        PicNewLogoImage.Image = image;
                        PreviewPicLogoImage.Image = image;
                        if (previous != FrmInitial.ProgramImage) previous?.Dispose();
                    } catch (Exception ex) {
                        MessageBox.Show("Error: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// This writes the public fields, not the panels, so BtnColorSave_Click must copy the panel
        /// values first. The path is relative to the working directory. The file is written before
        /// it returns, as the program restarts right after. A failure is shown to the user.
        /// </summary>
        private void SaveConfig() {
            try {
                CustomFormConfig config = new CustomFormConfig {
                    ProgramName = this.ProgramName,
                    ProgramNameColor = checkBox1.Checked,
                    ProgramImage = this.ProgramImage,
                    PrimaryColor = this.PrimaryColor,
                    DarkColor = this.DarkColor,
                    LightColor = this.LightColor,
                    AccentColor = this.AccentColor,
                    TextShade = this.ThemeShade,
                    Theme = this.Theme
                };


                string jsonString = JsonConvert.SerializeObject(config, Formatting.Indented);


                File.WriteAllText(_configFile, jsonString);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Erro ao salvar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EventClickPanels() {
            // Each swatch opens the colour dialog when clicked. Cancelling leaves the swatch
            // unchanged.
            Panel[] panels = { PanelPrimaryColor, PanelDarkColor, PanelAccentColor, PanelLightColor };

            foreach (var panel in panels) {
                panel.Click += (sender, e) => {
                    Panel p = sender as Panel;

                    if (_colorDialog.ShowDialog() == DialogResult.OK) {
                        p.BackColor = _colorDialog.Color;

                        SetPreviewColor();

                        // Swatches are compared by Name. Only the accent swatch also drives the
                        // four preview action buttons.
                        if (p.Name == PanelAccentColor.Name) {
                            SetPreviewButtonColor();
                        }

                    }


                };
            }



        }

        /// <summary>
        /// Paints the preview's four action buttons with the accent swatch's colour.
        /// </summary>
        private void SetPreviewButtonColor() {
            this.PreviewButtonClear.BackColor = PanelAccentColor.BackColor;
            this.PreviewButtonStart.BackColor = PanelAccentColor.BackColor;
            this.PreviewButtonFile.BackColor = PanelAccentColor.BackColor;
            this.PreviewButtonUpload.BackColor = PanelAccentColor.BackColor;
        }

        /// <summary>
        /// Preview mapping: primary goes to the side bar, dark to the title strip, and accent to
        /// the message-tab strip. The light swatch is not shown in the preview.
        /// </summary>
        private void SetPreviewColor() {
            PreviewLayoutBar.BackColor = PanelPrimaryColor.BackColor;
            PreviewTopLayout.BackColor = PanelDarkColor.BackColor;
            PreviewLayoutPanelMsgButtons.BackColor = PanelAccentColor.BackColor;
        }

        /// <summary>
        /// Seeds the swatches from the shared skin manager's current colour scheme.
        /// </summary>
        private void ReceiveColors() {
            PanelPrimaryColor.BackColor = ConstatsStyleConfig.materialSkinManager.ColorScheme.PrimaryColor;
            PanelDarkColor.BackColor = ConstatsStyleConfig.materialSkinManager.ColorScheme.DarkPrimaryColor;
            PanelLightColor.BackColor = ConstatsStyleConfig.materialSkinManager.ColorScheme.LightPrimaryColor;
            PanelAccentColor.BackColor = ConstatsStyleConfig.materialSkinManager.ColorScheme.AccentColor;


            // ThemeBox items are LIGHT at index 0 and DARK at index 1, so the index follows the
            // manager's current theme.
            if (ConstatsStyleConfig.materialSkinManager.Theme == MaterialSkin.MaterialSkinManager.Themes.DARK) {
                this.BackColor = Color.FromArgb(255, 50, 50, 50);
                ThemeBox.SelectedIndex = 1;
            } else {
                this.BackColor = Color.White;
                ThemeBox.SelectedIndex = 0;
            }

            // FontThemeBox items are BLACK at index 0 and WHITE at index 1. The shade is read from
            // FrmSplash, not from the skin manager.
            if (FrmSplash.ThemeShade == MaterialSkin.TextShade.BLACK) {
                FontThemeBox.SelectedIndex = 0;
            } else {
                FontThemeBox.SelectedIndex = 1;
            }

        }

        private void TxtBoxProgramName_TextChanged(object sender, EventArgs e) {
            this.PreviewProgramName.Text = TxtBoxProgramName.Text;
        }

        /// <summary>
        /// The check box inverts the program name's colour against the bar text. For example, WHITE
        /// with the box checked gives a white bar and a black name.
        /// </summary>
        private void FontThemeBox_TextChanged(object sender, EventArgs e) {
            if (FontThemeBox.Text == "WHITE") {
                this.PreviewLayoutBar.ForeColor = Color.White;
                this.PreviewProgramName.ForeColor = checkBox1.Checked ? Color.Black : Color.White;
            } else {
                this.PreviewLayoutBar.ForeColor = Color.Black;
                this.PreviewProgramName.ForeColor = checkBox1.Checked ? Color.White : Color.Black;
            }
        }

        /// <summary>
        /// DARK uses a grey of 50 for the frame, 80 for the inner panels, and black for the message
        /// area. Any other text restores white and WhiteSmoke.
        /// </summary>
        private void ThemeBox_TextChanged(object sender, EventArgs e) {
            if (ThemeBox.Text == "DARK") {
                this.PreviewPanel.BackColor = Color.FromArgb(255, 50, 50, 50);

                PanelContatos.BackColor = Color.FromArgb(255, 80, 80, 80);
                PanelMessage.BackColor = Color.FromArgb(255, 80, 80, 80);
                PanelConfig.BackColor = Color.FromArgb(255, 80, 80, 80);
                PanelFiles.BackColor = Color.FromArgb(255, 80, 80, 80);
                panel6.BackColor = Color.Black;
            } else {
                panel6.BackColor = Color.WhiteSmoke;
                this.PreviewPanel.BackColor = Color.White;
                PanelContatos.BackColor = Color.WhiteSmoke;
                PanelMessage.BackColor = Color.WhiteSmoke;
                PanelConfig.BackColor = Color.WhiteSmoke;
                PanelFiles.BackColor = Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// Flips between white and black based on the label's current colour; any colour other than
        /// white becomes white.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e) => this.PreviewProgramName.ForeColor = this.PreviewProgramName.ForeColor == Color.White ? Color.Black : Color.White;

        private void ThemeBox_SelectedIndexChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Always encodes as PNG, whatever the source format, and returns the bytes as Base64 text
        /// for the JSON file. A null image throws on the Save call.
        /// </summary>
        public static string ImageToBase64(Image image) {
            using (MemoryStream ms = new MemoryStream()) {
                image.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Sets the icon colour on every button given; an empty list does nothing.
        /// </summary>
        private static void SetButtonIconColor(Color color, params FontAwesome.Sharp.IconButton[] iconButtons) {
            foreach (var button in iconButtons) {
                button.IconColor = color;
            }
        }

        /// <summary>
        /// Same as the overload above, for the Material button type.
        /// </summary>
        private static void SetButtonIconColor(Color color, params FontAwesome.Sharp.Material.MaterialButton[] materialButtons) {


            foreach (var button in materialButtons) {
                button.IconColor = color;
            }
        }
    }
}
