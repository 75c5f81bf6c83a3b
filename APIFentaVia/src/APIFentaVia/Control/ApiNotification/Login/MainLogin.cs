/*
 * Shows fixed labels and a settings icon. Clicking the icon opens the shared notification editor
 * as a modal dialog, so the Settings frame waits until the editor closes.
 */
using APIFentaVia.Constants;
using System;
using System.Windows.Forms;

namespace APIFentaVia.Control.ApiNotification.Login
{
    /// <summary>
    /// The API account panel in the Settings frame; its settings icon opens the notification editor.
    /// </summary>
    public class MainLogin : UserControl
    {
        public Label name;
        public Label status;
        public Label email;
        public PictureBox editSettings;
        private System.ComponentModel.IContainer components = null;

        public MainLogin()
        {
            InitializeComponent();
        }

        private void editSettings_Click(object sender, EventArgs e)
        {
            // This reuses the single instance in ConstantsFrames rather than creating one. If the
            // field is still null, the click throws NullReferenceException.
            ConstantsFrames.EditSettingsApiNotification.ShowDialog();
        }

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
        /// All the labels hold fixed text, and editSettings is the only control with a Click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.name = new System.Windows.Forms.Label();
            this.status = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.Label();
            this.editSettings = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.editSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // name
            // 
            this.name.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.name.ForeColor = System.Drawing.Color.White;
            this.name.Location = new System.Drawing.Point(20, 20);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(380, 30);
            this.name.TabIndex = 0;
            this.name.Text = "API DE NOTIFICAÇÕES";
            // 
            // status
            // 
            this.status.ForeColor = System.Drawing.Color.White;
            this.status.Location = new System.Drawing.Point(20, 55);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(380, 22);
            this.status.TabIndex = 1;
            this.status.Text = "Projetos, variáveis e mensagens dos envios";
            // 
            // email
            // 
            this.email.ForeColor = System.Drawing.Color.White;
            this.email.Location = new System.Drawing.Point(20, 80);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(380, 22);
            this.email.TabIndex = 2;
            this.email.Text = "Clique na engrenagem para editar";
            // 
            // editSettings
            // 
            this.editSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editSettings.Image = global::APIFentaVia.Properties.Resources.settings;
            this.editSettings.Location = new System.Drawing.Point(410, 20);
            this.editSettings.Name = "editSettings";
            this.editSettings.Size = new System.Drawing.Size(48, 48);
            this.editSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.editSettings.TabIndex = 3;
            this.editSettings.TabStop = false;
            this.editSettings.Click += new System.EventHandler(this.editSettings_Click);
            // 
            // MainLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.Controls.Add(this.name);
            this.Controls.Add(this.status);
            this.Controls.Add(this.email);
            this.Controls.Add(this.editSettings);
            this.Name = "MainLogin";
            this.Size = new System.Drawing.Size(480, 150);
            ((System.ComponentModel.ISupportInitialize)(this.editSettings)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
