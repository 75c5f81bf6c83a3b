/*
 * Lays out a heading label and a red submit button on a 480 by 150 dark panel. The designer
 * colours are fixed here rather than read from ConstantsStyle.
 */
using System.Windows.Forms;

namespace APIFentaVia.Control.ApiNotification.Login
{
    /// <summary>
    /// Login panel of the API account (themed with the other frames; nothing logs in yet).
    /// </summary>
    public class LoginControl : UserControl
    {
        public Label label2;
        /// <summary>
        /// No Click handler is attached to this button.
        /// </summary>
        public Button submit;
        private System.ComponentModel.IContainer components = null;

        public LoginControl()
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
            this.label2 = new System.Windows.Forms.Label();
            this.submit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(440, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "ENTRAR NA API";
            // 
            // submit
            // 
            this.submit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.submit.FlatAppearance.BorderSize = 0;
            this.submit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.submit.ForeColor = System.Drawing.Color.White;
            this.submit.Location = new System.Drawing.Point(20, 60);
            this.submit.Name = "submit";
            this.submit.Size = new System.Drawing.Size(150, 34);
            this.submit.TabIndex = 1;
            this.submit.Text = "ENTRAR";
            this.submit.UseVisualStyleBackColor = false;
            // 
            // LoginControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.submit);
            this.Name = "LoginControl";
            this.Size = new System.Drawing.Size(480, 150);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
