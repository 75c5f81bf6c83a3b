// Stands in for the MaterialSkin UI library (namespace MaterialSkin): the skin manager that keeps
// the theme and the colour scheme, the colour scheme itself and the enums the designers set.
using System.Drawing;

namespace MaterialSkin
{
    public enum TextShade { WHITE, BLACK }

    public enum MouseState { HOVER, OUT }

    public class ColorScheme
    {
        public readonly Color PrimaryColor, DarkPrimaryColor, LightPrimaryColor, AccentColor;

        public ColorScheme(Color primary, Color darkPrimary, Color lightPrimary, Color accent, TextShade textShade)
        {
            PrimaryColor = primary;
            DarkPrimaryColor = darkPrimary;
            LightPrimaryColor = lightPrimary;
            AccentColor = accent;
        }
    }

    public class MaterialSkinManager
    {
        public enum Themes : byte { LIGHT, DARK }

        private static MaterialSkinManager _instance;

        public static MaterialSkinManager Instance => _instance ?? (_instance = new MaterialSkinManager());

        public Themes Theme { get; set; } = Themes.LIGHT;

        public ColorScheme ColorScheme { get; set; }

        private MaterialSkinManager() { }
    }
}
