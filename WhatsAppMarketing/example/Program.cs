using System;
using System.Drawing;
using System.Windows.Forms;
using Graphics;

// Graphics.MaterialVariableChips on a form with the text box it writes into: two variables, and
// what the control computes for the text.
static class Program
{
    [STAThread]
    static void Main()
    {
        var text = new TextBox { Dock = DockStyle.Top, Text = "Olá {nome}, seu pedido de {produto} foi enviado." };
        var chips = new MaterialVariableChips { Dock = DockStyle.Fill, TargetTextBox = text };
        var form = new Form { Text = "MaterialVariableChips", ClientSize = new Size(420, 200) };
        form.Controls.Add(chips);
        form.Controls.Add(text);

        chips.AddVariable("nome", "Ana", "Nome do cliente");
        chips.AddVariable("produto", "Camisa");
        Console.WriteLine(chips.ReplaceVariablesInText(text.Text));
        Console.WriteLine(chips.ExportToJson());

        Application.Run(form);
    }
}
