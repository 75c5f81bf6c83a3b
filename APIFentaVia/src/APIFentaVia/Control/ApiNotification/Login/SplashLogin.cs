/*
 * Builds a fixed 480 by 150 waiting panel on a dark blue-grey background with two centred white
 * labels: a large bold title and a smaller status line that starts as "Carregando...". Both labels
 * are public fields, so whoever holds the panel can rewrite either text.
 */
using System.Windows.Forms;

namespace APIFentaVia.Control.ApiNotification.Login
{
    /// <summary>
    /// Waiting panel shown while the API account loads (program name and a message).
    /// </summary>
    public class SplashLogin : UserControl
    {
        public Label label1;
        public Label label2;
        private System.ComponentModel.IContainer components = null;

        public SplashLogin()
        {
            InitializeComponent();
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
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(440, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "PUSHZAP";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(440, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "Carregando...";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplashLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "SplashLogin";
            this.Size = new System.Drawing.Size(480, 150);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
