using Microsoft.Web.WebView2.WinForms;
using System.Threading.Tasks;

namespace WhatsAppMarketing.Classes
{
    public static class ProjectCommon
    {
        // Injects the WhatsApp Web helper script (window.FMARK) that WapiScriptLoader holds, when it has one.
        public static async Task GetWAPIVenomWV(WebView2 webview)
        {
            string script = await Task.Run(() => WapiScriptLoader.GetScript());
            if (WapiScriptLoader.IsUsable(script))
            {
                await webview.ExecuteScriptAsync(script);
            }
        }
    }
}
