/*
 * Holds one static reference per frame, so frames reach each other without passing instances.
 * MainLogin, for example, opens the editor through EditSettingsApiNotification.
 */
using APIFentaVia.Control.ApiNotification.Control;
using APIFentaVia.Control.ApiNotification.Login;
using APIFentaVia.Control.Menu;
using APIFentaVia.View;

namespace APIFentaVia.Constants
{
    /// <summary>
    /// One shared instance of each frame, built by Splash.loadConfig.
    /// </summary>
    public static class ConstantsFrames
    {
        public static Main Main;
        public static ApiConnect ApiConnect;
        public static Browser Browser;
        public static Settings Settings;
        public static LoginControl LoginControl;
        public static SplashLogin Splashlogin;
        public static MainLogin Mainlogin;
        /// <summary>
        /// This must be set before MainLogin's settings icon is clicked, because that click calls
        /// ShowDialog on this field.
        /// </summary>
        public static EditSettingsApiNotification EditSettingsApiNotification;
    }
}
