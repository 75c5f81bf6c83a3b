/*
 * A settings dialog for the auto-reply bot that edits values held in the static Constantes class:
 * a choice between the OpenAI API and a custom API link, an API key, two delay values and a
 * no-repeat flag. On load the current Constantes values are copied into the controls. The two API
 * checkboxes act as mutually exclusive switches, and each one reveals its own text box. Some
 * checkbox handlers write Constantes at once. On closing, every control value is saved as indented
 * JSON to a file under the user's Documents folder and then copied back into Constantes.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WhatsAppMarketing;
using WhatsAppMarketing.Classes;

namespace WASender
{
    public class botconfig : WaAutoReplyBot.MyMaterialPopOp
    {
        /// <summary>
        /// Shape of the JSON file written on close. Json.NET uses these property names as the keys.
        /// The delays are kept as the raw text-box strings, not as numbers.
        /// </summary>
        public class ConfigExtra
        {
            public string ApiKey { get; set; }
            public string ApiLink { get; set; }
            public string DelayFallback { get; set; }
            public string DelayRepetir { get; set; }
            public bool AtivarNaoRepetir { get; set; }
            public bool useaichecbox { get; set; }
            public bool apipropcheck { get; set; }

        }
        private WaAutoReplyBot.WaAutoReplyForm waAutoReplyForm;
        private IContainer components = null;
        public MaterialCheckbox apipropcheck;
        public MaterialTextBox2 txtapilink;
        public MaterialCheckbox useaichecbox;
        public MaterialTextBox2 txtapikey;
        private MaterialCard materialCard1;
        private MaterialCard materialCard2;
        private MaterialCard materialCard3;
        private MaterialSkin2Framework.Controls.MaterialLabel materialLabel1;
        public MaterialTextBox2 txtDelayfallback;
        private MaterialSkin2Framework.Controls.MaterialLabel materialLabel2;
        private MaterialCard materialCard4;
        public MaterialTextBox2 txtDelayRepetir;
        public MaterialCheckbox chkNaoRepetir;
        private MaterialSkin2Framework.Controls.MaterialLabel materialLabel3;
        private MaterialSkin2Framework.Controls.MaterialLabel materialLabel4;

        public bool checaapi { get; set; } = false;

        /// <summary>
        /// Both API text boxes start hidden. They only appear when init or the user checks the
        /// matching checkbox. The designer icon is replaced by the shared style icon.
        /// </summary>
        public botconfig(WaAutoReplyBot.WaAutoReplyForm _waAutoReplyForm)
        {
            InitializeComponent();
            waAutoReplyForm = _waAutoReplyForm;
            txtapikey.Visible = false;
            txtapilink.Visible = false;
            Icon = ConstatsStyleConfig.Icon;
        }

        private void botconfig_Load(object sender, EventArgs e)
        {
            init();
            initLanguages();

        }
        void initLanguages()
        {

        }

        /// <summary>
        /// Setting Checked here raises the CheckedChanged handlers wired in InitializeComponent, so
        /// those handlers run during loading and can rewrite Constantes.
        /// </summary>
        void init()
        {
            try
            {
                // If Constantes.apiopen and Constantes.apilink are both true, this line's handler
                // clears Constantes.apilink first, so the next line reads false and only the
                // OpenAI box ends up checked.
                useaichecbox.Checked = Constantes.apiopen;
                apipropcheck.Checked = Constantes.apilink;
                chkNaoRepetir.Checked = Constantes.chkRepetir;
                txtapikey.Text = Constantes.apikey;
                txtapilink.Text = Constantes.apiurl;
                txtDelayfallback.Text = Constantes.delayfallback;
                txtDelayRepetir.Text = Constantes.delayrepetir;
            }catch(Exception ex)
            {
                // The error is only logged. Controls assigned before the failing line keep their
                // new values, and later ones keep designer defaults such as "30".
                Console.WriteLine($"Erro: {ex.Message}");
            }
        }


        /// <summary>
        /// Turns on the custom link and turns off the OpenAI option in Constantes.
        /// </summary>
        public void apipropcheck_CheckedChanged(object sender, EventArgs e)
        {
            if (apipropcheck.Checked)
            {
                Constantes.apiopen = false;
                Constantes.apilink = true;
                // Unchecking the other box runs its handler, which hides the API key field.
                useaichecbox.Checked = false;
                txtapilink.Visible = true;
            }
            // Unchecking only hides the field. Constantes keeps the earlier flags until the form
            // closes and overwrites them from the checkboxes.
            if (!apipropcheck.Checked)
            {
                txtapilink.Visible = false;

            }
        }

        /// <summary>
        /// Mirror of apipropcheck_CheckedChanged: it enables OpenAI in Constantes and clears the
        /// custom-link option, both in Constantes and on the other checkbox.
        /// </summary>
        public void useaichecbox_CheckedChanged(object sender, EventArgs e)
        {
            if (useaichecbox.Checked)
            {
                Constantes.apilink = false;
                Constantes.apiopen = true;
                apipropcheck.Checked = false;
                txtapikey.Visible = true;
            }
            if (!useaichecbox.Checked)
            {
                txtapikey.Visible = false;


            }
        }

        /// <summary>
        /// The file is written before the globals are applied, so a failed write leaves Constantes
        /// unchanged. The failure is shown to the user, and the dialog still closes.
        /// </summary>
        private void botconfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {


                // The settings file sits in a fixed subfolder of the user's Documents folder.
                string baseDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string filename = "ConfigExtra.json";
                string folderName = "WhatsAppMarketing configs";
                string folderPath = Path.Combine(baseDir, folderName);
                // This call does nothing when the folder already exists, so it is safe on every
                // close.
                Directory.CreateDirectory(folderPath);
                string filePath = Path.Combine(folderPath, filename);
                ConfigExtra configs = new ConfigExtra
                {
                    ApiKey = txtapikey.Text,
                    ApiLink = txtapilink.Text,
                    DelayFallback = txtDelayfallback.Text,
                    DelayRepetir = txtDelayRepetir.Text,
                    AtivarNaoRepetir = chkNaoRepetir.Checked,
                    useaichecbox = useaichecbox.Checked,
                    apipropcheck = apipropcheck.Checked,


                };
                // Every control is saved as it stands, including hidden text boxes, so a key or
                // link typed earlier is kept even when its option is off.
                string json = JsonConvert.SerializeObject(configs, Formatting.Indented);
                File.WriteAllText(filePath, json);

                Constantes.apiopen = useaichecbox.Checked;
                Constantes.apilink = apipropcheck.Checked;
                Constantes.chkRepetir = chkNaoRepetir.Checked;
                Constantes.apikey = txtapikey.Text;
                Constantes.apiurl = txtapilink.Text;
                Constantes.delayfallback = txtDelayfallback.Text;
                Constantes.delayrepetir = txtDelayRepetir.Text;
            }
            catch(Exception ex)
            {
                MessageBox.Show("erro: " + ex.Message, "Configurações Avançadas", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }



        }
        /// <summary>
        /// These wrapper properties read and write the controls directly. They give the live values
        /// with no separate copy to keep in sync.
        /// </summary>
        public string ApiKey
        {
            get { return txtapikey.Text; }
            set { txtapikey.Text = value; }
        }

        public string DelayFallback
        {
            get { return txtDelayfallback.Text; }
            set { txtDelayfallback.Text = value; }
        }

        public string DelayRepetir
        {
            get { return txtDelayRepetir.Text; }
            set { txtDelayRepetir.Text = value; }
        }

        public string Apilink
        {
            get { return txtapilink.Text; }
            set { txtapilink.Text = value; }
        }

        public bool apipropcheck1
        {

            get { return apipropcheck.Checked; }
            set { apipropcheck.Checked = value; }


        }
        public bool useaichecbox1
        {

            get { return useaichecbox.Checked; }
            set { useaichecbox.Checked = value; }

        }

        public bool chknaorepete
        {

            get { return chkNaoRepetir.Checked; }
            set { chkNaoRepetir.Checked = value; }

        }

        /// <summary>
        /// Only digits and Backspace get through when typing. With MaxLength 8, the field holds at
        /// most 99999999.
        /// </summary>
        private void txtDelayfallback_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes the flag to Constantes right away. The close handler sets it again from the same
        /// checkbox.
        /// </summary>
        private void chkNaoRepetir_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNaoRepetir.Checked == true)
            {
                Constantes.chkRepetir = true;
            }
            else
            {
                Constantes.chkRepetir = false;
            }
        }

        /// <summary>
        /// Standard designer disposal: it releases the components container and then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the cards, labels, text boxes and checkboxes. It also wires the
        /// CheckedChanged, KeyPress, Load and FormClosing handlers, so they are active before the
        /// Load event runs init.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(botconfig));
            apipropcheck = new MaterialCheckbox();
            txtapilink = new MaterialTextBox2();
            useaichecbox = new MaterialCheckbox();
            txtapikey = new MaterialTextBox2();
            materialCard1 = new MaterialCard();
            materialCard2 = new MaterialCard();
            materialCard3 = new MaterialCard();
            materialLabel2 = new MaterialSkin2Framework.Controls.MaterialLabel();
            materialLabel1 = new MaterialSkin2Framework.Controls.MaterialLabel();
            txtDelayfallback = new MaterialTextBox2();
            materialCard4 = new MaterialCard();
            materialLabel4 = new MaterialSkin2Framework.Controls.MaterialLabel();
            materialLabel3 = new MaterialSkin2Framework.Controls.MaterialLabel();
            txtDelayRepetir = new MaterialTextBox2();
            chkNaoRepetir = new MaterialCheckbox();
            materialCard1.SuspendLayout();
            materialCard2.SuspendLayout();
            materialCard3.SuspendLayout();
            materialCard4.SuspendLayout();
            SuspendLayout();
            // 
            // apipropcheck
            // 
            apipropcheck.AutoSize = true;
            apipropcheck.Depth = 0;
            apipropcheck.Location = new Point(118, 0);
            apipropcheck.Margin = new Padding(0);
            apipropcheck.MouseLocation = new Point(-1, -1);
            apipropcheck.MouseState = MouseState.HOVER;
            apipropcheck.Name = "apipropcheck";
            apipropcheck.ReadOnly = false;
            apipropcheck.Ripple = true;
            apipropcheck.Size = new System.Drawing.Size(149, 37);
            apipropcheck.TabIndex = 15;
            apipropcheck.Text = "Usar API propria";
            apipropcheck.UseVisualStyleBackColor = true;
            apipropcheck.CheckedChanged += apipropcheck_CheckedChanged;
            // 
            // txtapilink
            //
            txtapilink.AnimateReadOnly = false;
            txtapilink.BackgroundImageLayout = ImageLayout.None;
            txtapilink.CharacterCasing = CharacterCasing.Normal;
            txtapilink.Depth = 0;
            txtapilink.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            txtapilink.HideSelection = true;
            txtapilink.LeadingIcon = null;
            txtapilink.Location = new Point(0, 40);
            txtapilink.MaxLength = 32767;
            txtapilink.MouseState = MouseState.OUT;
            txtapilink.Name = "txtapilink";
            txtapilink.PasswordChar = '\0'; 
            txtapilink.PrefixSuffixText = null;
            txtapilink.ReadOnly = false;
            txtapilink.RightToLeft = RightToLeft.No;
            txtapilink.SelectedText = "";
            txtapilink.SelectionLength = 0;
            txtapilink.SelectionStart = 0;
            txtapilink.ShortcutsEnabled = true;
            txtapilink.Size = new System.Drawing.Size(370, 48);
            txtapilink.TabIndex = 16;
            txtapilink.TabStop = false;
            txtapilink.TextAlign = HorizontalAlignment.Left;
            txtapilink.TrailingIcon = null;
            txtapilink.UseSystemPasswordChar = false;
            // 
            // useaichecbox
            // 

            useaichecbox.AutoSize = true;
            useaichecbox.Depth = 0;
            useaichecbox.Location = new Point(118, 0);
            useaichecbox.Margin = new Padding(0);
            useaichecbox.MouseLocation = new Point(-1, -1);
            useaichecbox.MouseState = MouseState.HOVER;
            useaichecbox.Name = "useaichecbox";
            useaichecbox.ReadOnly = false;
            useaichecbox.Ripple = true;
            useaichecbox.Size = new System.Drawing.Size(172, 37);
            useaichecbox.TabIndex = 17;
            useaichecbox.Text = "Usar API da OpenAi";
            useaichecbox.UseVisualStyleBackColor = true;
            useaichecbox.CheckedChanged += useaichecbox_CheckedChanged;
            // 
            // txtapikey
            // 
            txtapikey.AnimateReadOnly = false;
            txtapikey.BackgroundImageLayout = ImageLayout.None;
            txtapikey.CharacterCasing = CharacterCasing.Normal;
            txtapikey.Depth = 0;
            txtapikey.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            txtapikey.HideSelection = true;
            txtapikey.LeadingIcon = null;
            txtapikey.Location = new Point(0, 40);
            txtapikey.MaxLength = 32767;
            txtapikey.MouseState = MouseState.OUT;
            txtapikey.Name = "txtapikey";
            txtapikey.PasswordChar = '\0';
            txtapikey.PrefixSuffixText = null;
            txtapikey.ReadOnly = false;
            txtapikey.RightToLeft = RightToLeft.No;
            txtapikey.SelectedText = "";
            txtapikey.SelectionLength = 0;
            txtapikey.SelectionStart = 0;
            txtapikey.ShortcutsEnabled = true;
            txtapikey.Size = new System.Drawing.Size(369, 48);
            txtapikey.TabIndex = 18;
            txtapikey.TabStop = false;
            txtapikey.TextAlign = HorizontalAlignment.Left;
            txtapikey.TrailingIcon = null;
            txtapikey.UseSystemPasswordChar = false;
            // 
            // materialCard1
            // 
            materialCard1.BackColor = Color.FromArgb(255, 255, 255);
            materialCard1.Controls.Add(txtapilink);
            materialCard1.Controls.Add(apipropcheck);
            materialCard1.Depth = 0;
            materialCard1.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard1.Location = new Point(5, 91);
            materialCard1.Margin = new Padding(14);
            materialCard1.MouseState = MouseState.HOVER;
            materialCard1.Name = "materialCard1";
            materialCard1.Padding = new Padding(14);
            materialCard1.Size = new System.Drawing.Size(370, 89);
            materialCard1.TabIndex = 19;
            // 
            // materialCard2
            // 
            materialCard2.BackColor = Color.FromArgb(255, 255, 255);
            materialCard2.Controls.Add(txtapikey);
            materialCard2.Controls.Add(useaichecbox);
            materialCard2.Depth = 0;
            materialCard2.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard2.Location = new Point(403, 91);
            materialCard2.Margin = new Padding(14);
            materialCard2.MouseState = MouseState.HOVER;
            materialCard2.Name = "materialCard2";
            materialCard2.Padding = new Padding(14);
            materialCard2.Size = new System.Drawing.Size(370, 89);
            materialCard2.TabIndex = 20;
            // 
            // materialCard3
            // 
            materialCard3.BackColor = Color.FromArgb(255, 255, 255);
            materialCard3.Controls.Add(materialLabel2);
            materialCard3.Controls.Add(materialLabel1);
            materialCard3.Controls.Add(txtDelayfallback);
            materialCard3.Depth = 0;
            materialCard3.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard3.Location = new Point(5, 196);
            materialCard3.Margin = new Padding(14);
            materialCard3.MouseState = MouseState.HOVER;
            materialCard3.Name = "materialCard3";
            materialCard3.Padding = new Padding(14);
            materialCard3.Size = new System.Drawing.Size(370, 89);
            materialCard3.TabIndex = 21;
            // 
            // materialLabel2
            // 
            materialLabel2.AutoSize = true;
            materialLabel2.Depth = 0;
            materialLabel2.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            materialLabel2.Location = new Point(252, 56);
            materialLabel2.MouseState = MaterialSkin2Framework.MouseState.HOVER;
            materialLabel2.Name = "materialLabel2";
            materialLabel2.Size = new System.Drawing.Size(70, 19);
            materialLabel2.TabIndex = 20;
            materialLabel2.Text = "segundos";
            // 
            // materialLabel1
            // 
            materialLabel1.AutoSize = true;
            materialLabel1.Depth = 0;
            materialLabel1.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            materialLabel1.Location = new Point(108, 14);
            materialLabel1.MouseState = MaterialSkin2Framework.MouseState.HOVER;
            materialLabel1.Name = "materialLabel1";
            materialLabel1.Size = new System.Drawing.Size(182, 19);
            materialLabel1.TabIndex = 19;
            materialLabel1.Text = "Delay da resposta padrão";
            // 
            // txtDelayfallback
            // 
            txtDelayfallback.AnimateReadOnly = false;
            txtDelayfallback.BackgroundImageLayout = ImageLayout.None;
            txtDelayfallback.CharacterCasing = CharacterCasing.Normal;
            txtDelayfallback.Depth = 0;
            txtDelayfallback.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            txtDelayfallback.HideSelection = true;
            txtDelayfallback.LeadingIcon = null;
            txtDelayfallback.Location = new Point(74, 41);
            txtDelayfallback.MaxLength = 8;
            txtDelayfallback.MouseState = MouseState.OUT;
            txtDelayfallback.Name = "txtDelayfallback";
            txtDelayfallback.PasswordChar = '\0';
            txtDelayfallback.PrefixSuffixText = null;
            txtDelayfallback.ReadOnly = false;
            txtDelayfallback.RightToLeft = RightToLeft.No;
            txtDelayfallback.SelectedText = "";
            txtDelayfallback.SelectionLength = 0;
            txtDelayfallback.SelectionStart = 0;
            txtDelayfallback.ShortcutsEnabled = true;
            txtDelayfallback.Size = new System.Drawing.Size(172, 48);
            txtDelayfallback.TabIndex = 18;
            txtDelayfallback.TabStop = false;
            txtDelayfallback.Text = "30";
            txtDelayfallback.TextAlign = HorizontalAlignment.Center;
            txtDelayfallback.TrailingIcon = null;
            txtDelayfallback.UseSystemPasswordChar = false;
            txtDelayfallback.KeyPress += txtDelayfallback_KeyPress;
            // 
            // materialCard4
            // 
            materialCard4.BackColor = Color.FromArgb(255, 255, 255);
            materialCard4.Controls.Add(materialLabel4);
            materialCard4.Controls.Add(materialLabel3);
            materialCard4.Controls.Add(txtDelayRepetir);
            materialCard4.Controls.Add(chkNaoRepetir);
            materialCard4.Depth = 0;
            materialCard4.ForeColor = Color.FromArgb(222, 0, 0, 0);
            materialCard4.Location = new Point(5, 302);
            materialCard4.Margin = new Padding(14);
            materialCard4.MouseState = MouseState.HOVER;
            materialCard4.Name = "materialCard4";
            materialCard4.Padding = new Padding(14);
            materialCard4.Size = new System.Drawing.Size(370, 100);
            materialCard4.TabIndex = 22;
            // 
            // materialLabel4
            // 
            materialLabel4.AutoSize = true;
            materialLabel4.Depth = 0;
            materialLabel4.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            materialLabel4.Location = new Point(17, 55);
            materialLabel4.MouseState = MaterialSkin2Framework.MouseState.HOVER;
            materialLabel4.Name = "materialLabel4";
            materialLabel4.Size = new System.Drawing.Size(45, 19);
            materialLabel4.TabIndex = 22;
            materialLabel4.Text = "Delay ";
            // 
            // materialLabel3
            // 
            materialLabel3.AutoSize = true;
            materialLabel3.Depth = 0;
            materialLabel3.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            materialLabel3.Location = new Point(252, 55);
            materialLabel3.MouseState = MaterialSkin2Framework.MouseState.HOVER;
            materialLabel3.Name = "materialLabel3";
            materialLabel3.Size = new System.Drawing.Size(70, 19);
            materialLabel3.TabIndex = 21;
            materialLabel3.Text = "segundos";
            // 
            // txtDelayRepetir
            // 
            txtDelayRepetir.AnimateReadOnly = false;
            txtDelayRepetir.BackgroundImageLayout = ImageLayout.None;
            txtDelayRepetir.CharacterCasing = CharacterCasing.Normal;
            txtDelayRepetir.Depth = 0;
            txtDelayRepetir.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            txtDelayRepetir.HideSelection = true;
            txtDelayRepetir.LeadingIcon = null;
            txtDelayRepetir.Location = new Point(74, 40);
            txtDelayRepetir.MaxLength = 8;
            txtDelayRepetir.MouseState = MouseState.OUT;
            txtDelayRepetir.Name = "txtDelayRepetir";
            txtDelayRepetir.PasswordChar = '\0';
            txtDelayRepetir.PrefixSuffixText = null;
            txtDelayRepetir.ReadOnly = false;
            txtDelayRepetir.RightToLeft = RightToLeft.No;
            txtDelayRepetir.SelectedText = "";
            txtDelayRepetir.SelectionLength = 0;
            txtDelayRepetir.SelectionStart = 0;
            txtDelayRepetir.ShortcutsEnabled = true;
            txtDelayRepetir.Size = new System.Drawing.Size(172, 48);
            txtDelayRepetir.TabIndex = 18;
            txtDelayRepetir.TabStop = false;
            txtDelayRepetir.Text = "30";
            txtDelayRepetir.TextAlign = HorizontalAlignment.Center;
            txtDelayRepetir.TrailingIcon = null;
            txtDelayRepetir.UseSystemPasswordChar = false;
            // 
            // chkNaoRepetir
            // 
            chkNaoRepetir.AutoSize = true;
            chkNaoRepetir.Depth = 0;
            chkNaoRepetir.Location = new Point(100, 0);
            chkNaoRepetir.Margin = new Padding(0);
            chkNaoRepetir.MouseLocation = new Point(-1, -1);
            chkNaoRepetir.MouseState = MouseState.HOVER;
            chkNaoRepetir.Name = "chkNaoRepetir";
            chkNaoRepetir.ReadOnly = false;
            chkNaoRepetir.Ripple = true;
            chkNaoRepetir.Size = new System.Drawing.Size(209, 37);
            chkNaoRepetir.TabIndex = 17;
            chkNaoRepetir.Text = "Não repetir mesma regra";
            chkNaoRepetir.UseVisualStyleBackColor = true;
            chkNaoRepetir.CheckedChanged += chkNaoRepetir_CheckedChanged;
            // 
            // botconfig
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 414);
            Controls.Add(materialCard4);
            Controls.Add(materialCard3);
            Controls.Add(materialCard1);
            Controls.Add(materialCard2);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "botconfig";
            Padding = new Padding(2, 52, 2, 2);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Configurações Avançadas";
            FormClosing += botconfig_FormClosing;
            Load += botconfig_Load;
            materialCard1.ResumeLayout(false);
            materialCard1.PerformLayout();
            materialCard2.ResumeLayout(false);
            materialCard2.PerformLayout();
            materialCard3.ResumeLayout(false);
            materialCard3.PerformLayout();
            materialCard4.ResumeLayout(false);
            materialCard4.PerformLayout();
            ResumeLayout(false);
        }
    }
}
