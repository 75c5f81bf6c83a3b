/*
 * Starts the desktop app by moving a pending temporary profile image into place in the WaProfile
 * folder under the user's documents directory, then showing the initial form only if the splash
 * form reports success.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WhatsAppMarketing.Forms;

namespace WASender
{
    static class Program
    {
        static string _configFile = "StyleConfig.json";
        static string _folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WaProfile");

        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (File.Exists(Path.Combine(_folderPath, "profile_imageTemp.png"))) {
                // Delete comes first because File.Move throws when the target file already exists,
                // while File.Delete does nothing if the file is absent.
                File.Delete(Path.Combine(_folderPath, "profile_image2.png"));
                File.Move(Path.Combine(_folderPath, "profile_imageTemp.png"), Path.Combine(_folderPath, "profile_image2.png"));
            }
            try
            {
                var resSplash = new FrmSplash();
                // If the splash does not report success, Main returns without running any form, so
                // the app exits.
                if (resSplash.CompletadoSucc)
                {
                    Application.Run(new FrmInitial());
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                // The exception is written to the console and then rethrown with its original
                // stack trace.
                throw;
            }         
            
        }
    }
}
