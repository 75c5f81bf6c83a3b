/*
 * Runs each WPPHelperX call once against a fake page. The form opens a WebView2, and once the form
 * is shown a script defines window.FMARK stubs; the helpers are then called in order and each
 * answer is printed. The stubs log their arguments into window.received, which is read back at the
 * end, so the console shows both what the helpers returned and what they sent the page. Any
 * exception is printed, and the form then closes, which ends the program.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using WASender.Models;
using WAPIHelper;

namespace WAPIHelper.Example
{
    /// <summary>
    /// WPPHelperX on the browser stand-in: the example plays WhatsApp Web by defining the window.FMARK functions the
    /// helpers call; each records what it receives in window.received and answers in the shape WPPHelperX parses.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The first three stubs answer by return value. checkNumberStatus4, checkIsCanSend and
        /// CreateGroupCustom return nothing and push into the array passed in after 200 ms, so a
        /// caller sees the answer only by reading that array later. The two groups use different id
        /// and name fields: id with formattedTitle, and __x_id with name.
        /// </summary>
        private const string WhatsAppWeb = @"
            window.received = [];
            window.FMARK = {
                sendTextMessage: function (chatId, text, options) {
                    received.push('sendTextMessage(' + chatId + ', ' + text + ', createChat=' + options.createChat + ')');
                    return Promise.resolve({ id: 'true_' + chatId + '_3EB0' });
                },
                getAllGroups: function () {
                    received.push('getAllGroups()');
                    return [
                        { id: { _serialized: '120363001@g.us' }, formattedTitle: 'Clientes VIP' },
                        { __x_id: { _serialized: '120363002@g.us' }, name: 'Equipe de vendas' }
                    ];
                },
                callOffer: function (chatId) {
                    received.push('callOffer(' + chatId + ')');
                    return Promise.resolve({ id: 'CALL-' + chatId.split('@')[0].slice(-4) });
                },
                checkNumberStatus4: function (numbers, statuses) {
                    received.push('checkNumberStatus4(' + numbers.join(', ') + ')');
                    numbers.forEach(function (n) { setTimeout(function () { statuses.push({ id: n + '@c.us', numberExists: n.length >= 12 }); }, 200); });
                },
                checkIsCanSend: function (groupId, result) {
                    received.push('checkIsCanSend(' + groupId + ')');
                    setTimeout(function () { result.push(groupId == '120363001@g.us'); }, 200);
                },
                CreateGroupCustom: function (name, number, result) {
                    received.push('CreateGroupCustom(' + name + ', ' + number + ')');
                    setTimeout(function () { result.push('Success'); }, 200);
                }
            };";

        [STAThread]
        private static void Main()
        {
            var form = new Form { Text = "WAPIHelper example", Width = 800, Height = 600 };
            var webView = new WebView2 { Dock = DockStyle.Fill, Source = new Uri("https://web.whatsapp.com/") };
            form.Controls.Add(webView);
            form.Shown += async (s, e) =>
            {
                try { await Run(webView); }
                catch (Exception ex) { Console.WriteLine("Erro: " + ex); }
                form.Close();
            };
            Application.Run(form);
        }

        private static async Task Run(WebView2 webView)
        {
            // ExecuteScriptAsync needs CoreWebView2, so initialization must finish before any
            // script or helper runs.
            await webView.EnsureCoreWebView2Async();
            Console.WriteLine("isWPPinjectedAsync before the page defines FMARK: " + await WPPHelperX.isWPPinjectedAsync(webView));
            await webView.ExecuteScriptAsync(WhatsAppWeb);
            Console.WriteLine("isWPPinjectedAsync: " + await WPPHelperX.isWPPinjectedAsync(webView));

            await WPPHelperX.sendTextMessageWithPreview(webView, "5511987654321", "Olá, \"Maria\"! Sua encomenda chegou.");

            var groups = await WPPHelperX.getMyGroups(webView);
            Console.WriteLine("getMyGroups: " + string.Join("; ", groups.Select(g => g.GroupId + " = " + g.GroupName)));

            Console.WriteLine("Startcall: " + await WPPHelperX.Startcall(webView, "5511987654321"));

            // The stub sets numberExists when a number has at least 12 characters: 5511987654321
            // (13) gives true, and 12345 (5) gives false.
            var numbers = await WPPHelperX.validateNumber3(new[] { "5511987654321", "12345" }.Select(n => new ContactModel { number = n }).ToList(), 0, 0, webView);
            Console.WriteLine("validateNumber3: " + string.Join("; ", numbers.Select(n => n.id + " = " + n.numberExists)));
            foreach (var group in groups)
                Console.WriteLine("GetGroupCanSend " + group.GroupId + ": " + await WPPHelperX.GetGroupCanSend(webView, group.GroupId));
            Console.WriteLine("CreateGroup: " + await WPPHelperX.CreateGroup(webView, "Promoção", "5511987654321"));

            Console.WriteLine("The page received:");
            // ExecuteScriptAsync returns the value as JSON, so the array arrives as a JSON string
            // to deserialize.
            foreach (var call in Newtonsoft.Json.JsonConvert.DeserializeObject<string[]>(await webView.ExecuteScriptAsync("received")))
                Console.WriteLine("  " + call);
        }
    }
}
