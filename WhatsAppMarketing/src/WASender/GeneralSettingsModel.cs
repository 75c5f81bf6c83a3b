namespace WASender
{
    // The program's general settings (Config.GetSettings).
    public class GeneralSettingsModel
    {
    }
}
