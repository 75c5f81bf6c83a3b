/*
 * Hosts an embedded Chromium browser on WhatsApp Web and keeps it in the shared static
 * ConstantsBrowser.chromiumWeb so other code can reach it. Construction initializes CEF if needed,
 * downloads two script modules into ConstantsBrowser, then builds the browser and docks it in
 * panelBrowser. When a page finishes loading, the one-second timer starts. Each tick probes the
 * page with scripts and reports the profile status to ConstantsFrames.Main, and once the connected
 * marker appears the modules are injected and the timer stops.
 */
using APIFentaVia.Constants;
using APIFentaVia.WhatsApp.Browser;
using CefSharp;
using CefSharp.WinForms;
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace APIFentaVia.Control.Menu
{
    public partial class Browser : UserControl
    {
        public Browser()
        {
            // Must run before loadConfigs, which adds the browser to the panelBrowser created
            // here.
            this.InitializeComponent();
            this.loadConfigs();
        }
        public string acessCacheBrowser()
        {
            // CreateDirectory does nothing when the folder already exists, so repeated calls
            // return the same path without error.
            var appdata = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string path = Path.Combine(appdata, "Browser");
            Directory.CreateDirectory(path);
            return path;
        }
        public void loadConfigs()
        {

            // CEF can be initialized only once per process, so a later Browser instance skips
            // these settings and reuses the existing setup.
            if (!Cef.IsInitialized)
            {
                Console.WriteLine("Iniciando configuraçoes do Browser ...");
                var settings = new CefSettings();
                // The cache and persisted session cookies are kept in this folder, so a logged-in
                // session can survive an application restart.
                settings.CachePath = acessCacheBrowser();
                settings.LogSeverity = LogSeverity.Verbose;
                settings.PersistSessionCookies = true;

                settings.CefCommandLineArgs.Add("disable-gpu");
                settings.CefCommandLineArgs.Add("disable-gpu-vsync");
                settings.CefCommandLineArgs.Add("enable-media-stream");
                settings.CefCommandLineArgs.Add("no-proxy-server");
                settings.CefCommandLineArgs.Add("renderer-process-limit", "1");
                settings.CefCommandLineArgs.Add("disable-direct-write");
                settings.DisableGpuAcceleration();
                Cef.Initialize(settings, true, null);
            }

            // A failed download leaves the modules unset, and the control is still built.
            try
            {
                GetModulesWPPConnect();
                GetWAPIConnect();
            }
            catch (WebException err)
            {
                Console.WriteLine("Erro: " + err);
            }

            CefSharpSettings.WcfEnabled = true;
            // Each construction overwrites the shared static field, so only the most recently
            // built control's browser is reachable through ConstantsBrowser.
            ConstantsBrowser.chromiumWeb = new ChromiumWebBrowser("https://web.whatsapp.com/", null);
            ConstantsBrowser.chromiumWeb.MenuHandler = new Utils.CefMenuHandler();
            ConstantsBrowser.chromiumWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            ConstantsBrowser.chromiumWeb.IsBrowserInitializedChanged += ChromiumWebBrowser_IsBrowserInitializedChangedAsync;
            ConstantsBrowser.chromiumWeb.LoadingStateChanged += ChromiumWebBrowser_LoadingStateChanged;
            ConstantsBrowser.chromiumWeb.DialogHandler = new CefSharp.Handler.DialogHandler();
            ConstantsBrowser.chromiumWeb.JavascriptObjectRepository.Settings.LegacyBindingEnabled = true;
            panelBrowser.Controls.Add(ConstantsBrowser.chromiumWeb);
        }
        private void ChromiumWebBrowser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            // Runs on every finished load, including reloads after connection, so polling restarts
            // whenever a load completes while the timer is stopped.
            if (!e.IsLoading)
            {
                try
                {
                    if (!timerConnection.Enabled)
                    {
                        timerConnection.Enabled = true;
                    }
                }
                catch (Exception err)
                {
                    Console.WriteLine("Erro: " + err);
                }
            }
        }
        private void ChromiumWebBrowser_IsBrowserInitializedChangedAsync(object sender, EventArgs e)
        {
        }
        public void GetModulesWPPConnect()
        {
            using var client = new WebClient();
            // The file name is appended by plain concatenation, so ModulesUrl needs its own
            // trailing separator for the address to be valid.
            ConstantsBrowser.moduleWPP = client.DownloadString(ConstantsConfigs.settings.ModulesUrl + "wppconnect-wa.js");
        }
        public void GetWAPIConnect()
        {
            using var client = new WebClient();
            ConstantsBrowser.moduleWAPI = client.DownloadString(ConstantsConfigs.settings.ModulesUrl + "default_wapi.js");
        }

        private void Browser_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses async void, so any exception has to be caught inside this handler. All three probes
        /// run on every tick before a branch is chosen.
        /// </summary>
        private async void timerConnection_Tick(object sender, EventArgs e)
        {
            try
            {
                var result_isload_whatsapp = await InjectJavaScript.injectScript("document.readyState == 'complete';");
                var result_checkwhatsapp_connected = await InjectJavaScript.injectScript("document.querySelector('._3WByx') != null;");
                var result_checkwhatsapp_qrcode = await InjectJavaScript.injectScript("document.querySelector('.landing-wrapper') != null;");

                // A null probe result counts as false, so while the page is not ready the status
                // is left unchanged and the timer keeps polling.
                if(Convert.ToBoolean(result_isload_whatsapp.Result ?? false))
                {
                    if (Convert.ToBoolean(result_checkwhatsapp_connected.Result ?? false))
                    {
                        await InjectJavaScript.injectScript(ConstantsBrowser.moduleWPP);
                        await InjectJavaScript.injectScript(ConstantsBrowser.moduleWAPI);

                        Invoke(new MethodInvoker(delegate
                        {
                            ConstantsFrames.Main.setStatusProfile(true);
                        }));
                        // Only this branch stops the timer. The QR-code and fallback branches both
                        // report false and leave polling on, once per second, until the connected
                        // marker is found.
                        timerConnection.Enabled = false;
                    }
                    else if(Convert.ToBoolean(result_checkwhatsapp_qrcode.Result ?? false))
                    {

                        Invoke(new MethodInvoker(delegate
                        {
                            ConstantsFrames.Main.setStatusProfile(false);
                        }));

                    }
                    else
                    {
                        Invoke(new MethodInvoker(delegate
                        {
                            ConstantsFrames.Main.setStatusProfile(false);
                        }));
                    }
                }
            }
            catch (Exception err)
            {
                Console.WriteLine("Err: " + err);
            }
        }
    }
}
