using System.Drawing;

namespace APIFentaVia
{
    /// <summary>
    /// Contents of StyleConfig.json: the program name and the five theme colours.
    /// </summary>
    public class ConstantsStyle
    {
        public string ProgramName { get; set; }
        public Color CorPrincipal { get; set; }
        public Color CorSecundaria { get; set; }
        public Color CorTerciaria { get; set; }
        public Color LetraPrincipal { get; set; }
        public Color LetraSecundaria { get; set; }
    }
}
