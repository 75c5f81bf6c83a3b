using APIFentaVia;
using APIFentaVia.Constants;
using APIFentaVia.View;
using APIFentaVia.WhatsApp.Browser;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class AppTests
    {
        /// <summary>
        /// Every field gets a different colour, so each assertion shows which field reached which
        /// control.
        /// </summary>
        private static readonly ConstantsStyle Style = new ConstantsStyle
        {
            ProgramName = "NOTIFICA",
            CorPrincipal = Color.FromArgb(10, 20, 30),
            CorSecundaria = Color.FromArgb(40, 60, 80),
            CorTerciaria = Color.FromArgb(70, 80, 90),
            LetraPrincipal = Color.FromArgb(200, 210, 220),
            LetraSecundaria = Color.FromArgb(1, 2, 3)
        };

        [Fact]
        public void Splash_builds_the_frames_applies_the_saved_theme_and_shows_Main_with_ApiConnect()
        {
            using (var app = new APIFentaViaApp())
            {
                // Written before Start, since the splash reads the saved theme while building the
                // frames; the current directory is app.Dir.
                File.WriteAllText("StyleConfig.json", JsonConvert.SerializeObject(Style));
                Ui.Run(async () =>
                {
                    var splash = app.Start();
                    var main = ConstantsFrames.Main;
                    Assert.Equal("NOTIFICA", main.LblProgramName.Text);
                    Assert.Equal(Style.LetraPrincipal.ToArgb(), main.lblName.ForeColor.ToArgb());
                    Assert.Equal(Style.CorTerciaria.ToArgb(), ConstantsFrames.ApiConnect.btnRmAll.BackColor.ToArgb());
                    Assert.Equal(Style.CorSecundaria.ToArgb(), ConstantsFrames.Settings.BackColor.ToArgb());
                    // The menu button of the shown frame has (20, 30, 40), not CorPrincipal; it
                    // goes back to CorPrincipal once another frame is chosen.
                    Assert.Equal(Color.FromArgb(20, 30, 40).ToArgb(), main.menubtnapi.BackColor.ToArgb());

                    // The splash hands over to Main later, so the test polls instead of checking
                    // at once.
                    await Ui.Until(() => main.Visible && !splash.Visible);
                    // Index 0 is the front of the z-order, the frame on show.
                    Assert.Equal(0, main.panelMain.Controls.GetChildIndex(ConstantsFrames.ApiConnect));
                    APIFentaViaApp.Click(main.menubtnsettings);
                    Assert.Equal(0, main.panelMain.Controls.GetChildIndex(ConstantsFrames.Settings));
                    Assert.Equal(Style.CorPrincipal.ToArgb(), main.menubtnapi.BackColor.ToArgb());
                });
            }
        }

        [Fact]
        public void Customization_saves_StyleConfig_and_repaints_Main()
        {
            using (var app = new APIFentaViaApp())
            {
                Ui.Run(async () =>
                {
                    app.Start();
                    var customization = new Customization();
                    // The name shown when no StyleConfig.json exists.
                    Assert.Equal("PUSHZAP", customization.ProgramName.Text);
                    customization.ProgramName.Text = Style.ProgramName;
                    customization.CorPrincipal = Style.CorPrincipal;
                    customization.LetraPrincipal = Style.LetraPrincipal;
                    APIFentaViaApp.Click(customization.BtnSalvar);

                    Assert.Equal("NOTIFICA", ConstantsFrames.Main.LblProgramName.Text);
                    Assert.Equal(Style.CorPrincipal.ToArgb(), ConstantsFrames.Main.panelMain.BackColor.ToArgb());
                    Assert.Equal(Style.LetraPrincipal.ToArgb(), ConstantsFrames.ApiConnect.label1.ForeColor.ToArgb());
                    ConstantsStyle saved = null;
                    // The file can be missing, empty or still being written; an IOException or a
                    // null result means try again.
                    await Ui.Until(() => { try { saved = JsonConvert.DeserializeObject<ConstantsStyle>(File.ReadAllText("StyleConfig.json")); } catch (IOException) { } return saved != null; });
                    Assert.Equal("NOTIFICA", saved.ProgramName);
                    Assert.Equal(Style.CorPrincipal.ToArgb(), saved.CorPrincipal.ToArgb());
                    Assert.Equal(Style.LetraPrincipal.ToArgb(), saved.LetraPrincipal.ToArgb());
                });
            }
        }

        [Fact]
        public void The_browser_frame_injects_the_modules_once_the_page_is_logged_in()
        {
            using (var app = new APIFentaViaApp())
            {
                Ui.Run(async () =>
                {
                    app.Start();
                    // A fake page for the login check: readyState is complete and querySelector
                    // finds only '._3WByx'.
                    await InjectJavaScript.injectScript("window.document = { readyState: 'complete', querySelector: function (s) { return s == '._3WByx' ? {} : null; } };");

                    await Ui.Until(() => ConstantsFrames.Main.lblName.Text == "WhatsApp conectado");
                    Assert.True(ConstantsFrames.ApiConnect.timerSender.Enabled);
                    // Stopped so the sender does not run against the fake page while the test goes
                    // on.
                    ConstantsFrames.ApiConnect.timerSender.Enabled = false;
                    Assert.Equal(true, (await InjectJavaScript.injectScript("window.moduleWPPLoaded && window.moduleWAPILoaded")).Result);
                });
            }
        }

        [Fact]
        public void The_program_starts_when_the_modules_cannot_be_downloaded()
        {
            using (var app = new APIFentaViaApp())
            {
                // Set after construction so it replaces venom/; nothing is served there, so the
                // download fails.
                APIFentaVia.Properties.Settings.Default["ModulesUrl"] = app.Api.Url + "ausente/";
                Ui.Run(() =>
                {
                    app.Start();
                    Assert.True(ConstantsFrames.Browser.Contains(ConstantsBrowser.chromiumWeb));
                });
            }
        }

        [Fact]
        public void DarkenColor_scales_each_channel_and_IconPainting_keeps_the_alpha_of_each_pixel()
        {
            // Each colour channel times 0.5: 200, 100, 50 give 100, 50, 25; alpha 128 stays.
            Assert.Equal(Color.FromArgb(128, 100, 50, 25).ToArgb(), Splash.DarkenColor(Color.FromArgb(128, 200, 100, 50), 0.5f).ToArgb());

            Ui.Run(() =>
            {
                var icon = new Bitmap(3, 1, PixelFormat.Format32bppArgb);
                icon.SetPixel(0, 0, Color.FromArgb(255, 1, 2, 3));
                icon.SetPixel(1, 0, Color.FromArgb(128, 1, 2, 3));
                // A Splash without its constructor, so no frames are built; the finalizer is
                // suppressed because the form was never set up.
                var splash = (Splash)FormatterServices.GetUninitializedObject(typeof(Splash));
                GC.SuppressFinalize(splash);
                var box = new PictureBox();
                splash.IconPainting(Color.FromArgb(250, 0, 0), box, icon);
                var tinted = (Bitmap)box.Image;
                // An opaque pixel takes the full colour, a half-transparent one keeps alpha 128,
                // and the pixel never set keeps alpha 0.
                Assert.Equal(Color.FromArgb(255, 250, 0, 0).ToArgb(), tinted.GetPixel(0, 0).ToArgb());
                Assert.Equal(128, tinted.GetPixel(1, 0).A);
                Assert.Equal(250, tinted.GetPixel(1, 0).R);
                Assert.Equal(0, tinted.GetPixel(2, 0).A);

                // An indexed icon whose palette makes its background transparent keeps that background, in each painter.
                var indexed = new Bitmap(3, 1, PixelFormat.Format8bppIndexed);
                // Palette returns a copy, so the edited copy must be assigned back.
                var palette = indexed.Palette;
                palette.Entries[0] = Color.Transparent;
                indexed.Palette = palette;
                var button = new Button();
                var customization = (Customization)FormatterServices.GetUninitializedObject(typeof(Customization));
                GC.SuppressFinalize(customization);
                // Set before Customization.IconPainting, which is given no colour.
                customization.LetraPrincipal = Color.Red;
                splash.IconPainting(Color.Red, box, indexed);
                splash.IconPainting(Color.Red, button, indexed);
                // Pixel 0 must stay transparent after painting, in both the PictureBox and the
                // Button.
                Assert.Equal(new byte[] { 0, 0 }, new[] { ((Bitmap)box.Image).GetPixel(0, 0).A, ((Bitmap)button.Image).GetPixel(0, 0).A });
                customization.IconPainting(box, indexed);
                customization.IconPainting(button, indexed);
                Assert.Equal(new byte[] { 0, 0 }, new[] { ((Bitmap)box.Image).GetPixel(0, 0).A, ((Bitmap)button.Image).GetPixel(0, 0).A });
            });
        }
    }
}
