using APIFentaVia.Constants;
using APIFentaVia.Model;
using APIFentaVia.Properties;
using System;
using System.Collections.Generic;
using System.IO;

namespace Tests
{
    /// <summary>
    /// The API-notification program's state for one test: the API stand-in (serving the modules
    /// too, ModulesUrl points at it), empty settings and shared lists, and a temporary working
    /// directory for StyleConfig.json. Restores all of it when disposed.
    /// </summary>
    public sealed class APIFentaViaApp : IDisposable
    {
        public ApiStandIn Api { get; } = new ApiStandIn();
        public string Dir { get; } = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string oldDir = Environment.CurrentDirectory;
        private readonly object oldModulesUrl = Settings.Default["ModulesUrl"];

        private APIFentaVia.Splash splash;

        /// <summary>Starts the program as Program does: the splash builds every frame.</summary>
        public APIFentaVia.Splash Start() => splash = new APIFentaVia.Splash();

        public APIFentaViaApp()
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            Settings.Default["ModulesUrl"] = Api.Url + "venom/";
            Settings.Default.messageModels = new List<MessageModel>();
            Settings.Default.messagesLogs = new List<Message>();
            Settings.Default.variables = new List<Variable>();
            Settings.Default.campaigns = new List<Campaign>();
            Settings.Default.selectproject = -1;
            ConstantsApiNotification.campaigns = new List<Campaign>();
            ConstantsApiNotification.data = new List<Data>();
            ConstantsApiNotification.messages = new List<Message>();
            ConstantsApiNotification.messagesModel = new List<MessageModel>();
            ConstantsApiNotification.variables = new List<Variable>();
            ConstantsApiNotification.listLogsSave = new List<Message>();
            ConstantsApiNotification.onlyBr = false;
            ConstantsApiNotification.saveLogs = false;
            ConstantsApiNotification.delayAPIsend = 0;
        }

        /// <summary>A click as the user makes it, also on controls that are not shown.</summary>
        public static void Click(System.Windows.Forms.Control control)
        {
            typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            // The test bodies share one UI thread: the frames go, with their timers.
            Ui.Run(() =>
            {
                splash?.Dispose();
                ConstantsFrames.Main?.Dispose();
                ConstantsFrames.EditSettingsApiNotification?.Dispose();
                ConstantsFrames.Main = null;
                ConstantsFrames.EditSettingsApiNotification = null;
            });
            Environment.CurrentDirectory = oldDir;
            Settings.Default["ModulesUrl"] = oldModulesUrl;
            Api.Dispose();
            Directory.Delete(Dir, true);
        }
    }
}
