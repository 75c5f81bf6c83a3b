/*
 * Holds one text step of a message flow: a multi-line text and a send delay. A list of the shared
 * variables lets the user insert a bracketed placeholder at the cursor. The remove button asks the
 * TabControlFlow that holds the flow panel to drop this step.
 */
using APIFentaVia.Constants;
using APIFentaVia.Control.Menu;
using System;
using System.Linq;
using System.Windows.Forms;

namespace APIFentaVia.Control.Media
{
    /// <summary>
    /// Flow step: a text with [Variable] placeholders, sent after Delay ms. Picking a variable
    /// puts its placeholder at the cursor.
    /// </summary>
    public class MessageForm : UserControl
    {
        public Label lblMessage;
        public TextBox txtMessage;
        public Label lblVariable;
        public ComboBox cbVariables;
        public Label lblDelay;
        public NumericUpDown numDelay;
        public Button btnRemove;
        private FlowLayoutPanel flow;
        private System.ComponentModel.IContainer components = null;

        public MessageForm(FlowLayoutPanel flow)
        {
            InitializeComponent();
            this.flow = flow;
            // Fills the list with each variable's InternVariable, in the same order as
            // ConstantsApiNotification.variables. These names are what the placeholders inserted
            // below contain.
            cbVariables.Items.AddRange(ConstantsApiNotification.variables.Select(v => (object)v.InternVariable).ToArray());
        }

        public string TextMessage
        {
            get { return txtMessage.Text; }
            set { txtMessage.Text = value; }
        }

        public int Delay
        {
            get { return (int)numDelay.Value; }
            // The setter throws ArgumentOutOfRangeException outside 0 to 600000, the bounds set on
            // numDelay.
            set { numDelay.Value = value; }
        }

        public string MyVariable
        {
            // Returns the last picked variable name, or an empty string while none is picked.
            get { return cbVariables.Text; }
        }

        private void cbVariables_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbVariables.SelectedIndex >= 0)
            {
                // Replaces the selected text, or inserts at the caret when nothing is selected,
                // with the name in square brackets: a variable named X writes "[X]".
                txtMessage.SelectedText = "[" + cbVariables.SelectedItem + "]";
            }
        }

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
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblVariable = new System.Windows.Forms.Label();
            this.cbVariables = new System.Windows.Forms.ComboBox();
            this.lblDelay = new System.Windows.Forms.Label();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.btnRemove = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(8, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(120, 16);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "MENSAGEM";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(8, 26);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(582, 66);
            this.txtMessage.TabIndex = 1;
            // 
            // lblVariable
            // 
            this.lblVariable.ForeColor = System.Drawing.Color.White;
            this.lblVariable.Location = new System.Drawing.Point(600, 6);
            this.lblVariable.Name = "lblVariable";
            this.lblVariable.Size = new System.Drawing.Size(120, 16);
            this.lblVariable.TabIndex = 2;
            this.lblVariable.Text = "Inserir variável";
            // 
            // cbVariables
            // 
            this.cbVariables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVariables.Location = new System.Drawing.Point(600, 26);
            this.cbVariables.Name = "cbVariables";
            this.cbVariables.Size = new System.Drawing.Size(120, 21);
            this.cbVariables.TabIndex = 3;
            this.cbVariables.SelectedIndexChanged += new System.EventHandler(this.cbVariables_SelectedIndexChanged);
            // 
            // lblDelay
            // 
            this.lblDelay.ForeColor = System.Drawing.Color.White;
            this.lblDelay.Location = new System.Drawing.Point(600, 52);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(120, 16);
            this.lblDelay.TabIndex = 4;
            this.lblDelay.Text = "Atraso (ms)";
            // 
            // numDelay
            // 
            this.numDelay.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.numDelay.Location = new System.Drawing.Point(600, 70);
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
            this.btnRemove.Location = new System.Drawing.Point(775, 34);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(30, 30);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "X";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // MessageForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblVariable);
            this.Controls.Add(this.cbVariables);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.btnRemove);
            this.Name = "MessageForm";
            this.Size = new System.Drawing.Size(815, 100);
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
