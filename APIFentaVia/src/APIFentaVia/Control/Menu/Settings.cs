/*
 * Shows the settings frame. It has an empty panel that ControlMain.AddFrames fills with the login
 * panel, two sending checkboxes, a sending interval, and a button that opens the theme editor.
 * Each input writes its value straight into a shared static field in ConstantsApiNotification as
 * soon as it changes, with no separate save step.
 */
using APIFentaVia.Constants;
using APIFentaVia.View;
using System;
using System.Windows.Forms;

namespace APIFentaVia.Control.Menu
{
    /// <summary>
    /// The settings frame: the API account panel (MainLogin), the sending options and the theme
    /// editor.
    /// </summary>
    public class Settings : UserControl
    {
        public Label label1;
        public Label label2;
        public Label label3;
        /// <summary>
        /// Left empty here; ControlMain.AddFrames docks ConstantsFrames.Mainlogin into it.
        /// </summary>
        public Panel panelLogin;
        public CheckBox chkOnlyBr;
        public CheckBox chkSaveLogs;
        public Label lblDelay;
        public NumericUpDown numDelay;
        public Button btnCustomization;
        private System.ComponentModel.IContainer components = null;

        public Settings()
        {
            InitializeComponent();
        }

        private void chkOnlyBr_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change, including one made from code, so setting Checked
            // programmatically also updates the shared flag.
            ConstantsApiNotification.onlyBr = chkOnlyBr.Checked;
        }

        private void chkSaveLogs_CheckedChanged(object sender, EventArgs e)
        {
            ConstantsApiNotification.saveLogs = chkSaveLogs.Checked;
        }

        private void numDelay_ValueChanged(object sender, EventArgs e)
        {
            // The box runs from 0 to 600000 in steps of 500, so the shared interval, labelled in
            // ms, stays within that range.
            ConstantsApiNotification.delayAPIsend = (int)numDelay.Value;
        }

        private void btnCustomization_Click(object sender, EventArgs e)
        {
            // The theme editor opens as a modal dialog, and the using block disposes it once it
            // closes.
            using (var customization = new Customization())
            {
                customization.ShowDialog();
            }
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
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panelLogin = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.chkOnlyBr = new System.Windows.Forms.CheckBox();
            this.chkSaveLogs = new System.Windows.Forms.CheckBox();
            this.lblDelay = new System.Windows.Forms.Label();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCustomization = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5);
            this.label1.Size = new System.Drawing.Size(480, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "CONTA DA API";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLogin
            // 
            this.panelLogin.Location = new System.Drawing.Point(20, 55);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(480, 150);
            this.panelLogin.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 225);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5);
            this.label2.Size = new System.Drawing.Size(480, 35);
            this.label2.TabIndex = 2;
            this.label2.Text = "ENVIOS";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOnlyBr
            // 
            this.chkOnlyBr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOnlyBr.ForeColor = System.Drawing.Color.White;
            this.chkOnlyBr.Location = new System.Drawing.Point(30, 270);
            this.chkOnlyBr.Name = "chkOnlyBr";
            this.chkOnlyBr.Size = new System.Drawing.Size(460, 24);
            this.chkOnlyBr.TabIndex = 3;
            this.chkOnlyBr.Text = "Somente números do Brasil (prefixo 55)";
            this.chkOnlyBr.CheckedChanged += new System.EventHandler(this.chkOnlyBr_CheckedChanged);
            // 
            // chkSaveLogs
            // 
            this.chkSaveLogs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSaveLogs.ForeColor = System.Drawing.Color.White;
            this.chkSaveLogs.Location = new System.Drawing.Point(30, 300);
            this.chkSaveLogs.Name = "chkSaveLogs";
            this.chkSaveLogs.Size = new System.Drawing.Size(460, 24);
            this.chkSaveLogs.TabIndex = 4;
            this.chkSaveLogs.Text = "Salvar logs";
            this.chkSaveLogs.CheckedChanged += new System.EventHandler(this.chkSaveLogs_CheckedChanged);
            // 
            // lblDelay
            // 
            this.lblDelay.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelay.ForeColor = System.Drawing.Color.White;
            this.lblDelay.Location = new System.Drawing.Point(30, 333);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(220, 24);
            this.lblDelay.TabIndex = 5;
            this.lblDelay.Text = "Intervalo entre envios (ms)";
            this.lblDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numDelay
            // 
            this.numDelay.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.numDelay.Location = new System.Drawing.Point(260, 333);
            this.numDelay.Maximum = new decimal(new int[] { 600000, 0, 0, 0 });
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new System.Drawing.Size(120, 20);
            this.numDelay.TabIndex = 6;
            this.numDelay.ValueChanged += new System.EventHandler(this.numDelay_ValueChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(20, 380);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(5);
            this.label3.Size = new System.Drawing.Size(480, 35);
            this.label3.TabIndex = 7;
            this.label3.Text = "APARÊNCIA";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCustomization
            // 
            this.btnCustomization.BackColor = System.Drawing.Color.White;
            this.btnCustomization.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCustomization.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomization.Location = new System.Drawing.Point(30, 425);
            this.btnCustomization.Name = "btnCustomization";
            this.btnCustomization.Size = new System.Drawing.Size(200, 34);
            this.btnCustomization.TabIndex = 8;
            this.btnCustomization.Text = "PERSONALIZAR TEMA";
            this.btnCustomization.UseVisualStyleBackColor = false;
            this.btnCustomization.Click += new System.EventHandler(this.btnCustomization_Click);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(97)))), ((int)(((byte)(113)))));
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelLogin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkOnlyBr);
            this.Controls.Add(this.chkSaveLogs);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCustomization);
            this.Name = "Settings";
            this.Size = new System.Drawing.Size(1054, 656);
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
