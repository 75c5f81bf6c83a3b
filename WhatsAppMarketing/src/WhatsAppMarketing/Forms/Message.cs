using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using WAPIHelper;

namespace WhatsAppMarketing.Forms
{
    public static class Message
    {
        // Sends a text from the session to chatId and answers the sent message as JSON.
        public static async Task<string> SendMessage(WebView2 webview, string chatId, string text, string contactName = null)
        {
            object result = await WPPHelperX.injectScript($"await window.FMARK.sendMessageMD({JsonConvert.SerializeObject(chatId)}, {JsonConvert.SerializeObject(text)})", webview);
            Console.WriteLine($"Mensagem enviada para {contactName ?? chatId}");
            return result?.ToString();
        }
    }
}
