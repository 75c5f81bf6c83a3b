using Microsoft.Web.WebView2.WinForms;
using System.Threading.Tasks;

namespace WhatsAppMarketing.Classes
{
    public static class ProjectCommon
    {
        // Injects the WhatsApp Web helper script (window.FMARK) that WapiScriptLoader holds, when it has one.
        public static async Task GetWAPIVenomWV(WebView2 webview)
        {
            // GetScript answers a usable script or null.
            string script = await Task.Run(() => WapiScriptLoader.GetScript());
            if (script != null)
            {
                await webview.ExecuteScriptAsync(script);
            }
        }
    }
}
