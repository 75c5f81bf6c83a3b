using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WAPIHelper.Model;
using WASender.Models;

namespace WAPIHelper
{
    public class WPPHelperX
    {
        private static void CheckExecutingAssembly()
        {
        }

        public static async Task<bool> isWaInited(WebView2 webView)
        {
            bool isInitialized = false;
            while (true)
            {
                try
                {
                    var ss = await injectScript("document.body.contains(document.querySelector('div img[src*=\"cdn.whatsapp.net\"]').closest('div'))", webView);

                    await Task.Delay(1000);

                    if (!string.IsNullOrEmpty(ss?.ToString()) &&
                        ss.ToString() != "null" &&
                        bool.TryParse(ss.ToString(), out isInitialized) &&
                        isInitialized)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                    return false;
                }

                await Task.Delay(500);
            }
        }

        public static async Task<bool> SendMessageFull(WebView2 webView, string number, int interval, string message)
        {
            CheckExecutingAssembly();

            markIsRead(webView, number);
            System.Threading.Thread.Sleep(500);

            markIsComposing(webView, number, interval);
            System.Threading.Thread.Sleep(500);

            openChatBottom(webView, number);
            System.Threading.Thread.Sleep(500);

            SendDirectMessageAsync(webView, number, message);

            return true;
        }

        public static bool markIsComposing(WebView2 webView, string number, int interval)
        {
            CheckExecutingAssembly();
            string exJS = "";
            webView.Invoke(new MethodInvoker(async delegate
            {
                exJS = "await window.FMARK.markComposing(" + ToJsLiteral(number + "@c.us") + ", " + interval + ")";
                await injectScript(exJS, webView);
            }));
            Thread.Sleep(interval);

            return true;
        }

        public static async Task<bool> JoinGroup(WebView2 webView, string GroupLink)
        {
            try
            {
                string js = $"await window.FMARK.groupJoin({ToJsLiteral(GroupLink.Trim())})";
                await injectScript(js, webView);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool openChatBottom(WebView2 webView, string number)
        {
            CheckExecutingAssembly();

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync($"window.FMARK.openChatBottom({ToJsLiteral(number + "@c.us")});");
            }));

            Thread.Sleep(200);

            return true;
        }

        public static async Task<int> GetChatStatistics(WebView2 webView, string queryType)
        {
            try
            {
                string jsCountScript = queryType switch
                {
                    "unsaved" => "JSON.stringify(FMARK.getAllChats().filter(x => !x.id.isGroup() && x.contact.name == undefined).length);",
                    "saved" => "JSON.stringify(FMARK.getAllChats().filter(x => !x.id.isGroup() && x.contact.name != undefined).length);",
                    "groups" => "JSON.stringify(FMARK.getAllChats().filter(x => x.id.isGroup()).length);",
                    "chats" => "JSON.stringify(FMARK.getAllChats().filter(x => !x.id.isGroup()).length);",
                    "adminGroups" => "JSON.stringify(FMARK.getAllChats().filter(x => x.id.isGroup() && x.groupMetadata.participants.iAmAdmin()).length);",
                    "account_oldness" => null,
                    "chatsNotInterested" => null,
                    _ => "JSON.stringify(0);"
                };

                if (queryType == "chatsNotInterested")
                    return await GetNotInterestedChats(webView);

                if (queryType == "account_oldness")
                {
                    try
                    {
                        await injectScript("window.FirstchatsDay = [];", webView);
                        await injectScript("await FMARK.GetFirstChatDays(window.FirstchatsDay)", webView);

                        string jsonResult = Regex.Unescape((await injectScript("JSON.stringify(window.FirstchatsDay);", webView))?.ToString());

                        if (jsonResult.StartsWith("["))
                        {
                            var chats = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(jsonResult);
                            return (chats != null && chats.Count > 0 && chats.First().ContainsKey("days"))
                                ? Convert.ToInt32(chats.First()["days"])
                                : 0;
                        }

                        return int.TryParse(jsonResult.Trim('"'), out var days) ? days : 0;
                    }
                    catch
                    {
                        return 0;
                    }
                }

                var result = await injectScript(jsCountScript, webView);

                await Task.Delay(3000);


                return int.TryParse(Regex.Unescape(result.ToString().Trim('"')), out var res) ? res : 0;
            }
            catch
            {
                return 0;
            }
        }

        private static async Task<int> GetNotInterestedChats(WebView2 webView)
        {
            try
            {
                await injectScript("window.fromto = [];", webView);
                await injectScript("await FMARK.getAllUnSavedFromto(window.fromto)", webView);
                await Task.Delay(3000);

                int totalChats = await GetChatStatistics(webView, "unsaved");
                if (totalChats == 0) return 0;

                int loadedCount;
                do
                {
                    var lengthResult = await injectScript("window.fromto.length;", webView);
                    loadedCount = int.TryParse((lengthResult ?? "0").ToString(), out var len) ? len : 0;
                } while (loadedCount < totalChats);

                var resultJson = (await injectScript("window.fromto;", webView) ?? "[]").ToString();
                var chatsList = JsonConvert.DeserializeObject<List<FromToModel>>(resultJson) ?? new List<FromToModel>();

                return chatsList.Count(x => x.fromMe > 0 && x.tome == 0);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erro em GetNotInterestedChats: {ex.Message}");
                return 0;
            }
        }

        public static bool markIsRead(WebView2 webView, string number)
        {
            CheckExecutingAssembly();

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync("window.FMARK.markIsRead(" + ToJsLiteral(number + "@c.us") + ");");
            }));

            return true;
        }

        public static async Task<string> getMyUserId(WebView2 webView)
        {
            CheckExecutingAssembly();
            string exJS = "window.FMARK.getMyUserId().user";
            return SanitiseString(await webView.ExecuteScriptAsync(exJS));
        }

        public static async void OpenChatBottomAsync(WebView2 webView, string number)
        {
            CheckExecutingAssembly();
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync("window.FMARK.openChatBottom(" + ToJsLiteral(number + "@c.us") + ")");
            }));
        }

        #region Message Sending


        public static async void SendVideoAsync(WebView2 webView, string number, string ImageBase64, string caption, bool isLid = false)
        {
            CheckExecutingAssembly();
            string id = (isLid ? number : number + "@c.us");

            string fileName = "file";

            string exJS = "FMARK.sendImage(" + ToJsLiteral(ImageBase64) + "," + ToJsLiteral(id) + ", " + ToJsLiteral(fileName) + "," + ToJsLiteral(caption) + ");";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
        }

        public static async void SendAudioAsync(WebView2 webView, string number, string ImageBase64, bool isLid = false)
        {
            string id = (isLid ? number : number + "@c.us");
            string exJS = "";
            string send1 = "window.FMARK.sendChatstate(1," + ToJsLiteral(id) + ");";
            string send2 = "window.FMARK.sendChatstate(2," + ToJsLiteral(id) + ");";
            exJS = "window.FMARK.sendPtt(" + ToJsLiteral(ImageBase64) + "," + ToJsLiteral(id) + ")";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(send1);
            }));
            Thread.Sleep(2000);
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(send2);
            }));
            Thread.Sleep(500);
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
        }

        public static async void SendAttachmentAsync(WebView2 webView, string number, string ImageBase64, string FileName,
            string caption, List<ButtonsModel> buttonsModel = null, bool isLid = false)
        {
            CheckExecutingAssembly();
            string id = (isLid ? number : number + "@c.us");

            string exJS = "";

            caption = caption?.TrimEnd('\n');
            exJS = "FMARK.sendImage(" + ToJsLiteral(ImageBase64) + "," + ToJsLiteral(id) + ", " + ToJsLiteral(FileName) + "," + ToJsLiteral(caption) + ");";



            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
        }

        public static async void RunCompletedWork(WebView2 webView, string exJS)
        {
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
        }
        #endregion

        public static string queryExists(WebView2 webView, string number)
        {
            CheckExecutingAssembly();

            string exJS = "window.QueryExistModel=[];";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));

            exJS = "window.FMARK.queryExistsCustom(" + ToJsLiteral(number) + ",QueryExistModel)";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));

            exJS = "window.QueryExistModel.length";
            string totalDone = "0";
            System.Threading.Thread.Sleep(500);

            webView.Invoke(new MethodInvoker(async delegate
            {

                totalDone = await webView.ExecuteScriptAsync(exJS);
            }));


            while (Convert.ToInt32(totalDone) == 0)
            {
                System.Threading.Thread.Sleep(1000);
                webView.Invoke(new MethodInvoker(async delegate
                {

                    totalDone = await webView.ExecuteScriptAsync(exJS);
                }));
            }
            string result = "";
            try
            {
                exJS = "window.QueryExistModel[0]";
                webView.Invoke(new MethodInvoker(async delegate
                {

                    result = await webView.ExecuteScriptAsync(exJS);
                }));
                while (result == "") System.Threading.Thread.Sleep(100);
            }
            catch (Exception)
            {
                return number;

            }
            if (result == "")
            {
                return number;
            }
            return result;

        }
        public static async Task sendTextMessageWithPreview(WebView2 webView, string number, string message, bool isGroup = false, bool isLid = false)
        {
            CheckExecutingAssembly();

            // Determina o formato do número (grupo, contato ou LID)
            string chatId = (isGroup || isLid) ? number : number + "@c.us";

            string id = EscapeJsString(chatId);

            // Serializa a mensagem para lidar com caracteres especiais e quebras de linha
            string messageString = JsonConvert.SerializeObject(message);

            // Monta o script JS para enviar a mensagem com pré-visualização de link
            string jsScript = $"await window.FMARK.sendTextMessage('{id}', {messageString}, {{ createChat: true }})";

            // Executa o script no WebView2
            await injectScript(jsScript, webView);
        }

        public static void sendTextMessageWithPreviewMention(WebView2 webView, string number, string message, List<string> mentionIds, bool isGroup = false, bool isLid = false)
        {
            CheckExecutingAssembly();

            // Determina o formato do número (grupo, contato ou LID)
            string id = (isGroup || isLid) ? number : number + "@c.us";

            // Monta a lista de menções no formato esperado
            string mentionedList = string.Join(", ", mentionIds.Select(mentionId => ToJsLiteral(mentionId)));

            // Monta o script JavaScript para enviar a mensagem com menções e pré-visualização de link
            string exJS = $"await window.FMARK.sendTextMessage({ToJsLiteral(id)}, {ToJsLiteral(message)}, {{ linkPreview: {{   }}, mentionedList: [{mentionedList}], createChat: true }})";

            // Executa o script no WebView2 de forma segura (thread-safe)
            webView.Invoke(new MethodInvoker(async () =>
            {
                await injectScript(exJS, webView);
            }));
        }

        public static async void sendTextMessage(WebView2 webView, string number, string message, bool isGroup = false, bool isLid = false)
        {
            CheckExecutingAssembly();
            string id = "";
            if (isGroup | isLid)
            {
                id = number;
            }
            else
            {
                id = number + "@c.us";
            }


            string exJS = " window.FMARK.sendTextMessage(" + ToJsLiteral(id) + "," + ToJsLiteral(message) + ");";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
        }

        public static async void sendTextMessageMention(WebView2 webView, string number, string message, List<string> mentionIds)
        {
            CheckExecutingAssembly();


            var exJS = $"await window.FMARK.sendMessageMD({ToJsLiteral(number)}, {ToJsLiteral(message)}, {{ detectMentioned: true, listMention: [{string.Join(", ", mentionIds.Select(mentionId => ToJsLiteral(mentionId.Replace("@c.us", ""))))}]}})";
            await injectScript(exJS, webView);
        }

        public static async void SendMessage(WebView2 webView, string number, string message, bool isGroup = false, bool isLid = false)
        {
            CheckExecutingAssembly();
            string id = "";
            if (isGroup | isLid)
            {
                id = number;
            }
            else
            {
                id = number + "@c.us";
            }



            var exJS = "FMARK.sendMessageToID(" + ToJsLiteral(id) + "," + ToJsLiteral(message) + ",true)";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
        }

        public static void sendSeen(WebView2 webView, string number, string type = "number")
        {
            CheckExecutingAssembly();
            string id = "";
            if (type == "lid")
            {
                id = number;
            }
            else
            {
                id = number + "@c.us";
            }
            var exJS = "FMARK.sendSeen(" + ToJsLiteral(id) + ")";
            try
            {
                webView.Invoke(new MethodInvoker(async delegate
                {
                    await webView.ExecuteScriptAsync(exJS);
                }));
            }
            catch (Exception)
            {


            }



        }

        public static async void SendDirectMessageAsync(WebView2 webView, string to, string message)
        {
            CheckExecutingAssembly();
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync("FMARK.sendMessageToID(" + ToJsLiteral(to + "@c.us") + "," + ToJsLiteral(message) + ")");
            }));
        }

        public static async void SendDirectMessage(WebView2 webView, string to, string message)
        {
            CheckExecutingAssembly();
            await webView.ExecuteScriptAsync("FMARK.sendMessageToID(" + ToJsLiteral(to + "@c.us") + "," + ToJsLiteral(message) + ")");
        }

        public static async Task<bool> isWPPinjectedAsync(WebView2 webView)
        {
            if (webView.CoreWebView2 == null)
                await webView.EnsureCoreWebView2Async();

            try
            {
                var result = await webView.CoreWebView2.ExecuteScriptAsync("!!(window.FMARK)");
                if (bool.TryParse(result?.Trim('"') ?? "false", out bool isInjected))
                    return isInjected;

                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erro verificando WPP injection: {ex.Message}");
                return false;
            }
        }

        public static int validateNumberThreeInt(WebView2 webView, string number)
        {
            CheckExecutingAssembly();
            string exJS = "";

            exJS = "window.IsNumberExistModel=[];";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
            exJS = "window.FMARK.checkNumberStatus3(" + ToJsLiteral(number) + ",window.IsNumberExistModel)";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
            exJS = "window.IsNumberExistModel.length";
            string totalDone = "0";
            System.Threading.Thread.Sleep(500);

            webView.Invoke(new MethodInvoker(async delegate
            {

                totalDone = await webView.ExecuteScriptAsync(exJS);
            }));


            while (Convert.ToInt32(totalDone) == 0)
            {
                System.Threading.Thread.Sleep(1000);
                webView.Invoke(new MethodInvoker(async delegate
                {

                    totalDone = await webView.ExecuteScriptAsync(exJS);
                }));
            }
            string result = "";
            try
            {
                exJS = "window.IsNumberExistModel[0].numberExists";
                webView.Invoke(new MethodInvoker(async delegate
                {

                    result = await webView.ExecuteScriptAsync(exJS);
                }));
                while (result == "") System.Threading.Thread.Sleep(100);
            }
            catch (Exception)
            {
                return 3;

            }

            if (result == "true")
            {
                return 1;
            }
            return 0;

        }

        public static async Task<List<NumberFilterFReturnModel>> validateNumber3(List<ContactModel> contactModellist, int everyNum, int sleepTime, WebView2 webView)
        {
            CheckExecutingAssembly();
            List<NumberFilterFReturnModel> validNumberList = new List<NumberFilterFReturnModel>();
            try
            {

                string jsValidateNumbers = @"
            async function validateNumbers(numbers) {
                return new Promise((resolve, reject) => {
                    try {
                        window.statuses = [];
                        FMARK.checkNumberStatus4(numbers, window.statuses);
                        const interval = setInterval(() => {
                            if (window.statuses.length >= numbers.length) {
                                clearInterval(interval);
                                resolve(JSON.stringify(window.statuses)); // Retorna um JSON array
                            }
                        }, 100);
                    } catch (error) {
                        reject(error);
                    }
                });
            }";

                // Injeta o script na página
                await injectScript(jsValidateNumbers, webView);

                // Prepara a chamada para validação
                string numbersJson = JsonConvert.SerializeObject(contactModellist.Select(x => x.number).ToList());
                string jsExecute = $"await validateNumbers({numbersJson})";

                // Executa o script na página
                var result = await injectScript(jsExecute, webView);
                string outPutJson = result?.ToString();


                await Task.Delay(sleepTime);

                validNumberList = JsonConvert.DeserializeObject<List<NumberFilterFReturnModel>>(ToolsUtils.CleanResponseJson(outPutJson));


                if(validNumberList != null)
                    validNumberList.ForEach(item => item.id = item.id.Replace("@c.us", ""));
                return validNumberList;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"Erro em validateNumber3: {ex.Message}");
                throw;
            }
        }

        #region Group Messaging

        /// <summary>
        /// Send attachment to Group
        /// </summary>
        /// <param name="GroupId">Group id</param>
        /// <param name="ImageBase64">Base64 cae</param>
        /// <param name="FileName">Filename eg: test.png</param>
        /// <param name="caption">Image/Doc caption</param>
        public static void SendAttachmentToGroup(WebView2 webView, string GroupId, string ImageBase64, string FileName, string caption)
        {
            CheckExecutingAssembly();
            caption = caption?.TrimEnd('\n');

            string exJS = "FMARK.sendImage(" + ToJsLiteral(ImageBase64) + "," + ToJsLiteral(GroupId) + ", " + ToJsLiteral(FileName) + "," + ToJsLiteral(caption) + ");";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
        }

        /// <summary>
        /// Send video to Group
        /// </summary>
        /// <param name="GroupId">Group id</param>
        /// <param name="ImageBase64">Base64 cae</param>
        /// <param name="caption">Image/Doc caption</param>
        public static void SendVideoToGroup(WebView2 webView, string GroupId, string ImageBase64, string caption)
        {
            CheckExecutingAssembly();
            string exJS = "window.FMARK.sendFileMessage(" + ToJsLiteral(GroupId) + "," + ToJsLiteral(ImageBase64) + ",{type: 'video',caption: " + ToJsLiteral(caption) + "})";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
        }

        #endregion

        public static async Task<bool> GetGroupCanSend(WebView2 webView, string GroupId)
        {
            try
            {
                return await Task.Run(async () =>
                {
                    CheckExecutingAssembly();

                    // Script que cria a função JavaScript assíncrona
                    string jsCheckGroupCanSend = @"
            function checkGroupCanSend(groupId) {
                return new Promise((resolve, reject) => {
                    try {
                        window._isGrouCanSend = [];
                        window.FMARK.checkIsCanSend(groupId, window._isGrouCanSend);
                        const interval = setInterval(() => {
                            if (window._isGrouCanSend.length > 0) {
                                clearInterval(interval);
                                resolve(window._isGrouCanSend[0]);
                            }
                        }, 100);
                    } catch (error) {
                        reject(error);
                    }
                });
            }
        ";

                    // 1. Injeta a função JavaScript
                    await injectScript(jsCheckGroupCanSend, webView);

                    // 2. Chama a função injetada passando o ID do grupo
                    string js = $"await checkGroupCanSend({ToJsLiteral(GroupId)})";
                    var canSendResult = await injectScript(js, webView);

                    // 3. Retorna true se o resultado for "true"
                    return canSendResult.ToString().Trim('"') == "true";
                });
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                return false;
            }
        }

        public static async Task<object> injectScript(string jsScripte, WebView2 webBrowser, bool resultInject = false)
        {
            string jsResponse = null;

            try
            {
                // Se a chamada não estiver na thread da UI, invoque injectScript na thread principal.
                if (webBrowser.InvokeRequired)
                {
                    return await Task.Run(async () =>
                    {
                        return await invokeInjectScript(jsScripte, webBrowser);
                    });
                }

                // Script assíncrono com "await"
                if (!String.IsNullOrEmpty(jsScripte) && jsScripte.StartsWith("await"))
                {
                    try
                    {


                        jsScripte = Regex.Replace(jsScripte, "^await ", "");
                        string callbackFunctionName = "handleScriptResult_" + Guid.NewGuid().ToString("N");
                        string injectCallback = $@"
                        window.{callbackFunctionName} = function(result) {{
                            window.chrome.webview.postMessage(result);
                        }};";
                        await webBrowser.CoreWebView2.ExecuteScriptAsync(injectCallback);

                        TaskCompletionSource<string> tcs = new TaskCompletionSource<string>();
                        string scriptWithCallback = $"{jsScripte}" +
                                                    $".then(result => window.{callbackFunctionName}(result))" +
                                                    $".catch(error => window.{callbackFunctionName}({{ error: error.message }}));";

                        EventHandler<CoreWebView2WebMessageReceivedEventArgs> messageReceivedHandler = null;
                        messageReceivedHandler = (sender, args) =>
                        {
                            string result = args.WebMessageAsJson;
                            webBrowser.CoreWebView2.WebMessageReceived -= messageReceivedHandler;
                            if (!tcs.Task.IsCompleted)
                                tcs.SetResult(result);
                        };
                        webBrowser.CoreWebView2.WebMessageReceived += messageReceivedHandler;
                        await webBrowser.CoreWebView2.ExecuteScriptAsync(scriptWithCallback);
                        jsResponse = await tcs.Task;
                        return jsResponse.Trim('"');
                    }
                    catch (Exception)
                    {


                    }
                }
                else
                {
                    var jsTask = webBrowser.CoreWebView2.ExecuteScriptAsync(jsScripte);
                    jsResponse = await jsTask;
                    if (jsTask.IsCompleted)
                        return jsResponse.Trim('"');
                }
            }
            catch (Exception)
            {

            }

            return jsResponse;
        }



        public static async Task<List<LableModel>> getAllLabels(WebView2 webView)
        {
            CheckExecutingAssembly();

            List<LableModel> allLabels = new List<LableModel>();

            try
            {
                // Executa o script para obter as etiquetas
                var result = await injectScript("await window.FMARK.getAllLabelsMD()", webView);

                string resultJson = result?.ToString();

                if (!string.IsNullOrEmpty(resultJson))
                {
                    allLabels = JsonConvert.DeserializeObject<List<LableModel>>(ToolsUtils.CleanResponseJson(resultJson));
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"Erro em getAllLabels: {ex.Message}");
            }

            return allLabels;
        }

        public static async Task<List<WAPI_ContactModel>> getAlChatsWithLabel(WebView2 webView, string labelName)
        {
            CheckExecutingAssembly();

            try
            {
                return await Task.Run(async () =>
                {
                    string exJS = "await window.FMARK.getAllChatsByLabelCustom(" + ToJsLiteral(labelName) + ")";
                    string result = (await injectScript(exJS, webView)).ToString();
                    return JsonConvert.DeserializeObject<List<WAPI_ContactModel>>(ToolsUtils.CleanResponseJson(result));
                });
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"Erro em GetAlChatsWithLabel: {ex.Message}");
                return new List<WAPI_ContactModel>();
            }
        }

        public static async Task<object> ExecuteJavaScriptFunction(WebView2 webBrowser, string javascriptCode, string functionName)
        {
            string jsScripte = "(" + javascriptCode + ")(" + functionName + ");";
            return await injectScript(jsScripte, webBrowser);
        }

        public static Task<object> invokeInjectScript(string jsScript, WebView2 webBrowser)
        {
            var tcs = new TaskCompletionSource<object>();
            webBrowser.Invoke(new System.Action(async () =>
            {
                var result = await injectScript(jsScript, webBrowser);
                tcs.SetResult(result);
            }));
            return tcs.Task;
        }



        /// <summary>
        /// Get all messages unread 
        /// </summary>
        /// <returns></returns>

        public static async Task<List<UnReadMessagesModel>> GetMessagesBuffer(WebView2 webView)
        {
            return await Task.Run(async () =>
            {
                CheckExecutingAssembly();

                var messages = new List<UnReadMessagesModel>();


                    string jsCode = "window.FMARK.GetMessagesBuffer()";

                    string unreadMessages = "";
                    if (unreadMessages == "")
                    {
                        unreadMessages = (await injectScript(jsCode, webView, true)).ToString();
                    }

                    if (unreadMessages != "")
                    {
                        messages = JsonConvert.DeserializeObject<List<UnReadMessagesModel>>(unreadMessages);

                    }



                return messages;
            });
        }
        public static async Task<List<UnReadMessagesModel>> GetAllUnreadMessages2(WebView2 webView)
        {
            CheckExecutingAssembly();
            var messages = new List<UnReadMessagesModel>();


            var resultInitScript = await injectScript(@"window.unreadMessahesModel = [];
			window.FMARK.getAllUnreadMessagesCustom(window.unreadMessahesModel);
			JSON.stringify(window.unreadMessahesModel);", webView);

            if (!string.IsNullOrEmpty(resultInitScript.ToString()))
            {
                messages = JsonConvert.DeserializeObject<List<UnReadMessagesModel>>(ToolsUtils.CleanResponseJson(resultInitScript.ToString()));
            }
            return messages;

        }

        public static int validateNumberInt(WebView2 webView, string number)
        {
            CheckExecutingAssembly();
            string exJS = "";

            exJS = "window.IsNumberExistModel=[];";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
            exJS = "window.FMARK.validateNumberInt(" + ToJsLiteral(number) + ",window.IsNumberExistModel)";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));
            exJS = "window.IsNumberExistModel.length";
            string totalDone = "0";
            System.Threading.Thread.Sleep(500);

            webView.Invoke(new MethodInvoker(async delegate
            {

                totalDone = await webView.ExecuteScriptAsync(exJS);
            }));


            while (Convert.ToInt32(totalDone) == 0)
            {
                System.Threading.Thread.Sleep(1000);
                webView.Invoke(new MethodInvoker(async delegate
                {

                    totalDone = await webView.ExecuteScriptAsync(exJS);
                }));
            }
            string result = "";
            try
            {
                exJS = "window.IsNumberExistModel[0]";
                while (result == "")
                {
                    webView.Invoke(new MethodInvoker(async delegate
                    {

                        result = await webView.ExecuteScriptAsync(exJS);
                    }));
                }
            }
            catch (Exception)
            {
                return 3;

            }

            if (result == "true")
            {
                return 1;
            }
            return 0;

        }

        public static async Task<bool> isWPPinjected(WebView2 webView)
        {
            CheckExecutingAssembly();
            try
            {

                var result = await webView.ExecuteScriptAsync("typeof(WPP)");
                result = SanitiseString(result);

                if (result == "undefined")
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {

                return false;
            }

        }

        public static async Task<List<WAPI_GroupModel>> getMyGroups(WebView2 webView)
        {
            CheckExecutingAssembly();
            List<WAPI_GroupModel> modelList = new List<WAPI_GroupModel>();
            try
            {
                // Atribui a variável JS e colapsa quebras de linha em espaços simples
                string jsScript = @"
					window._myGroupsModel = (function() {
						var list = [];
						if (typeof FMARK === 'undefined' || !FMARK.getAllGroups) { return list; }
						var allData = FMARK.getAllGroups() || [];
						for (var i = 0; i < allData.length; i++) {
							var grp = allData[i];
							var gid = (grp.id && grp.id._serialized) || (grp.__x_id && grp.__x_id._serialized);
							if (!gid) { continue; }
							var gname = grp.__x_formattedTitle || grp.formattedTitle || grp.name || gid;
							list.push({
								'GroupId': gid,
								'GroupName': ('' + gname).substring(0, 100),
								'GroupLink': ''
							});
						}
						return list;
					})();
				";

                // Remove quebras de linha, carriage returns e excesso de espaços antes de enviar
                jsScript = jsScript.Replace("\n", "").Replace("\r", "").Replace("\t", "").Trim();

                await webView.ExecuteScriptAsync(jsScript);

                string jsResult = await webView.CoreWebView2.ExecuteScriptAsync("window._myGroupsModel");

                if (!String.IsNullOrEmpty(jsResult) && jsResult != "null" && jsResult != "undefined")
                {
                    modelList = JsonConvert.DeserializeObject<List<WAPI_GroupModel>>(jsResult);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro em getMyGroups: " + ex.Message);
            }

            return modelList ?? new List<WAPI_GroupModel>();
        }

        public static async Task<List<ActiveMemberModel>> getChatAndCount(WebView2 webView, string GroupId)
        {
            CheckExecutingAssembly();

            List<ActiveMemberModel> modelList = new List<ActiveMemberModel>();
            string exJS = "";

            exJS = "window._groupMemberMesageCountModel=[]";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));

            exJS = "window.FMARK.getChatAndCount(" + ToJsLiteral(GroupId) + ",window._groupMemberMesageCountModel);";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));

            string totalDone = "0";

            System.Threading.Thread.Sleep(500);

            exJS = "window._groupMemberMesageCountModel.length";

            while (Convert.ToInt32(totalDone) == 0)
            {

                webView.Invoke(new MethodInvoker(async delegate
                {

                    totalDone = await webView.ExecuteScriptAsync(exJS);

                    if (totalDone == "null")
                    {
                        totalDone = "0";
                    }

                }));

            }
            string result = "";
            try
            {
                webView.Invoke(new MethodInvoker(async delegate
                {

                    result = await webView.CoreWebView2.ExecuteScriptAsync("window._groupMemberMesageCountModel");

                }));

                if (result == "")
                {
                    System.Threading.Thread.Sleep(1000);
                }

                webView.Invoke(new MethodInvoker(async delegate
                {

                    result = await webView.CoreWebView2.ExecuteScriptAsync("window._groupMemberMesageCountModel");

                }));

            }
            catch (Exception)
            {

            }
            if (result != "")
            {
                modelList = JsonConvert.DeserializeObject<List<ActiveMemberModel>>(result);


            }

            return modelList;

        }

        public static async Task<List<WAPI_GroupModel>> getMyOwnedGroups(WebView2 webView)
        {
            CheckExecutingAssembly();

            List<WAPI_GroupModel> modelList = new List<WAPI_GroupModel>();
            string exJS = "";

            exJS = "window._myownGroupModel=[];";

            await webView.ExecuteScriptAsync(exJS);

            exJS = "FMARK.GetMyOwnGrups(window._myownGroupModel);";

            await webView.ExecuteScriptAsync(exJS);

            string totalDone = "0";

            System.Threading.Thread.Sleep(500);

            exJS = "window._myownGroupModel.length;";

            while (Convert.ToInt32(totalDone) == 0)
            {

                totalDone = await webView.ExecuteScriptAsync(exJS);

            }
            string result = "";
            try
            {
                while (result == "")
                {
                    result = await webView.CoreWebView2.ExecuteScriptAsync("window._myownGroupModel");
                }


            }
            catch (Exception)
            {

            }
            if (result != "")
            {
                modelList = JsonConvert.DeserializeObject<List<WAPI_GroupModel>>(result);

            }

            return modelList;

        }

        public static string getInviteCode(WebView2 webView, string GroupId)
        {
            CheckExecutingAssembly();

            RunScript(webView, "window._InviteCodeModel=[]");
            RunScript(webView, "window.FMARK.getInviteCodeCustom(" + ToJsLiteral(GroupId) + ",window._InviteCodeModel)");

            return SanitiseString(WaitForFirstResult(webView, "_InviteCodeModel", 15000));
        }

        private static void RunScript(WebView2 webView, string script)
        {
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(script);
            }));
        }

        private static string WaitForFirstResult(WebView2 webView, string arrayName, int timeoutMs)
        {
            string script = "(window." + arrayName + " && window." + arrayName + ".length > 0) ? window." + arrayName + "[0] : null";
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            Thread.Sleep(500);

            while (DateTime.UtcNow < end)
            {
                var done = new TaskCompletionSource<string>();
                try
                {
                    webView.Invoke(new MethodInvoker(async delegate
                    {
                        try
                        {
                            var r = await webView.ExecuteScriptAsync(script);
                            done.TrySetResult(r);
                        }
                        catch
                        {
                            done.TrySetResult("");
                        }
                    }));
                }
                catch
                {
                    // Form fechada/handle destruído — sem resultado possível.
                    return "";
                }

                if (done.Task.Wait(2000))
                {
                    string result = done.Task.Result;
                    if (!string.IsNullOrEmpty(result) && result != "null" && result != "undefined")
                        return result;
                }

                Thread.Sleep(200);
            }

            return "";
        }

        private static bool TrySendInvite(WebView2 webView, string GroupId, string number, string textlink)
        {
            string inviteCode = getInviteCode(webView, GroupId);
            if (string.IsNullOrEmpty(inviteCode) || inviteCode == "failed" ||
                inviteCode == "null" || inviteCode == "undefined")
                return false;

            SendDirectMessageAsync(webView, number, textlink + " https://chat.whatsapp.com/" + inviteCode);
            return true;
        }

        public static string addParticipants(WebView2 webView, string GroupId, string number, bool sendCode, string textlink)
        {
            CheckExecutingAssembly();

            RunScript(webView, "window._addParticipantsModel=[]");
            RunScript(webView, " window.FMARK.addParticipantsCustom(" + ToJsLiteral(GroupId) + "," + ToJsLiteral(number) + ",window._addParticipantsModel);");

            string participantStatus = SanitiseString(WaitForFirstResult(webView, "_addParticipantsModel", 30000));

            if (participantStatus == "failed")
                return (sendCode && TrySendInvite(webView, GroupId, number, textlink))
                    ? "Invitation Sent"
                    : "Falha";

            if (participantStatus.Contains("restricted it") && sendCode)
                return TrySendInvite(webView, GroupId, number, textlink)
                    ? "Não pode ser adicinado um convite foi enviado"
                    : "Falha";

            if (participantStatus == "")
                return "Falha";

            if (participantStatus == "Success" || participantStatus == "OK")
                return "Sucesso";

            return "Falha";
        }

        public static async Task<string> PegarLastMessage(WebView2 webView, string chatId)
        {



            string chat = chatId + "@c.us";



            string script = $"FMARK.getLastMessage({ToJsLiteral(chat)});";
            string returnscript = "window.bodyValue";
            string jsonList = "";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(script);
            }));


            webView.Invoke(new MethodInvoker(async delegate
            {
                jsonList = await webView.ExecuteScriptAsync(returnscript);
            }));
            while (jsonList == "") await Task.Delay(100);


            if (jsonList != null)
            {
                return jsonList;
            }
            else
            {
                return "";
            }

        }

        public static async Task<bool> CreateGroup(WebView2 webView, string GroupName, string Number)
        {
            try
            {
                return await Task.Run(async () =>
                {
                    CheckExecutingAssembly();

                    // Script que cria a função JavaScript assíncrona
                    string jsCreateGroup = @"
            async function createGroup(groupName, number) {
                return new Promise((resolve, reject) => {
                    try {
                        window._GroupCreateModel = [];
                        window.FMARK.CreateGroupCustom(groupName, number, window._GroupCreateModel);
                        const interval = setInterval(() => {
                            if (window._GroupCreateModel.length > 0) {
                                clearInterval(interval);
                                resolve(window._GroupCreateModel[0]);
                            }
                        }, 100);
                    } catch (error) {
                        reject(error);
                    }
                });
            }
        ";

                    // 1. Injeta a função JavaScript
                    await injectScript(jsCreateGroup, webView);

                    // 2. Chama a função injetada passando o nome do grupo e o número
                    string js = $"await createGroup({ToJsLiteral(GroupName)}, {ToJsLiteral(Number)})";
                    var result = await injectScript(js, webView);

                    // 3. Define que "Success" representa sucesso
                    return SanitiseString(result.ToString().Trim('"')) == "Success";
                });
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                return false;
            }
        }

        public static async Task<bool> JoinGroupAsync(WebView2 webView, string GroupLink)
        {
            CheckExecutingAssembly();

            string exJS = "";

            exJS = "window._groupJoinResult=[]";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));

            exJS = " window.FMARK.joinGroup(" + ToJsLiteral(GroupLink) + ",window._groupJoinResult)";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJS);
            }));

            exJS = "window._groupJoinResult.length";

            string totalDone = "0";

            System.Threading.Thread.Sleep(500);

            while (Convert.ToInt32(totalDone) == 0)
            {
                webView.Invoke(new MethodInvoker(async delegate
                {

                    totalDone = await webView.ExecuteScriptAsync(exJS);
                }));

            }
            string result = "";

            try
            {

                while (result == "")
                {
                    webView.Invoke(new MethodInvoker(async delegate
                    {
                        result = await webView.CoreWebView2.ExecuteScriptAsync("window._groupJoinResult[0]");
                    }));
                }
            }
            catch (Exception)
            {


            }
            result = SanitiseString(result);


            if (result == "failed")
            {
                return false;
            }
            if (result == "")
            {
                return false;
            }
            if (result == "Success")
            {
                return true;
            }

            return false;

        }

        public static async Task<List<string>> GetGroupMembers(WAPI_GroupModel groupModel, WebView2 webView)
        {
            CheckExecutingAssembly();
            List<string> members = new List<string>();

            string exJS = "";
            exJS = "window.members = [];";
            await webView.ExecuteScriptAsync(exJS);
            exJS = "window.FMARK.getGroupMembes(" + ToJsLiteral(groupModel.GroupId) + ",window.members)";
            await webView.ExecuteScriptAsync(exJS);

            exJS = "window.members.length";

            string totalDone = "0";

            System.Threading.Thread.Sleep(500);

            while (Convert.ToInt32(totalDone) == 0)
            {
                totalDone = await webView.ExecuteScriptAsync(exJS);

            }

            string result = "";

            try
            {
                result = await webView.CoreWebView2.ExecuteScriptAsync("window.members");

                if (result != "")
                {
                    members = JsonConvert.DeserializeObject<List<string>>(result);

                }


            }

            catch (Exception)
            {


            }


            return members;

        }

        public static async Task<List<string>> GetGroupExludeAdmin(WebView2 webView, string id)
        {
            string exJs = @"
        function getSerializedIds(data) {
            return data
        .filter(item => !item.__x_isAdmin)
        .map(item => item.__x_id._serialized);
        }

        var serializedIds = undefined;
    var result = window.FMARK.getParticipants(" + ToJsLiteral(id) + @");
    result.then(data => {
        serializedIds = getSerializedIds(data);
    });
    ";

            string result = "";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.CoreWebView2.ExecuteScriptAsync(exJs);
            }));
            Thread.Sleep(2000);
            webView.Invoke(new MethodInvoker(async delegate
            {
                result = await webView.CoreWebView2.ExecuteScriptAsync("serializedIds");
            }));
            while (result == "") await Task.Delay(100);

            return JsonConvert.DeserializeObject<List<string>>(result);
        }

        public static List<string> GetAllGroupMembers(WebView2 webView, string id)
        {

            var exJs = "window.serializedIds='';";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(exJs);
            }));
            Thread.Sleep(1000);
            exJs = "await window.FMARK.getGroupMemberCustom(" + ToJsLiteral(id) + ")";
            string result = "";

            webView.Invoke(new MethodInvoker(async delegate
            {
                await injectScript(exJs, webView);
            }));
            Thread.Sleep(1000);
            exJs = "window.serializedIds";

            webView.Invoke(new MethodInvoker(async delegate
            {
                result = await webView.CoreWebView2.ExecuteScriptAsync(exJs);
            }));
            while (result == "") Thread.Sleep(100);
            Thread.Sleep(1000);

            return JsonConvert.DeserializeObject<List<string>>(result);
        }

        public static async Task<List<WAPI_ContactModel>> getMyContacts(WebView2 webView)
        {
            CheckExecutingAssembly();
            List<WAPI_ContactModel> WAPI_ContactModelList = new List<WAPI_ContactModel>();
            try
            {
                string exJS = "";

                exJS = "window.chats = [];";

                await webView.ExecuteScriptAsync(exJS);

                exJS = "FMARK.getAllSavedContacts(window.chats);";

                await webView.ExecuteScriptAsync(exJS);

                exJS = "window.chats.length";
                string totalDone = "0";
                System.Threading.Thread.Sleep(500);
                while (Convert.ToInt32(totalDone) == 0)
                {

                    totalDone = await webView.ExecuteScriptAsync(exJS);
                }
                string result = "";
                try
                {
                    result = await webView.CoreWebView2.ExecuteScriptAsync("window.chats");


                }
                catch (Exception)
                {

                }

                try
                {
                    WAPI_ContactModelList = JsonConvert.DeserializeObject<List<WAPI_ContactModel>>(result);
                }
                catch (Exception)
                {


                }
            }
            catch (Exception)
            {

            }
            return WAPI_ContactModelList;

        }

        public static async Task<List<WAPI_ContactModel>> getAllChats(WebView2 webView)
        {
            CheckExecutingAssembly();
            List<WAPI_ContactModel> WAPI_ContactModelList = new List<WAPI_ContactModel>();
            try
            {
                string exJS = "";

                exJS = "window.chats = [];";

                await webView.ExecuteScriptAsync(exJS);

                exJS = "FMARK.getAllChatsCustom(window.chats);";

                await webView.ExecuteScriptAsync(exJS);

                exJS = "window.chats.length";
                string totalDone = "0";
                System.Threading.Thread.Sleep(500);
                while (Convert.ToInt32(totalDone) == 0)
                {

                    totalDone = await webView.ExecuteScriptAsync(exJS);
                }
                string result = "";
                try
                {
                    result = await webView.CoreWebView2.ExecuteScriptAsync("window.chats");


                }
                catch (Exception)
                {

                }

                try
                {
                    WAPI_ContactModelList = JsonConvert.DeserializeObject<List<WAPI_ContactModel>>(result);
                }
                catch (Exception)
                {


                }
            }
            catch (Exception)
            {

            }
            return WAPI_ContactModelList;

        }

        public static async Task<string> InjectWapi(WebView2 webView, string folderPath)
        {
            CheckExecutingAssembly();

            string fileContents;
            string result;
            try
            {
                fileContents = System.IO.File.ReadAllText(folderPath + "\\chatTemplate.csv");

                webView.Invoke(new MethodInvoker(async delegate
                {
                    await webView.ExecuteScriptAsync(fileContents);
                }));

                result = "true";

            }
            catch (Exception ex)
            {
                result = ex.Message;
            }


            return result;
        }

        #region Helpers

        private static string removeFirstandLast(string strim)
        {
            strim = strim.Remove(0, 1);
            strim = strim.Remove(strim.Length - 1);
            return strim;
        }

        private static string SanitiseString(string input)
        {
            if (string.IsNullOrEmpty(input)) return string.Empty;

            return input.Replace("\"", string.Empty)
                       .Replace("\\", string.Empty)
                       .Replace("\r", string.Empty)
                       .Replace("\n", string.Empty)
                       .Trim();
        }

        private static string ToJsLiteral(string value)
        {
            return JsonConvert.SerializeObject(value ?? string.Empty);
        }

        internal static string EscapeJsString(string s)
        {
            return s.Replace("\\", "\\\\")
                    .Replace("'", "\\'")
                    .Replace("\"", "\\\"")
                    .Replace("\n", "\\n")
                    .Replace("\r", "\\r")
                    .Replace("\t", "\\t")
                    .Replace("\b", "\\b")
                    .Replace("\f", "\\f");
        }

        #endregion


        public static async Task<string> Startcall(WebView2 webView, string number)
        {
            string jsScript = $"await window.FMARK.callOffer({ToJsLiteral(number + "@c.us")})";

            try
            {
                await Task.Delay(3000);

                var resultado = await injectScript(jsScript, webView);

                ModelCall modelCall = JsonConvert.DeserializeObject<ModelCall>(resultado.ToString());

                Console.WriteLine("Call started. ID: " + modelCall.id);
                return modelCall.id;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to execute JavaScript code: " + ex.Message);
                return null;
            }
        }

        public static async Task SendEnqueteBot(WebView2 webView, MessageModel_X message, string toNumber, bool isLid = false)
        {
            if (message.enquetes == null || message.enquetes.Count == 0)
                throw new ArgumentException("A lista de enquetes está vazia ou nula.");

            // Pega a primeira enquete
            var enquete = message.enquetes[0];

            // Variáveis principais
            string pollname = enquete.pollname;
            var opcoes = enquete.linhas.Select(item => item.opcao).ToList();
            string contatoId = isLid ? toNumber : toNumber + "@c.us";

            // Executa o script JS via window.FMARK.sendCreatePollMessage
            await injectScript($"await window.FMARK.sendCreatePollMessage({ToJsLiteral(contatoId)},{ToJsLiteral(pollname)},[{string.Join(",", opcoes.Select(opcao => ToJsLiteral(opcao)))}],{{ selectableCount: 1 }})", webView);
        }

        public static async void SendListBot(WebView2 webView, MessageModel_X message, string toNumber)
        {
            var lista = message.listas[0];
            string buttonText = lista.buttonText;
            string description = lista.description;
            string title = "";
            string footer = "";
            if (!string.IsNullOrEmpty(lista.title))
                title = lista.title;
            if (!string.IsNullOrEmpty(lista.footer))
                footer = lista.footer;


            string script = $"window.FMARK.sendListMessage({ToJsLiteral(toNumber)}, {{ buttonText: {ToJsLiteral(buttonText)}, description: {ToJsLiteral(description)}, title: {ToJsLiteral(title)}, footer: {ToJsLiteral(footer)}, sections: [";

            foreach (var sessao in lista.sessoes)
            {
                string sessaoTitle = sessao.title;
                var linhas = sessao.linhas;

                script += $"{{ title: {ToJsLiteral(sessaoTitle)}, rows: [";
                foreach (var linha in linhas)
                {
                    string rowId = linha.rowId;
                    string rowTitle = linha.title;
                    string rowDescription = "";

                    if (!string.IsNullOrEmpty(linha.description))
                        rowDescription = linha.description;



                    script += $"{{ rowId: {ToJsLiteral(rowId)}, title: {ToJsLiteral(rowTitle)}, description: {ToJsLiteral(rowDescription)} }},";

                }
                script += "] },";
            }
            script += "] })";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(script);
            }));

        }

        public static async void SendList(WebView2 webView, MesageModel message, string toNumber)
        {
            var lista = message.listas[0];
            string buttonText = lista.buttonText;
            string description = lista.description;
            string title = "";
            string footer = "";
            if (!string.IsNullOrEmpty(lista.title))
                title = lista.title;
            if (!string.IsNullOrEmpty(lista.footer))
                footer = lista.footer;


            string script = $"window.FMARK.sendListMessage({ToJsLiteral(toNumber)}, {{ buttonText: {ToJsLiteral(buttonText)}, description: {ToJsLiteral(description)}, title: {ToJsLiteral(title)}, footer: {ToJsLiteral(footer)}, sections: [";

            foreach (var sessao in lista.sessoes)
            {
                string sessaoTitle = sessao.title;
                var linhas = sessao.linhas;

                script += $"{{ title: {ToJsLiteral(sessaoTitle)}, rows: [";
                foreach (var linha in linhas)
                {
                    string rowId = linha.rowId;
                    string rowTitle = linha.title;
                    string rowDescription = "";

                    if (!string.IsNullOrEmpty(linha.description))
                        rowDescription = linha.description;



                    script += $"{{ rowId: {ToJsLiteral(rowId)}, title: {ToJsLiteral(rowTitle)}, description: {ToJsLiteral(rowDescription)} }},";

                }
                script += "] },";
            }
            script += "] })";
            webView.Invoke(new MethodInvoker(async delegate
            {
                await webView.ExecuteScriptAsync(script);
            }));
        }

        public static async Task SendEnquete(WebView2 webView, MesageModel message, string toNumber, string type = "chat")
        {
            if (message.enquetes == null || message.enquetes.Count == 0)
                throw new ArgumentException("A lista de enquetes está vazia ou nula.");

            // Pega a primeira enquete
            var enquete = message.enquetes[0];

            // Variáveis principais
            string pollname = enquete.pollname;
            var opcoes = enquete.linhas.Select(item => item.opcao).ToList();
            string contatoId = type.Equals("chat") ? "@c.us" : "";

            // Executa o script JS via window.FMARK.sendCreatePollMessage
            await injectScript($"await window.FMARK.sendCreatePollMessage({ToJsLiteral(toNumber + contatoId)},{ToJsLiteral(pollname)},[{string.Join(",", opcoes.Select(opcao => ToJsLiteral(opcao)))}],{{ selectableCount: 1 }})", webView);
        }

        public static async Task Endcall(WebView2 webView, string id)
        {


            await injectScript($"await window.FMARK.callEnd({ToJsLiteral(id)})", webView);
        }
    }
}
