/*
 * Lays out the window as a top bar, a left menu of three buttons and panelMain, where
 * ControlMain.ShowFrame puts the frame a menu click picks from ConstantsFrames. After each switch,
 * resetButtons repaints the menu so only the clicked button carries ColorOverbutton.
 * setStatusProfile keeps the top-bar labels and the ApiConnect sending timer in step with the
 * WhatsApp login state. Closing the window ends the whole application.
 */
using APIFentaVia.Constants;
using APIFentaVia.Control.Class;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace APIFentaVia.View
{
    /// <summary>
    /// The main window: program name and WhatsApp status on top, the menu on the left and the
    /// frames in panelMain.
    /// </summary>
    public class Main : Form
    {
        public Label LblProgramName;
        public Label lblName;
        public Label lblNumber;
        public PictureBox pictureBox1;
        public Button menubtnapi;
        public Button menubtnbrowser;
        public Button menubtnsettings;
        public Panel panel1;
        public Panel panel2;
        public Panel panelMain;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Menu button colours; the theme replaces them before calling resetButtons.
        /// </summary>
        public Color ColorButton = Color.FromArgb(41, 62, 85);
        public Color ColorOverbutton = Color.FromArgb(0, 48, 56);

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints every menu button with ColorButton and the active one with ColorOverbutton.
        /// </summary>
        public void resetButtons(Button active)
        {
            // Only these three buttons are reset, so a menu button added to the form must be
            // listed here too or it keeps its last colour.
            foreach (Button button in new[] { menubtnapi, menubtnbrowser, menubtnsettings })
            {
                button.BackColor = ColorButton;
            }
            // Painted after the loop so the active button ends highlighted; a null argument throws
            // here.
            active.BackColor = ColorOverbutton;
        }

        /// <summary>
        /// Shows whether WhatsApp Web is logged in; the sender only runs while it is.
        /// </summary>
        public void setStatusProfile(bool status)
        {
            lblName.Text = status ? "WhatsApp conectado" : "WhatsApp desconectado";
            lblNumber.Text = status ? "Enviando notificações" : "Leia o QR Code no navegador";
            // Reaches the ApiConnect frame through ConstantsFrames, so that frame must exist
            // before the first call.
            ConstantsFrames.ApiConnect.timerSender.Enabled = status;
        }

        private void menubtnapi_Click(object sender, EventArgs e)
        {
            ControlMain.ShowFrame(ConstantsFrames.ApiConnect);
            resetButtons(menubtnapi);
        }

        private void menubtnbrowser_Click(object sender, EventArgs e)
        {
            ControlMain.ShowFrame(ConstantsFrames.Browser);
            resetButtons(menubtnbrowser);
        }

        private void menubtnsettings_Click(object sender, EventArgs e)
        {
            ControlMain.ShowFrame(ConstantsFrames.Settings);
            resetButtons(menubtnsettings);
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Run holds the Splash form, so closing Main alone would leave the message
            // loop running; Exit ends it.
            Application.Exit();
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
        /// Docking follows reverse add order: panel2 takes the top 1244x64, panel1 the left 190
        /// pixels below it, and panelMain fills the remaining 1054x656 at (190, 64).
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.menubtnsettings = new System.Windows.Forms.Button();
            this.menubtnbrowser = new System.Windows.Forms.Button();
            this.menubtnapi = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LblProgramName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.panel1.Controls.Add(this.menubtnsettings);
            this.panel1.Controls.Add(this.menubtnbrowser);
            this.panel1.Controls.Add(this.menubtnapi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 64);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel1.Size = new System.Drawing.Size(190, 656);
            this.panel1.TabIndex = 0;
            // 
            // menubtnapi
            // 
            this.menubtnapi.Dock = System.Windows.Forms.DockStyle.Top;
            this.menubtnapi.FlatAppearance.BorderSize = 0;
            this.menubtnapi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menubtnapi.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menubtnapi.ForeColor = System.Drawing.Color.White;
            this.menubtnapi.Image = global::APIFentaVia.Properties.Resources.btnapi;
            this.menubtnapi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menubtnapi.Location = new System.Drawing.Point(0, 10);
            this.menubtnapi.Name = "menubtnapi";
            this.menubtnapi.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.menubtnapi.Size = new System.Drawing.Size(190, 50);
            this.menubtnapi.TabIndex = 0;
            this.menubtnapi.Text = "API";
            this.menubtnapi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.menubtnapi.UseVisualStyleBackColor = false;
            this.menubtnapi.Click += new System.EventHandler(this.menubtnapi_Click);
            // 
            // menubtnbrowser
            // 
            this.menubtnbrowser.Dock = System.Windows.Forms.DockStyle.Top;
            this.menubtnbrowser.FlatAppearance.BorderSize = 0;
            this.menubtnbrowser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menubtnbrowser.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menubtnbrowser.ForeColor = System.Drawing.Color.White;
            this.menubtnbrowser.Image = global::APIFentaVia.Properties.Resources.bntbrowser;
            this.menubtnbrowser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menubtnbrowser.Location = new System.Drawing.Point(0, 60);
            this.menubtnbrowser.Name = "menubtnbrowser";
            this.menubtnbrowser.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.menubtnbrowser.Size = new System.Drawing.Size(190, 50);
            this.menubtnbrowser.TabIndex = 1;
            this.menubtnbrowser.Text = "WHATSAPP";
            this.menubtnbrowser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.menubtnbrowser.UseVisualStyleBackColor = false;
            this.menubtnbrowser.Click += new System.EventHandler(this.menubtnbrowser_Click);
            // 
            // menubtnsettings
            // 
            this.menubtnsettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.menubtnsettings.FlatAppearance.BorderSize = 0;
            this.menubtnsettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menubtnsettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menubtnsettings.ForeColor = System.Drawing.Color.White;
            this.menubtnsettings.Image = global::APIFentaVia.Properties.Resources.settingsmenu;
            this.menubtnsettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menubtnsettings.Location = new System.Drawing.Point(0, 110);
            this.menubtnsettings.Name = "menubtnsettings";
            this.menubtnsettings.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.menubtnsettings.Size = new System.Drawing.Size(190, 50);
            this.menubtnsettings.TabIndex = 2;
            this.menubtnsettings.Text = "CONFIGURAÇÕES";
            this.menubtnsettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.menubtnsettings.UseVisualStyleBackColor = false;
            this.menubtnsettings.Click += new System.EventHandler(this.menubtnsettings_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.panel2.Controls.Add(this.LblProgramName);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.lblName);
            this.panel2.Controls.Add(this.lblNumber);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1244, 64);
            this.panel2.TabIndex = 1;
            // 
            // LblProgramName
            // 
            this.LblProgramName.Font = new System.Drawing.Font("Segoe UI Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProgramName.ForeColor = System.Drawing.Color.White;
            this.LblProgramName.Location = new System.Drawing.Point(12, 14);
            this.LblProgramName.Name = "LblProgramName";
            this.LblProgramName.Size = new System.Drawing.Size(300, 35);
            this.LblProgramName.TabIndex = 0;
            this.LblProgramName.Text = "PUSHZAP";
            this.LblProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::APIFentaVia.Properties.Resources.noUserPhoto;
            this.pictureBox1.Location = new System.Drawing.Point(1184, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(878, 10);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(300, 22);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "WhatsApp desconectado";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNumber
            // 
            this.lblNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumber.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.ForeColor = System.Drawing.Color.White;
            this.lblNumber.Location = new System.Drawing.Point(878, 32);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(300, 22);
            this.lblNumber.TabIndex = 3;
            this.lblNumber.Text = "Leia o QR Code no navegador";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(190, 64);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1054, 656);
            this.panelMain.TabIndex = 2;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.ClientSize = new System.Drawing.Size(1244, 720);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PUSHZAP";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
