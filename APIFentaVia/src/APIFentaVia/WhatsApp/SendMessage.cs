using APIFentaVia.WhatsApp.Browser;
using CefSharp;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace APIFentaVia.WhatsApp
{
    /// <summary>
    /// Sends through the functions that the injected WAPI module defines in the WhatsApp Web page.
    /// Numbers are digits with the country code; arguments are passed as JSON literals.
    /// </summary>
    public static class SendMessage
    {
        public static Task<JavascriptResponse> Text(string number, string text)
        {
            return InjectJavaScript.injectScript($"WAPI.sendMessage({ChatId(number)}, {JsonConvert.SerializeObject(text)})");
        }

        /// <summary>
        /// ptt true sends the audio as a voice note.
        /// </summary>
        public static Task<JavascriptResponse> Audio(string number, string caption, string base64, string fileName, bool ptt)
        {
            return ptt
                ? InjectJavaScript.injectScript($"WAPI.sendPtt({JsonConvert.SerializeObject(base64)}, {ChatId(number)}, {JsonConvert.SerializeObject(fileName)}, {JsonConvert.SerializeObject(caption)})")
                : File(number, caption, base64, fileName);
        }

        public static Task<JavascriptResponse> File(string number, string caption, string base64, string fileName)
        {
            return InjectJavaScript.injectScript($"WAPI.sendFile({JsonConvert.SerializeObject(base64)}, {ChatId(number)}, {JsonConvert.SerializeObject(fileName)}, {JsonConvert.SerializeObject(caption)})");
        }

        /// <summary>
        /// buttons is the JSON array that ActionApiSender.buttonsReturn builds.
        /// </summary>
        public static Task<JavascriptResponse> Botoes(string number, string text, string buttons)
        {
            return InjectJavaScript.injectScript($"WAPI.sendButtons({ChatId(number)}, {JsonConvert.SerializeObject(text)}, {buttons})");
        }

        public static string ChatId(string number)
        {
            return JsonConvert.SerializeObject(number + "@c.us");
        }
    }
}
