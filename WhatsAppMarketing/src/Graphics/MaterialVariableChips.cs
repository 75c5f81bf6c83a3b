/*
 * Shows a list of named text variables as clickable chips inside an embedded WebBrowser and lets
 * the user insert them as {Name} placeholders into a linked TextBox. Each change to the list or to
 * a display option rebuilds the whole HTML body through RenderVariables. That method does nothing
 * until the browser document has loaded, so the first real render happens in the DocumentCompleted
 * handler. Mouse presses on the page are traced to the nearest element carrying data-action and
 * sent to select, edit, remove or add handlers. Those handlers call the public mutators, which
 * re-render and raise the change events. The list can also be checked against the placeholders in
 * the target text and saved to or loaded from JSON.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Graphics
{
    /// <summary>
    /// User control whose state lives in _variables and the option fields, while the visible chips
    /// are regenerated HTML; any state kept only in the page, such as chip selection, is lost on
    /// the next render.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.Description("Componente para gerenciamento de variáveis com design Material")]
    public class MaterialVariableChips : UserControl
    {
        #region Fields

        /// <summary>
        /// Backing list for Variables; its order is both the on-screen chip order and the order in
        /// which ReplaceVariablesInText applies substitutions.
        /// </summary>
        private List<VariableItem> _variables = new List<VariableItem>();
        /// <summary>
        /// When null, chip clicks insert nothing and GetVariablesFromTargetText returns an empty
        /// list, which makes ValidateVariables return nothing and HighlightUnusedVariables mark
        /// every chip unused.
        /// </summary>
        private TextBox _targetTextBox;
        /// <summary>
        /// Hosts the generated page; it is created in InitializeComponent and its Document stays
        /// null until the initial DocumentText finishes loading.
        /// </summary>
        private WebBrowser webBrowser;

        // CSS compartilhado
        private const string COMPONENT_CSS = @"
            <style>
                * {
                    box-sizing: border-box;
                    margin: 0;
                    padding: 0;
                }
                
                body {
                    font-family: 'Segoe UI', Roboto, 'Helvetica Neue', Arial, sans-serif;
                    background: #fafafa;
                    padding: 12px;
                    line-height: 1.4;
                    overflow-x: hidden;
                }
                
                .variables-container {
                    display: flex;
                    flex-wrap: wrap;
                    gap: 8px;
                    margin-bottom: 12px;
                    min-height: 40px;
                }
                
                .variable-chip {
                    display: inline-flex;
                    align-items: center;
                    background: var(--chip-bg);
                    border: 1px solid var(--chip-border);
                    border-radius: 16px;
                    padding: 6px 12px;
                    font-size: 13px;
                    font-weight: 500;
                    color: var(--chip-color);
                    cursor: pointer;
                    transition: all 0.2s cubic-bezier(0.4, 0, 0.2, 1);
                    user-select: none;
                    position: relative;
                    overflow: hidden;
                    min-height: 32px;
                    max-width: 250px;
                    box-shadow: 0 1px 3px rgba(0,0,0,0.12);
                }
                
                .variable-chip:hover {
                    background: var(--chip-hover-bg);
                    box-shadow: 0 2px 8px rgba(0,0,0,0.15);
                    transform: translateY(-1px);
                }
                
                .variable-chip:active {
                    transform: translateY(0);
                    box-shadow: 0 1px 3px rgba(0,0,0,0.12);
                }
                
                .variable-chip.selected {
                    background: var(--primary-color);
                    color: white;
                    border-color: var(--primary-color);
                }
                
                .variable-chip.selected:hover {
                    background: var(--primary-dark);
                }
                
                .variable-chip.unused {
                    opacity: 0.6;
                    border-color: #ff9800;
                    background: #fff3e0;
                }
                
                .chip-text {
                    flex: 1;
                    white-space: nowrap;
                    overflow: hidden;
                    text-overflow: ellipsis;
                    max-width: 180px;
                }
                
                .chip-actions {
                    display: flex;
                    align-items: center;
                    margin-left: 6px;
                    gap: 2px;
                }
                
                .chip-btn {
                    display: flex;
                    align-items: center;
                    justify-content: center;
                    width: 18px;
                    height: 18px;
                    border-radius: 50%;
                    background: rgba(255,255,255,0.2);
                    border: none;
                    cursor: pointer;
                    transition: all 0.15s ease;
                    color: inherit;
                    font-size: 11px;
                    font-weight: bold;
                }
                
                .chip-btn:hover {
                    background: rgba(255,255,255,0.3);
                    transform: scale(1.1);
                }
                
                .chip-btn:active {
                    transform: scale(0.95);
                }
                
                .variable-chip:not(.selected) .chip-btn {
                    background: rgba(0,0,0,0.1);
                    color: var(--chip-color);
                }
                
                .variable-chip:not(.selected) .chip-btn:hover {
                    background: rgba(0,0,0,0.15);
                }
                
                .add-variable-btn {
                    display: inline-flex;
                    align-items: center;
                    background: var(--accent-color);
                    color: white;
                    border: none;
                    border-radius: 16px;
                    padding: 6px 14px;
                    font-size: 13px;
                    font-weight: 500;
                    cursor: pointer;
                    transition: all 0.2s ease;
                    box-shadow: 0 2px 4px rgba(0,0,0,0.2);
                    min-height: 32px;
                }
                
                .add-variable-btn:hover {
                    background: var(--accent-dark);
                    box-shadow: 0 4px 8px rgba(0,0,0,0.25);
                    transform: translateY(-1px);
                }
                
                .add-variable-btn:active {
                    transform: translateY(0);
                }
                
                .empty-state {
                    text-align: center;
                    color: #757575;
                    font-style: italic;
                    padding: 24px;
                    background: white;
                    border-radius: 8px;
                    border: 2px dashed #e0e0e0;
                    margin-bottom: 12px;
                }
                
                .section-title {
                    font-size: 14px;
                    font-weight: 600;
                    color: #424242;
                    margin-bottom: 10px;
                    display: flex;
                    align-items: center;
                }
                
                .section-title::before {
                    content: '';
                    width: 3px;
                    height: 14px;
                    background: var(--primary-color);
                    border-radius: 2px;
                    margin-right: 6px;
                }
                
                /* Animações */
                @keyframes chipIn {
                    from {
                        opacity: 0;
                        transform: scale(0.8);
                    }
                    to {
                        opacity: 1;
                        transform: scale(1);
                    }
                }
                
                @keyframes chipOut {
                    from {
                        opacity: 1;
                        transform: scale(1);
                    }
                    to {
                        opacity: 0;
                        transform: scale(0.8);
                    }
                }
                
                .variable-chip.entering {
                    animation: chipIn 0.2s ease-out;
                }
                
                .variable-chip.leaving {
                    animation: chipOut 0.15s ease-in;
                }
                
                /* Ripple effect */
                .variable-chip::before {
                    content: '';
                    position: absolute;
                    top: 50%;
                    left: 50%;
                    width: 0;
                    height: 0;
                    background: rgba(255,255,255,0.5);
                    border-radius: 50%;
                    transform: translate(-50%, -50%);
                    transition: width 0.3s, height 0.3s;
                }
                
                .variable-chip:active::before {
                    width: 60px;
                    height: 60px;
                }
            </style>";

        #endregion

        #region Events

        /// <summary>
        /// Raised after a chip press has inserted the placeholder and toggled the chip's selection.
        /// </summary>
        public event EventHandler<VariableSelectedEventArgs> VariableSelected;
        /// <summary>
        /// Raised with Added from AddVariable and Updated from UpdateVariable; the Variables
        /// setter, ClearVariables and ImportFromJson do not raise it.
        /// </summary>
        public event EventHandler<VariableChangedEventArgs> VariableChanged;
        /// <summary>
        /// Raised only by RemoveVariable; ClearVariables empties the list without raising it for
        /// each item.
        /// </summary>
        public event EventHandler<VariableRemovedEventArgs> VariableRemoved;
        /// <summary>
        /// Raised last on every mutation path (setter, add, remove, update, clear, and an import
        /// that yields a list), after the page has been re-rendered.
        /// </summary>
        public event EventHandler VariablesChanged;

        #endregion

        #region Properties

        [System.ComponentModel.Browsable(false)]
        public List<VariableItem> Variables
        {
            // Returns the live list, so items added or removed through it change the control's
            // data without re-rendering or raising events until RefreshDisplay or another mutator
            // runs.
            get => _variables;
            set
            {
                // The caller's list reference is kept as the backing list; null becomes an empty
                // list so the rest of the code can iterate without null checks.
                _variables = value ?? new List<VariableItem>();
                RenderVariables();
                OnVariablesChanged();
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("TextBox onde as variáveis serão inseridas")]
        public TextBox TargetTextBox
        {
            // Assigning a new box triggers no render; it only changes where later chip presses
            // insert and which text is scanned.
            get => _targetTextBox;
            set => _targetTextBox = value;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Cor primária dos chips")]
        public Color PrimaryColor
        {
            // Only the R, G and B channels reach the CSS, so the alpha part of the color has no
            // effect.
            get => _primaryColor;
            set
            {
                _primaryColor = value;
                RenderVariables();
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Cor do botão adicionar")]
        public Color AccentColor
        {
            // Fills the add button, with a darker variant of the same color on hover.
            get => _accentColor;
            set
            {
                _accentColor = value;
                RenderVariables();
            }
        }

        /// <summary>
        /// Plain auto-property: changing it after load does not re-render, so RefreshDisplay is
        /// needed to show a new title; null or empty omits the title row.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Título exibido no componente")]
        [System.ComponentModel.DefaultValue("Variáveis Disponíveis")]
        public string Title { get; set; } = "Variáveis Disponíveis";

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Permite editar variáveis existentes")]
        [System.ComponentModel.DefaultValue(true)]
        public bool AllowEdit
        {
            // Controls both whether chips get the edit button and whether an edit press is acted
            // on in HandleElementClick.
            get => _allowEdit;
            set
            {
                _allowEdit = value;
                RenderVariables();
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Permite remover variáveis")]
        [System.ComponentModel.DefaultValue(true)]
        public bool AllowRemove
        {
            // Controls both whether chips get the remove button and whether a remove press is
            // acted on.
            get => _allowRemove;
            set
            {
                _allowRemove = value;
                RenderVariables();
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Mostra o botão para adicionar novas variáveis")]
        [System.ComponentModel.DefaultValue(true)]
        public bool ShowAddButton
        {
            // Hides the add button in the rendered page and also makes HandleElementClick ignore
            // an add-variable press.
            get => _showAddButton;
            set
            {
                _showAddButton = value;
                RenderVariables();
            }
        }

        /// <summary>
        /// Shown only when the list is empty; like Title it does not re-render on change.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Texto exibido quando não há variáveis")]
        [System.ComponentModel.DefaultValue("Nenhuma variável criada ainda.")]
        public string EmptyStateText { get; set; } = "Nenhuma variável criada ainda.";

        /// <summary>
        /// Default primary color; RenderVariables derives the hover shade by subtracting 20 from
        /// each channel, giving rgb(5, 98, 190) here.
        /// </summary>
        private Color _primaryColor = Color.FromArgb(25, 118, 210);
        /// <summary>
        /// Default accent; its derived hover shade is rgb(56, 155, 60).
        /// </summary>
        private Color _accentColor = Color.FromArgb(76, 175, 80);
        /// <summary>
        /// These defaults match the DefaultValue attributes on the matching properties, so the
        /// designer treats them as unchanged.
        /// </summary>
        private bool _allowEdit = true;
        private bool _allowRemove = true;
        private bool _showAddButton = true;

        #endregion

        #region Constructor

        /// <summary>
        /// The browser must exist before its event is wired, so InitializeComponent runs first;
        /// loading the blank page then completes later, and until then every RenderVariables call
        /// returns early.
        /// </summary>
        public MaterialVariableChips()
        {
            InitializeComponent();
            // Subscribed before DocumentText is assigned so the completion of the first page load
            // is not missed.
            webBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
            webBrowser.DocumentText = "<html><body></body></html>";

            // Configurar estilo para melhor visual
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Builds the browser docked to fill the control with its scroll bars turned off, so the
        /// chip page is laid out within the control's own size.
        /// </summary>
        private void InitializeComponent()
        {
            webBrowser = new WebBrowser();
            SuspendLayout();
            // 
            // webBrowser
            // 
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Location = new Point(0, 0);
            webBrowser.MinimumSize = new Size(17, 17);
            webBrowser.Name = "webBrowser";
            webBrowser.ScrollBarsEnabled = false;
            webBrowser.Size = new Size(343, 130);
            webBrowser.TabIndex = 0;
            // 
            // MaterialVariableChips
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(webBrowser);
            Name = "MaterialVariableChips";
            Size = new Size(343, 130);
            ResumeLayout(false);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Always appends a new item with a fresh Guid Id, even when another variable already has
        /// the same name; the page is re-rendered before the Added and list-changed events fire, so
        /// handlers see the updated display.
        /// </summary>
        public void AddVariable(string name, string value, string description = "")
        {
            var variable = new VariableItem
            {
                Id = Guid.NewGuid().ToString(),
                Name = name,
                Value = value,
                Description = description
            };

            _variables.Add(variable);
            RenderVariables();
            OnVariableChanged(new VariableChangedEventArgs(variable, VariableChangeType.Added));
            OnVariablesChanged();
        }

        /// <summary>
        /// Removes the first item whose Id matches; an unknown Id returns false and raises no
        /// events.
        /// </summary>
        public bool RemoveVariable(string id)
        {
            var variable = _variables.FirstOrDefault(v => v.Id == id);
            if (variable != null)
            {
                _variables.Remove(variable);
                RenderVariables();
                OnVariableRemoved(new VariableRemovedEventArgs(variable));
                OnVariablesChanged();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Edits the matching item in place, so references held by event receivers see the new
        /// values; description defaults to empty, so omitting it clears an existing description.
        /// </summary>
        public bool UpdateVariable(string id, string name, string value, string description = "")
        {
            var variable = _variables.FirstOrDefault(v => v.Id == id);
            if (variable != null)
            {
                variable.Name = name;
                variable.Value = value;
                variable.Description = description;
                RenderVariables();
                OnVariableChanged(new VariableChangedEventArgs(variable, VariableChangeType.Updated));
                OnVariablesChanged();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Raises only VariablesChanged, not one VariableRemoved per item.
        /// </summary>
        public void ClearVariables()
        {
            _variables.Clear();
            RenderVariables();
            OnVariablesChanged();
        }

        /// <summary>
        /// Returns each distinct placeholder name found in the target text, in order of first
        /// appearance.
        /// </summary>
        public List<string> GetVariablesFromTargetText()
        {
            if (_targetTextBox == null) return new List<string>();

            // One or more characters that are not a closing brace between braces: "Olá {nome},
            // {nome} {}" yields just ["nome"], since empty braces do not match and Distinct drops
            // the repeat; "{a{b}" captures "a{b".
            var pattern = @"\{([^}]+)\}";
            var matches = Regex.Matches(_targetTextBox.Text, pattern);
            return matches.Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
        }

        /// <summary>
        /// Replaces each "{Name}" with the variable's value, one variable at a time in list order,
        /// so a value containing a later variable's placeholder is replaced again: with a = "{b}"
        /// then b = "x", "{a}" becomes "x".
        /// </summary>
        public string ReplaceVariablesInText(string text)
        {
            foreach (var variable in _variables)
            {
                text = text.Replace($"{{{variable.Name}}}", variable.Value);
            }
            return text;
        }

        /// <summary>
        /// Returns the placeholders in the target text that have no variable of that name, compared
        /// case-sensitively; duplicates are already removed by GetVariablesFromTargetText.
        /// </summary>
        public List<string> ValidateVariables()
        {
            var textVariables = GetVariablesFromTargetText();
            var definedVariables = _variables.Select(v => v.Name).ToList();

            return textVariables.Where(tv => !definedVariables.Contains(tv)).ToList();
        }

        /// <summary>
        /// Renders with the list of names found in the text, so chips whose names are absent get
        /// the unused style; the marking lasts only until the next render without this list.
        /// </summary>
        public void HighlightUnusedVariables()
        {
            var usedVariables = GetVariablesFromTargetText();
            RenderVariables(usedVariables);
        }

        /// <summary>
        /// Serializes the backing list as an indented JSON array of objects with Id, Name, Value
        /// and Description.
        /// </summary>
        public string ExportToJson()
        {
            return JsonConvert.SerializeObject(_variables, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Replaces the whole list with the deserialized one; JSON that deserializes to null leaves
        /// the list and the page untouched and raises nothing. Missing Id fields keep the fresh
        /// Guid from the VariableItem initializer.
        /// </summary>
        public void ImportFromJson(string json)
        {
            try
            {
                var variables = JsonConvert.DeserializeObject<List<VariableItem>>(json);
                if (variables != null)
                {
                    _variables = variables;
                    RenderVariables();
                    OnVariablesChanged();
                }
            }
            catch (Exception ex)
            {
                // The try block also covers rendering and the VariablesChanged handlers, so an
                // exception thrown by a subscriber surfaces wrapped here as an import error.
                throw new InvalidOperationException($"Erro ao importar JSON: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Needed after changing Title, EmptyStateText or the Variables list directly, since those
        /// paths do not render by themselves.
        /// </summary>
        public void RefreshDisplay()
        {
            RenderVariables();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs when a document finishes loading; it wires body presses and performs the first
        /// render that constructor-time and property-setter calls could not.
        /// </summary>
        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser.Document?.Body != null)
            {
                webBrowser.Document.Body.MouseDown += Body_MouseDown;
                RenderVariables();
            }
        }

        /// <summary>
        /// Only the left button is handled, on mouse down rather than on release; because the
        /// search climbs from the innermost element, a press on a chip's edit or remove button
        /// finds that button's action and never the chip's select-variable.
        /// </summary>
        private void Body_MouseDown(object sender, HtmlElementEventArgs e)
        {
            if (e.MouseButtonsPressed == MouseButtons.Left)
            {
                // The innermost element under the pointer may be a part of a chip or button (its
                // label or the plus sign), so its parents are searched for the nearest data-action.
                var element = webBrowser.Document.GetElementFromPoint(e.ClientMousePosition);
                while (element != null && string.IsNullOrEmpty(element.GetAttribute("data-action"))) element = element.Parent;
                if (element != null)
                {
                    HandleElementClick(element);
                }
            }
        }

        /// <summary>
        /// Both attributes are read from the element found by Body_MouseDown; the chip and its
        /// buttons carry the same data-variable-id, so every action resolves the same item.
        /// </summary>
        private void HandleElementClick(HtmlElement element)
        {
            var action = element.GetAttribute("data-action") ?? "";
            var variableId = element.GetAttribute("data-variable-id") ?? "";

            // Edit, remove and add are checked against their options again here, and any other
            // action value is ignored.
            switch (action)
            {
                case "select-variable":
                    HandleVariableSelect(variableId);
                    break;
                case "edit-variable":
                    if (_allowEdit) HandleVariableEdit(variableId);
                    break;
                case "remove-variable":
                    if (_allowRemove) HandleVariableRemove(variableId);
                    break;
                case "add-variable":
                    if (_showAddButton) HandleAddVariable();
                    break;
            }
        }

        /// <summary>
        /// A stale Id that no longer matches an item does nothing; otherwise the placeholder is
        /// inserted, the chip toggled, and only then is VariableSelected raised.
        /// </summary>
        private void HandleVariableSelect(string variableId)
        {
            var variable = _variables.FirstOrDefault(v => v.Id == variableId);
            if (variable != null)
            {
                InsertVariableIntoTarget(variable);
                ToggleChipSelection(variableId);
                OnVariableSelected(new VariableSelectedEventArgs(variable));
            }
        }

        /// <summary>
        /// Opens the dialog pre-filled from the item; only an OK result applies the values through
        /// UpdateVariable, which re-renders and therefore clears any chip selection.
        /// </summary>
        private void HandleVariableEdit(string variableId)
        {
            var variable = _variables.FirstOrDefault(v => v.Id == variableId);
            if (variable != null)
            {
                using (var editDialog = new VariableEditDialog())
                {
                    editDialog.VariableName = variable.Name;
                    editDialog.VariableValue = variable.Value;
                    editDialog.VariableDescription = variable.Description;
                    editDialog.Text = "Editar Variável";

                    // Cancel or close leaves the item unchanged and raises no event.
                    if (editDialog.ShowDialog() == DialogResult.OK)
                    {
                        UpdateVariable(variableId, editDialog.VariableName, 
                                     editDialog.VariableValue, editDialog.VariableDescription);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first; the boolean returned by RemoveVariable is ignored, so a
        /// vanished Id just does nothing.
        /// </summary>
        private void HandleVariableRemove(string variableId)
        {
            var result = MessageBox.Show("Tem certeza que deseja remover esta variável?", 
                                       "Confirmar Remoção", 
                                       MessageBoxButtons.YesNo, 
                                       MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                RemoveVariable(variableId);
            }
        }

        /// <summary>
        /// Opens an empty dialog and, on OK, adds a new item with whatever name, value and
        /// description the dialog returns.
        /// </summary>
        private void HandleAddVariable()
        {
            using (var addDialog = new VariableEditDialog())
            {
                addDialog.Text = "Adicionar Variável";
                if (addDialog.ShowDialog() == DialogResult.OK)
                {
                    AddVariable(addDialog.VariableName, addDialog.VariableValue, addDialog.VariableDescription);
                }
            }
        }

        /// <summary>
        /// Inserts at the caret position and leaves any selected text in place; for "Olá !" with
        /// the caret at 4 and name "nome", the text becomes "Olá {nome}!" and the caret moves to
        /// 10.
        /// </summary>
        private void InsertVariableIntoTarget(VariableItem variable)
        {
            if (_targetTextBox == null) return;

            var cursorPosition = _targetTextBox.SelectionStart;
            var originalText = _targetTextBox.Text;
            var variableToInsert = $"{{{variable.Name}}}";

            // Assigning Text resets the box's selection, which is why the caret is set again
            // afterwards and focus is returned to the box.
            _targetTextBox.Text = originalText.Insert(cursorPosition, variableToInsert);
            _targetTextBox.SelectionStart = cursorPosition + variableToInsert.Length;
            _targetTextBox.Focus();
        }

        /// <summary>
        /// Works purely on the live page: pressing a selected chip unselects it, otherwise every
        /// div loses " selected" and this chip gains it, so at most one chip is selected until the
        /// next render drops the class.
        /// </summary>
        private void ToggleChipSelection(string variableId)
        {
            var chipElement = webBrowser.Document?.GetElementById("chip-" + variableId);
            if (chipElement != null)
            {
                var currentClass = chipElement.GetAttribute("className") ?? "";
                if (currentClass.Contains("selected"))
                {
                    // The class is stored with a leading space, as added below, so removing "
                    // selected" restores the original class string.
                    chipElement.SetAttribute("className", currentClass.Replace(" selected", ""));
                }
                else
                {
                    // Remover seleção de outros chips
                    foreach (HtmlElement element in webBrowser.Document.GetElementsByTagName("div"))
                    {
                        // Scans all divs rather than only chips; only elements whose class
                        // contains " selected" are rewritten.
                        if (element.GetAttribute("className")?.Contains(" selected") == true)
                        {
                            var elementClass = element.GetAttribute("className");
                            element.SetAttribute("className", elementClass.Replace(" selected", ""));
                        }
                    }
                    // The chip element is looked up as "chip-" plus the Id, matching the id
                    // attribute written by CreateChipHtml.
                    chipElement.SetAttribute("className", currentClass + " selected");
                }
            }
        }

        // Método compartilhado para gerar HTML
        private void RenderVariables(List<string> usedVariables = null)
        {
            // Before the first DocumentCompleted there is no body, so changes are kept in the
            // fields and appear at the first load.
            if (webBrowser?.Document?.Body == null) return;

            // Per-render CSS variables turn the current colors into rgb() values; each dark shade
            // subtracts 20 per channel, clamped at zero, so rgb(10, 118, 210) becomes rgb(0, 98,
            // 190).
            var cssWithVars = $@"
                :root {{
                    --primary-color: rgb({_primaryColor.R}, {_primaryColor.G}, {_primaryColor.B});
                    --primary-dark: rgb({Math.Max(0, _primaryColor.R - 20)}, {Math.Max(0, _primaryColor.G - 20)}, {Math.Max(0, _primaryColor.B - 20)});
                    --accent-color: rgb({_accentColor.R}, {_accentColor.G}, {_accentColor.B});
                    --accent-dark: rgb({Math.Max(0, _accentColor.R - 20)}, {Math.Max(0, _accentColor.G - 20)}, {Math.Max(0, _accentColor.B - 20)});
                    --chip-bg: #e3f2fd;
                    --chip-border: #bbdefb;
                    --chip-color: #1565c0;
                    --chip-hover-bg: #bbdefb;
                }}";

            // The shared stylesheet comes first and the color variables after it, so both end up
            // inside the body that is replaced below.
            var html = COMPONENT_CSS + $"<style>{cssWithVars}</style>";

            // Título
            if (!string.IsNullOrEmpty(Title))
            {
                html += $"<div class='section-title'>{Title}</div>";
            }

            // Container de variáveis
            if (_variables.Count == 0)
            {
                html += $@"
                    <div class='empty-state'>
                        <p>{EmptyStateText}</p>
                    </div>";
            }
            else
            {
                html += "<div class='variables-container'>";
                foreach (var variable in _variables)
                {
                    // With no name list, as in every call except HighlightUnusedVariables, no chip
                    // is marked unused.
                    var isUnused = usedVariables != null ? !usedVariables.Contains(variable.Name) : false;
                    html += CreateChipHtml(variable, isUnused);
                }
                html += "</div>";
            }

            // Botão adicionar
            if (_showAddButton)
            {
                html += @"
                    <button class='add-variable-btn' data-action='add-variable'>
                        <span style='margin-right: 4px;'>+</span> Adicionar Variável
                    </button>";
            }

            // Replaces the entire body content, which discards any selection, unused marking or
            // other page state not regenerated above.
            webBrowser.Document.Body.InnerHtml = html;
        }

        /// <summary>
        /// Produces one chip div carrying the select action and the variable Id, plus optional edit
        /// and remove buttons that carry the same Id for the click handler.
        /// </summary>
        private string CreateChipHtml(VariableItem variable, bool unused = false)
        {
            // The chip label prefers the description and falls back to the name; the label, Id and
            // "Name: Value" tooltip are all HTML-encoded before being placed into markup.
            var displayText = WebUtility.HtmlEncode(!string.IsNullOrEmpty(variable.Description) ? 
                             variable.Description : variable.Name);
            var encodedId = WebUtility.HtmlEncode(variable.Id);
            var encodedTooltip = WebUtility.HtmlEncode($"{variable.Name}: {variable.Value}");

            var unusedClass = unused ? " unused" : "";

            var actions = "";
            // When both edit and remove are disabled, the chip-actions container is left out
            // entirely rather than rendered empty.
            if (_allowEdit || _allowRemove)
            {
                actions = "<div class='chip-actions'>";
                if (_allowEdit)
                {
                    actions += $@"
                        <button class='chip-btn' 
                                data-action='edit-variable' 
                                data-variable-id='{encodedId}'
                                title='Editar'>✏</button>";
                }
                if (_allowRemove)
                {
                    actions += $@"
                        <button class='chip-btn' 
                                data-action='remove-variable' 
                                data-variable-id='{encodedId}'
                                title='Remover'>×</button>";
                }
                actions += "</div>";
            }

            // Every chip keeps the entering class, so the appear animation replays on each full
            // re-render.
            return $@"
                <div id='chip-{encodedId}' class='variable-chip entering{unusedClass}' 
                     data-action='select-variable' 
                     data-variable-id='{encodedId}'
                     title='{encodedTooltip}'>
                    <span class='chip-text'>{displayText}</span>
                    {actions}
                </div>";
        }

        #endregion

        #region Event Raising

        /// <summary>
        /// Protected virtual so a subclass can react before or instead of the subscribers; a null
        /// event is skipped.
        /// </summary>
        protected virtual void OnVariableSelected(VariableSelectedEventArgs e)
        {
            VariableSelected?.Invoke(this, e);
        }

        protected virtual void OnVariableChanged(VariableChangedEventArgs e)
        {
            VariableChanged?.Invoke(this, e);
        }

        protected virtual void OnVariableRemoved(VariableRemovedEventArgs e)
        {
            VariableRemoved?.Invoke(this, e);
        }

        protected virtual void OnVariablesChanged()
        {
            VariablesChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }

    #region Data Classes

    /// <summary>
    /// Plain data item serialized by ExportToJson and created by ImportFromJson; Id is the key that
    /// the page, the handlers and the public methods use to find an item.
    /// </summary>
    [Serializable]
    public class VariableItem
    {
        /// <summary>
        /// A fresh Guid is assigned on construction, so items made in code or deserialized without
        /// an Id still get a distinct key.
        /// </summary>
        public string Id { get; set; } = Guid.NewGuid().ToString();
        public string Name { get; set; } = "";
        public string Value { get; set; } = "";
        public string Description { get; set; } = "";

        /// <summary>
        /// Uses the same "Name: Value" form as the chip tooltip.
        /// </summary>
        public override string ToString()
        {
            return $"{Name}: {Value}";
        }
    }

    #endregion
}
