using APIFentaVia.WhatsApp.Browser;
using System;
using System.Threading.Tasks;

namespace APIFentaVia.WhatsApp
{
    public static class Filter
    {
        /// <summary>
        /// True when WhatsApp knows the number; false when it does not or the page cannot answer.
        /// </summary>
        public static async Task<bool> CheckNumber(string number)
        {
            var response = await InjectJavaScript.injectScript($"WAPI.checkNumberStatus({SendMessage.ChatId(number)}).then(function (status) {{ return status.numberExists; }})");
            return response.Success && Convert.ToBoolean(response.Result ?? false);
        }
    }
}
