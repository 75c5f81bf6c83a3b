using System.Drawing;
using MaterialSkin;

namespace RalvoDor.Forms
{
    /// <summary>
    /// Configuration class for customizing the appearance of forms
    /// </summary>
    public class CustomFormConfig
    {
        /// <summary>
        /// The name of the program
        /// </summary>
        public string ProgramName { get; set; }
        
        /// <summary>
        /// Unlike the Color settings, this is a bool. Unset string settings stay null and unset
        /// Color settings equal Color.Empty, so readers must handle both defaults.
        /// </summary>
        public bool ProgramNameColor { get; set; }
        
        /// <summary>
        /// The logo as Base64 PNG text
        /// </summary>
        public string ProgramImage { get; set; }
        
        /// <summary>
        /// Primary color for the material design theme
        /// </summary>
        public Color PrimaryColor { get; set; }
        
        /// <summary>
        /// Dark variant of the primary color
        /// </summary>
        public Color DarkColor { get; set; }
        
        /// <summary>
        /// Light variant of the primary color
        /// </summary>
        public Color LightColor { get; set; }
        
        /// <summary>
        /// Accent color
        /// </summary>
        public Color AccentColor { get; set; }
        
        /// <summary>
        /// Text shade
        /// </summary>
        public TextShade TextShade { get; set; }
        
        /// <summary>
        /// Material theme variant
        /// </summary>
        public MaterialSkinManager.Themes Theme { get; set; }
    }
}
