namespace WhatsAppMarketing.Forms
{
    partial class BotGPT
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.materialCard1 = new MaterialSkin.Controls.MaterialCard();
            this.webBrowserSingle = new System.Windows.Forms.WebBrowser();
            this.btnAddVariable = new MaterialSkin.Controls.MaterialButton();
            this.cbSelectBrowser = new MaterialSkin.Controls.MaterialComboBox();
            this.cbLanguage = new MaterialSkin.Controls.MaterialComboBox();
            this.btnLoadconfig = new MaterialSkin.Controls.MaterialButton();
            this.btnSaveConfig = new MaterialSkin.Controls.MaterialButton();
            this.groupBoxTypeBot = new System.Windows.Forms.GroupBox();
            this.radioboxChatGpt = new MaterialSkin.Controls.MaterialRadioButton();
            this.radioboxMeta = new MaterialSkin.Controls.MaterialRadioButton();
            this.groupboxMessageDetail = new System.Windows.Forms.GroupBox();
            this.RadioButtonShortAnswer = new MaterialSkin.Controls.MaterialRadioButton();
            this.RadioButtonDetailedAnswer = new MaterialSkin.Controls.MaterialRadioButton();
            this.panelOptionsGpt = new System.Windows.Forms.Panel();
            this.btnLimpar = new MaterialSkin.Controls.MaterialButton();
            this.btnImpExcel = new MaterialSkin.Controls.MaterialButton();
            this.btnExpoExcel = new MaterialSkin.Controls.MaterialButton();
            this.btnRemove = new MaterialSkin.Controls.MaterialButton();
            this.btnModifica = new MaterialSkin.Controls.MaterialButton();
            this.materialButton1 = new MaterialSkin.Controls.MaterialButton();
            this.TextBoxSystemMessage = new MaterialSkin.Controls.MaterialMultiLineTextBox2();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iconMenuItem1 = new FontAwesome.Sharp.IconMenuItem();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.btnIniciar = new MaterialSkin.Controls.MaterialButton();
            this.materialCard1.SuspendLayout();
            this.groupBoxTypeBot.SuspendLayout();
            this.groupboxMessageDetail.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // materialCard1
            // 
            this.materialCard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.materialCard1.Controls.Add(this.webBrowserSingle);
            this.materialCard1.Controls.Add(this.btnAddVariable);
            this.materialCard1.Controls.Add(this.cbSelectBrowser);
            this.materialCard1.Controls.Add(this.cbLanguage);
            this.materialCard1.Controls.Add(this.btnLoadconfig);
            this.materialCard1.Controls.Add(this.btnSaveConfig);
            this.materialCard1.Controls.Add(this.groupBoxTypeBot);
            this.materialCard1.Controls.Add(this.groupboxMessageDetail);
            this.materialCard1.Controls.Add(this.panelOptionsGpt);
            this.materialCard1.Controls.Add(this.btnLimpar);
            this.materialCard1.Controls.Add(this.btnImpExcel);
            this.materialCard1.Controls.Add(this.btnExpoExcel);
            this.materialCard1.Controls.Add(this.btnRemove);
            this.materialCard1.Controls.Add(this.btnModifica);
            this.materialCard1.Controls.Add(this.materialButton1);
            this.materialCard1.Controls.Add(this.TextBoxSystemMessage);
            this.materialCard1.Depth = 0;
            this.materialCard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialCard1.Location = new System.Drawing.Point(8, 78);
            this.materialCard1.Margin = new System.Windows.Forms.Padding(14);
            this.materialCard1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCard1.Name = "materialCard1";
            this.materialCard1.Padding = new System.Windows.Forms.Padding(14);
            this.materialCard1.Size = new System.Drawing.Size(1034, 565);
            this.materialCard1.TabIndex = 26;
            // 
            // webBrowserSingle
            // 
            this.webBrowserSingle.Location = new System.Drawing.Point(711, 333);
            this.webBrowserSingle.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserSingle.Name = "webBrowserSingle";
            this.webBrowserSingle.Size = new System.Drawing.Size(305, 164);
            this.webBrowserSingle.TabIndex = 62;
            // 
            // btnAddVariable
            // 
            this.btnAddVariable.AutoSize = false;
            this.btnAddVariable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddVariable.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnAddVariable.Depth = 0;
            this.btnAddVariable.HighEmphasis = true;
            this.btnAddVariable.Icon = null;
            this.btnAddVariable.Location = new System.Drawing.Point(824, 288);
            this.btnAddVariable.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnAddVariable.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnAddVariable.Name = "btnAddVariable";
            this.btnAddVariable.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnAddVariable.Size = new System.Drawing.Size(192, 36);
            this.btnAddVariable.TabIndex = 61;
            this.btnAddVariable.Text = "Adicionar nova variavel";
            this.btnAddVariable.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btnAddVariable.UseAccentColor = true;
            this.btnAddVariable.UseVisualStyleBackColor = true;
            this.btnAddVariable.Click += new System.EventHandler(this.btnAddVariable_Click);
            // 
            // cbSelectBrowser
            // 
            this.cbSelectBrowser.AutoResize = false;
            this.cbSelectBrowser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbSelectBrowser.Depth = 0;
            this.cbSelectBrowser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbSelectBrowser.DropDownHeight = 174;
            this.cbSelectBrowser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelectBrowser.DropDownWidth = 121;
            this.cbSelectBrowser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSelectBrowser.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSelectBrowser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbSelectBrowser.FormattingEnabled = true;
            this.cbSelectBrowser.Hint = "Selecione o navegador de resposta";
            this.cbSelectBrowser.IntegralHeight = false;
            this.cbSelectBrowser.ItemHeight = 43;
            this.cbSelectBrowser.Location = new System.Drawing.Point(17, 102);
            this.cbSelectBrowser.MaxDropDownItems = 4;
            this.cbSelectBrowser.MouseState = MaterialSkin.MouseState.OUT;
            this.cbSelectBrowser.Name = "cbSelectBrowser";
            this.cbSelectBrowser.Size = new System.Drawing.Size(399, 49);
            this.cbSelectBrowser.StartIndex = 0;
            this.cbSelectBrowser.TabIndex = 59;
            // 
            // cbLanguage
            // 
            this.cbLanguage.AutoResize = false;
            this.cbLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbLanguage.Depth = 0;
            this.cbLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbLanguage.DropDownHeight = 174;
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.DropDownWidth = 121;
            this.cbLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLanguage.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Hint = "Linguagem de resposta";
            this.cbLanguage.IntegralHeight = false;
            this.cbLanguage.ItemHeight = 43;
            this.cbLanguage.Location = new System.Drawing.Point(362, 27);
            this.cbLanguage.MaxDropDownItems = 4;
            this.cbLanguage.MouseState = MaterialSkin.MouseState.OUT;
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(311, 49);
            this.cbLanguage.StartIndex = 0;
            this.cbLanguage.TabIndex = 57;
            // 
            // btnLoadconfig
            // 
            this.btnLoadconfig.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLoadconfig.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnLoadconfig.Depth = 0;
            this.btnLoadconfig.HighEmphasis = true;
            this.btnLoadconfig.Icon = null;
            this.btnLoadconfig.Location = new System.Drawing.Point(881, 40);
            this.btnLoadconfig.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnLoadconfig.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnLoadconfig.Name = "btnLoadconfig";
            this.btnLoadconfig.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnLoadconfig.Size = new System.Drawing.Size(137, 36);
            this.btnLoadconfig.TabIndex = 56;
            this.btnLoadconfig.Text = "Importar tudo";
            this.btnLoadconfig.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Outlined;
            this.btnLoadconfig.UseAccentColor = true;
            this.btnLoadconfig.UseVisualStyleBackColor = true;
            this.btnLoadconfig.Click += new System.EventHandler(this.btnLoadconfig_Click);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSaveConfig.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnSaveConfig.Depth = 0;
            this.btnSaveConfig.HighEmphasis = true;
            this.btnSaveConfig.Icon = null;
            this.btnSaveConfig.Location = new System.Drawing.Point(735, 40);
            this.btnSaveConfig.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnSaveConfig.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnSaveConfig.Size = new System.Drawing.Size(138, 36);
            this.btnSaveConfig.TabIndex = 55;
            this.btnSaveConfig.Text = "Exportar tudo";
            this.btnSaveConfig.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Outlined;
            this.btnSaveConfig.UseAccentColor = true;
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // groupBoxTypeBot
            // 
            this.groupBoxTypeBot.Controls.Add(this.radioboxChatGpt);
            this.groupBoxTypeBot.Controls.Add(this.radioboxMeta);
            this.groupBoxTypeBot.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTypeBot.ForeColor = System.Drawing.Color.DimGray;
            this.groupBoxTypeBot.Location = new System.Drawing.Point(17, 17);
            this.groupBoxTypeBot.Name = "groupBoxTypeBot";
            this.groupBoxTypeBot.Size = new System.Drawing.Size(283, 71);
            this.groupBoxTypeBot.TabIndex = 53;
            this.groupBoxTypeBot.TabStop = false;
            this.groupBoxTypeBot.Text = "Tipo de bot";
            // 
            // radioboxChatGpt
            // 
            this.radioboxChatGpt.AutoSize = true;
            this.radioboxChatGpt.BackColor = System.Drawing.Color.White;
            this.radioboxChatGpt.Depth = 0;
            this.radioboxChatGpt.Location = new System.Drawing.Point(29, 22);
            this.radioboxChatGpt.Margin = new System.Windows.Forms.Padding(0);
            this.radioboxChatGpt.MouseLocation = new System.Drawing.Point(-1, -1);
            this.radioboxChatGpt.MouseState = MaterialSkin.MouseState.HOVER;
            this.radioboxChatGpt.Name = "radioboxChatGpt";
            this.radioboxChatGpt.Ripple = true;
            this.radioboxChatGpt.Size = new System.Drawing.Size(93, 37);
            this.radioboxChatGpt.TabIndex = 27;
            this.radioboxChatGpt.TabStop = true;
            this.radioboxChatGpt.Text = "ChatGpt";
            this.radioboxChatGpt.UseVisualStyleBackColor = false;
            this.radioboxChatGpt.CheckedChanged += new System.EventHandler(this.radioboxChatGpt_CheckedChanged);
            // 
            // radioboxMeta
            // 
            this.radioboxMeta.AutoSize = true;
            this.radioboxMeta.BackColor = System.Drawing.Color.White;
            this.radioboxMeta.Depth = 0;
            this.radioboxMeta.Location = new System.Drawing.Point(158, 22);
            this.radioboxMeta.Margin = new System.Windows.Forms.Padding(0);
            this.radioboxMeta.MouseLocation = new System.Drawing.Point(-1, -1);
            this.radioboxMeta.MouseState = MaterialSkin.MouseState.HOVER;
            this.radioboxMeta.Name = "radioboxMeta";
            this.radioboxMeta.Ripple = true;
            this.radioboxMeta.Size = new System.Drawing.Size(71, 37);
            this.radioboxMeta.TabIndex = 28;
            this.radioboxMeta.TabStop = true;
            this.radioboxMeta.Text = "Meta";
            this.radioboxMeta.UseVisualStyleBackColor = false;
            this.radioboxMeta.CheckedChanged += new System.EventHandler(this.radioboxMeta_CheckedChanged);
            // 
            // groupboxMessageDetail
            // 
            this.groupboxMessageDetail.Controls.Add(this.RadioButtonShortAnswer);
            this.groupboxMessageDetail.Controls.Add(this.RadioButtonDetailedAnswer);
            this.groupboxMessageDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupboxMessageDetail.ForeColor = System.Drawing.Color.DimGray;
            this.groupboxMessageDetail.Location = new System.Drawing.Point(17, 182);
            this.groupboxMessageDetail.Name = "groupboxMessageDetail";
            this.groupboxMessageDetail.Size = new System.Drawing.Size(399, 71);
            this.groupboxMessageDetail.TabIndex = 52;
            this.groupboxMessageDetail.TabStop = false;
            this.groupboxMessageDetail.Text = "Tipo de resposta";
            // 
            // RadioButtonShortAnswer
            // 
            this.RadioButtonShortAnswer.AutoSize = true;
            this.RadioButtonShortAnswer.Depth = 0;
            this.RadioButtonShortAnswer.Location = new System.Drawing.Point(28, 18);
            this.RadioButtonShortAnswer.Margin = new System.Windows.Forms.Padding(0);
            this.RadioButtonShortAnswer.MouseLocation = new System.Drawing.Point(-1, -1);
            this.RadioButtonShortAnswer.MouseState = MaterialSkin.MouseState.HOVER;
            this.RadioButtonShortAnswer.Name = "RadioButtonShortAnswer";
            this.RadioButtonShortAnswer.Ripple = true;
            this.RadioButtonShortAnswer.Size = new System.Drawing.Size(138, 37);
            this.RadioButtonShortAnswer.TabIndex = 27;
            this.RadioButtonShortAnswer.TabStop = true;
            this.RadioButtonShortAnswer.Text = "Curta (Rapido)";
            this.RadioButtonShortAnswer.UseVisualStyleBackColor = true;
            // 
            // RadioButtonDetailedAnswer
            // 
            this.RadioButtonDetailedAnswer.AutoSize = true;
            this.RadioButtonDetailedAnswer.Depth = 0;
            this.RadioButtonDetailedAnswer.Location = new System.Drawing.Point(211, 18);
            this.RadioButtonDetailedAnswer.Margin = new System.Windows.Forms.Padding(0);
            this.RadioButtonDetailedAnswer.MouseLocation = new System.Drawing.Point(-1, -1);
            this.RadioButtonDetailedAnswer.MouseState = MaterialSkin.MouseState.HOVER;
            this.RadioButtonDetailedAnswer.Name = "RadioButtonDetailedAnswer";
            this.RadioButtonDetailedAnswer.Ripple = true;
            this.RadioButtonDetailedAnswer.Size = new System.Drawing.Size(163, 37);
            this.RadioButtonDetailedAnswer.TabIndex = 28;
            this.RadioButtonDetailedAnswer.TabStop = true;
            this.RadioButtonDetailedAnswer.Text = "Detalhada (Lento)";
            this.RadioButtonDetailedAnswer.UseVisualStyleBackColor = true;
            // 
            // panelOptionsGpt
            // 
            this.panelOptionsGpt.Location = new System.Drawing.Point(472, 102);
            this.panelOptionsGpt.Margin = new System.Windows.Forms.Padding(10);
            this.panelOptionsGpt.Name = "panelOptionsGpt";
            this.panelOptionsGpt.Size = new System.Drawing.Size(545, 173);
            this.panelOptionsGpt.TabIndex = 43;
            // 
            // btnLimpar
            // 
            this.btnLimpar.AutoSize = false;
            this.btnLimpar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLimpar.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnLimpar.Depth = 0;
            this.btnLimpar.HighEmphasis = true;
            this.btnLimpar.Icon = null;
            this.btnLimpar.Location = new System.Drawing.Point(917, 506);
            this.btnLimpar.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnLimpar.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnLimpar.Size = new System.Drawing.Size(101, 36);
            this.btnLimpar.TabIndex = 39;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btnLimpar.UseAccentColor = true;
            this.btnLimpar.UseVisualStyleBackColor = true;
            this.btnLimpar.Visible = false;
            // 
            // btnImpExcel
            // 
            this.btnImpExcel.AutoSize = false;
            this.btnImpExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnImpExcel.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnImpExcel.Depth = 0;
            this.btnImpExcel.HighEmphasis = true;
            this.btnImpExcel.Icon = null;
            this.btnImpExcel.Location = new System.Drawing.Point(691, 506);
            this.btnImpExcel.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnImpExcel.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnImpExcel.Name = "btnImpExcel";
            this.btnImpExcel.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnImpExcel.Size = new System.Drawing.Size(105, 36);
            this.btnImpExcel.TabIndex = 40;
            this.btnImpExcel.Text = "Importar prompt";
            this.btnImpExcel.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btnImpExcel.UseAccentColor = true;
            this.btnImpExcel.UseVisualStyleBackColor = true;
            this.btnImpExcel.Visible = false;
            // 
            // btnExpoExcel
            // 
            this.btnExpoExcel.AutoSize = false;
            this.btnExpoExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnExpoExcel.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnExpoExcel.Depth = 0;
            this.btnExpoExcel.HighEmphasis = true;
            this.btnExpoExcel.Icon = null;
            this.btnExpoExcel.Location = new System.Drawing.Point(804, 506);
            this.btnExpoExcel.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnExpoExcel.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnExpoExcel.Name = "btnExpoExcel";
            this.btnExpoExcel.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnExpoExcel.Size = new System.Drawing.Size(105, 36);
            this.btnExpoExcel.TabIndex = 39;
            this.btnExpoExcel.Text = "Exportar prompt";
            this.btnExpoExcel.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btnExpoExcel.UseAccentColor = true;
            this.btnExpoExcel.UseVisualStyleBackColor = true;
            this.btnExpoExcel.Visible = false;
            // 
            // btnRemove
            // 
            this.btnRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRemove.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnRemove.Depth = 0;
            this.btnRemove.HighEmphasis = true;
            this.btnRemove.Icon = null;
            this.btnRemove.Location = new System.Drawing.Point(233, 506);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnRemove.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnRemove.Size = new System.Drawing.Size(89, 36);
            this.btnRemove.TabIndex = 36;
            this.btnRemove.Text = "Remover";
            this.btnRemove.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btnRemove.UseAccentColor = true;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Visible = false;
            // 
            // btnModifica
            // 
            this.btnModifica.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnModifica.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnModifica.Depth = 0;
            this.btnModifica.HighEmphasis = true;
            this.btnModifica.Icon = null;
            this.btnModifica.Location = new System.Drawing.Point(126, 506);
            this.btnModifica.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnModifica.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnModifica.Size = new System.Drawing.Size(99, 36);
            this.btnModifica.TabIndex = 35;
            this.btnModifica.Text = "Modificar";
            this.btnModifica.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btnModifica.UseAccentColor = true;
            this.btnModifica.UseVisualStyleBackColor = true;
            this.btnModifica.Visible = false;
            // 
            // materialButton1
            // 
            this.materialButton1.AutoSize = false;
            this.materialButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.materialButton1.BackgroundImage = global::WhatsAppMarketing.Properties.Resources.icons8_add_24px1;
            this.materialButton1.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.materialButton1.Depth = 0;
            this.materialButton1.HighEmphasis = true;
            this.materialButton1.Icon = null;
            this.materialButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.materialButton1.Location = new System.Drawing.Point(17, 506);
            this.materialButton1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.materialButton1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialButton1.Name = "materialButton1";
            this.materialButton1.NoAccentTextColor = System.Drawing.Color.Empty;
            this.materialButton1.Size = new System.Drawing.Size(101, 36);
            this.materialButton1.TabIndex = 34;
            this.materialButton1.Text = "Adicionar";
            this.materialButton1.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.materialButton1.UseAccentColor = true;
            this.materialButton1.UseVisualStyleBackColor = true;
            this.materialButton1.Visible = false;
            // 
            // TextBoxSystemMessage
            // 
            this.TextBoxSystemMessage.AnimateReadOnly = false;
            this.TextBoxSystemMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TextBoxSystemMessage.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.TextBoxSystemMessage.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextBoxSystemMessage.Depth = 0;
            this.TextBoxSystemMessage.HideSelection = true;
            this.TextBoxSystemMessage.Location = new System.Drawing.Point(17, 288);
            this.TextBoxSystemMessage.MaxLength = 32767;
            this.TextBoxSystemMessage.MouseState = MaterialSkin.MouseState.OUT;
            this.TextBoxSystemMessage.Name = "TextBoxSystemMessage";
            this.TextBoxSystemMessage.PasswordChar = '\0';
            this.TextBoxSystemMessage.ReadOnly = false;
            this.TextBoxSystemMessage.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TextBoxSystemMessage.SelectedText = "";
            this.TextBoxSystemMessage.SelectionLength = 0;
            this.TextBoxSystemMessage.SelectionStart = 0;
            this.TextBoxSystemMessage.ShortcutsEnabled = true;
            this.TextBoxSystemMessage.Size = new System.Drawing.Size(677, 209);
            this.TextBoxSystemMessage.TabIndex = 30;
            this.TextBoxSystemMessage.TabStop = false;
            this.TextBoxSystemMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxSystemMessage.UseSystemPasswordChar = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iconMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(156, 26);
            // 
            // iconMenuItem1
            // 
            this.iconMenuItem1.IconChar = FontAwesome.Sharp.IconChar.Plus;
            this.iconMenuItem1.IconColor = System.Drawing.Color.Black;
            this.iconMenuItem1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconMenuItem1.Name = "iconMenuItem1";
            this.iconMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.iconMenuItem1.Text = "Baixar Exemplo";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(1396, 315);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 17);
            this.radioButton1.TabIndex = 40;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Usar OpenAi";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // btnIniciar
            // 
            this.btnIniciar.AutoSize = false;
            this.btnIniciar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnIniciar.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btnIniciar.Depth = 0;
            this.btnIniciar.HighEmphasis = true;
            this.btnIniciar.Icon = null;
            this.btnIniciar.Location = new System.Drawing.Point(370, 663);
            this.btnIniciar.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnIniciar.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnIniciar.Name = "btnIniciar";
            this.btnIniciar.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btnIniciar.Size = new System.Drawing.Size(304, 60);
            this.btnIniciar.TabIndex = 41;
            this.btnIniciar.Text = "Iniciar bot";
            this.btnIniciar.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btnIniciar.UseAccentColor = true;
            this.btnIniciar.UseVisualStyleBackColor = true;
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // BotGPT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1051, 732);
            this.Controls.Add(this.materialCard1);
            this.Controls.Add(this.btnIniciar);
            this.Controls.Add(this.radioButton1);
            this.MaximizeBox = false;
            this.Name = "BotGPT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agente IA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BotGPT_FormClosing);
            this.Load += new System.EventHandler(this.BotGPT_Load);
            this.materialCard1.ResumeLayout(false);
            this.materialCard1.PerformLayout();
            this.groupBoxTypeBot.ResumeLayout(false);
            this.groupBoxTypeBot.PerformLayout();
            this.groupboxMessageDetail.ResumeLayout(false);
            this.groupboxMessageDetail.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MaterialSkin.Controls.MaterialCard materialCard1;
        private MaterialSkin.Controls.MaterialButton btnRemove;
        private MaterialSkin.Controls.MaterialButton btnModifica;
        private MaterialSkin.Controls.MaterialButton materialButton1;
        public MaterialSkin.Controls.MaterialMultiLineTextBox2 TextBoxSystemMessage;
        private System.Windows.Forms.RadioButton radioButton1;
        private MaterialSkin.Controls.MaterialButton btnIniciar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private FontAwesome.Sharp.IconMenuItem iconMenuItem1;
        private MaterialSkin.Controls.MaterialButton btnLimpar;
        private MaterialSkin.Controls.MaterialButton btnImpExcel;
        private MaterialSkin.Controls.MaterialButton btnExpoExcel;
        private System.Windows.Forms.Panel panelOptionsGpt;
        public System.Windows.Forms.GroupBox groupboxMessageDetail;
        public MaterialSkin.Controls.MaterialRadioButton RadioButtonShortAnswer;
        public MaterialSkin.Controls.MaterialRadioButton RadioButtonDetailedAnswer;
        private System.Windows.Forms.GroupBox groupBoxTypeBot;
        private MaterialSkin.Controls.MaterialRadioButton radioboxChatGpt;
        private MaterialSkin.Controls.MaterialRadioButton radioboxMeta;
        private MaterialSkin.Controls.MaterialButton btnLoadconfig;
        private MaterialSkin.Controls.MaterialButton btnSaveConfig;
        private MaterialSkin.Controls.MaterialComboBox cbLanguage;
        private MaterialSkin.Controls.MaterialComboBox cbSelectBrowser;
        private MaterialSkin.Controls.MaterialButton btnAddVariable;
        private System.Windows.Forms.WebBrowser webBrowserSingle;
    }
}
