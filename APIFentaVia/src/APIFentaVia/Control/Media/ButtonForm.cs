/*
 * Holds one button step of a message flow: a kind picked from three fixed choices and up to three
 * button texts. ModelButtons turns the inputs into a model and loads a model back into them. The
 * remove button asks the TabControlFlow that holds the flow panel to drop this step.
 */
using APIFentaVia.Control.Menu;
using APIFentaVia.Model;
using System;
using System.Windows.Forms;

namespace APIFentaVia.Control.Media
{
    /// <summary>
    /// Flow step: the buttons sent with the text before them (kind and up to three labels).
    /// </summary>
    public class ButtonForm : UserControl
    {
        public ComboBox cbAction;
        public TextBox txtButton1;
        public TextBox txtButton2;
        public TextBox txtButton3;
        public Label lblAction;
        public Label lblButton1;
        public Label lblButton2;
        public Label lblButton3;
        public Button btnRemove;
        private FlowLayoutPanel flow;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The flow panel is kept only so the remove button can reach its parent.
        /// </summary>
        public ButtonForm(FlowLayoutPanel flow)
        {
            InitializeComponent();
            this.flow = flow;
        }

        /// <summary>
        /// Null until a kind is chosen.
        /// </summary>
        public ModelButtonsFlow ModelButtons
        {
            get
            {
                // With no kind chosen the step yields null rather than a half-filled model.
                // Otherwise each read builds a new model, and empty boxes give empty strings: kind
                // "URL" with only box 1 filled gives Button2 and Button3 as "".
                if (cbAction.SelectedIndex < 0)
                    return null;
                return new ModelButtonsFlow { Action = cbAction.SelectedItem.ToString(), Button1 = txtButton1.Text, Button2 = txtButton2.Text, Button3 = txtButton3.Text };
            }
            set
            {
                // A null value clears the kind and all three boxes, because a TextBox given null
                // Text reads back as empty.
                cbAction.SelectedItem = value?.Action;
                txtButton1.Text = value?.Button1;
                txtButton2.Text = value?.Button2;
                txtButton3.Text = value?.Button3;
            }
        }

        /// <summary>
        /// Assumes the flow panel sits directly in a TabControlFlow; any other parent makes the
        /// cast throw InvalidCastException.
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
            this.lblAction = new System.Windows.Forms.Label();
            this.cbAction = new System.Windows.Forms.ComboBox();
            this.lblButton1 = new System.Windows.Forms.Label();
            this.txtButton1 = new System.Windows.Forms.TextBox();
            this.lblButton2 = new System.Windows.Forms.Label();
            this.txtButton2 = new System.Windows.Forms.TextBox();
            this.lblButton3 = new System.Windows.Forms.Label();
            this.txtButton3 = new System.Windows.Forms.TextBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAction
            // 
            this.lblAction.ForeColor = System.Drawing.Color.White;
            this.lblAction.Location = new System.Drawing.Point(8, 6);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(120, 16);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "BOTÕES";
            // 
            // cbAction
            // 
            this.cbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAction.Items.AddRange(new object[] { "URL", "TELEFONE", "RESPOSTA" });
            this.cbAction.Location = new System.Drawing.Point(8, 26);
            this.cbAction.Name = "cbAction";
            this.cbAction.Size = new System.Drawing.Size(120, 21);
            this.cbAction.TabIndex = 1;
            // 
            // lblButton1
            // 
            this.lblButton1.ForeColor = System.Drawing.Color.White;
            this.lblButton1.Location = new System.Drawing.Point(140, 6);
            this.lblButton1.Name = "lblButton1";
            this.lblButton1.Size = new System.Drawing.Size(200, 16);
            this.lblButton1.TabIndex = 2;
            this.lblButton1.Text = "Botão 1 (texto)";
            // 
            // txtButton1
            // 
            this.txtButton1.Location = new System.Drawing.Point(140, 26);
            this.txtButton1.Name = "txtButton1";
            this.txtButton1.Size = new System.Drawing.Size(200, 20);
            this.txtButton1.TabIndex = 3;
            // 
            // lblButton2
            // 
            this.lblButton2.ForeColor = System.Drawing.Color.White;
            this.lblButton2.Location = new System.Drawing.Point(350, 6);
            this.lblButton2.Name = "lblButton2";
            this.lblButton2.Size = new System.Drawing.Size(200, 16);
            this.lblButton2.TabIndex = 4;
            this.lblButton2.Text = "Botão 2 (link, telefone ou texto)";
            // 
            // txtButton2
            // 
            this.txtButton2.Location = new System.Drawing.Point(350, 26);
            this.txtButton2.Name = "txtButton2";
            this.txtButton2.Size = new System.Drawing.Size(200, 20);
            this.txtButton2.TabIndex = 5;
            // 
            // lblButton3
            // 
            this.lblButton3.ForeColor = System.Drawing.Color.White;
            this.lblButton3.Location = new System.Drawing.Point(560, 6);
            this.lblButton3.Name = "lblButton3";
            this.lblButton3.Size = new System.Drawing.Size(200, 16);
            this.lblButton3.TabIndex = 6;
            this.lblButton3.Text = "Botão 3 (texto)";
            // 
            // txtButton3
            // 
            this.txtButton3.Location = new System.Drawing.Point(560, 26);
            this.txtButton3.Name = "txtButton3";
            this.txtButton3.Size = new System.Drawing.Size(200, 20);
            this.txtButton3.TabIndex = 7;
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Location = new System.Drawing.Point(775, 20);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(30, 30);
            this.btnRemove.TabIndex = 8;
            this.btnRemove.Text = "X";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // ButtonForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.cbAction);
            this.Controls.Add(this.lblButton1);
            this.Controls.Add(this.txtButton1);
            this.Controls.Add(this.lblButton2);
            this.Controls.Add(this.txtButton2);
            this.Controls.Add(this.lblButton3);
            this.Controls.Add(this.txtButton3);
            this.Controls.Add(this.btnRemove);
            this.Name = "ButtonForm";
            this.Size = new System.Drawing.Size(815, 60);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
