using Newtonsoft.Json;
using System;
using System.IO;

namespace WASender
{
    /// <summary>
    /// Settings of the auto-reply bot, read and written by botconfig. They start from
    /// Documents\WhatsAppMarketing configs\ConfigExtra.json, the file botconfig writes on close.
    /// </summary>
    public static class Constantes
    {
        public static bool apiopen;
        public static bool apilink;
        public static bool chkRepetir;
        public static string apikey = "";
        public static string apiurl = "";
        public static string delayfallback = "30";
        public static string delayrepetir = "30";

        /// <summary>
        /// Runs once, on first use of any member. Everything is caught, since an exception here
        /// would leave the type unusable for the rest of the process.
        /// </summary>
        static Constantes()
        {
            try
            {
                string fullpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "WhatsAppMarketing configs", "ConfigExtra.json");
                if (!File.Exists(fullpath))
                    return;

                // A failure from here on is caught below; fields already assigned keep the file's
                // values, the rest keep the defaults above.
                var configs = JsonConvert.DeserializeObject<botconfig.ConfigExtra>(File.ReadAllText(fullpath));
                apiopen = configs.useaichecbox;
                apilink = configs.apipropcheck;
                chkRepetir = configs.AtivarNaoRepetir;
                apikey = configs.ApiKey;
                apiurl = configs.ApiLink;
                delayfallback = configs.DelayFallback;
                delayrepetir = configs.DelayRepetir;
            }
            catch (Exception ex)
            {
                Console.WriteLine("erro: " + ex.Message);
            }
        }
    }
}
