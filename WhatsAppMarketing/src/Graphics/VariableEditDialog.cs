/*
 * Modal dialog for entering a variable's name, value and optional description. The caller sets the
 * three properties, and OnShown copies them into the text boxes. When the dialog closes with OK,
 * OnFormClosing checks the input and writes the trimmed text back to the properties. A cancelled
 * close leaves the properties untouched. SetupMaterialDesign adds focus and hover colours to
 * controls that InitializeComponent has already added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Graphics
{
    public class VariableEditDialog : Form
    {
        private TextBox txtName;
        private TextBox txtValue;
        private TextBox txtDescription;
        
        public string VariableName { get; set; } = "";
        public string VariableValue { get; set; } = "";
        public string VariableDescription { get; set; } = "";
        
        public VariableEditDialog()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it hooks only controls already in
            // this.Controls, and it only looks at direct children.
            SetupMaterialDesign();
        }
        
        private void InitializeComponent()
        {
            this.Size = new Size(420, 280);
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.BackColor = Color.White;
            this.Font = new Font("Segoe UI", 9F);
            
            // Criar labels
            var lblName = new Label
            {
                Text = "Nome da Variável:",
                Location = new Point(20, 20),
                Size = new Size(120, 20),
                Font = new Font("Segoe UI", 9F, FontStyle.Bold)
            };
            
            var lblValue = new Label
            {
                Text = "Valor:",
                Location = new Point(20, 70),
                Font = new Font("Segoe UI", 9F, FontStyle.Bold)
            };
            
            var lblDescription = new Label
            {
                Text = "Descrição (opcional):",
                Location = new Point(20, 120),
                Size = new Size(140, 20),
                Font = new Font("Segoe UI", 9F, FontStyle.Bold)
            };
            
            // Criar campos de texto
            txtName = new TextBox
            {
                Location = new Point(20, 45),
                Size = new Size(360, 23),
                Font = new Font("Segoe UI", 9F),
                BorderStyle = BorderStyle.FixedSingle
            };
            
            txtValue = new TextBox
            {
                Location = new Point(20, 95),
                Size = new Size(360, 23),
                Font = new Font("Segoe UI", 9F),
                BorderStyle = BorderStyle.FixedSingle
            };
            
            txtDescription = new TextBox
            {
                Location = new Point(20, 145),
                Size = new Size(360, 23),
                Font = new Font("Segoe UI", 9F),
                BorderStyle = BorderStyle.FixedSingle
            };
            
            // Criar botões
            var btnOK = new Button
            {
                Text = "OK",
                Location = new Point(225, 200),
                Size = new Size(75, 30),
                BackColor = Color.FromArgb(25, 118, 210),
                ForeColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                DialogResult = DialogResult.OK
            };
            btnOK.FlatAppearance.BorderSize = 0;
            
            var btnCancel = new Button
            {
                Text = "Cancelar",
                Location = new Point(310, 200),
                Size = new Size(75, 30),
                BackColor = Color.FromArgb(158, 158, 158),
                ForeColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Font = new Font("Segoe UI", 9F),
                DialogResult = DialogResult.Cancel
            };
            btnCancel.FlatAppearance.BorderSize = 0;
            
            // Adicionar controles
            this.Controls.AddRange(new Control[] {
                lblName, lblValue, lblDescription,
                txtName, txtValue, txtDescription,
                btnOK, btnCancel
            });
            
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }
        
        private void SetupMaterialDesign()
        {
            // Aplicar estilo Material Design aos campos de texto
            foreach (Control control in this.Controls)
            {
                if (control is TextBox textBox)
                {
                    textBox.Enter += (s, e) => {
                        textBox.BackColor = Color.FromArgb(245, 245, 245);
                        textBox.BorderStyle = BorderStyle.FixedSingle;
                    };
                    
                    textBox.Leave += (s, e) => {
                        textBox.BackColor = Color.White;
                    };
                }
                else if (control is Button button && button.DialogResult != DialogResult.None)
                {
                    // Efeito hover nos botões
                    button.MouseEnter += (s, e) => {
                        // Both buttons pass the filter above; OK darkens from (25,118,210) to
                        // (21,101,192) and Cancel from (158,158,158) to (117,117,117).
                        if (button.DialogResult == DialogResult.OK)
                            button.BackColor = Color.FromArgb(21, 101, 192);
                        else
                            button.BackColor = Color.FromArgb(117, 117, 117);
                    };
                    
                    // These restore the exact colours that InitializeComponent gave each button.
                    button.MouseLeave += (s, e) => {
                        if (button.DialogResult == DialogResult.OK)
                            button.BackColor = Color.FromArgb(25, 118, 210);
                        else
                            button.BackColor = Color.FromArgb(158, 158, 158);
                    };
                }
            }
        }
        
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            
            // Preencher campos com valores atuais
            txtName.Text = VariableName;
            // The fields are filled here rather than in the constructor, so property values set
            // after construction but before showing still appear.
            txtValue.Text = VariableValue;
            txtDescription.Text = VariableDescription;
            
            // Focar no campo de nome
            txtName.SelectAll();
            txtName.Focus();
        }
        
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Cancel, Escape or the close box skip all checks and return without touching the
            // properties.
            if (this.DialogResult == DialogResult.OK)
            {
                // Validar campos
                if (string.IsNullOrWhiteSpace(txtName.Text))
                {
                    MessageBox.Show("O nome da variável é obrigatório.", "Validação", 
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Setting Cancel keeps the dialog open. Each check returns at once, so only
                    // the first failing rule is reported, and base.OnFormClosing is not reached
                    // for a rejected attempt.
                    e.Cancel = true;
                    txtName.Focus();
                    return;
                }
                
                if (string.IsNullOrWhiteSpace(txtValue.Text))
                {
                    MessageBox.Show("O valor da variável é obrigatório.", "Validação", 
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    txtValue.Focus();
                    return;
                }
                
                // Validar nome da variável (deve ser alfanumérico)
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtName.Text, @"^[a-zA-Z_][a-zA-Z0-9_]*$"))
                {
                    // The pattern is tested on the untrimmed text. So "nome_1" and "_x" pass,
                    // while "1nome" or " nome" with a leading space are rejected.
                    MessageBox.Show("O nome da variável deve começar com uma letra ou underscore e conter apenas letras, números e underscores.", 
                                  "Validação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    txtName.Focus();
                    return;
                }
                
                // Atualizar propriedades
                VariableName = txtName.Text.Trim();
                // A value made only of whitespace was already rejected. Trimming here changes "
                // abc " to "abc", and the description may end up empty.
                VariableValue = txtValue.Text.Trim();
                VariableDescription = txtDescription.Text.Trim();
            }
            
            // Reached on every accepted or non-OK close, so FormClosing subscribers still run.
            base.OnFormClosing(e);
        }
    }
}
