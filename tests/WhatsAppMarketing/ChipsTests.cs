/*
 * Checks the variable-chips control and its edit dialog through their public members. The tests
 * cover adding variables and the events each add raises, finding the {name} placeholders of the
 * target text box and filling in the known ones, and a JSON export and import round trip. They
 * also check that the dialog refuses a name beginning with a digit and accepts a valid one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Graphics;
using Xunit;

namespace Tests
{
    public class ChipsTests
    {
        /// <summary>
        /// Each AddVariable call should raise VariableChanged once with Added and VariablesChanged
        /// once, so two adds give two of each. A variable's ToString is expected as "name: value",
        /// with no description even when a third argument is given.
        /// </summary>
        [Fact]
        public void AddedVariablesAreListedAndRaiseEvents() => Ui.Run(() =>
        {
            using (var chips = new MaterialVariableChips())
            {
                var changes = new List<VariableChangeType>();
                int listChanges = 0;
                chips.VariableChanged += (s, e) => changes.Add(e.ChangeType);
                chips.VariablesChanged += (s, e) => listChanges++;
                chips.AddVariable("nome", "Ana");
                chips.AddVariable("produto", "Camisa", "Produto");
                Assert.Equal(new[] { "nome: Ana", "produto: Camisa" }, chips.Variables.Select(v => v.ToString()));
                Assert.Equal(new List<VariableChangeType> { VariableChangeType.Added, VariableChangeType.Added }, changes);
                Assert.Equal(2, listChanges);
            }
        });

        /// <summary>
        /// Placeholders are expected in order of appearance. ValidateVariables should return only
        /// those with no added variable ("cupom"), and replacement should leave such placeholders
        /// as they are while "{nome}" becomes "Ana".
        /// </summary>
        [Fact]
        public void FindsAndReplacesTheVariablesOfAText() => Ui.Run(() =>
        {
            using (var chips = new MaterialVariableChips())
            {
                chips.AddVariable("nome", "Ana");
                chips.TargetTextBox = new TextBox { Text = "Olá {nome}, use o cupom {cupom}." };
                Assert.Equal(new[] { "nome", "cupom" }, chips.GetVariablesFromTargetText());
                Assert.Equal(new[] { "cupom" }, chips.ValidateVariables());
                Assert.Equal("Olá Ana, use o cupom {cupom}.", chips.ReplaceVariablesInText(chips.TargetTextBox.Text));
            }
        });

        /// <summary>
        /// Show joins Id, ToString and Description for each variable, so equal strings mean the
        /// import kept ids and descriptions as well as names and values, including for a variable
        /// added without a description.
        /// </summary>
        [Fact]
        public void ImportOfTheExportGivesTheSameVariables() => Ui.Run(() =>
        {
            using (var from = new MaterialVariableChips())
            using (var to = new MaterialVariableChips())
            {
                from.AddVariable("nome", "Ana", "Nome do cliente");
                from.AddVariable("produto", "Camisa");
                to.ImportFromJson(from.ExportToJson());
                string Show(MaterialVariableChips c) => string.Join("|", c.Variables.Select(v => v.Id + v + v.Description));
                Assert.Equal(Show(from), Show(to));
            }
        });

        /// <summary>
        /// The first OK close should be cancelled after one warning titled "Validação", leaving the
        /// dialog visible. Once the first TextBox holds "nome_1", closing should pass with no new
        /// warning, and VariableName should read back the edited text.
        /// </summary>
        [Fact]
        public void EditDialogRefusesAnInvalidName() => Ui.Run(() =>
        {
            // The dialog warns with a message box; it is closed as it opens, so the test does not wait on it.
            var warnings = new List<string>();
            var closer = Ui.CloseMessageBoxes(warnings);
            using (var dialog = new VariableEditDialog { VariableName = "1nome", VariableValue = "Ana" })
            {
                dialog.Show();
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();
                Assert.Equal(new[] { "Validação" }, warnings);
                Assert.True(dialog.Visible);

                dialog.Controls.OfType<TextBox>().First().Text = "nome_1";
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();
                closer.Dispose();
                Assert.Single(warnings);
                Assert.Equal("nome_1", dialog.VariableName);
            }
        });
    }
}
