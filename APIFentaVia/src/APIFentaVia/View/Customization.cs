/*
 * Restyles the running application's windows from a small color-picker form. On construction it
 * reads five current colors from controls held by ConstantsFrames and shows them on clickable
 * swatch panels, along with the current program name. Clicking a swatch opens a color dialog and
 * copies every swatch back into the five public color fields. Saving writes those colors and the
 * name to a JSON file, then repaints labels, buttons, panels and picture boxes across the other
 * windows, and retints their icons to the primary text color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using APIFentaVia.Constants;
using Newtonsoft.Json;

namespace APIFentaVia.View
{
    public class Customization : System.Windows.Forms.Form
    {
        #region Variáveis Formulário
        /// <summary>
        /// The five working colors. ReceiveColors seeds them, ColorToCustomize refreshes them after
        /// each pick, and both SaveConfig and PaintingCustomSetting read them.
        /// </summary>
        public Color CorPrincipal;
        public Color LetraPrincipal;
        public Color LetraSecundaria;
        public Color CorSecundaria;
        public Color CorTerciaria;

        internal Label Label11;
        internal Panel PanelLetraPrincipal;
        internal Label Label12;
        internal Panel PanelCorPrincipal;
        internal Button BtnSalvar;
        internal TextBox ProgramName;
        internal Label Label10;
        internal Label Label3;
        internal Panel PanelCorTerciaria;
        internal Label Label2;
        internal Label Label1;
        internal Panel PanelCorSecundaria;
        internal Label label4;
        internal Panel PanelLetraSecundaria;

        /// <summary>
        /// One dialog serves every swatch, and its Color property persists between calls, so each
        /// opening starts on the last color chosen on any swatch.
        /// </summary>
        private ColorDialog _colorDialog = new ColorDialog();

        private IContainer components = null;
        #endregion

        #region Funções Iniciais
        /// <summary>
        /// ReceiveColors must run before ItemToCustomize copies the fields onto the swatches.
        /// EventClickPanels and ItemToCustomize both need the panels that InitializeComponent
        /// creates, so they must come after it or they would hit null controls.
        /// </summary>
        public Customization()
        {
            ReceiveColors();
            InitializeComponent();
            EventClickPanels();
            ItemToCustomize();            
        }

        private void ItemToCustomize()
        {
            PanelCorPrincipal.BackColor = CorPrincipal;
            PanelCorSecundaria.BackColor = CorSecundaria;
            PanelCorTerciaria.BackColor = CorTerciaria;
            PanelLetraPrincipal.BackColor = LetraPrincipal;
            PanelLetraSecundaria.BackColor = LetraSecundaria;
            // Starts the name box from the main window's current title label, so saving without
            // edits keeps the same name.
            ProgramName.Text = ConstantsFrames.Main.LblProgramName.Text;
        }

        private void EventClickPanels()
        {
            var panels = new[]
            {
                PanelCorPrincipal,
                PanelCorSecundaria,
                PanelLetraPrincipal,
                PanelLetraSecundaria,
                PanelCorTerciaria
            };


            // Every swatch shares the same handler. It finds the clicked panel through sender
            // rather than capturing the loop variable.
            foreach (var panel in panels)
            {
                panel.Click += (sender, e) =>
                {
                    var selectedPanel = (Panel)sender;
                    // If the dialog is cancelled, the swatch and the fields are left as they were.
                    if (_colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        selectedPanel.BackColor = _colorDialog.Color;
                        ColorToCustomize();
                    }                        
                };
            }
        }

        /// <summary>
        /// Re-reads all five swatches, not just the one that changed, so the fields always match
        /// what the panels show.
        /// </summary>
        private void ColorToCustomize()
        {
            CorPrincipal = PanelCorPrincipal.BackColor;
            CorSecundaria = PanelCorSecundaria.BackColor;
            CorTerciaria = PanelCorTerciaria.BackColor;
            LetraPrincipal = PanelLetraPrincipal.BackColor;
            LetraSecundaria = PanelLetraSecundaria.BackColor;
        }

        /// <summary>
        /// Each color comes from a control that PaintingCustomSetting later paints with that same
        /// color. For example, CorTerciaria is read from btnRmAll's back color, and that is the
        /// color PaintingCustomSetting gives btnRmAll. Reopening the form therefore shows the
        /// colors last applied.
        /// </summary>
        private void ReceiveColors()
        {
            CorPrincipal = ConstantsFrames.Main.panelMain.BackColor;
            CorSecundaria = ConstantsFrames.ApiConnect.BackColor;
            CorTerciaria = ConstantsFrames.ApiConnect.btnRmAll.BackColor;
            LetraPrincipal = ConstantsFrames.ApiConnect.sendBtnPendentes.ForeColor;
            LetraSecundaria = ConstantsFrames.ApiConnect.btnRmAll.ForeColor;
        }
        #endregion

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            // An empty name stops both the save and the repaint.
            if (string.IsNullOrEmpty(ProgramName.Text))
            {
                MessageBox.Show("Por favor insira um nome.", "Aviso!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // SaveConfig is async void and is not awaited. PaintingCustomSetting starts while the
            // file write may still be running on the thread pool.
            SaveConfig();
            PaintingCustomSetting();
        }

        private async void SaveConfig()
        {
            var config = new ConstantsStyle
            {
                ProgramName = ProgramName.Text,
                CorPrincipal = CorPrincipal,
                CorSecundaria = CorSecundaria,
                CorTerciaria = CorTerciaria,
                LetraPrincipal = LetraPrincipal,
                LetraSecundaria = LetraSecundaria
            };

            // The whole style, including the program name, goes into one indented JSON document.
            var json = JsonConvert.SerializeObject(config, Formatting.Indented);

            try
            {
                // Runs the blocking write off the UI thread. WriteAllText replaces the file's
                // contents if it already exists. The await returns to the form's context, so the
                // warning below is shown from the UI thread.
                await Task.Run(() => File.WriteAllText(_configFile, json));
            }
            catch (Exception err) when (err is IOException || err is UnauthorizedAccessException)
            {
                MessageBox.Show("Não foi possível salvar: " + err.Message, "Aviso!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// A relative path, so it resolves against the process's current working directory.
        /// </summary>
        private static string _configFile = "StyleConfig.json";

        /// <summary>
        /// Maps the five colors onto the other windows. CorPrincipal goes to window backgrounds and
        /// main panels, CorSecundaria to content areas and picture boxes, and CorTerciaria to
        /// action buttons. LetraPrincipal is used for most text and all icons, and LetraSecundaria
        /// for text on the CorTerciaria buttons.
        /// </summary>
        private void PaintingCustomSetting()
        {
            ConstantsFrames.LoginControl.BackColor = CorPrincipal;
            ConstantsFrames.Mainlogin.BackColor = CorPrincipal;
            ConstantsFrames.Splashlogin.BackColor = CorPrincipal;
            ConstantsFrames.ApiConnect.BackColor = CorSecundaria;
            ConstantsFrames.Browser.BackColor = CorSecundaria;
            ConstantsFrames.Settings.BackColor = CorSecundaria;

            SetProgramName(LetraPrincipal, ConstantsFrames.Main.LblProgramName, ConstantsFrames.Splashlogin.label1);            
            
            // This overload takes no color argument and always applies LetraPrincipal.
            SetLabelColors(
                ConstantsFrames.Main.lblName,
                ConstantsFrames.Main.lblNumber,
                ConstantsFrames.LoginControl.label2,
                ConstantsFrames.EditSettingsApiNotification.label1,
                ConstantsFrames.Mainlogin.name,
                ConstantsFrames.Mainlogin.status,
                ConstantsFrames.Mainlogin.email,
                ConstantsFrames.Splashlogin.label1,
                ConstantsFrames.Splashlogin.label2,
                ConstantsFrames.ApiConnect.label1,
                ConstantsFrames.ApiConnect.label2,
                ConstantsFrames.ApiConnect.label16,
                ConstantsFrames.Settings.label1,
                ConstantsFrames.Settings.label2,
                ConstantsFrames.Settings.label3
            );

            // Runs after the foreground pass, so these three Settings labels end up with
            // LetraPrincipal text on a CorPrincipal background.
            SetLabelBackColors(CorPrincipal, ConstantsFrames.Settings.label1, ConstantsFrames.Settings.label2, ConstantsFrames.Settings.label3);

            SetLabelColors(LetraPrincipal,
                ConstantsFrames.Main.menubtnapi,
                ConstantsFrames.Main.menubtnbrowser,
                ConstantsFrames.Main.menubtnsettings,
                ConstantsFrames.ApiConnect.exportcsv,
                ConstantsFrames.ApiConnect.exportselected,
                ConstantsFrames.ApiConnect.sendBtnPendentes
                );

            SetBackColorsPrincipal(CorPrincipal,
                ConstantsFrames.ApiConnect.exportcsv,
                ConstantsFrames.ApiConnect.exportselected,
                ConstantsFrames.ApiConnect.sendBtnPendentes
                );

            SetBackColors(CorTerciaria,
                ConstantsFrames.LoginControl.submit,
                ConstantsFrames.ApiConnect.btnRmAll,
                ConstantsFrames.ApiConnect.btnRmSeleted
                );

            SetLabelColors(LetraSecundaria,
                ConstantsFrames.LoginControl.submit,
                ConstantsFrames.ApiConnect.btnRmAll,
                ConstantsFrames.ApiConnect.btnRmSeleted
                );

            SetPictureBoxBackcolor(
                CorSecundaria,
                ConstantsFrames.EditSettingsApiNotification.updateProjects,
                ConstantsFrames.EditSettingsApiNotification.picboxMaisIntern,
                ConstantsFrames.EditSettingsApiNotification.pcBoxMaisPoss
                );

            SetPanelBackcolor(
                CorPrincipal,
                ConstantsFrames.Main.panel1,
                ConstantsFrames.Main.panel2,
                ConstantsFrames.Main.panelMain,
                ConstantsFrames.ApiConnect.panel3,
                ConstantsFrames.ApiConnect.panel5,
                ConstantsFrames.ApiConnect.panel7
                );

            SetPanelBackcolor(
                CorSecundaria,
                ConstantsFrames.ApiConnect.panel1
                );

            // The two arrays match by index. Each image is captured before the loop, and each
            // control is only given a tinted copy of its own image.
            var iconButtons = new[]
            {
                ConstantsFrames.Main.menubtnapi,
                ConstantsFrames.Main.menubtnbrowser,
                ConstantsFrames.Main.menubtnsettings,
                ConstantsFrames.EditSettingsApiNotification.addTabMessage,
                ConstantsFrames.EditSettingsApiNotification.savesettings
            };

            var iconImageButton = new[]
            {
                ConstantsFrames.Main.menubtnapi.Image,
                ConstantsFrames.Main.menubtnbrowser.Image,
                ConstantsFrames.Main.menubtnsettings.Image,
                ConstantsFrames.EditSettingsApiNotification.addTabMessage.Image,
                ConstantsFrames.EditSettingsApiNotification.savesettings.Image
            };

            // Tinting keeps only each pixel's alpha, so repeated saves recolor the same shapes
            // cleanly, even though the input is the previous tint.
            for (var i = 0; i < iconButtons.Length; ++i)
            {
                IconPainting(iconButtons[i], iconImageButton[i]);
            }

            var iconPictureBox = new[]
            {
                ConstantsFrames.EditSettingsApiNotification.updateProjects,
                ConstantsFrames.EditSettingsApiNotification.picboxMaisIntern,
                ConstantsFrames.EditSettingsApiNotification.pcBoxMaisPoss,
                ConstantsFrames.Mainlogin.editSettings,
                ConstantsFrames.Main.pictureBox1
            };

            var iconImagePictureBox = new[]
            {
                ConstantsFrames.EditSettingsApiNotification.updateProjects.Image,
                ConstantsFrames.EditSettingsApiNotification.picboxMaisIntern.Image,
                ConstantsFrames.EditSettingsApiNotification.pcBoxMaisPoss.Image,
                ConstantsFrames.Mainlogin.editSettings.Image,
                ConstantsFrames.Main.pictureBox1.Image
            };

            for (var i = 0; i < iconPictureBox.Length; ++i)
            {
                IconPainting(iconPictureBox[i], iconImagePictureBox[i]);
            }

            ConstantsFrames.Main.ColorButton = CorPrincipal;
            // Half-brightness secondary color. For example, (200,100,50) gives (100,50,25).
            ConstantsFrames.Main.ColorOverbutton = DarkenColor(CorSecundaria, 0.5f);

            // Runs after ColorButton and ColorOverbutton have been assigned, so the main window's
            // call sees the new values.
            ConstantsFrames.Main.resetButtons(ConstantsFrames.Main.menubtnapi);
        }

        #region Customização Temporária
        /// <summary>
        /// Every label receives the name box's text and the given color. The splash label is set
        /// here and again by SetLabelColors, both times with LetraPrincipal.
        /// </summary>
        public void SetProgramName(Color color, params Label[] labels)
        {
            foreach (var label in labels)
            {
                label.Text = ProgramName.Text;
                label.ForeColor = color;
            }
        }

        public void SetPanelBackcolor(Color backcolor, params Panel[] panels)
        {
            foreach (var panel in panels)
                panel.BackColor = backcolor;
        }

        public void SetPictureBoxBackcolor(Color backcolor, params PictureBox[] pictureBoxes)
        {
            foreach (var pb in pictureBoxes)
                pb.BackColor = backcolor;
        }

        public void SetLabelColors(params Label[] labels)
        {
            foreach (var label in labels)
                label.ForeColor = LetraPrincipal;
        }

        public void SetLabelBackColors(Color color, params Label[] labels)
        {
            foreach (var label in labels)
                label.BackColor = color;
        }
        public void SetLabelColors(Color color, params Button[] buttons)
        {
            foreach (var bt in buttons)
            {
                bt.ForeColor = color;
            }
        }

        public void SetBackColors(Color color, params Button[] buttons)
        {
            foreach (var bt in buttons)
            {
                bt.BackColor = color;
            }
        }

        /// <summary>
        /// Sets the resting, pressed and hover colors. In WinForms, the FlatAppearance colors take
        /// effect only on buttons whose FlatStyle is Flat. Pressed uses CorSecundaria, and hover
        /// uses it at half brightness.
        /// </summary>
        public void SetBackColorsPrincipal(Color color, params Button[] buttons)
        {
            foreach (var bt in buttons)
            {
                bt.BackColor = color;
                bt.FlatAppearance.MouseDownBackColor = CorSecundaria;
                bt.FlatAppearance.MouseOverBackColor = DarkenColor(CorSecundaria, 0.5f);
            }
        }

        /// <summary>
        /// Ignores any color the caller might want and always uses the current CorSecundaria.
        /// </summary>
        public void SetBackColors(params PictureBox[] pictureBoxs)
        {
            foreach (var pb in pictureBoxs)
                pb.BackColor = CorSecundaria;
        }

        /// <summary>
        /// Makes a silhouette of the image in LetraPrincipal. Each output pixel keeps the source
        /// alpha but takes the target's RGB, so anti-aliased edges stay smooth. The source bitmap
        /// is only read and is unlocked even if copying fails.
        /// </summary>
        public void IconPainting(Button button, Image image)
        {
            var original = (Bitmap)image;


            // A new Bitmap(width, height) starts fully transparent in 32bpp ARGB. Pixels that are
            // never set stay invisible.
            var result = new Bitmap(original.Width, original.Height);

            var targetColor = LetraPrincipal;

            var rect = new Rectangle(0, 0, original.Width, original.Height);

            // Locked as 32bpp ARGB whatever the source's format, so each pixel is 4 bytes with alpha
            // at byte offset 3, and a source without alpha reads as opaque.
            var originalData = original.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            try
            {
                
                // Four bytes per pixel to match the 32bpp lock.
                var span = new byte[original.Width * original.Height * 4];

                
                // Stride is the byte length of one locked row. Row y starts at y * stride.
                var stride = originalData.Stride;

                
                Marshal.Copy(originalData.Scan0, span, 0, span.Length);

                for (var y = 0; y < original.Height; y++)
                {
                    for (var x = 0; x < original.Width; x++)
                    {
                        // For example, in a 16-pixel-wide image the stride is 64, so pixel (3,2)
                        // starts at 2*64 + 3*4 = 140, and its alpha byte is at 143.
                        var index = y * stride + x * 4;

                        if (originalData.PixelFormat == PixelFormat.Format32bppArgb)
                        {
                            var a = span[index + 3];
                            // Fully transparent source pixels are skipped, so the background stays
                            // clear instead of being filled with the target color.
                            if (a > 0)
                            {
                                var newColor = Color.FromArgb(a, targetColor.R, targetColor.G, targetColor.B);
                                result.SetPixel(x, y, newColor);
                            }
                        }
                        else
                        {
                            var newColor = targetColor;
                            result.SetPixel(x, y, newColor);
                        }
                    }
                }
            }
            finally
            {
                original.UnlockBits(originalData);
            }

            button.Image = result;
        }

        /// <summary>
        /// Same alpha-preserving recolor as the Button overload, applied to a PictureBox's image.
        /// </summary>
        public void IconPainting(PictureBox pictureBox, Image image)
        {

            var original = (Bitmap)image;


            var result = new Bitmap(original.Width, original.Height);

            var targetColor = LetraPrincipal;

            var rect = new Rectangle(0, 0, original.Width, original.Height);

            var originalData = original.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            try
            {
               
                var span = new byte[original.Width * original.Height * 4];

                
                var stride = originalData.Stride;

                
                Marshal.Copy(originalData.Scan0, span, 0, span.Length);

                for (var y = 0; y < original.Height; y++)
                {
                    for (var x = 0; x < original.Width; x++)
                    {
                        var index = y * stride + x * 4;

                        if (originalData.PixelFormat == PixelFormat.Format32bppArgb)
                        {
                            var a = span[index + 3];
                            if (a > 0)
                            {
                                var newColor = Color.FromArgb(a, targetColor.R, targetColor.G, targetColor.B);
                                result.SetPixel(x, y, newColor);
                            }
                        }
                        else
                        {
                            var newColor = targetColor;
                            result.SetPixel(x, y, newColor);
                        }
                    }
                }
            }
            finally
            {
                original.UnlockBits(originalData);
            }

            pictureBox.Image = result;
        }

        /// <summary>
        /// Scales each RGB channel by the factor and truncates the result, keeping alpha unchanged.
        /// At 0.5, (255,128,9) becomes (127,64,4).
        /// </summary>
        public static Color DarkenColor(Color color, float darkness)
        {
            int newR = (int)(color.R * darkness);
            int newG = (int)(color.G * darkness);
            int newB = (int)(color.B * darkness);

            return Color.FromArgb(color.A, newR, newG, newB);
        }


        /// <summary>
        /// Divides each channel by the factor and caps it at 255. At 0.5, (200,100,50) becomes
        /// (255,200,100), since 400 is capped.
        /// </summary>
        public static Color BrightColor(Color color, float darkness)
        {

            int newR = Math.Min(255, (int)(color.R / darkness));
            int newG = Math.Min(255, (int)(color.G / darkness));
            int newB = Math.Min(255, (int)(color.B / darkness));

            return Color.FromArgb(color.A, newR, newG, newB);


        }
        #endregion

        /// <summary>
        /// Disposes the designer container only when called from Dispose() and only if it exists,
        /// then lets the Form release its handle and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five 40x33 swatch panels, each starting as ControlDarkDark until
        /// ItemToCustomize repaints it. It also builds a name box limited to 24 characters and the
        /// Salvar button wired to BtnSalvar_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label11 = new Label();
            this.PanelLetraPrincipal = new Panel();
            this.Label12 = new Label();
            this.PanelCorPrincipal = new Panel();
            this.BtnSalvar = new Button();
            this.ProgramName = new TextBox();
            this.Label10 = new Label();
            this.Label3 = new Label();
            this.PanelCorTerciaria = new Panel();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.PanelCorSecundaria = new Panel();
            this.label4 = new Label();
            this.PanelLetraSecundaria = new Panel();
            this.SuspendLayout();
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new Point(65, 183);
            this.Label11.Margin = new Padding(6, 0, 6, 0);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(74, 13);
            this.Label11.TabIndex = 73;
            this.Label11.Text = "Letra Principal";
            // 
            // PanelLetraPrincipal
            // 
            this.PanelLetraPrincipal.BackColor = SystemColors.ControlDarkDark;
            this.PanelLetraPrincipal.BorderStyle = BorderStyle.FixedSingle;
            this.PanelLetraPrincipal.Location = new Point(87, 200);
            this.PanelLetraPrincipal.Margin = new Padding(6, 3, 6, 3);
            this.PanelLetraPrincipal.Name = "PanelLetraPrincipal";
            this.PanelLetraPrincipal.Size = new Size(40, 33);
            this.PanelLetraPrincipal.TabIndex = 72;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new Point(32, 111);
            this.Label12.Margin = new Padding(6, 0, 6, 0);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(66, 13);
            this.Label12.TabIndex = 71;
            this.Label12.Text = "Cor Principal";
            // 
            // PanelCorPrincipal
            // 
            this.PanelCorPrincipal.BackColor = SystemColors.ControlDarkDark;
            this.PanelCorPrincipal.BorderStyle = BorderStyle.FixedSingle;
            this.PanelCorPrincipal.Location = new Point(50, 129);
            this.PanelCorPrincipal.Margin = new Padding(6, 3, 6, 3);
            this.PanelCorPrincipal.Name = "PanelCorPrincipal";
            this.PanelCorPrincipal.Size = new Size(40, 33);
            this.PanelCorPrincipal.TabIndex = 70;
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Location = new Point(103, 253);
            this.BtnSalvar.Margin = new Padding(5, 3, 5, 3);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Size = new Size(90, 52);
            this.BtnSalvar.TabIndex = 69;
            this.BtnSalvar.Text = "Salvar";
            this.BtnSalvar.UseVisualStyleBackColor = true;
            this.BtnSalvar.Click += new EventHandler(this.BtnSalvar_Click);
            // 
            // ProgramName
            // 
            this.ProgramName.Location = new Point(35, 74);
            this.ProgramName.Margin = new Padding(5, 3, 5, 3);
            this.ProgramName.MaxLength = 24;
            this.ProgramName.Name = "ProgramName";
            this.ProgramName.Size = new Size(236, 20);
            this.ProgramName.TabIndex = 68;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new Point(32, 56);
            this.Label10.Margin = new Padding(5, 0, 5, 0);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(98, 13);
            this.Label10.TabIndex = 67;
            this.Label10.Text = "Nome do Programa";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(204, 111);
            this.Label3.Margin = new Padding(6, 0, 6, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(67, 13);
            this.Label3.TabIndex = 66;
            this.Label3.Text = "Cor Terciária";
            // 
            // PanelCorTerciaria
            // 
            this.PanelCorTerciaria.BackColor = SystemColors.ControlDarkDark;
            this.PanelCorTerciaria.BorderStyle = BorderStyle.FixedSingle;
            this.PanelCorTerciaria.Location = new Point(222, 128);
            this.PanelCorTerciaria.Margin = new Padding(6, 3, 6, 3);
            this.PanelCorTerciaria.Name = "PanelCorTerciaria";
            this.PanelCorTerciaria.Size = new Size(40, 33);
            this.PanelCorTerciaria.TabIndex = 65;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(115, 111);
            this.Label2.Margin = new Padding(6, 0, 6, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(80, 13);
            this.Label2.TabIndex = 64;
            this.Label2.Text = "Cor Secundária";
            // 
            // Label1
            // 
            this.Label1.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            this.Label1.Location = new Point(75, 9);
            this.Label1.Margin = new Padding(6, 0, 6, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(174, 28);
            this.Label1.TabIndex = 63;
            this.Label1.Text = "Customização";
            // 
            // PanelCorSecundaria
            // 
            this.PanelCorSecundaria.BackColor = SystemColors.ControlDarkDark;
            this.PanelCorSecundaria.BorderStyle = BorderStyle.FixedSingle;
            this.PanelCorSecundaria.Location = new Point(137, 129);
            this.PanelCorSecundaria.Margin = new Padding(6, 3, 6, 3);
            this.PanelCorSecundaria.Name = "PanelCorSecundaria";
            this.PanelCorSecundaria.Size = new Size(40, 33);
            this.PanelCorSecundaria.TabIndex = 62;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(161, 183);
            this.label4.Margin = new Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(88, 13);
            this.label4.TabIndex = 75;
            this.label4.Text = "Letra Secundária";
            // 
            // PanelLetraSecundaria
            // 
            this.PanelLetraSecundaria.BackColor = SystemColors.ControlDarkDark;
            this.PanelLetraSecundaria.BorderStyle = BorderStyle.FixedSingle;
            this.PanelLetraSecundaria.Location = new Point(183, 200);
            this.PanelLetraSecundaria.Margin = new Padding(6, 3, 6, 3);
            this.PanelLetraSecundaria.Name = "PanelLetraSecundaria";
            this.PanelLetraSecundaria.Size = new Size(40, 33);
            this.PanelLetraSecundaria.TabIndex = 74;
            // 
            // Customization
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(291, 331);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PanelLetraSecundaria);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.PanelLetraPrincipal);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.PanelCorPrincipal);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.ProgramName);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.PanelCorTerciaria);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.PanelCorSecundaria);
            this.MaximizeBox = false;
            this.Name = "Customization";
            this.Text = "Customização";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
