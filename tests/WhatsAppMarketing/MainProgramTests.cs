/*
 * Drives the program's main forms end to end: licence-file checks, the style saved by FrmCustom
 * and loaded by FrmSplash, navigation between FrmInitial, the sender, its settings and the
 * auto-reply window, the live FrmCustom preview, and the bot settings window that persists to a
 * JSON file in Documents. Each test gets a fresh temporary working directory from the constructor,
 * which Dispose restores and deletes, because StyleConfig.json lives in the working directory.
 * Private fields and methods are reached by reflection. Static licence paths and the Documents
 * config file are saved first and put back in finally blocks.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using Newtonsoft.Json.Linq;
using RalvoDor.Forms;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WASender;
using WaAutoReplyBot;
using WhatsAppMarketing.Forms;
using Xunit;

namespace Tests
{
    public class MainProgramTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so every test instance gets its own
        /// folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "wam003-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured at construction so Dispose can switch back before deleting, so the folder is no
        /// longer the process's working directory when it is removed.
        /// </summary>
        private readonly string _oldDir = Environment.CurrentDirectory;

        public MainProgramTests()
        {
            // StyleConfig.json is read and written in the working directory.
            Directory.CreateDirectory(_dir);
            Environment.CurrentDirectory = _dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _oldDir;
            // Recursive delete also removes StyleConfig.json and the redirected licence folder
            // created inside.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Reads a public or non-public instance field by name. A wrong name makes GetField return
        /// null and the call throw, and a field of another type fails the cast.
        /// </summary>
        private static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>
        /// ToList copies OpenForms first, because disposing a form removes it from that collection
        /// while it would still be enumerated.
        /// </summary>
        private static void CloseAll()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }

        [Fact]
        public void Licence_check_refuses_without_a_licence_and_a_server_that_is_not_http()
        {
            // The static licence paths are moved into the temp folder so the real licence is never
            // read or changed, and the finally block puts them back.
            string folder = LicenseConstants.licenseFolderPath, file = LicenseConstants.licenseFilePath;
            LicenseConstants.licenseFolderPath = Path.Combine(_dir, "WASenderLic");
            LicenseConstants.licenseFilePath = Path.Combine(LicenseConstants.licenseFolderPath, "WASenderLic.lic");
            try
            {
                var result = LicenseControl.CheckLicenseFile();
                Assert.False(result.ContainsKey("LicencaValida"));
                // With no file, the result carries no "LicencaValida" key and holds a code under
                // "false".
                Assert.Equal("00.00.00.05", result["false"]);

                // The test never creates the licence folder, so this write only succeeds because
                // the first check left the folder in place. A whitespace-only file must yield a
                // code different from the missing-file one.
                File.WriteAllText(LicenseConstants.licenseFilePath, "  ");
                Assert.Equal("00.00.00.08", LicenseControl.CheckLicenseFile()["false"]);

                // An empty string, a bare word, an ftp URL and a file URL must all be rejected.
                // Each URL is passed as the assertion message.
                foreach (var url in new[] { "", "controle", "ftp://127.0.0.1/", "file:///tmp/lic" })
                    Assert.False(LicenseControl.CheckActivationServer(url), url);
            }
            finally
            {
                LicenseConstants.licenseFolderPath = folder;
                LicenseConstants.licenseFilePath = file;
            }
        }

        [Fact]
        public void Style_saved_by_FrmCustom_is_what_FrmSplash_loads_into_the_windows()
        {
            Ui.Run(() =>
            {
                // No StyleConfig.json exists yet in the fresh folder, so the name box is expected
                // to show the current static FrmInitial.ProgramName.
                FrmSplash.LoadStyleConfig();
                var initial = new FrmInitial();
                var custom = new FrmCustom(new WaSenderForm(initial), initial);
                Assert.Equal(FrmInitial.ProgramName, Get<MaterialTextBox2>(custom, "TxtBoxProgramName").Text);

                // What BtnColorSave_Click copies from the panels before it saves and restarts the program.
                custom.ProgramImage = FrmCustom.ImageToBase64(new Bitmap(8, 8));
                custom.PrimaryColor = Color.FromArgb(10, 20, 30);
                custom.DarkColor = Color.FromArgb(40, 50, 60);
                custom.LightColor = Color.FromArgb(70, 80, 90);
                custom.AccentColor = Color.FromArgb(100, 110, 120);
                custom.ThemeShade = TextShade.BLACK;
                custom.Theme = MaterialSkinManager.Themes.DARK;
                // The program restarts right after the save, so the file is whole when SaveConfig returns.
                foreach (var name in new[] { "Primeiro", "Segundo", "Meu Programa" })
                {
                    // Each pass overwrites the file, so the check shows the latest name is saved,
                    // not the first one kept.
                    custom.ProgramName = name;
                    // SaveConfig is private and is called by reflection. Any exception it throws
                    // reaches the test wrapped in a TargetInvocationException.
                    typeof(FrmCustom).GetMethod("SaveConfig", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(custom, null);
                    Assert.Equal(name, (string)JObject.Parse(File.ReadAllText("StyleConfig.json"))["ProgramName"]);
                }
                custom.Dispose();

                // Reloading must push the saved values into static state: the skin manager's theme
                // and colours, ThemeShade on both FrmSplash and WaSenderForm, and the program name
                // and image. The 8-pixel width shows the bitmap survived the Base64 round trip.
                FrmSplash.LoadStyleConfig();
                var manager = WhatsAppMarketing.Classes.ConstatsStyleConfig.materialSkinManager;
                Assert.Equal(MaterialSkinManager.Themes.DARK, manager.Theme);
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), manager.ColorScheme.PrimaryColor.ToArgb());
                Assert.Equal(Color.FromArgb(100, 110, 120).ToArgb(), manager.ColorScheme.AccentColor.ToArgb());
                Assert.Equal(TextShade.BLACK, FrmSplash.ThemeShade);
                Assert.Equal(TextShade.BLACK, WaSenderForm.ThemeShade);
                Assert.Equal("Meu Programa", FrmInitial.ProgramName);
                Assert.Equal(8, FrmInitial.ProgramImage.Width);

                // Forms built after the reload pick up the style. The FrmInitial top panel takes
                // DarkColor, the sender bar takes PrimaryColor, the BLACK shade makes BtnSetting's
                // icon black, and the DARK theme gives the tab page grey (50, 50, 50).
                initial = new FrmInitial();
                var sender = new WaSenderForm(initial);
                Assert.Equal("Meu Programa", initial.LabelProgramName.Text);
                Assert.Equal(Color.FromArgb(40, 50, 60).ToArgb(), initial.LayoutPanelTop.BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), sender.LayoutBar.BackColor.ToArgb());
                Assert.Equal(Color.Black, sender.BtnSetting.IconColor);
                Assert.Equal(Color.FromArgb(50, 50, 50).ToArgb(), sender.TabPageMsgGroup5.BackColor.ToArgb());

                File.Delete("StyleConfig.json");
                FrmSplash.LoadStyleConfig();
                CloseAll();
            });
        }

        [Fact]
        public void FrmInitial_opens_the_sender_and_the_auto_reply_window_and_the_sender_its_settings()
        {
            Ui.Run(() =>
            {
                FrmSplash.LoadStyleConfig();
                var initial = new FrmInitial();
                initial.Show();

                // The click should hide FrmInitial and open exactly one WaSenderForm. Single
                // throws if there are none or several.
                initial.BtnWaSender.PerformClick();
                var sender = Application.OpenForms.OfType<WaSenderForm>().Single();
                Assert.True(sender.Visible);
                Assert.False(initial.Visible);

                sender.BtnSetting.PerformClick();
                Assert.Single(Application.OpenForms.OfType<FrmCustom>());

                // BtnVoltar must dispose the sender rather than hide it, and show FrmInitial
                // again.
                sender.BtnVoltar.PerformClick();
                Assert.True(initial.Visible);
                Assert.True(sender.IsDisposed);

                initial.BtnAutoReply.PerformClick();
                Assert.Single(Application.OpenForms.OfType<WaAutoReplyForm>());
                CloseAll();
            });
        }

        [Fact]
        public void FrmCustom_preview_follows_the_name_theme_and_font_picked()
        {
            Ui.Run(() =>
            {
                FrmSplash.LoadStyleConfig();
                var initial = new FrmInitial();
                var custom = new FrmCustom(new WaSenderForm(initial), initial);
                custom.Show();
                // The preview label updates as the name box changes, with no save step in between.
                var previewName = Get<Label>(custom, "PreviewProgramName");

                Get<MaterialTextBox2>(custom, "TxtBoxProgramName").Text = "Outro Nome";
                Assert.Equal("Outro Nome", previewName.Text);

                // Index 1 is expected to give the dark preview grey (50, 50, 50), the same grey
                // the dark theme gives the sender's tab page. Index 0 is expected to give white.
                Get<MaterialComboBox>(custom, "ThemeBox").SelectedIndex = 1;
                Assert.Equal(Color.FromArgb(50, 50, 50).ToArgb(), Get<Panel>(custom, "PreviewPanel").BackColor.ToArgb());
                Get<MaterialComboBox>(custom, "ThemeBox").SelectedIndex = 0;
                Assert.Equal(Color.White, Get<Panel>(custom, "PreviewPanel").BackColor);

                // With the box checked the name takes the colour opposite to the font shade.
                Get<CheckBox>(custom, "checkBox1").Checked = true;
                // With checkBox1 checked, font index 0 should give a white name and index 1 a
                // black one.
                Get<MaterialComboBox>(custom, "FontThemeBox").SelectedIndex = 0;
                Assert.Equal(Color.White, previewName.ForeColor);
                Get<MaterialComboBox>(custom, "FontThemeBox").SelectedIndex = 1;
                Assert.Equal(Color.Black, previewName.ForeColor);

                var logo = Get<PictureBox>(custom, "PicNewLogoImage");
                var backdrop = Get<MaterialButton>(custom, "materialButton1");
                // Each click of materialButton1 flips the logo backdrop, first to black and then
                // back to white.
                backdrop.PerformClick();
                Assert.Equal(Color.Black, logo.BackColor);
                backdrop.PerformClick();
                Assert.Equal(Color.White, logo.BackColor);
                CloseAll();
            });
        }

        [Fact]
        public void Botconfig_keeps_one_api_option_and_closing_saves_what_reopening_shows()
        {
            // This is the real file in the user's Documents folder. Its content is kept before the
            // test, because closing botconfig writes there.
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "WhatsAppMarketing configs", "ConfigExtra.json");
            string before = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                Ui.Run(() =>
                {
                    var owner = new WaAutoReplyForm();
                    var config = new botconfig(owner);
                    config.Show();
                    // At the default size every card, the OpenAI one too, lies within the client area.
                    Assert.All(config.Controls.OfType<MaterialCard>(), card => Assert.True(config.ClientRectangle.Contains(card.Bounds), card.Name));

                    config.useaichecbox.Checked = true;
                    Assert.True(config.txtapikey.Visible);
                    // The two API options exclude each other. Checking apipropcheck should uncheck
                    // useaichecbox, hide the key box, show the link box and set the Constantes
                    // flags to apilink true and apiopen false.
                    config.apipropcheck.Checked = true;
                    Assert.False(config.useaichecbox.Checked);
                    Assert.False(config.txtapikey.Visible);
                    Assert.True(config.txtapilink.Visible);
                    Assert.True(Constantes.apilink);
                    Assert.False(Constantes.apiopen);

                    // The delay boxes take digits only.
                    var key = new KeyPressEventArgs('a');
                    // The private handler is invoked by reflection with a hand-made event. A
                    // letter must be marked Handled so it never reaches the box.
                    typeof(botconfig).GetMethod("txtDelayfallback_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, new object[] { config.txtDelayfallback, key });
                    Assert.True(key.Handled);

                    config.txtapilink.Text = "http://127.0.0.1:5000/api";
                    config.txtDelayfallback.Text = "45";
                    config.chkNaoRepetir.Checked = true;
                    // Closing must write ConfigExtra.json and copy the link and delay into
                    // Constantes. The delay is stored as the string "45", not as a number.
                    config.Close();

                    var json = JObject.Parse(File.ReadAllText(file));
                    Assert.Equal("http://127.0.0.1:5000/api", (string)json["ApiLink"]);
                    Assert.Equal("45", (string)json["DelayFallback"]);
                    Assert.True((bool)json["apipropcheck"]);
                    Assert.Equal("http://127.0.0.1:5000/api", Constantes.apiurl);
                    Assert.Equal("45", Constantes.delayfallback);

                    // A new instance with the same owner must read back the saved options, link
                    // and delay.
                    var reopened = new botconfig(owner);
                    reopened.Show();
                    Assert.True(reopened.apipropcheck.Checked);
                    Assert.False(reopened.useaichecbox.Checked);
                    Assert.True(reopened.chkNaoRepetir.Checked);
                    Assert.Equal("http://127.0.0.1:5000/api", reopened.Apilink);
                    Assert.Equal("45", reopened.DelayFallback);
                    CloseAll();
                });
            }
            finally
            {
                // Puts back the earlier content, or deletes the file if there was none, so the
                // Documents folder ends as it began.
                if (before != null) File.WriteAllText(file, before); else File.Delete(file);
            }
        }
    }
}
