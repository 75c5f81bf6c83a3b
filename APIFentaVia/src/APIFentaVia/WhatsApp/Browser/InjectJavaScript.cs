using APIFentaVia.Constants;
using CefSharp;
using System.Threading.Tasks;

namespace APIFentaVia.WhatsApp.Browser
{
    public static class InjectJavaScript
    {
        /// <summary>
        /// Runs the script in the WhatsApp Web page of the browser frame.
        /// </summary>
        public static Task<JavascriptResponse> injectScript(string script)
        {
            return ConstantsBrowser.chromiumWeb.EvaluateScriptAsync(script);
        }
    }
}
