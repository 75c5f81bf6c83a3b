namespace WhatsAppMarketing.Forms {
    partial class FrmSplash {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.LabelInfo = new MaterialSkin.Controls.MaterialLabel();
            this.LabelLicenseKey = new MaterialSkin.Controls.MaterialLabel();
            this.TxtLicenseKey = new MaterialSkin.Controls.MaterialTextBox2();
            this.LabelClientName = new MaterialSkin.Controls.MaterialLabel();
            this.TxtClientName = new MaterialSkin.Controls.MaterialTextBox2();
            this.BtnAtivar = new MaterialSkin.Controls.MaterialButton();
            this.BtnSair = new MaterialSkin.Controls.MaterialButton();
            this.SuspendLayout();
            // 
            // LabelInfo
            // 
            this.LabelInfo.Depth = 0;
            this.LabelInfo.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LabelInfo.Location = new System.Drawing.Point(18, 15);
            this.LabelInfo.MouseState = MaterialSkin.MouseState.HOVER;
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(384, 40);
            this.LabelInfo.TabIndex = 0;
            this.LabelInfo.Text = "Licença não encontrada ou inválida. Informe a chave de licença e o nome do cliente para ativar o programa.";
            // 
            // LabelLicenseKey
            // 
            this.LabelLicenseKey.AutoSize = true;
            this.LabelLicenseKey.Depth = 0;
            this.LabelLicenseKey.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LabelLicenseKey.Location = new System.Drawing.Point(18, 65);
            this.LabelLicenseKey.MouseState = MaterialSkin.MouseState.HOVER;
            this.LabelLicenseKey.Name = "LabelLicenseKey";
            this.LabelLicenseKey.Size = new System.Drawing.Size(120, 19);
            this.LabelLicenseKey.TabIndex = 1;
            this.LabelLicenseKey.Text = "Chave de licença";
            // 
            // TxtLicenseKey
            // 
            this.TxtLicenseKey.Depth = 0;
            this.TxtLicenseKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TxtLicenseKey.Location = new System.Drawing.Point(21, 87);
            this.TxtLicenseKey.MouseState = MaterialSkin.MouseState.OUT;
            this.TxtLicenseKey.Name = "TxtLicenseKey";
            this.TxtLicenseKey.Size = new System.Drawing.Size(378, 26);
            this.TxtLicenseKey.TabIndex = 2;
            // 
            // LabelClientName
            // 
            this.LabelClientName.AutoSize = true;
            this.LabelClientName.Depth = 0;
            this.LabelClientName.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LabelClientName.Location = new System.Drawing.Point(18, 125);
            this.LabelClientName.MouseState = MaterialSkin.MouseState.HOVER;
            this.LabelClientName.Name = "LabelClientName";
            this.LabelClientName.Size = new System.Drawing.Size(112, 19);
            this.LabelClientName.TabIndex = 3;
            this.LabelClientName.Text = "Nome do cliente";
            // 
            // TxtClientName
            // 
            this.TxtClientName.Depth = 0;
            this.TxtClientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TxtClientName.Location = new System.Drawing.Point(21, 147);
            this.TxtClientName.MouseState = MaterialSkin.MouseState.OUT;
            this.TxtClientName.Name = "TxtClientName";
            this.TxtClientName.Size = new System.Drawing.Size(378, 26);
            this.TxtClientName.TabIndex = 4;
            // 
            // BtnAtivar
            // 
            this.BtnAtivar.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.BtnAtivar.Depth = 0;
            this.BtnAtivar.HighEmphasis = true;
            this.BtnAtivar.Location = new System.Drawing.Point(237, 195);
            this.BtnAtivar.MouseState = MaterialSkin.MouseState.HOVER;
            this.BtnAtivar.Name = "BtnAtivar";
            this.BtnAtivar.Size = new System.Drawing.Size(162, 36);
            this.BtnAtivar.TabIndex = 5;
            this.BtnAtivar.Text = "Ativar";
            this.BtnAtivar.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.BtnAtivar.UseAccentColor = true;
            this.BtnAtivar.Click += new System.EventHandler(this.BtnAtivar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.BtnSair.Depth = 0;
            this.BtnSair.HighEmphasis = true;
            this.BtnSair.Location = new System.Drawing.Point(21, 195);
            this.BtnSair.MouseState = MaterialSkin.MouseState.HOVER;
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(120, 36);
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Outlined;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FrmSplash
            // 
            this.AcceptButton = this.BtnAtivar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnAtivar);
            this.Controls.Add(this.TxtClientName);
            this.Controls.Add(this.LabelClientName);
            this.Controls.Add(this.TxtLicenseKey);
            this.Controls.Add(this.LabelLicenseKey);
            this.Controls.Add(this.LabelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ativação da Licença";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MaterialSkin.Controls.MaterialLabel LabelInfo;
        private MaterialSkin.Controls.MaterialLabel LabelLicenseKey;
        public MaterialSkin.Controls.MaterialTextBox2 TxtLicenseKey;
        private MaterialSkin.Controls.MaterialLabel LabelClientName;
        public MaterialSkin.Controls.MaterialTextBox2 TxtClientName;
        public MaterialSkin.Controls.MaterialButton BtnAtivar;
        public MaterialSkin.Controls.MaterialButton BtnSair;
    }
}
