namespace APIFentaVia.View
{
    partial class EditSettingsApiNotification
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.updateProjects = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridProjets = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rmTabMessage = new System.Windows.Forms.Button();
            this.addTabMessage = new System.Windows.Forms.Button();
            this.dgvInternalVariables = new System.Windows.Forms.DataGridView();
            this.InternalVariable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picBoxMenosIntern = new System.Windows.Forms.PictureBox();
            this.pcBoxMaisPoss = new System.Windows.Forms.PictureBox();
            this.picBoxMenosPoss = new System.Windows.Forms.PictureBox();
            this.dgvPossibleVariables = new System.Windows.Forms.DataGridView();
            this.PossibleVariables = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picboxMaisIntern = new System.Windows.Forms.PictureBox();
            this.savesettings = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControler = new boina.Grafics.CustomTabControl();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProjets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInternalVariables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenosIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBoxMaisPoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenosPoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPossibleVariables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxMaisIntern)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(0, 147, 147);
            this.panel3.Controls.Add(this.updateProjects);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.dataGridProjets);
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(304, 185);
            this.panel3.TabIndex = 58;
            // 
            // updateProjects
            // 
            this.updateProjects.BackColor = System.Drawing.Color.FromArgb(0, 147, 147);
            this.updateProjects.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.updateProjects.Image = global::APIFentaVia.Properties.Resources.restart;
            this.updateProjects.Location = new System.Drawing.Point(268, 0);
            this.updateProjects.Name = "updateProjects";
            this.updateProjects.Size = new System.Drawing.Size(36, 36);
            this.updateProjects.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.updateProjects.TabIndex = 61;
            this.updateProjects.TabStop = false;
            this.updateProjects.Click += new System.EventHandler(this.updateProjects_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 147, 147);
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(304, 36);
            this.label3.TabIndex = 60;
            this.label3.Text = "PROJETOS";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridProjets
            // 
            this.dataGridProjets.AllowUserToAddRows = false;
            this.dataGridProjets.AllowUserToDeleteRows = false;
            this.dataGridProjets.BackgroundColor = System.Drawing.Color.White;
            this.dataGridProjets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridProjets.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridProjets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridProjets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridProjets.ColumnHeadersVisible = false;
            this.dataGridProjets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridProjets.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridProjets.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridProjets.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridProjets.Location = new System.Drawing.Point(0, 39);
            this.dataGridProjets.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.dataGridProjets.MultiSelect = false;
            this.dataGridProjets.Name = "dataGridProjets";
            this.dataGridProjets.ReadOnly = true;
            this.dataGridProjets.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridProjets.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridProjets.RowHeadersVisible = false;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 147, 147);
            this.dataGridProjets.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridProjets.RowTemplate.Height = 26;
            this.dataGridProjets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridProjets.Size = new System.Drawing.Size(304, 146);
            this.dataGridProjets.TabIndex = 47;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Projetos";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // rmTabMessage
            // 
            this.rmTabMessage.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.rmTabMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rmTabMessage.FlatAppearance.BorderSize = 0;
            this.rmTabMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rmTabMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rmTabMessage.ForeColor = System.Drawing.Color.White;
            this.rmTabMessage.Image = global::APIFentaVia.Properties.Resources.window_minimize;
            this.rmTabMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rmTabMessage.Location = new System.Drawing.Point(718, 203);
            this.rmTabMessage.Name = "rmTabMessage";
            this.rmTabMessage.Size = new System.Drawing.Size(168, 34);
            this.rmTabMessage.TabIndex = 57;
            this.rmTabMessage.Text = "REMOVER MENSAGEM";
            this.rmTabMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rmTabMessage.UseVisualStyleBackColor = false;
            this.rmTabMessage.Click += new System.EventHandler(this.rmTabMessage_Click);
            // 
            // addTabMessage
            // 
            this.addTabMessage.BackColor = System.Drawing.Color.FromArgb(1, 97, 113);
            this.addTabMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.addTabMessage.FlatAppearance.BorderSize = 0;
            this.addTabMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addTabMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addTabMessage.ForeColor = System.Drawing.Color.White;
            this.addTabMessage.Image = global::APIFentaVia.Properties.Resources.plus;
            this.addTabMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addTabMessage.Location = new System.Drawing.Point(544, 203);
            this.addTabMessage.Name = "addTabMessage";
            this.addTabMessage.Size = new System.Drawing.Size(168, 34);
            this.addTabMessage.TabIndex = 56;
            this.addTabMessage.Text = "ADICIONAR MENSAGEM";
            this.addTabMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addTabMessage.UseVisualStyleBackColor = false;
            this.addTabMessage.Click += new System.EventHandler(this.addTabMessage_Click);
            // 
            // dgvInternalVariables
            // 
            this.dgvInternalVariables.AllowUserToAddRows = false;
            this.dgvInternalVariables.AllowUserToDeleteRows = false;
            this.dgvInternalVariables.BackgroundColor = System.Drawing.Color.White;
            this.dgvInternalVariables.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInternalVariables.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInternalVariables.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInternalVariables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInternalVariables.ColumnHeadersVisible = false;
            this.dgvInternalVariables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InternalVariable});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInternalVariables.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvInternalVariables.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dgvInternalVariables.Location = new System.Drawing.Point(352, 56);
            this.dgvInternalVariables.MultiSelect = false;
            this.dgvInternalVariables.Name = "dgvInternalVariables";
            this.dgvInternalVariables.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInternalVariables.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvInternalVariables.RowHeadersVisible = false;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(1, 97, 113);
            this.dgvInternalVariables.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInternalVariables.RowTemplate.Height = 26;
            this.dgvInternalVariables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInternalVariables.Size = new System.Drawing.Size(234, 141);
            this.dgvInternalVariables.TabIndex = 3;
            this.dgvInternalVariables.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInternalVariables_CellClick);
            this.dgvInternalVariables.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInternalVariables_CellValueChanged);
            // 
            // InternalVariable
            // 
            this.InternalVariable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.InternalVariable.HeaderText = "Variáveis Internas";
            this.InternalVariable.Name = "InternalVariable";
            // 
            // picBoxMenosIntern
            // 
            this.picBoxMenosIntern.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.picBoxMenosIntern.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxMenosIntern.Image = global::APIFentaVia.Properties.Resources.window_minimize;
            this.picBoxMenosIntern.Location = new System.Drawing.Point(592, 51);
            this.picBoxMenosIntern.Name = "picBoxMenosIntern";
            this.picBoxMenosIntern.Size = new System.Drawing.Size(24, 23);
            this.picBoxMenosIntern.TabIndex = 43;
            this.picBoxMenosIntern.TabStop = false;
            this.picBoxMenosIntern.Click += new System.EventHandler(this.picBoxMenosIntern_Click);
            // 
            // pcBoxMaisPoss
            // 
            this.pcBoxMaisPoss.BackColor = System.Drawing.Color.FromArgb(0, 147, 147);
            this.pcBoxMaisPoss.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcBoxMaisPoss.Image = global::APIFentaVia.Properties.Resources.plus;
            this.pcBoxMaisPoss.Location = new System.Drawing.Point(862, 22);
            this.pcBoxMaisPoss.Name = "pcBoxMaisPoss";
            this.pcBoxMaisPoss.Size = new System.Drawing.Size(24, 23);
            this.pcBoxMaisPoss.TabIndex = 45;
            this.pcBoxMaisPoss.TabStop = false;
            this.pcBoxMaisPoss.Click += new System.EventHandler(this.pcBoxMaisPoss_Click);
            // 
            // picBoxMenosPoss
            // 
            this.picBoxMenosPoss.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.picBoxMenosPoss.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxMenosPoss.Image = global::APIFentaVia.Properties.Resources.window_minimize;
            this.picBoxMenosPoss.Location = new System.Drawing.Point(862, 51);
            this.picBoxMenosPoss.Name = "picBoxMenosPoss";
            this.picBoxMenosPoss.Size = new System.Drawing.Size(24, 23);
            this.picBoxMenosPoss.TabIndex = 46;
            this.picBoxMenosPoss.TabStop = false;
            this.picBoxMenosPoss.Click += new System.EventHandler(this.picBoxMenosPoss_Click);
            // 
            // dgvPossibleVariables
            // 
            this.dgvPossibleVariables.AllowUserToAddRows = false;
            this.dgvPossibleVariables.AllowUserToDeleteRows = false;
            this.dgvPossibleVariables.BackgroundColor = System.Drawing.Color.White;
            this.dgvPossibleVariables.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPossibleVariables.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvPossibleVariables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPossibleVariables.ColumnHeadersVisible = false;
            this.dgvPossibleVariables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PossibleVariables});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(23, 79, 112);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPossibleVariables.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPossibleVariables.Location = new System.Drawing.Point(622, 56);
            this.dgvPossibleVariables.Name = "dgvPossibleVariables";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPossibleVariables.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvPossibleVariables.RowHeadersVisible = false;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(1, 97, 113);
            this.dgvPossibleVariables.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvPossibleVariables.RowTemplate.Height = 26;
            this.dgvPossibleVariables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPossibleVariables.Size = new System.Drawing.Size(234, 141);
            this.dgvPossibleVariables.TabIndex = 6;
            this.dgvPossibleVariables.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPossibleVariables_CellDoubleClick);
            this.dgvPossibleVariables.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPossibleVariables_CellValueChanged);
            // 
            // PossibleVariables
            // 
            this.PossibleVariables.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PossibleVariables.HeaderText = "Variáveis da Integração";
            this.PossibleVariables.Name = "PossibleVariables";
            // 
            // picboxMaisIntern
            // 
            this.picboxMaisIntern.BackColor = System.Drawing.Color.FromArgb(0, 147, 147);
            this.picboxMaisIntern.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picboxMaisIntern.Image = global::APIFentaVia.Properties.Resources.plus;
            this.picboxMaisIntern.Location = new System.Drawing.Point(592, 22);
            this.picboxMaisIntern.Name = "picboxMaisIntern";
            this.picboxMaisIntern.Size = new System.Drawing.Size(24, 23);
            this.picboxMaisIntern.TabIndex = 42;
            this.picboxMaisIntern.TabStop = false;
            this.picboxMaisIntern.Click += new System.EventHandler(this.picboxMaisIntern_Click);
            // 
            // savesettings
            // 
            this.savesettings.BackColor = System.Drawing.Color.FromArgb(1, 97, 113);
            this.savesettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.savesettings.FlatAppearance.BorderSize = 0;
            this.savesettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.savesettings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.savesettings.ForeColor = System.Drawing.Color.White;
            this.savesettings.Image = global::APIFentaVia.Properties.Resources.savezp;
            this.savesettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.savesettings.Location = new System.Drawing.Point(754, 620);
            this.savesettings.Name = "savesettings";
            this.savesettings.Padding = new System.Windows.Forms.Padding(9, 0, 10, 0);
            this.savesettings.Size = new System.Drawing.Size(132, 42);
            this.savesettings.TabIndex = 48;
            this.savesettings.Text = "SALVAR";
            this.savesettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.savesettings.UseVisualStyleBackColor = false;
            this.savesettings.Click += new System.EventHandler(this.savesettings_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 147, 147);
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(352, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 36);
            this.label1.TabIndex = 59;
            this.label1.Text = "Variáveis Internas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(0, 147, 147);
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(622, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(234, 36);
            this.label2.TabIndex = 60;
            this.label2.Text = "Variáveis da Integração";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControler
            // 
            this.tabControler.Location = new System.Drawing.Point(16, 240);
            this.tabControler.Margin = new System.Windows.Forms.Padding(0);
            this.tabControler.Name = "tabControler";
            this.tabControler.SelectedIndex = 0;
            this.tabControler.Size = new System.Drawing.Size(870, 368);
            this.tabControler.TabIndex = 55;
            // 
            // EditSettingsApiNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(41, 62, 85);
            this.ClientSize = new System.Drawing.Size(904, 674);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picBoxMenosPoss);
            this.Controls.Add(this.pcBoxMaisPoss);
            this.Controls.Add(this.picBoxMenosIntern);
            this.Controls.Add(this.dgvInternalVariables);
            this.Controls.Add(this.dgvPossibleVariables);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.picboxMaisIntern);
            this.Controls.Add(this.tabControler);
            this.Controls.Add(this.rmTabMessage);
            this.Controls.Add(this.savesettings);
            this.Controls.Add(this.addTabMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EditSettingsApiNotification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDITAR API";
            this.Load += new System.EventHandler(this.EditSettingsApiNotification_Load);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updateProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProjets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInternalVariables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenosIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBoxMaisPoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMenosPoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPossibleVariables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxMaisIntern)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.DataGridView dgvPossibleVariables;
        public System.Windows.Forms.DataGridViewTextBoxColumn PossibleVariables;
        public System.Windows.Forms.DataGridView dgvInternalVariables;
        public System.Windows.Forms.DataGridViewTextBoxColumn InternalVariable;
        public System.Windows.Forms.PictureBox picBoxMenosPoss;
        public System.Windows.Forms.PictureBox pcBoxMaisPoss;
        public System.Windows.Forms.PictureBox picBoxMenosIntern;
        public System.Windows.Forms.PictureBox picboxMaisIntern;
        public boina.Grafics.CustomTabControl tabControler;
        public System.Windows.Forms.Button savesettings;
        public System.Windows.Forms.Button addTabMessage;
        public System.Windows.Forms.Button rmTabMessage;
        public System.Windows.Forms.DataGridView dataGridProjets;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.PictureBox updateProjects;
        public System.Windows.Forms.Label label3;
    }
}
