/*
 * Builds every application form at startup, themes them from an optional StyleConfig.json, and
 * shows an animated loading bar before revealing the main window. The constructor lays out the
 * splash controls. loadConfig then creates the shared forms in Constants.ConstantsFrames,
 * registers them with ControlMain, applies the style when the file deserializes to a non-null
 * object, and loads Main hidden. SetStyleConfig pushes the six style values onto controls across
 * those forms through small params helpers and recolors icon images with IconPainting. A timer
 * then grows the bar until contador reaches 20, when the splash hides and Main is shown with the
 * ApiConnect frame.
 */
using APIFentaVia.Control.ApiNotification.Control;
using APIFentaVia.Control.ApiNotification.Login;
using APIFentaVia.Control.Class;
using APIFentaVia.Control.Menu;
using APIFentaVia.View;
using MaterialSkin;
using MaterialSkin.Controls;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace APIFentaVia
{
    /// <summary>
    /// Borderless, screen-centered startup form; its public controls are laid out in
    /// InitializeComponent and restyled by SetStyleConfig.
    /// </summary>
    public class Splash : Form
    {
        public Label ProgramName;
        public PictureBox pictureBox1;
        public Panel panelLoadingEstatic;
        public Panel panelLoading;
        public Timer timerSplash;
        /// <summary>
        /// Number of timer ticks handled so far; timerSplash_Tick compares it with 20 to decide
        /// when to leave the splash.
        /// </summary>
        public int contador = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Relative path, so the file is looked up in the process's current working directory.
        /// </summary>
        private static string _configFile = "StyleConfig.json";
        public Splash()
        {
            // Must run first: loadConfig and SetStyleConfig write to ProgramName, panelLoading,
            // panelLoadingEstatic and pictureBox1, which are null until InitializeComponent
            // creates them.
            InitializeComponent();
            loadConfig();
            // Ticks are raised through the message loop, so the bar only begins to grow once the
            // form is running; with no Interval set, the timer uses the Windows Forms default of
            // 100 ms.
            timerSplash.Enabled = true;
            timerSplash.Start();
        }
        /// <summary>
        /// Creates the shared forms first because both ControlMain.AddFrames and SetStyleConfig
        /// read them from Constants.ConstantsFrames; moving the style step above the assignments
        /// would dereference unset fields. When StyleConfig.json is missing or deserializes to
        /// null, the forms keep the colors they were built with.
        /// </summary>
        public void loadConfig()
        {

            //inicializando formulários
            Constants.ConstantsFrames.Main = new Main();
            Constants.ConstantsFrames.ApiConnect = new ApiConnect();
            Constants.ConstantsFrames.Browser = new Browser();
            Constants.ConstantsFrames.Settings = new Settings();
            Constants.ConstantsFrames.LoginControl = new LoginControl();
            Constants.ConstantsFrames.Splashlogin = new SplashLogin();
            Constants.ConstantsFrames.Mainlogin = new MainLogin();
            Constants.ConstantsFrames.EditSettingsApiNotification = new EditSettingsApiNotification();

            //adicionando no controle principal
            ControlMain.AddFrames();

            // LoadConfigJson returns object, so the result is cast back; a null result passes
            // through the cast unchanged and is caught by the check below.
            ConstantsStyle sttMain = (ConstantsStyle)LoadConfigJson();
            if (sttMain != null)
            {
                SetStyleConfig(sttMain.ProgramName, sttMain.CorPrincipal, sttMain.LetraPrincipal, sttMain.LetraSecundaria, sttMain.CorSecundaria, sttMain.CorTerciaria);
            }

            // Show runs Main's Load and creates its window so it is ready when the splash
            // finishes; hiding it straight away keeps only the splash on screen until
            // timerSplash_Tick sets Visible back to true.
            Constants.ConstantsFrames.Main.Show();
            Constants.ConstantsFrames.Main.Visible = false;


        }
        /// <summary>
        /// Returns null when the file does not exist; otherwise the whole file is read and
        /// deserialized into ConstantsStyle, and malformed JSON throws out of this call and so out
        /// of the Splash constructor.
        /// </summary>
        public object LoadConfigJson()
        {
            if (!File.Exists(_configFile))
                return null;

            // Read the contents of the file
            string jsonContent = File.ReadAllText(_configFile);

            // Deserialize the JSON to the specified object. Returned as object, so callers must
            // cast it back to ConstantsStyle.
            return JsonConvert.DeserializeObject<ConstantsStyle>(jsonContent);
        }
        /// <summary>
        /// Each tick widens the bar by 27 pixels and counts itself. Ticks 1 through 20 take the bar
        /// from 0 to 540 pixels, just under the 541-pixel static track. On tick 21 contador equals
        /// 20, so the splash hides, Main becomes visible showing the ApiConnect frame, and the
        /// timer stops.
        /// </summary>
        private void timerSplash_Tick(object sender, EventArgs e)
        {
            if (contador == 20)
            {
                this.Hide();
                Constants.ConstantsFrames.Main.Visible = true;
                ControlMain.ShowFrame(Constants.ConstantsFrames.ApiConnect);
                timerSplash.Enabled = false;
                timerSplash.Stop();

            }

            // Runs on every tick, including the one that closes the splash, so the final width is
            // 567.
            panelLoading.Width += 27;
            contador++;
        }

        private void Splash_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Applies one theme to the splash and to the shared forms. corPrincipal colors main
        /// backgrounds; corSecundaria colors content areas and hover shades; corTerciaria colors
        /// the remove and submit buttons. letraPrincipal colors most text and icons, and
        /// letraSecundaria colors text on the tertiary buttons. Every Constants.ConstantsFrames
        /// entry used here must already be assigned, as loadConfig ensures.
        /// </summary>
        private void SetStyleConfig(string programName, System.Drawing.Color corPrincipal, Color letraPrincipal, Color letraSecundaria, Color corSecundaria, Color corTerciaria)
        {

            //Main-ProgramName
            //Color
            BackColor = corPrincipal;
            Text = programName;


            //ProgramName Save Main
            ProgramName.Text = programName;
            ProgramName.BackColor = corPrincipal;
            ProgramName.ForeColor = letraPrincipal;

            //PanelLoading
            panelLoading.BackColor = letraPrincipal;
            // The track behind the bar takes the secondary color and the growing bar the main text
            // color set just above, so the bar shows against its track.
            panelLoadingEstatic.BackColor = corSecundaria;

            //FormBackcolor
            Constants.ConstantsFrames.LoginControl.BackColor = corPrincipal;
            Constants.ConstantsFrames.Mainlogin.BackColor = corPrincipal;
            Constants.ConstantsFrames.Splashlogin.BackColor = corPrincipal;
            Constants.ConstantsFrames.ApiConnect.BackColor = corSecundaria;
            Constants.ConstantsFrames.Browser.BackColor = corSecundaria;
            Constants.ConstantsFrames.Settings.BackColor = corSecundaria;

            //FormCOLOR
            Constants.ConstantsFrames.Main.lblName.ForeColor = letraPrincipal;
            // Splashlogin.label1 receives the program name in the next call and its text color
            // twice, both times letraPrincipal.
            Constants.ConstantsFrames.Main.lblNumber.ForeColor = letraPrincipal;
            //Program name labels            
            SetProgramName(
                programName: programName,
                color: letraPrincipal,
                Constants.ConstantsFrames.Main.LblProgramName,
                Constants.ConstantsFrames.Splashlogin.label1
            );

            // Set colors for labels
            SetLabelColors(
                color: letraPrincipal,
                Constants.ConstantsFrames.Main.lblName,
                Constants.ConstantsFrames.Main.lblNumber,
                Constants.ConstantsFrames.LoginControl.label2,
                Constants.ConstantsFrames.EditSettingsApiNotification.label1,
                Constants.ConstantsFrames.Mainlogin.name,
                Constants.ConstantsFrames.Mainlogin.status,
                Constants.ConstantsFrames.Mainlogin.email,
                Constants.ConstantsFrames.Splashlogin.label1,
                Constants.ConstantsFrames.Splashlogin.label2,
                Constants.ConstantsFrames.ApiConnect.label1,
                Constants.ConstantsFrames.ApiConnect.label2,
                Constants.ConstantsFrames.ApiConnect.label16,
                Constants.ConstantsFrames.Settings.label1,
                Constants.ConstantsFrames.Settings.label2,
                Constants.ConstantsFrames.Settings.label3
            );

            //Backcolor-Labels
            SetLabelBackColors(
                color: corPrincipal,

                Constants.ConstantsFrames.Settings.label1,
                Constants.ConstantsFrames.Settings.label2,
                Constants.ConstantsFrames.Settings.label3


            );

            // Set colors for buttons
            SetLabelColors(
                color: letraPrincipal,
                Constants.ConstantsFrames.Main.menubtnapi,
                Constants.ConstantsFrames.Main.menubtnbrowser,
                Constants.ConstantsFrames.Main.menubtnsettings,
                Constants.ConstantsFrames.ApiConnect.exportcsv,
                Constants.ConstantsFrames.ApiConnect.exportselected,
                Constants.ConstantsFrames.ApiConnect.sendBtnPendentes
            );
            //Backcolor
            SetBackColorsPrincipal(
                color: corPrincipal,
                colorSecundaria: corSecundaria,
                Constants.ConstantsFrames.ApiConnect.exportcsv,
                Constants.ConstantsFrames.ApiConnect.exportselected,
                Constants.ConstantsFrames.ApiConnect.sendBtnPendentes
            );
            //BACKCOLOR TERTIARY
            SetBackColors(
                color: corTerciaria,
                Constants.ConstantsFrames.LoginControl.submit,
                Constants.ConstantsFrames.ApiConnect.btnRmAll,
                Constants.ConstantsFrames.ApiConnect.btnRmSeleted
            );
            //FORECOLOR SECOND LETTER
            SetLabelColors(
            color: letraSecundaria,
                Constants.ConstantsFrames.LoginControl.submit,
                Constants.ConstantsFrames.ApiConnect.btnRmAll,
                Constants.ConstantsFrames.ApiConnect.btnRmSeleted
            );

            //PICTUREBOX BACKCOLOR

            SetPictureBoxBackcolor(
                backcolor: corSecundaria,
                Constants.ConstantsFrames.EditSettingsApiNotification.updateProjects,
                Constants.ConstantsFrames.EditSettingsApiNotification.picboxMaisIntern,
                Constants.ConstantsFrames.EditSettingsApiNotification.pcBoxMaisPoss
            );

            //panell
            SetPanelBackcolor(
                backcolor: corPrincipal,
                Constants.ConstantsFrames.Main.panel1,
                Constants.ConstantsFrames.Main.panel2,
                Constants.ConstantsFrames.Main.panelMain,
                Constants.ConstantsFrames.ApiConnect.panel3,
                Constants.ConstantsFrames.ApiConnect.panel5,
                Constants.ConstantsFrames.ApiConnect.panel7
                 );
            // ApiConnect.panel1 is the only panel set to the secondary color, separate from the
            // principal-colored panels above.
            SetPanelBackcolor(
                backcolor: corSecundaria,
                Constants.ConstantsFrames.ApiConnect.panel1
                 );

            //ICONS

            Button[] buttons = new Button[]
            {
                Constants.ConstantsFrames.Main.menubtnapi,
                Constants.ConstantsFrames.Main.menubtnbrowser,
                Constants.ConstantsFrames.Main.menubtnsettings,
                Constants.ConstantsFrames.EditSettingsApiNotification.addTabMessage,
                Constants.ConstantsFrames.EditSettingsApiNotification.savesettings
            };

            // Index-aligned with buttons: Images[c] is the original image of buttons[c], captured
            // before any button's Image is replaced, so adding a button means adding its image at
            // the same position.
            Image[] Images = new Image[]
            {
                Constants.ConstantsFrames.Main.menubtnapi.Image,
                Constants.ConstantsFrames.Main.menubtnbrowser.Image,
                Constants.ConstantsFrames.Main.menubtnsettings.Image,
                Constants.ConstantsFrames.EditSettingsApiNotification.addTabMessage.Image,
                Constants.ConstantsFrames.EditSettingsApiNotification.savesettings.Image,

            };
            // c walks both arrays together; an Images array shorter than buttons would throw
            // IndexOutOfRangeException in the loop.
            int c = 0;
            foreach (Button item in buttons)
            {
                IconPainting(letraPrincipal, item, Images[c]);
                c++;
            }
            // Includes the splash's own logo, so the logo is also tinted with letraPrincipal.
            PictureBox[] pictureBoxes = new PictureBox[]
            {

                Constants.ConstantsFrames.EditSettingsApiNotification.updateProjects,
                Constants.ConstantsFrames.EditSettingsApiNotification.picboxMaisIntern,
                Constants.ConstantsFrames.EditSettingsApiNotification.pcBoxMaisPoss,
                Constants.ConstantsFrames.Mainlogin.editSettings,
                Constants.ConstantsFrames.Main.pictureBox1,
                pictureBox1
            };

            // Same pairing rule as Images: each entry must be the current Image of the PictureBox
            // at the same index.
            Image[] pictureBoxImages = new Image[]
            {

                Constants.ConstantsFrames.EditSettingsApiNotification.updateProjects.Image,
                Constants.ConstantsFrames.EditSettingsApiNotification.picboxMaisIntern.Image,
                Constants.ConstantsFrames.EditSettingsApiNotification.pcBoxMaisPoss.Image,
                Constants.ConstantsFrames.Mainlogin.editSettings.Image,
                Constants.ConstantsFrames.Main.pictureBox1.Image,
                pictureBox1.Image
            };
            // Reset so the second loop reads pictureBoxImages from index 0.
            c = 0;
            foreach (var pictureBox in pictureBoxes)
            {
                IconPainting(letraPrincipal, pictureBox, pictureBoxImages[c]);
                c++;
            }


            Constants.ConstantsFrames.Main.ColorButton = corPrincipal;
            // The hover color for Main's menu buttons is the secondary color at half brightness;
            // for the splash track's default color (1, 97, 113), that gives (0, 48, 56).
            Constants.ConstantsFrames.Main.ColorOverbutton = DarkenColor(corSecundaria, 0.5f);
            Constants.ConstantsFrames.Main.resetButtons(Constants.ConstantsFrames.Main.menubtnapi);
        }

        /// <summary>
        /// Writes both the text and the text color of every label passed; with no labels the loop
        /// does nothing.
        /// </summary>
        public void SetProgramName(string programName, System.Drawing.Color color, params Label[] labels)
        {//program name set     
            foreach (var label in labels)
            {
                label.Text = programName;
                label.ForeColor = color;
            }
        }
        public void SetPanelBackcolor(System.Drawing.Color backcolor, params Panel[] panels)
        {
            foreach (var panel in panels)
                panel.BackColor = backcolor;
        }
        public void SetPictureBoxBackcolor(System.Drawing.Color backcolor, params PictureBox[] pictureBoxes)
        {
            foreach (var pictureBox in pictureBoxes)
                pictureBox.BackColor = backcolor;
        }
        /// <summary>
        /// The Label and Button overloads of this name both set ForeColor; the compiler picks one
        /// by the type of the params arguments, so a single call cannot mix labels and buttons.
        /// </summary>
        public void SetLabelColors(System.Drawing.Color color, params Label[] labels)
        {
            foreach (var label in labels)
                label.ForeColor = color;
        }
        public void SetLabelBackColors(System.Drawing.Color color, params Label[] labels)
        {
            foreach (var label in labels)
                label.BackColor = color;
        }
        public void SetLabelColors(System.Drawing.Color color, params Button[] buttons)
        {
            foreach (var button in buttons)
            {
                button.ForeColor = color;
            }
        }
        public void SetBackColors(System.Drawing.Color color, params Button[] buttons)
        {
            foreach (var button in buttons)
            {
                button.BackColor = color;
            }
        }
        /// <summary>
        /// The resting color is the principal one, the pressed state shows the plain secondary
        /// color, and hover shows a half-brightness version of it. FlatAppearance colors apply to
        /// buttons whose FlatStyle is Flat.
        /// </summary>
        public void SetBackColorsPrincipal(System.Drawing.Color color, System.Drawing.Color colorSecundaria, params Button[] buttons)
        {
            foreach (var button in buttons)
            {
                button.BackColor = color;
                button.FlatAppearance.MouseDownBackColor = colorSecundaria;
                button.FlatAppearance.MouseOverBackColor = DarkenColor(colorSecundaria, 0.5f);
            }
        }

        public void SetBackColors(System.Drawing.Color color, params PictureBox[] pictureBoxs)
        {
            foreach (var button in pictureBoxs)
            {
                button.BackColor = color;
            }
        }

        /// <summary>
        /// Replaces the button's image with a copy that keeps the original's shape and per-pixel
        /// alpha but paints every visible pixel in one color. Pixels with alpha 0 are left unset in
        /// the new bitmap and so stay fully transparent. For example, a pixel with alpha 128 tinted
        /// with white becomes (128, 255, 255, 255) whatever its original RGB. The source image is
        /// only read, so the arrays of originals in SetStyleConfig stay untouched.
        /// </summary>
        public void IconPainting(System.Drawing.Color color, Button button, Image image)
        {


            // Casting a null image yields null, and the Width access below then throws; a
            // non-Bitmap Image such as a Metafile throws InvalidCastException here.
            Bitmap imageBitmap = (Bitmap)image;
            // New Bitmaps default to 32-bit ARGB with every pixel transparent, which is what
            // leaves alpha-0 pixels empty.
            Bitmap coloredBitmap = new Bitmap(imageBitmap.Width, imageBitmap.Height);

            // Obtenha a cor que você deseja aplicar
            Color overlayColor = color;

            Rectangle rect = new Rectangle(0, 0, imageBitmap.Width, imageBitmap.Height);

            // Requesting Format32bppArgb gives a 4-byte-per-pixel view regardless of the image's
            // stored format, laid out in memory as blue, green, red, alpha.
            System.Drawing.Imaging.BitmapData bmpData = imageBitmap.LockBits(
                rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            try
            {
                // Array para armazenar os valores de pixel
                byte[] pixelValues = new byte[imageBitmap.Width * imageBitmap.Height * 4]; // 4 bytes por pixel (BGRA)
                int stride = bmpData.Stride;
                Marshal.Copy(bmpData.Scan0, pixelValues, 0, pixelValues.Length);

                // Percorrer os pixels da imagem original
                for (int y = 0; y < imageBitmap.Height; y++)
                {
                    for (int x = 0; x < imageBitmap.Width; x++)
                    {
                        // Rows start Stride bytes apart. For x = 3, y = 2 in an image 10 pixels
                        // wide with a stride of 40, index is 2 * 40 + 3 * 4 = 92, and bytes 92 to
                        // 95 hold that pixel's B, G, R and A.
                        int index = y * stride + x * 4; // Índice do pixel atual
                        byte originalPixelB = pixelValues[index];
                        byte originalPixelG = pixelValues[index + 1];
                        byte originalPixelR = pixelValues[index + 2];

                        // Verificar se o pixel tem canal alfa (transparência)
                        if (bmpData.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                        {
                            byte alpha = pixelValues[index + 3];
                            // Only the source's alpha survives; the tint's own alpha is ignored,
                            // so a translucent theme color does not make icons more transparent.
                            if (alpha > 0)
                            {
                                // Aplicar a cor ao pixel mantendo a transparência
                                Color originalColor = Color.FromArgb(alpha, originalPixelR, originalPixelG, originalPixelB);
                                Color newTintedColor = Color.FromArgb(alpha, overlayColor.R, overlayColor.G, overlayColor.B);
                                coloredBitmap.SetPixel(x, y, newTintedColor);
                            }
                        }
                        else
                        {
                            // Aplicar a cor ao pixel sem considerar a transparência
                            Color originalColor = Color.FromArgb(originalPixelR, originalPixelG, originalPixelB);
                            Color newTintedColor = overlayColor;
                            coloredBitmap.SetPixel(x, y, newTintedColor);
                        }
                    }
                }
            }
            finally
            {
                // In finally so the source bitmap is unlocked even if reading the pixels throws.
                imageBitmap.UnlockBits(bmpData);
            }

            button.Image = coloredBitmap; // Atribui a nova imagem colorida ao botão


        }
        /// <summary>
        /// Same recoloring as the Button overload, assigning the result to a PictureBox instead;
        /// the two bodies must be changed together to keep buttons and pictures matching.
        /// </summary>
        public void IconPainting(System.Drawing.Color color, PictureBox pictureBox, Image image)
        {


            Bitmap imageBitmap = (Bitmap)image;
            Bitmap coloredBitmap = new Bitmap(imageBitmap.Width, imageBitmap.Height);

            // Obtenha a cor que você deseja aplicar
            Color overlayColor = color;

            Rectangle rect = new Rectangle(0, 0, imageBitmap.Width, imageBitmap.Height);

            System.Drawing.Imaging.BitmapData bmpData = imageBitmap.LockBits(
                rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            try
            {
                // Array para armazenar os valores de pixel
                byte[] pixelValues = new byte[imageBitmap.Width * imageBitmap.Height * 4]; // 4 bytes por pixel (BGRA)
                int stride = bmpData.Stride;
                Marshal.Copy(bmpData.Scan0, pixelValues, 0, pixelValues.Length);

                // Percorrer os pixels da imagem original
                for (int y = 0; y < imageBitmap.Height; y++)
                {
                    for (int x = 0; x < imageBitmap.Width; x++)
                    {
                        int index = y * stride + x * 4; // Índice do pixel atual
                        byte originalPixelB = pixelValues[index];
                        byte originalPixelG = pixelValues[index + 1];
                        byte originalPixelR = pixelValues[index + 2];

                        // Verificar se o pixel tem canal alfa (transparência)
                        if (bmpData.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                        {
                            byte alpha = pixelValues[index + 3];
                            if (alpha > 0)
                            {
                                // Aplicar a cor ao pixel mantendo a transparência
                                Color originalColor = Color.FromArgb(alpha, originalPixelR, originalPixelG, originalPixelB);
                                Color newTintedColor = Color.FromArgb(alpha, overlayColor.R, overlayColor.G, overlayColor.B);
                                coloredBitmap.SetPixel(x, y, newTintedColor);
                            }
                        }
                        else
                        {
                            // Aplicar a cor ao pixel sem considerar a transparência
                            Color originalColor = Color.FromArgb(originalPixelR, originalPixelG, originalPixelB);
                            Color newTintedColor = overlayColor;
                            coloredBitmap.SetPixel(x, y, newTintedColor);
                        }
                    }
                }
            }
            finally
            {
                imageBitmap.UnlockBits(bmpData);
            }

            pictureBox.Image = coloredBitmap; // Atribui a nova imagem colorida ao PictureBox


        }

        /// <summary>
        /// Scales R, G and B by the factor and keeps alpha; the int cast truncates, so 0.5 turns 97
        /// into 48. A factor above 1 can push a channel beyond 255, where Color.FromArgb throws
        /// ArgumentException.
        /// </summary>
        public static Color DarkenColor(Color color, float darkness)
        {
            int red = (int)(color.R * darkness); // Calcula o valor vermelho mais escuro
            int green = (int)(color.G * darkness); // Calcula o valor verde mais escuro
            int blue = (int)(color.B * darkness); // Calcula o valor azul mais escuro
            return Color.FromArgb(color.A, red, green, blue); // Retorna a nova cor mais escura
        }
        /// <summary>
        /// Divides each channel instead of multiplying, so a factor of 0.5 doubles the channels;
        /// with a channel of 200 that gives 400, which makes Color.FromArgb throw.
        /// </summary>
        public static Color BrightColor(Color color, float darkness)
        {
            int red = (int)(color.R / darkness); // Calcula o valor vermelho mais claro
            int green = (int)(color.G / darkness); // Calcula o valor verde mais claro
            int blue = (int)(color.B / darkness); // Calcula o valor azul mais claro
            return Color.FromArgb(color.A, red, green, blue); // Retorna a nova cor mais clara
        }


        /// <summary>
        /// The components container owns timerSplash, so disposing it here also stops and releases
        /// the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vs generated code
        /// <summary>
        /// Lays out the splash: the logo at the top, the program name under it, and a 10-pixel
        /// static track with the loading panel drawn over it, starting at zero width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ProgramName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelLoadingEstatic = new System.Windows.Forms.Panel();
            this.panelLoading = new System.Windows.Forms.Panel();
            this.timerSplash = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ProgramName
            // 
            this.ProgramName.Font = new System.Drawing.Font("Segoe UI Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgramName.ForeColor = System.Drawing.Color.White;
            this.ProgramName.Location = new System.Drawing.Point(12, 121);
            this.ProgramName.Margin = new System.Windows.Forms.Padding(230, 0, 230, 0);
            this.ProgramName.Name = "ProgramName";
            this.ProgramName.Size = new System.Drawing.Size(541, 35);
            this.ProgramName.TabIndex = 0;
            this.ProgramName.Text = "PUSHZAP";
            this.ProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::APIFentaVia.Properties.Resources.logo;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(17, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(536, 106);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panelLoadingEstatic
            // 
            this.panelLoadingEstatic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(97)))), ((int)(((byte)(113)))));
            this.panelLoadingEstatic.Location = new System.Drawing.Point(12, 185);
            this.panelLoadingEstatic.Margin = new System.Windows.Forms.Padding(0);
            this.panelLoadingEstatic.Name = "panelLoadingEstatic";
            this.panelLoadingEstatic.Size = new System.Drawing.Size(541, 10);
            this.panelLoadingEstatic.TabIndex = 2;
            // 
            // panelLoading
            // 
            this.panelLoading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(224)))), ((int)(((byte)(198)))));
            this.panelLoading.Location = new System.Drawing.Point(9, 185);
            this.panelLoading.Margin = new System.Windows.Forms.Padding(0);
            this.panelLoading.Name = "panelLoading";
            this.panelLoading.Size = new System.Drawing.Size(0, 10);
            this.panelLoading.TabIndex = 3;
            // 
            // timerSplash
            // 
            this.timerSplash.Tick += new System.EventHandler(this.timerSplash_Tick);
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.ClientSize = new System.Drawing.Size(565, 219);
            this.Controls.Add(this.panelLoading);
            this.Controls.Add(this.panelLoadingEstatic);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ProgramName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.Load += new System.EventHandler(this.Splash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
namespace APIFentaVia.Properties
{
    internal sealed partial class Settings
    {

        /// <summary>
        /// Parameterless constructor for the settings class; the other part creates one instance
        /// through it, wraps it with ApplicationSettingsBase.Synchronized, and exposes that
        /// instance as Settings.Default.
        /// </summary>
        public Settings()
        {
        }
    }
}
