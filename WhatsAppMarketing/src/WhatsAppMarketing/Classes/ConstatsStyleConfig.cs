using System.Drawing;
using MaterialSkin;

namespace WhatsAppMarketing.Classes
{
    /// <summary>
    /// The style every window takes: FrmSplash fills it from StyleConfig.json and FrmCustom
    /// changes it.
    /// </summary>
    public static class ConstatsStyleConfig
    {
        public static Icon Icon;
        public static MaterialSkinManager materialSkinManager;
    }
}
