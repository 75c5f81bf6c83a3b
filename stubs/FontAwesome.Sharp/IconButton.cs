// Stands in for the FontAwesome.Sharp icon library: buttons and menu items that carry an icon
// character, colour and font (no icon font is drawn here).
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar { None, Plus }

    public enum IconFont { Auto }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; } = Color.Black;
        public IconFont IconFont { get; set; }
    }

    public class IconMenuItem : ToolStripMenuItem
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; } = Color.Black;
        public IconFont IconFont { get; set; }
    }
}

namespace FontAwesome.Sharp.Material
{
    public class MaterialButton : Button
    {
        public Color IconColor { get; set; } = Color.Black;
    }
}
