/*
 * Holds one media step of a message flow: a file picked through a dialog, a flag for using the
 * preceding text as its caption, and a send delay. The picked file is kept as a model whose
 * caption flag is kept in step with the checkbox when read. The remove button asks the
 * TabControlFlow that holds the flow panel to drop this step.
 */
using APIFentaVia.Control.Menu;
using APIFentaVia.Model;
using System;
using System.IO;
using System.Windows.Forms;

namespace APIFentaVia.Control.Media
{
    /// <summary>
    /// Flow step: a media file (".ogg" goes as a voice note), optionally captioned with the text
    /// before it, sent after Delay ms.
    /// </summary>
    public class MediaForm : UserControl
    {
        public Label lblMedia;
        public Button btnFile;
        public Label lblFile;
        public CheckBox chkLegenda;
        public Label lblDelay;
        public NumericUpDown numDelay;
        public Button btnRemove;
        private FlowLayoutPanel flow;
        /// <summary>
        /// Holds the chosen file, or null until one is picked; its caption flag is refreshed from
        /// the checkbox on each read of MediaFile.
        /// </summary>
        private ModelMediasFlow mediaFile;
        private System.ComponentModel.IContainer components = null;

        public MediaForm(FlowLayoutPanel flow)
        {
            InitializeComponent();
            this.flow = flow;
        }

        /// <summary>
        /// Null until a file is chosen.
        /// </summary>
        public ModelMediasFlow MediaFile
        {
            get
            {
                // Copies the checkbox into the stored model on every read, so a caption choice
                // made after picking the file still counts. The same instance is changed and
                // returned each time.
                if (mediaFile != null)
                    mediaFile.legenda = chkLegenda.Checked;
                return mediaFile;
            }
            set
            {
                mediaFile = value;
                // A null value resets the display to "Nenhum arquivo" and unticks the caption box.
                lblFile.Text = value?.Name ?? "Nenhum arquivo";
                chkLegenda.Checked = value?.legenda ?? false;
            }
        }

        public int Delay
        {
            // numDelay has no decimal places and runs from 0 to 600000 in steps of 500, so the
            // cast loses nothing. The setter throws ArgumentOutOfRangeException for values outside
            // that range.
            get { return (int)numDelay.Value; }
            set { numDelay.Value = value; }
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                // Cancelling the dialog keeps the earlier file. For C:\a\voz.ogg, Name becomes
                // "voz.ogg" and Extension ".ogg", with the dot included.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    MediaFile = new ModelMediasFlow
                    {
                        Name = Path.GetFileName(dialog.FileName),
                        File = dialog.FileName,
                        Extension = Path.GetExtension(dialog.FileName),
                        legenda = chkLegenda.Checked
                    };
                }
            }
        }

        /// <summary>
        /// Same rule as the other steps: the flow panel's parent must be a TabControlFlow, or the
        /// cast throws.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            ((TabControlFlow)flow.Parent).removeFlow(this);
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
            this.lblMedia = new System.Windows.Forms.Label();
            this.btnFile = new System.Windows.Forms.Button();
            this.lblFile = new System.Windows.Forms.Label();
            this.chkLegenda = new System.Windows.Forms.CheckBox();
            this.lblDelay = new System.Windows.Forms.Label();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.btnRemove = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMedia
            // 
            this.lblMedia.ForeColor = System.Drawing.Color.White;
            this.lblMedia.Location = new System.Drawing.Point(8, 6);
            this.lblMedia.Name = "lblMedia";
            this.lblMedia.Size = new System.Drawing.Size(120, 16);
            this.lblMedia.TabIndex = 0;
            this.lblMedia.Text = "MÍDIA";
            // 
            // btnFile
            // 
            this.btnFile.BackColor = System.Drawing.Color.White;
            this.btnFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFile.Location = new System.Drawing.Point(8, 24);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(120, 26);
            this.btnFile.TabIndex = 1;
            this.btnFile.Text = "ESCOLHER ARQUIVO";
            this.btnFile.UseVisualStyleBackColor = false;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // lblFile
            // 
            this.lblFile.AutoEllipsis = true;
            this.lblFile.ForeColor = System.Drawing.Color.White;
            this.lblFile.Location = new System.Drawing.Point(140, 28);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(250, 18);
            this.lblFile.TabIndex = 2;
            this.lblFile.Text = "Nenhum arquivo";
            // 
            // chkLegenda
            // 
            this.chkLegenda.ForeColor = System.Drawing.Color.White;
            this.chkLegenda.Location = new System.Drawing.Point(400, 26);
            this.chkLegenda.Name = "chkLegenda";
            this.chkLegenda.Size = new System.Drawing.Size(190, 22);
            this.chkLegenda.TabIndex = 3;
            this.chkLegenda.Text = "Texto anterior como legenda";
            // 
            // lblDelay
            // 
            this.lblDelay.ForeColor = System.Drawing.Color.White;
            this.lblDelay.Location = new System.Drawing.Point(600, 6);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(120, 16);
            this.lblDelay.TabIndex = 4;
            this.lblDelay.Text = "Atraso (ms)";
            // 
            // numDelay
            // 
            this.numDelay.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.numDelay.Location = new System.Drawing.Point(600, 26);
            this.numDelay.Maximum = new decimal(new int[] { 600000, 0, 0, 0 });
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new System.Drawing.Size(120, 20);
            this.numDelay.TabIndex = 5;
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Location = new System.Drawing.Point(775, 20);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(30, 30);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "X";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // MediaForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.Controls.Add(this.lblMedia);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.chkLegenda);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.btnRemove);
            this.Name = "MediaForm";
            this.Size = new System.Drawing.Size(815, 60);
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
