/*
 * Gives the assembly one static handle on the default Settings.
 */
namespace APIFentaVia.Constants
{
    public static class ConstantsConfigs
    {
        internal static Properties.Settings settings = Properties.Settings.Default;
    }
}
