/*
 * Places the application's frames into the main window and switches between them. AddFrames must
 * run before ShowFrame: it puts the connect, browser and settings frames into Main.panelMain, all
 * docked to fill so they lie stacked, and nests the login panel inside the settings frame.
 * AddFramesConfigApi only stores the given form in the shared ConstantsFrames holder.
 */
using APIFentaVia.Constants;
using APIFentaVia.View;

namespace APIFentaVia.Control.Class
{
    public static class ControlMain
    {
        /// <summary>
        /// Docks the menu frames into Main.panelMain and the logged-in panel into the Settings frame.
        /// </summary>
        public static void AddFrames()
        {
            System.Windows.Forms.Control[] frames = { ConstantsFrames.ApiConnect, ConstantsFrames.Browser, ConstantsFrames.Settings };
            foreach (var frame in frames)
            {
                frame.Dock = System.Windows.Forms.DockStyle.Fill;
                ConstantsFrames.Main.panelMain.Controls.Add(frame);
            }
            ConstantsFrames.Mainlogin.Dock = System.Windows.Forms.DockStyle.Fill;
            ConstantsFrames.Settings.panelLogin.Controls.Add(ConstantsFrames.Mainlogin);
        }

        public static void ShowFrame(System.Windows.Forms.Control frame)
        {
            // Every frame fills the same panel, so raising one to the top of the z-order is enough
            // to make it the visible one.
            frame.BringToFront();
        }

        public static void AddFramesConfigApi(EditSettingsApiNotification form)
        {
            ConstantsFrames.EditSettingsApiNotification = form;
        }
    }
}
