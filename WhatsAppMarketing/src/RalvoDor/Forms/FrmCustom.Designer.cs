namespace RalvoDor.Forms {
    partial class FrmCustom {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustom));
            this.BtnColorSave = new MaterialSkin.Controls.MaterialButton();
            this.TxtBoxProgramName = new MaterialSkin.Controls.MaterialTextBox2();
            this.ThemeBox = new MaterialSkin.Controls.MaterialComboBox();
            this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel3 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel4 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel5 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel6 = new MaterialSkin.Controls.MaterialLabel();
            this.PanelPrimaryColor = new System.Windows.Forms.Panel();
            this.PanelDarkColor = new System.Windows.Forms.Panel();
            this.PanelAccentColor = new System.Windows.Forms.Panel();
            this.PanelLightColor = new System.Windows.Forms.Panel();
            this.materialLabel7 = new MaterialSkin.Controls.MaterialLabel();
            this.FontThemeBox = new MaterialSkin.Controls.MaterialComboBox();
            this.PicNewLogoImage = new System.Windows.Forms.PictureBox();
            this.materialLabel8 = new MaterialSkin.Controls.MaterialLabel();
            this.materialButton1 = new MaterialSkin.Controls.MaterialButton();
            this.PreviewPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PreviewButtonClear = new FontAwesome.Sharp.IconButton();
            this.PreviewButtonStart = new FontAwesome.Sharp.IconButton();
            this.PanelConfig = new System.Windows.Forms.Panel();
            this.PanelMessage = new System.Windows.Forms.Panel();
            this.PreviewLayoutPanelMsgButtons = new System.Windows.Forms.TableLayoutPanel();
            this.BtnMsg5 = new FontAwesome.Sharp.IconButton();
            this.BtnMsg4 = new FontAwesome.Sharp.IconButton();
            this.BtnMsg3 = new FontAwesome.Sharp.IconButton();
            this.BtnMsg2 = new FontAwesome.Sharp.IconButton();
            this.BtnMsg1 = new FontAwesome.Sharp.IconButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PreviewButtonFile = new FontAwesome.Sharp.IconButton();
            this.PreviewButtonUpload = new FontAwesome.Sharp.IconButton();
            this.PanelFiles = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PanelContatos = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PreviewTopLayout = new System.Windows.Forms.TableLayoutPanel();
            this.PreviewPicLogoImage = new System.Windows.Forms.PictureBox();
            this.PreviewProgramName = new System.Windows.Forms.Label();
            this.PreviewLayoutBar = new System.Windows.Forms.TableLayoutPanel();
            this.iconButton4 = new FontAwesome.Sharp.IconButton();
            this.iconButton3 = new FontAwesome.Sharp.IconButton();
            this.iconButton2 = new FontAwesome.Sharp.IconButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.NumberClient = new System.Windows.Forms.Label();
            this.ProfilePictureRoundImage = new APIFentaVia.Grafics.PictureRoundImage();
            this.NameClient = new System.Windows.Forms.Label();
            this.iconButton1 = new FontAwesome.Sharp.IconButton();
            this.materialLabel9 = new MaterialSkin.Controls.MaterialLabel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.materialLabel10 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel11 = new MaterialSkin.Controls.MaterialLabel();
            ((System.ComponentModel.ISupportInitialize)(this.PicNewLogoImage)).BeginInit();
            this.PreviewPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.PanelMessage.SuspendLayout();
            this.PreviewLayoutPanelMsgButtons.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PanelFiles.SuspendLayout();
            this.PanelContatos.SuspendLayout();
            this.PreviewTopLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPicLogoImage)).BeginInit();
            this.PreviewLayoutBar.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProfilePictureRoundImage)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnColorSave
            // 
            this.BtnColorSave.AutoSize = false;
            this.BtnColorSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnColorSave.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.BtnColorSave.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.BtnColorSave.Depth = 0;
            this.BtnColorSave.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.BtnColorSave.HighEmphasis = true;
            this.BtnColorSave.Icon = null;
            this.BtnColorSave.Location = new System.Drawing.Point(45, 409);
            this.BtnColorSave.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.BtnColorSave.MouseState = MaterialSkin.MouseState.HOVER;
            this.BtnColorSave.Name = "BtnColorSave";
            this.BtnColorSave.NoAccentTextColor = System.Drawing.Color.Empty;
            this.BtnColorSave.Size = new System.Drawing.Size(162, 49);
            this.BtnColorSave.TabIndex = 5;
            this.BtnColorSave.Text = "Salvar";
            this.BtnColorSave.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.BtnColorSave.UseAccentColor = true;
            this.BtnColorSave.UseVisualStyleBackColor = false;
            this.BtnColorSave.Click += new System.EventHandler(this.BtnColorSave_Click);
            // 
            // TxtBoxProgramName
            // 
            this.TxtBoxProgramName.AnimateReadOnly = false;
            this.TxtBoxProgramName.BackColor = System.Drawing.Color.White;
            this.TxtBoxProgramName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TxtBoxProgramName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.TxtBoxProgramName.Depth = 0;
            this.TxtBoxProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TxtBoxProgramName.HideSelection = true;
            this.TxtBoxProgramName.LeadingIcon = null;
            this.TxtBoxProgramName.Location = new System.Drawing.Point(21, 44);
            this.TxtBoxProgramName.MaxLength = 32767;
            this.TxtBoxProgramName.MouseState = MaterialSkin.MouseState.OUT;
            this.TxtBoxProgramName.Name = "TxtBoxProgramName";
            this.TxtBoxProgramName.PasswordChar = '\0';
            this.TxtBoxProgramName.PrefixSuffixText = null;
            this.TxtBoxProgramName.ReadOnly = false;
            this.TxtBoxProgramName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtBoxProgramName.SelectedText = "";
            this.TxtBoxProgramName.SelectionLength = 0;
            this.TxtBoxProgramName.SelectionStart = 0;
            this.TxtBoxProgramName.ShortcutsEnabled = true;
            this.TxtBoxProgramName.Size = new System.Drawing.Size(371, 48);
            this.TxtBoxProgramName.TabIndex = 6;
            this.TxtBoxProgramName.TabStop = false;
            this.TxtBoxProgramName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtBoxProgramName.TrailingIcon = null;
            this.TxtBoxProgramName.UseSystemPasswordChar = false;
            this.TxtBoxProgramName.TextChanged += new System.EventHandler(this.TxtBoxProgramName_TextChanged);
            // 
            // ThemeBox
            // 
            this.ThemeBox.AutoResize = false;
            this.ThemeBox.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ThemeBox.Depth = 0;
            this.ThemeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ThemeBox.DropDownHeight = 174;
            this.ThemeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ThemeBox.DropDownWidth = 121;
            this.ThemeBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ThemeBox.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.ThemeBox.FormattingEnabled = true;
            this.ThemeBox.IntegralHeight = false;
            this.ThemeBox.ItemHeight = 43;
            this.ThemeBox.Items.AddRange(new object[] {
            "LIGHT",
            "DARK"});
            this.ThemeBox.Location = new System.Drawing.Point(18, 324);
            this.ThemeBox.MaxDropDownItems = 4;
            this.ThemeBox.MouseState = MaterialSkin.MouseState.OUT;
            this.ThemeBox.Name = "ThemeBox";
            this.ThemeBox.Size = new System.Drawing.Size(112, 49);
            this.ThemeBox.StartIndex = 0;
            this.ThemeBox.TabIndex = 7;
            this.ThemeBox.SelectedIndexChanged += new System.EventHandler(this.ThemeBox_SelectedIndexChanged);
            this.ThemeBox.TextChanged += new System.EventHandler(this.ThemeBox_TextChanged);
            // 
            // materialLabel1
            // 
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel1.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel1.Location = new System.Drawing.Point(18, 95);
            this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(91, 19);
            this.materialLabel1.TabIndex = 8;
            this.materialLabel1.Text = "Cor Principal";
            // 
            // materialLabel2
            // 
            this.materialLabel2.AutoSize = true;
            this.materialLabel2.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel2.Depth = 0;
            this.materialLabel2.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel2.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel2.Location = new System.Drawing.Point(12, 189);
            this.materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel2.Name = "materialLabel2";
            this.materialLabel2.Size = new System.Drawing.Size(109, 19);
            this.materialLabel2.TabIndex = 9;
            this.materialLabel2.Text = "Cor Secundária";
            // 
            // materialLabel3
            // 
            this.materialLabel3.AutoSize = true;
            this.materialLabel3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel3.Depth = 0;
            this.materialLabel3.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel3.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel3.Location = new System.Drawing.Point(146, 189);
            this.materialLabel3.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel3.Name = "materialLabel3";
            this.materialLabel3.Size = new System.Drawing.Size(65, 19);
            this.materialLabel3.TabIndex = 10;
            this.materialLabel3.Text = "Cor Extra";
            // 
            // materialLabel4
            // 
            this.materialLabel4.AutoSize = true;
            this.materialLabel4.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel4.Depth = 0;
            this.materialLabel4.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel4.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel4.Location = new System.Drawing.Point(129, 93);
            this.materialLabel4.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel4.Name = "materialLabel4";
            this.materialLabel4.Size = new System.Drawing.Size(108, 19);
            this.materialLabel4.TabIndex = 11;
            this.materialLabel4.Text = "Cor dos Botões";
            // 
            // materialLabel5
            // 
            this.materialLabel5.AutoSize = true;
            this.materialLabel5.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel5.Depth = 0;
            this.materialLabel5.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel5.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel5.Location = new System.Drawing.Point(18, 300);
            this.materialLabel5.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel5.Name = "materialLabel5";
            this.materialLabel5.Size = new System.Drawing.Size(92, 19);
            this.materialLabel5.TabIndex = 12;
            this.materialLabel5.Text = "Cor do Tema";
            // 
            // materialLabel6
            // 
            this.materialLabel6.AutoSize = true;
            this.materialLabel6.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel6.Depth = 0;
            this.materialLabel6.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel6.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel6.Location = new System.Drawing.Point(18, 22);
            this.materialLabel6.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel6.Name = "materialLabel6";
            this.materialLabel6.Size = new System.Drawing.Size(139, 19);
            this.materialLabel6.TabIndex = 13;
            this.materialLabel6.Text = "Nome do Programa";
            // 
            // PanelPrimaryColor
            // 
            this.PanelPrimaryColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelPrimaryColor.Location = new System.Drawing.Point(27, 117);
            this.PanelPrimaryColor.Name = "PanelPrimaryColor";
            this.PanelPrimaryColor.Size = new System.Drawing.Size(61, 48);
            this.PanelPrimaryColor.TabIndex = 14;
            // 
            // PanelDarkColor
            // 
            this.PanelDarkColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelDarkColor.Location = new System.Drawing.Point(27, 211);
            this.PanelDarkColor.Name = "PanelDarkColor";
            this.PanelDarkColor.Size = new System.Drawing.Size(61, 51);
            this.PanelDarkColor.TabIndex = 15;
            // 
            // PanelAccentColor
            // 
            this.PanelAccentColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelAccentColor.Location = new System.Drawing.Point(149, 117);
            this.PanelAccentColor.Name = "PanelAccentColor";
            this.PanelAccentColor.Size = new System.Drawing.Size(63, 51);
            this.PanelAccentColor.TabIndex = 16;
            // 
            // PanelLightColor
            // 
            this.PanelLightColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelLightColor.Location = new System.Drawing.Point(149, 211);
            this.PanelLightColor.Name = "PanelLightColor";
            this.PanelLightColor.Size = new System.Drawing.Size(61, 51);
            this.PanelLightColor.TabIndex = 16;
            // 
            // materialLabel7
            // 
            this.materialLabel7.AutoSize = true;
            this.materialLabel7.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel7.Depth = 0;
            this.materialLabel7.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel7.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel7.Location = new System.Drawing.Point(146, 300);
            this.materialLabel7.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel7.Name = "materialLabel7";
            this.materialLabel7.Size = new System.Drawing.Size(91, 19);
            this.materialLabel7.TabIndex = 18;
            this.materialLabel7.Text = "Cor da Fonte";
            // 
            // FontThemeBox
            // 
            this.FontThemeBox.AutoResize = false;
            this.FontThemeBox.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.FontThemeBox.Depth = 0;
            this.FontThemeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.FontThemeBox.DropDownHeight = 174;
            this.FontThemeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FontThemeBox.DropDownWidth = 121;
            this.FontThemeBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.FontThemeBox.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.FontThemeBox.FormattingEnabled = true;
            this.FontThemeBox.IntegralHeight = false;
            this.FontThemeBox.ItemHeight = 43;
            this.FontThemeBox.Items.AddRange(new object[] {
            "BLACK",
            "WHITE"});
            this.FontThemeBox.Location = new System.Drawing.Point(149, 324);
            this.FontThemeBox.MaxDropDownItems = 4;
            this.FontThemeBox.MouseState = MaterialSkin.MouseState.OUT;
            this.FontThemeBox.Name = "FontThemeBox";
            this.FontThemeBox.Size = new System.Drawing.Size(99, 49);
            this.FontThemeBox.StartIndex = 1;
            this.FontThemeBox.TabIndex = 17;
            this.FontThemeBox.TextChanged += new System.EventHandler(this.FontThemeBox_TextChanged);
            // 
            // PicNewLogoImage
            // 
            this.PicNewLogoImage.Location = new System.Drawing.Point(265, 135);
            this.PicNewLogoImage.Name = "PicNewLogoImage";
            this.PicNewLogoImage.Size = new System.Drawing.Size(130, 118);
            this.PicNewLogoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicNewLogoImage.TabIndex = 19;
            this.PicNewLogoImage.TabStop = false;
            this.PicNewLogoImage.Click += new System.EventHandler(this.PicNewLogoImage_Click);
            // 
            // materialLabel8
            // 
            this.materialLabel8.AutoSize = true;
            this.materialLabel8.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel8.Depth = 0;
            this.materialLabel8.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel8.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel8.Location = new System.Drawing.Point(259, 113);
            this.materialLabel8.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel8.Name = "materialLabel8";
            this.materialLabel8.Size = new System.Drawing.Size(133, 19);
            this.materialLabel8.TabIndex = 21;
            this.materialLabel8.Text = "Logo do Programa";
            // 
            // materialButton1
            // 
            this.materialButton1.AutoSize = false;
            this.materialButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.materialButton1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialButton1.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.materialButton1.Depth = 0;
            this.materialButton1.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialButton1.HighEmphasis = true;
            this.materialButton1.Icon = null;
            this.materialButton1.Location = new System.Drawing.Point(265, 262);
            this.materialButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.materialButton1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialButton1.Name = "materialButton1";
            this.materialButton1.NoAccentTextColor = System.Drawing.Color.Empty;
            this.materialButton1.Size = new System.Drawing.Size(127, 42);
            this.materialButton1.TabIndex = 22;
            this.materialButton1.Text = "Alterar Visualização";
            this.materialButton1.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Outlined;
            this.materialButton1.UseAccentColor = true;
            this.materialButton1.UseVisualStyleBackColor = false;
            this.materialButton1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PreviewPanel.Controls.Add(this.panel4);
            this.PreviewPanel.Controls.Add(this.PanelMessage);
            this.PreviewPanel.Controls.Add(this.panel2);
            this.PreviewPanel.Controls.Add(this.PreviewTopLayout);
            this.PreviewPanel.Controls.Add(this.PreviewLayoutBar);
            this.PreviewPanel.Location = new System.Drawing.Point(419, 44);
            this.PreviewPanel.Name = "PreviewPanel";
            this.PreviewPanel.Size = new System.Drawing.Size(455, 329);
            this.PreviewPanel.TabIndex = 23;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.PreviewButtonClear);
            this.panel4.Controls.Add(this.PreviewButtonStart);
            this.panel4.Controls.Add(this.PanelConfig);
            this.panel4.Location = new System.Drawing.Point(409, 26);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(43, 288);
            this.panel4.TabIndex = 3;
            // 
            // PreviewButtonClear
            // 
            this.PreviewButtonClear.BackColor = System.Drawing.Color.FromArgb(56, 142, 60);
            this.PreviewButtonClear.FlatAppearance.BorderSize = 0;
            this.PreviewButtonClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PreviewButtonClear.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviewButtonClear.IconChar = FontAwesome.Sharp.IconChar.None;
            this.PreviewButtonClear.IconColor = System.Drawing.Color.Black;
            this.PreviewButtonClear.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PreviewButtonClear.Location = new System.Drawing.Point(7, 255);
            this.PreviewButtonClear.Name = "PreviewButtonClear";
            this.PreviewButtonClear.Size = new System.Drawing.Size(32, 10);
            this.PreviewButtonClear.TabIndex = 9;
            this.PreviewButtonClear.UseVisualStyleBackColor = false;
            // 
            // PreviewButtonStart
            // 
            this.PreviewButtonStart.BackColor = System.Drawing.Color.FromArgb(56, 142, 60);
            this.PreviewButtonStart.FlatAppearance.BorderSize = 0;
            this.PreviewButtonStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PreviewButtonStart.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviewButtonStart.IconChar = FontAwesome.Sharp.IconChar.None;
            this.PreviewButtonStart.IconColor = System.Drawing.Color.Black;
            this.PreviewButtonStart.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PreviewButtonStart.Location = new System.Drawing.Point(7, 271);
            this.PreviewButtonStart.Name = "PreviewButtonStart";
            this.PreviewButtonStart.Size = new System.Drawing.Size(32, 10);
            this.PreviewButtonStart.TabIndex = 8;
            this.PreviewButtonStart.UseVisualStyleBackColor = false;
            // 
            // PanelConfig
            // 
            this.PanelConfig.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PanelConfig.Location = new System.Drawing.Point(7, 16);
            this.PanelConfig.Name = "PanelConfig";
            this.PanelConfig.Size = new System.Drawing.Size(31, 224);
            this.PanelConfig.TabIndex = 5;
            // 
            // PanelMessage
            // 
            this.PanelMessage.Controls.Add(this.PreviewLayoutPanelMsgButtons);
            this.PanelMessage.Controls.Add(this.panel6);
            this.PanelMessage.Location = new System.Drawing.Point(101, 31);
            this.PanelMessage.Name = "PanelMessage";
            this.PanelMessage.Size = new System.Drawing.Size(302, 283);
            this.PanelMessage.TabIndex = 3;
            // 
            // PreviewLayoutPanelMsgButtons
            // 
            this.PreviewLayoutPanelMsgButtons.BackColor = System.Drawing.Color.FromArgb(56, 142, 60);
            this.PreviewLayoutPanelMsgButtons.ColumnCount = 5;
            this.PreviewLayoutPanelMsgButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.PreviewLayoutPanelMsgButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.PreviewLayoutPanelMsgButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.PreviewLayoutPanelMsgButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.PreviewLayoutPanelMsgButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.PreviewLayoutPanelMsgButtons.Controls.Add(this.BtnMsg5, 4, 0);
            this.PreviewLayoutPanelMsgButtons.Controls.Add(this.BtnMsg4, 3, 0);
            this.PreviewLayoutPanelMsgButtons.Controls.Add(this.BtnMsg3, 2, 0);
            this.PreviewLayoutPanelMsgButtons.Controls.Add(this.BtnMsg2, 1, 0);
            this.PreviewLayoutPanelMsgButtons.Controls.Add(this.BtnMsg1, 0, 0);
            this.PreviewLayoutPanelMsgButtons.ForeColor = System.Drawing.Color.White;
            this.PreviewLayoutPanelMsgButtons.Location = new System.Drawing.Point(0, 17);
            this.PreviewLayoutPanelMsgButtons.Name = "PreviewLayoutPanelMsgButtons";
            this.PreviewLayoutPanelMsgButtons.RowCount = 1;
            this.PreviewLayoutPanelMsgButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PreviewLayoutPanelMsgButtons.Size = new System.Drawing.Size(302, 13);
            this.PreviewLayoutPanelMsgButtons.TabIndex = 8;
            // 
            // BtnMsg5
            // 
            this.BtnMsg5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnMsg5.FlatAppearance.BorderSize = 0;
            this.BtnMsg5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMsg5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMsg5.IconChar = FontAwesome.Sharp.IconChar.None;
            this.BtnMsg5.IconColor = System.Drawing.Color.Black;
            this.BtnMsg5.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.BtnMsg5.Location = new System.Drawing.Point(243, 3);
            this.BtnMsg5.Name = "BtnMsg5";
            this.BtnMsg5.Size = new System.Drawing.Size(56, 7);
            this.BtnMsg5.TabIndex = 4;
            this.BtnMsg5.UseVisualStyleBackColor = true;
            // 
            // BtnMsg4
            // 
            this.BtnMsg4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnMsg4.FlatAppearance.BorderSize = 0;
            this.BtnMsg4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMsg4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMsg4.IconChar = FontAwesome.Sharp.IconChar.None;
            this.BtnMsg4.IconColor = System.Drawing.Color.Black;
            this.BtnMsg4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.BtnMsg4.Location = new System.Drawing.Point(183, 3);
            this.BtnMsg4.Name = "BtnMsg4";
            this.BtnMsg4.Size = new System.Drawing.Size(54, 7);
            this.BtnMsg4.TabIndex = 3;
            this.BtnMsg4.UseVisualStyleBackColor = true;
            // 
            // BtnMsg3
            // 
            this.BtnMsg3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnMsg3.FlatAppearance.BorderSize = 0;
            this.BtnMsg3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMsg3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMsg3.IconChar = FontAwesome.Sharp.IconChar.None;
            this.BtnMsg3.IconColor = System.Drawing.Color.Black;
            this.BtnMsg3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.BtnMsg3.Location = new System.Drawing.Point(123, 3);
            this.BtnMsg3.Name = "BtnMsg3";
            this.BtnMsg3.Size = new System.Drawing.Size(54, 7);
            this.BtnMsg3.TabIndex = 2;
            this.BtnMsg3.UseVisualStyleBackColor = true;
            // 
            // BtnMsg2
            // 
            this.BtnMsg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnMsg2.FlatAppearance.BorderSize = 0;
            this.BtnMsg2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMsg2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMsg2.IconChar = FontAwesome.Sharp.IconChar.None;
            this.BtnMsg2.IconColor = System.Drawing.Color.Black;
            this.BtnMsg2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.BtnMsg2.Location = new System.Drawing.Point(63, 3);
            this.BtnMsg2.Name = "BtnMsg2";
            this.BtnMsg2.Size = new System.Drawing.Size(54, 7);
            this.BtnMsg2.TabIndex = 1;
            this.BtnMsg2.UseVisualStyleBackColor = true;
            // 
            // BtnMsg1
            // 
            this.BtnMsg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnMsg1.FlatAppearance.BorderSize = 0;
            this.BtnMsg1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMsg1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnMsg1.IconChar = FontAwesome.Sharp.IconChar.None;
            this.BtnMsg1.IconColor = System.Drawing.Color.Black;
            this.BtnMsg1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.BtnMsg1.Location = new System.Drawing.Point(3, 3);
            this.BtnMsg1.Name = "BtnMsg1";
            this.BtnMsg1.Size = new System.Drawing.Size(54, 7);
            this.BtnMsg1.TabIndex = 0;
            this.BtnMsg1.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Location = new System.Drawing.Point(17, 39);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(268, 218);
            this.panel6.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PreviewButtonFile);
            this.panel2.Controls.Add(this.PreviewButtonUpload);
            this.panel2.Controls.Add(this.PanelFiles);
            this.panel2.Controls.Add(this.PanelContatos);
            this.panel2.Location = new System.Drawing.Point(58, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(37, 284);
            this.panel2.TabIndex = 2;
            // 
            // PreviewButtonFile
            // 
            this.PreviewButtonFile.BackColor = System.Drawing.Color.FromArgb(56, 142, 60);
            this.PreviewButtonFile.FlatAppearance.BorderSize = 0;
            this.PreviewButtonFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PreviewButtonFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviewButtonFile.IconChar = FontAwesome.Sharp.IconChar.None;
            this.PreviewButtonFile.IconColor = System.Drawing.Color.Black;
            this.PreviewButtonFile.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PreviewButtonFile.Location = new System.Drawing.Point(2, 267);
            this.PreviewButtonFile.Name = "PreviewButtonFile";
            this.PreviewButtonFile.Size = new System.Drawing.Size(32, 10);
            this.PreviewButtonFile.TabIndex = 7;
            this.PreviewButtonFile.UseVisualStyleBackColor = false;
            // 
            // PreviewButtonUpload
            // 
            this.PreviewButtonUpload.BackColor = System.Drawing.Color.FromArgb(56, 142, 60);
            this.PreviewButtonUpload.FlatAppearance.BorderSize = 0;
            this.PreviewButtonUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PreviewButtonUpload.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviewButtonUpload.IconChar = FontAwesome.Sharp.IconChar.None;
            this.PreviewButtonUpload.IconColor = System.Drawing.Color.Black;
            this.PreviewButtonUpload.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PreviewButtonUpload.Location = new System.Drawing.Point(2, 153);
            this.PreviewButtonUpload.Name = "PreviewButtonUpload";
            this.PreviewButtonUpload.Size = new System.Drawing.Size(32, 10);
            this.PreviewButtonUpload.TabIndex = 6;
            this.PreviewButtonUpload.UseVisualStyleBackColor = false;
            // 
            // PanelFiles
            // 
            this.PanelFiles.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PanelFiles.Controls.Add(this.panel3);
            this.PanelFiles.Location = new System.Drawing.Point(4, 175);
            this.PanelFiles.Name = "PanelFiles";
            this.PanelFiles.Size = new System.Drawing.Size(27, 78);
            this.PanelFiles.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(4, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(18, 63);
            this.panel3.TabIndex = 1;
            // 
            // PanelContatos
            // 
            this.PanelContatos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PanelContatos.Controls.Add(this.panel1);
            this.PanelContatos.Location = new System.Drawing.Point(4, 12);
            this.PanelContatos.Name = "PanelContatos";
            this.PanelContatos.Size = new System.Drawing.Size(27, 135);
            this.PanelContatos.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(4, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(18, 120);
            this.panel1.TabIndex = 0;
            // 
            // PreviewTopLayout
            // 
            this.PreviewTopLayout.BackColor = System.Drawing.Color.FromArgb(56, 142, 60);
            this.PreviewTopLayout.ColumnCount = 3;
            this.PreviewTopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.PreviewTopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.614213F));
            this.PreviewTopLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 92.38579F));
            this.PreviewTopLayout.Controls.Add(this.PreviewPicLogoImage, 1, 0);
            this.PreviewTopLayout.Controls.Add(this.PreviewProgramName, 2, 0);
            this.PreviewTopLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.PreviewTopLayout.Location = new System.Drawing.Point(53, 0);
            this.PreviewTopLayout.Name = "PreviewTopLayout";
            this.PreviewTopLayout.RowCount = 1;
            this.PreviewTopLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PreviewTopLayout.Size = new System.Drawing.Size(400, 23);
            this.PreviewTopLayout.TabIndex = 0;
            // 
            // PreviewPicLogoImage
            // 
            this.PreviewPicLogoImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewPicLogoImage.Image = ((System.Drawing.Image)(resources.GetObject("PreviewPicLogoImage.Image")));
            this.PreviewPicLogoImage.Location = new System.Drawing.Point(11, 3);
            this.PreviewPicLogoImage.Name = "PreviewPicLogoImage";
            this.PreviewPicLogoImage.Size = new System.Drawing.Size(23, 17);
            this.PreviewPicLogoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PreviewPicLogoImage.TabIndex = 9;
            this.PreviewPicLogoImage.TabStop = false;
            // 
            // PreviewProgramName
            // 
            this.PreviewProgramName.AutoSize = true;
            this.PreviewProgramName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewProgramName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviewProgramName.ForeColor = System.Drawing.Color.White;
            this.PreviewProgramName.Location = new System.Drawing.Point(40, 0);
            this.PreviewProgramName.Name = "PreviewProgramName";
            this.PreviewProgramName.Size = new System.Drawing.Size(357, 23);
            this.PreviewProgramName.TabIndex = 0;
            this.PreviewProgramName.Text = "WhatsApp Marketing";
            this.PreviewProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PreviewLayoutBar
            // 
            this.PreviewLayoutBar.BackColor = System.Drawing.Color.FromArgb(102, 187, 106);
            this.PreviewLayoutBar.ColumnCount = 1;
            this.PreviewLayoutBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PreviewLayoutBar.Controls.Add(this.iconButton4, 0, 4);
            this.PreviewLayoutBar.Controls.Add(this.iconButton3, 0, 3);
            this.PreviewLayoutBar.Controls.Add(this.iconButton2, 0, 2);
            this.PreviewLayoutBar.Controls.Add(this.panel5, 0, 0);
            this.PreviewLayoutBar.Controls.Add(this.iconButton1, 0, 1);
            this.PreviewLayoutBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.PreviewLayoutBar.ForeColor = System.Drawing.Color.White;
            this.PreviewLayoutBar.Location = new System.Drawing.Point(0, 0);
            this.PreviewLayoutBar.Name = "PreviewLayoutBar";
            this.PreviewLayoutBar.RowCount = 6;
            this.PreviewLayoutBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.PreviewLayoutBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.PreviewLayoutBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.PreviewLayoutBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.PreviewLayoutBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.PreviewLayoutBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.PreviewLayoutBar.Size = new System.Drawing.Size(53, 327);
            this.PreviewLayoutBar.TabIndex = 1;
            // 
            // iconButton4
            // 
            this.iconButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconButton4.FlatAppearance.BorderSize = 0;
            this.iconButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton4.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iconButton4.IconChar = FontAwesome.Sharp.IconChar.None;
            this.iconButton4.IconColor = System.Drawing.Color.Black;
            this.iconButton4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton4.Location = new System.Drawing.Point(3, 193);
            this.iconButton4.Name = "iconButton4";
            this.iconButton4.Size = new System.Drawing.Size(47, 24);
            this.iconButton4.TabIndex = 4;
            this.iconButton4.Text = "ChatBot";
            this.iconButton4.UseVisualStyleBackColor = true;
            // 
            // iconButton3
            // 
            this.iconButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconButton3.FlatAppearance.BorderSize = 0;
            this.iconButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton3.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iconButton3.IconChar = FontAwesome.Sharp.IconChar.None;
            this.iconButton3.IconColor = System.Drawing.Color.Black;
            this.iconButton3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton3.Location = new System.Drawing.Point(3, 163);
            this.iconButton3.Name = "iconButton3";
            this.iconButton3.Size = new System.Drawing.Size(47, 24);
            this.iconButton3.TabIndex = 3;
            this.iconButton3.Text = "Config";
            this.iconButton3.UseVisualStyleBackColor = true;
            // 
            // iconButton2
            // 
            this.iconButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconButton2.FlatAppearance.BorderSize = 0;
            this.iconButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iconButton2.IconChar = FontAwesome.Sharp.IconChar.None;
            this.iconButton2.IconColor = System.Drawing.Color.Black;
            this.iconButton2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton2.Location = new System.Drawing.Point(3, 133);
            this.iconButton2.Name = "iconButton2";
            this.iconButton2.Size = new System.Drawing.Size(47, 24);
            this.iconButton2.TabIndex = 2;
            this.iconButton2.Text = "Grupo";
            this.iconButton2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.NumberClient);
            this.panel5.Controls.Add(this.ProfilePictureRoundImage);
            this.panel5.Controls.Add(this.NameClient);
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(47, 94);
            this.panel5.TabIndex = 0;
            // 
            // NumberClient
            // 
            this.NumberClient.Font = new System.Drawing.Font("Segoe UI", 6F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumberClient.Location = new System.Drawing.Point(-4, 57);
            this.NumberClient.Name = "NumberClient";
            this.NumberClient.Size = new System.Drawing.Size(55, 16);
            this.NumberClient.TabIndex = 27;
            this.NumberClient.Text = "Número";
            this.NumberClient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProfilePictureRoundImage
            // 
            this.ProfilePictureRoundImage.Image = WhatsAppMarketing.Properties.Resources.default_user_image;
            this.ProfilePictureRoundImage.Location = new System.Drawing.Point(9, 4);
            this.ProfilePictureRoundImage.Margin = new System.Windows.Forms.Padding(0);
            this.ProfilePictureRoundImage.Name = "ProfilePictureRoundImage";
            this.ProfilePictureRoundImage.Size = new System.Drawing.Size(27, 24);
            this.ProfilePictureRoundImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ProfilePictureRoundImage.TabIndex = 25;
            this.ProfilePictureRoundImage.TabStop = false;
            // 
            // NameClient
            // 
            this.NameClient.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameClient.Location = new System.Drawing.Point(5, 41);
            this.NameClient.Margin = new System.Windows.Forms.Padding(5);
            this.NameClient.Name = "NameClient";
            this.NameClient.Size = new System.Drawing.Size(37, 12);
            this.NameClient.TabIndex = 26;
            this.NameClient.Text = "Nome";
            this.NameClient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // iconButton1
            // 
            this.iconButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconButton1.FlatAppearance.BorderSize = 0;
            this.iconButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iconButton1.IconChar = FontAwesome.Sharp.IconChar.None;
            this.iconButton1.IconColor = System.Drawing.Color.Black;
            this.iconButton1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton1.Location = new System.Drawing.Point(3, 103);
            this.iconButton1.Name = "iconButton1";
            this.iconButton1.Size = new System.Drawing.Size(47, 24);
            this.iconButton1.TabIndex = 1;
            this.iconButton1.Text = "Contatos";
            this.iconButton1.UseVisualStyleBackColor = true;
            // 
            // materialLabel9
            // 
            this.materialLabel9.AutoSize = true;
            this.materialLabel9.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel9.Depth = 0;
            this.materialLabel9.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel9.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel9.Location = new System.Drawing.Point(416, 22);
            this.materialLabel9.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel9.Name = "materialLabel9";
            this.materialLabel9.Size = new System.Drawing.Size(56, 19);
            this.materialLabel9.TabIndex = 24;
            this.materialLabel9.Text = "Preview";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(419, 380);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(180, 17);
            this.checkBox1.TabIndex = 26;
            this.checkBox1.Text = "Alterar cor do nome do programa";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // materialLabel10
            // 
            this.materialLabel10.AutoSize = true;
            this.materialLabel10.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel10.Depth = 0;
            this.materialLabel10.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel10.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel10.Location = new System.Drawing.Point(15, 378);
            this.materialLabel10.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel10.Name = "materialLabel10";
            this.materialLabel10.Size = new System.Drawing.Size(321, 19);
            this.materialLabel10.TabIndex = 25;
            this.materialLabel10.Text = "*Depois de Alterar o Tema reinicie o Software";
            // 
            // materialLabel11
            // 
            this.materialLabel11.AutoSize = true;
            this.materialLabel11.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.materialLabel11.Depth = 0;
            this.materialLabel11.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel11.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.materialLabel11.Location = new System.Drawing.Point(275, 309);
            this.materialLabel11.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel11.Name = "materialLabel11";
            this.materialLabel11.Size = new System.Drawing.Size(101, 19);
            this.materialLabel11.TabIndex = 27;
            this.materialLabel11.Text = "*256x256.png";
            // 
            // FrmCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(910, 482);
            this.Controls.Add(this.materialLabel11);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.materialLabel10);
            this.Controls.Add(this.materialLabel9);
            this.Controls.Add(this.PreviewPanel);
            this.Controls.Add(this.materialButton1);
            this.Controls.Add(this.materialLabel8);
            this.Controls.Add(this.PicNewLogoImage);
            this.Controls.Add(this.materialLabel7);
            this.Controls.Add(this.FontThemeBox);
            this.Controls.Add(this.PanelLightColor);
            this.Controls.Add(this.PanelAccentColor);
            this.Controls.Add(this.PanelDarkColor);
            this.Controls.Add(this.PanelPrimaryColor);
            this.Controls.Add(this.materialLabel6);
            this.Controls.Add(this.materialLabel5);
            this.Controls.Add(this.materialLabel4);
            this.Controls.Add(this.materialLabel3);
            this.Controls.Add(this.materialLabel2);
            this.Controls.Add(this.materialLabel1);
            this.Controls.Add(this.ThemeBox);
            this.Controls.Add(this.TxtBoxProgramName);
            this.Controls.Add(this.BtnColorSave);
            this.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.MaximizeBox = false;
            this.Name = "FrmCustom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customização";
            ((System.ComponentModel.ISupportInitialize)(this.PicNewLogoImage)).EndInit();
            this.PreviewPanel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.PanelMessage.ResumeLayout(false);
            this.PreviewLayoutPanelMsgButtons.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.PanelFiles.ResumeLayout(false);
            this.PanelContatos.ResumeLayout(false);
            this.PreviewTopLayout.ResumeLayout(false);
            this.PreviewTopLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPicLogoImage)).EndInit();
            this.PreviewLayoutBar.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProfilePictureRoundImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MaterialSkin.Controls.MaterialButton BtnColorSave;
        private MaterialSkin.Controls.MaterialTextBox2 TxtBoxProgramName;
        private MaterialSkin.Controls.MaterialComboBox ThemeBox;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        private MaterialSkin.Controls.MaterialLabel materialLabel2;
        private MaterialSkin.Controls.MaterialLabel materialLabel3;
        private MaterialSkin.Controls.MaterialLabel materialLabel4;
        private MaterialSkin.Controls.MaterialLabel materialLabel5;
        private MaterialSkin.Controls.MaterialLabel materialLabel6;
        private System.Windows.Forms.Panel PanelPrimaryColor;
        private System.Windows.Forms.Panel PanelDarkColor;
        private System.Windows.Forms.Panel PanelAccentColor;
        private System.Windows.Forms.Panel PanelLightColor;
        private MaterialSkin.Controls.MaterialLabel materialLabel7;
        private MaterialSkin.Controls.MaterialComboBox FontThemeBox;
        private System.Windows.Forms.PictureBox PicNewLogoImage;
        private MaterialSkin.Controls.MaterialLabel materialLabel8;
        private MaterialSkin.Controls.MaterialButton materialButton1;
        private System.Windows.Forms.Panel PreviewPanel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel PanelMessage;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel PreviewTopLayout;
        private System.Windows.Forms.TableLayoutPanel PreviewLayoutBar;
        private MaterialSkin.Controls.MaterialLabel materialLabel9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label PreviewProgramName;
        private FontAwesome.Sharp.IconButton iconButton4;
        private FontAwesome.Sharp.IconButton iconButton3;
        private FontAwesome.Sharp.IconButton iconButton2;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.Label NumberClient;
        public APIFentaVia.Grafics.PictureRoundImage ProfilePictureRoundImage;
        public System.Windows.Forms.Label NameClient;
        private FontAwesome.Sharp.IconButton iconButton1;
        private System.Windows.Forms.Panel PanelConfig;
        public System.Windows.Forms.TableLayoutPanel PreviewLayoutPanelMsgButtons;
        public FontAwesome.Sharp.IconButton BtnMsg5;
        public FontAwesome.Sharp.IconButton BtnMsg4;
        public FontAwesome.Sharp.IconButton BtnMsg3;
        public FontAwesome.Sharp.IconButton BtnMsg2;
        public FontAwesome.Sharp.IconButton BtnMsg1;
        private System.Windows.Forms.Panel PanelFiles;
        private System.Windows.Forms.Panel PanelContatos;
        public System.Windows.Forms.PictureBox PreviewPicLogoImage;
        public FontAwesome.Sharp.IconButton PreviewButtonClear;
        public FontAwesome.Sharp.IconButton PreviewButtonStart;
        public FontAwesome.Sharp.IconButton PreviewButtonFile;
        public FontAwesome.Sharp.IconButton PreviewButtonUpload;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox1;
        private MaterialSkin.Controls.MaterialLabel materialLabel10;
        private MaterialSkin.Controls.MaterialLabel materialLabel11;
    }
}
