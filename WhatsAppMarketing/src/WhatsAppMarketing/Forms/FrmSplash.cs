namespace WhatsAppMarketing.Forms {
    using MaterialSkin;
    using Newtonsoft.Json;
    using RalvoDor.Forms;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using WhatsAppMarketing.Classes;

    /// <summary>
    /// Program never shows this form, so the constructor does the work: it loads the style and
    /// checks the licence. Only when the stored licence is not valid does the form show itself,
    /// asking for a licence key and the client name.
    /// </summary>
    public partial class FrmSplash : Form {

        private static string _configFile = "StyleConfig.json";

        public static TextShade ThemeShade;

        public bool CompletadoSucc;

        public FrmSplash() {
            InitializeComponent();

            LoadStyleConfig();
            Icon = ConstatsStyleConfig.Icon;

            // A valid licence answers with the key "LicencaValida"; a refusal with "false" and its code.
            var result = LicenseControl.CheckLicenseFile();
            CompletadoSucc = result.ContainsKey("LicencaValida");

            if (!CompletadoSucc) {
                Console.WriteLine("Licença: " + result["false"]);
                ShowDialog();
            }
        }

        /// <summary>
        /// Reads StyleConfig.json (written by FrmCustom) into the MaterialSkin manager, the font
        /// shade and the program name and logo. Without the file the defaults are the colours of
        /// FrmCustom's preview.
        /// </summary>
        public static void LoadStyleConfig() {
            CustomFormConfig config = null;
            try {
                if (File.Exists(_configFile))
                    config = JsonConvert.DeserializeObject<CustomFormConfig>(File.ReadAllText(_configFile));
            } catch (Exception ex) {
                Console.WriteLine(ex.Message);
            }

            if (config == null) {
                config = new CustomFormConfig {
                    ProgramName = "WhatsApp Marketing",
                    PrimaryColor = Color.FromArgb(102, 187, 106),
                    DarkColor = Color.FromArgb(56, 142, 60),
                    LightColor = Color.FromArgb(200, 230, 201),
                    AccentColor = Color.FromArgb(56, 142, 60),
                    TextShade = TextShade.WHITE,
                    Theme = MaterialSkinManager.Themes.LIGHT
                };
            }

            ConstatsStyleConfig.materialSkinManager = MaterialSkinManager.Instance;
            ConstatsStyleConfig.materialSkinManager.Theme = config.Theme;
            ConstatsStyleConfig.materialSkinManager.ColorScheme = new ColorScheme(config.PrimaryColor, config.DarkColor, config.LightColor, config.AccentColor, config.TextShade);

            ThemeShade = config.TextShade;
            WASender.WaSenderForm.ThemeShade = config.TextShade;

            FrmInitial.ProgramName = config.ProgramName;
            // The logo is saved as Base64 PNG text; FrmCustom needs an image to save again.
            FrmInitial.ProgramImage = string.IsNullOrEmpty(config.ProgramImage)
                ? new Bitmap(256, 256)
                : Image.FromStream(new MemoryStream(Convert.FromBase64String(config.ProgramImage)));
        }

        private void BtnAtivar_Click(object sender, EventArgs e) {
            // CheckLicense shows its own message for each refusal.
            var result = LicenseControl.CheckLicense(TxtLicenseKey.Text, TxtClientName.Text);
            CompletadoSucc = result.ContainsKey("LicencaValida");
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
