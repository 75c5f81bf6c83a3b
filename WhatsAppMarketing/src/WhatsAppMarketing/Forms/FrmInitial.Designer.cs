namespace WhatsAppMarketing.Forms {
    partial class FrmInitial {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.LayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
            this.PicLogoImage = new System.Windows.Forms.PictureBox();
            this.LabelProgramName = new System.Windows.Forms.Label();
            this.ButtonMinimize = new FontAwesome.Sharp.IconButton();
            this.ButtonMaximize = new FontAwesome.Sharp.IconButton();
            this.ButtonClose = new FontAwesome.Sharp.IconButton();
            this.LayoutPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.BtnWaSender = new FontAwesome.Sharp.IconButton();
            this.BtnAutoReply = new FontAwesome.Sharp.IconButton();
            this.LayoutPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicLogoImage)).BeginInit();
            this.LayoutPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // LayoutPanelTop
            // 
            this.LayoutPanelTop.BackColor = System.Drawing.Color.FromArgb(56, 142, 60);
            this.LayoutPanelTop.ColumnCount = 6;
            this.LayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.LayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.LayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.LayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.LayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.LayoutPanelTop.Controls.Add(this.PicLogoImage, 1, 0);
            this.LayoutPanelTop.Controls.Add(this.LabelProgramName, 2, 0);
            this.LayoutPanelTop.Controls.Add(this.ButtonMinimize, 3, 0);
            this.LayoutPanelTop.Controls.Add(this.ButtonMaximize, 4, 0);
            this.LayoutPanelTop.Controls.Add(this.ButtonClose, 5, 0);
            this.LayoutPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.LayoutPanelTop.ForeColor = System.Drawing.Color.White;
            this.LayoutPanelTop.Location = new System.Drawing.Point(0, 0);
            this.LayoutPanelTop.Name = "LayoutPanelTop";
            this.LayoutPanelTop.RowCount = 1;
            this.LayoutPanelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LayoutPanelTop.Size = new System.Drawing.Size(640, 40);
            this.LayoutPanelTop.TabIndex = 0;
            // 
            // PicLogoImage
            // 
            this.PicLogoImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicLogoImage.Location = new System.Drawing.Point(11, 3);
            this.PicLogoImage.Name = "PicLogoImage";
            this.PicLogoImage.Size = new System.Drawing.Size(34, 34);
            this.PicLogoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PicLogoImage.TabIndex = 0;
            this.PicLogoImage.TabStop = false;
            // 
            // LabelProgramName
            // 
            this.LabelProgramName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelProgramName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProgramName.Location = new System.Drawing.Point(51, 0);
            this.LabelProgramName.Name = "LabelProgramName";
            this.LabelProgramName.Size = new System.Drawing.Size(466, 40);
            this.LabelProgramName.TabIndex = 1;
            this.LabelProgramName.Text = "WhatsApp Marketing";
            this.LabelProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonMinimize
            // 
            this.ButtonMinimize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonMinimize.FlatAppearance.BorderSize = 0;
            this.ButtonMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonMinimize.IconChar = FontAwesome.Sharp.IconChar.None;
            this.ButtonMinimize.IconColor = System.Drawing.Color.White;
            this.ButtonMinimize.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ButtonMinimize.Name = "ButtonMinimize";
            this.ButtonMinimize.TabIndex = 2;
            this.ButtonMinimize.Text = "_";
            this.ButtonMinimize.UseVisualStyleBackColor = true;
            this.ButtonMinimize.Click += new System.EventHandler(this.ButtonMinimize_Click);
            // 
            // ButtonMaximize
            // 
            this.ButtonMaximize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonMaximize.FlatAppearance.BorderSize = 0;
            this.ButtonMaximize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonMaximize.IconChar = FontAwesome.Sharp.IconChar.None;
            this.ButtonMaximize.IconColor = System.Drawing.Color.White;
            this.ButtonMaximize.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ButtonMaximize.Name = "ButtonMaximize";
            this.ButtonMaximize.TabIndex = 3;
            this.ButtonMaximize.Text = "□";
            this.ButtonMaximize.UseVisualStyleBackColor = true;
            this.ButtonMaximize.Click += new System.EventHandler(this.ButtonMaximize_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonClose.FlatAppearance.BorderSize = 0;
            this.ButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonClose.IconChar = FontAwesome.Sharp.IconChar.None;
            this.ButtonClose.IconColor = System.Drawing.Color.White;
            this.ButtonClose.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.TabIndex = 4;
            this.ButtonClose.Text = "X";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // LayoutPrincipal
            // 
            this.LayoutPrincipal.BackColor = System.Drawing.Color.White;
            this.LayoutPrincipal.ColumnCount = 2;
            this.LayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.LayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.LayoutPrincipal.Controls.Add(this.BtnWaSender, 0, 0);
            this.LayoutPrincipal.Controls.Add(this.BtnAutoReply, 1, 0);
            this.LayoutPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPrincipal.Location = new System.Drawing.Point(0, 40);
            this.LayoutPrincipal.Name = "LayoutPrincipal";
            this.LayoutPrincipal.Padding = new System.Windows.Forms.Padding(20);
            this.LayoutPrincipal.RowCount = 1;
            this.LayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LayoutPrincipal.Size = new System.Drawing.Size(640, 320);
            this.LayoutPrincipal.TabIndex = 1;
            // 
            // BtnWaSender
            // 
            this.BtnWaSender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnWaSender.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnWaSender.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnWaSender.IconChar = FontAwesome.Sharp.IconChar.None;
            this.BtnWaSender.IconColor = System.Drawing.Color.Black;
            this.BtnWaSender.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.BtnWaSender.Margin = new System.Windows.Forms.Padding(20);
            this.BtnWaSender.Name = "BtnWaSender";
            this.BtnWaSender.TabIndex = 0;
            this.BtnWaSender.Text = "WhatsApp Sender";
            this.BtnWaSender.UseVisualStyleBackColor = true;
            this.BtnWaSender.Click += new System.EventHandler(this.BtnWaSender_Click);
            // 
            // BtnAutoReply
            // 
            this.BtnAutoReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnAutoReply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAutoReply.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAutoReply.IconChar = FontAwesome.Sharp.IconChar.None;
            this.BtnAutoReply.IconColor = System.Drawing.Color.Black;
            this.BtnAutoReply.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.BtnAutoReply.Margin = new System.Windows.Forms.Padding(20);
            this.BtnAutoReply.Name = "BtnAutoReply";
            this.BtnAutoReply.TabIndex = 1;
            this.BtnAutoReply.Text = "Auto Resposta";
            this.BtnAutoReply.UseVisualStyleBackColor = true;
            this.BtnAutoReply.Click += new System.EventHandler(this.BtnAutoReply_Click);
            // 
            // FrmInitial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.LayoutPrincipal);
            this.Controls.Add(this.LayoutPanelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmInitial";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WhatsApp Marketing";
            this.LayoutPanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicLogoImage)).EndInit();
            this.LayoutPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TableLayoutPanel LayoutPanelTop;
        public System.Windows.Forms.PictureBox PicLogoImage;
        public System.Windows.Forms.Label LabelProgramName;
        public FontAwesome.Sharp.IconButton ButtonMinimize;
        public FontAwesome.Sharp.IconButton ButtonMaximize;
        public FontAwesome.Sharp.IconButton ButtonClose;
        public System.Windows.Forms.TableLayoutPanel LayoutPrincipal;
        public FontAwesome.Sharp.IconButton BtnWaSender;
        public FontAwesome.Sharp.IconButton BtnAutoReply;
    }
}
