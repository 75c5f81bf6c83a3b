using System;
using System.Windows.Forms;

namespace APIFentaVia
{
    static class Program
    {
        /// <summary>
        /// The splash builds every frame and then shows Main; closing Main ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Splash());
        }
    }
}
