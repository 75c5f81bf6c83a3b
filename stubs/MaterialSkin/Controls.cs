// Stands in for the MaterialSkin UI library (namespace MaterialSkin.Controls): plain Windows Forms
// controls carrying the MaterialSkin properties that the designers and the code set.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
    }

    public class MaterialButton : Button
    {
        public enum MaterialButtonType { Outlined, Contained }

        public enum MaterialButtonDensity { Default }

        public MaterialButtonDensity Density { get; set; }
        public int Depth { get; set; }
        public bool HighEmphasis { get; set; }
        public MouseState MouseState { get; set; }
        public Color NoAccentTextColor { get; set; }
        public MaterialButtonType Type { get; set; }
        public bool UseAccentColor { get; set; }

        public Image Icon
        {
            get => Image;
            set => Image = value;
        }
    }

    public class MaterialLabel : Label
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialCard : Panel
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialCheckbox : CheckBox
    {
        public int Depth { get; set; }
        public Point MouseLocation { get; set; }
        public MouseState MouseState { get; set; }
        public bool ReadOnly { get; set; }
        public bool Ripple { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            if (!ReadOnly)
                base.OnClick(e);
        }
    }

    public class MaterialRadioButton : RadioButton
    {
        public int Depth { get; set; }
        public Point MouseLocation { get; set; }
        public MouseState MouseState { get; set; }
        public bool Ripple { get; set; }
    }

    public class MaterialTextBox2 : TextBox
    {
        public bool AnimateReadOnly { get; set; }
        public int Depth { get; set; }
        public Image LeadingIcon { get; set; }
        public MouseState MouseState { get; set; }
        public string PrefixSuffixText { get; set; }
        public Image TrailingIcon { get; set; }
    }

    public class MaterialMultiLineTextBox2 : TextBox
    {
        public bool AnimateReadOnly { get; set; }
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }

        public MaterialMultiLineTextBox2()
        {
            Multiline = true;
        }
    }

    public class MaterialTextBox : RichTextBox
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialComboBox : ComboBox
    {
        public bool AutoResize { get; set; }
        public int Depth { get; set; }
        public string Hint { get; set; }
        public MouseState MouseState { get; set; }

        private int _startIndex;

        /// <summary>Selects this index when the items are already in.</summary>
        public int StartIndex
        {
            get => _startIndex;
            set
            {
                _startIndex = value;
                if (value >= 0 && value < Items.Count)
                    SelectedIndex = value;
            }
        }

        // Windows raises TextChanged when the selection of a created list changes; Mono does not.
        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            if (IsHandleCreated && DropDownStyle == ComboBoxStyle.DropDownList)
                OnTextChanged(System.EventArgs.Empty);
            base.OnSelectedIndexChanged(e);
        }

        // The designers set an owner-drawn mode, so the items are drawn here.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds,
                    (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
