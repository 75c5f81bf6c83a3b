// Stands in for the MaterialSkin2Framework UI library: its label control and mouse-state enum,
// with the members the botconfig window sets.
using System.Windows.Forms;

namespace MaterialSkin2Framework
{
    public enum MouseState { HOVER }
}

namespace MaterialSkin2Framework.Controls
{
    public class MaterialLabel : Label
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }
}
