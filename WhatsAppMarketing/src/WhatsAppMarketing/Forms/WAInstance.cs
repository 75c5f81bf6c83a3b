/*
 * Turns the WhatsApp Web sessions held by the browser host into an AI auto-responder. The
 * constructor hooks every active session's WebView2. Once WhatsApp Web is ready and the helper
 * script is injected, messages posted by the page are normalized to JSON and queued, and one
 * background consumer drains the queue one item at a time. Each chat message is shown in the bot
 * form's list. Own, group and old messages are then dropped. The rest are answered either through
 * the OpenAI chat API or through a relay: the user's text goes as a JSON payload to the numberMeta
 * chat, whose reply is polled until stable and sent back to the user. The tracker map and the
 * OpenAI dedup set are guarded by locks because handlers run on both the consumer thread and the
 * UI thread.
 */
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenAI_API;
using OpenAI_API.Chat;
using OpenAI_API.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WAPIHelper;
using WASender.Models;
using static WAPIHelper.WPPHelperX;
using WhatsAppMarketing.Forms;
using WASender;
using NAudio.Wave;
using WhatsAppMarketing.Models;
using System.Text;
using System.IO;
using NAudio.MediaFoundation;
using static WhatsAppMarketing.Classes.GeneralModule;
using System.Diagnostics;
using WhatsAppMarketing.Classes;



namespace WhatsAppMarketing.Forms
{
    public class WAInstance : Microsoft.Web.WebView2.WinForms.WebView2
    {
        /// <summary>
        /// Form that owns the received-messages list and the parar stop flag. Its Invoke is used to
        /// add rows on its UI thread.
        /// </summary>
        private readonly BotGPTOn botgpt;
        private readonly WaSenderBrowser _browser;
        private readonly GeneralSettingsModel generalSettingsModel;
        /// <summary>
        /// Unbounded producer/consumer queue. The WebMessageReceived handler adds to it and the
        /// task started in the constructor drains it. Each item pairs the serialized message with
        /// the session it came from, so replies and read marks go through that same session.
        /// </summary>
        private readonly BlockingCollection<(string message, Microsoft.Web.WebView2.WinForms.WebView2 webview)> messageQueue = new BlockingCollection<(string message, Microsoft.Web.WebView2.WinForms.WebView2 webview)>();
        private readonly List<(Command Command, string id)> metaMessageMap = new List<(Command Command, string id)>();
        // Use HashSet para controle de concorrência
        private readonly HashSet<string> processedOpenAIMessageIds = new HashSet<string>();
        // Respostas da Meta já entregues, para que cada uma vá a um só usuário
        private readonly HashSet<string> answeredMetaReplyIds = new HashSet<string>();
        /// <summary>
        /// Keyed by the user's serialized message id. Each tracker links the user's chat to the id
        /// of the payload forwarded to the relay chat. At most one unprocessed tracker per chat is
        /// kept within a 60-second window.
        /// </summary>
        private readonly Dictionary<string, MessageTracker> messageTrackers = new Dictionary<string, MessageTracker>();
        /// <summary>
        /// Guards messageTrackers and the IsProcessed flags of the trackers it holds. These are
        /// touched from ProcessUserMessageToMeta, ProcessMetaResponse and CleanupOldTrackers.
        /// </summary>
        private readonly object trackerLock = new object();
        /// <summary>
        /// Created in the constructor and pointed at the OpenAI login page. The sessions used for
        /// messaging come from getBrowsers instead.
        /// </summary>
        public Microsoft.Web.WebView2.WinForms.WebView2 webView;
        /// <summary>
        /// WhatsApp id of the chat that acts as the AI peer. Messages from this id are treated as
        /// AI replies, and messages from any other id as user questions.
        /// </summary>
        public string numberMeta = "13135550002@c.us";
        // OpenAI API instance
        private OpenAIAPI AI;
        /// <summary>
        /// Shared gate read before each message is processed: botrodando, gatilho, deveresponder
        /// and canceltoken.
        /// </summary>
        public controladorbots controladora;
        /// <summary>
        /// Captured in the constructor, so the constructor has to run on the UI thread.
        /// FromCurrentSynchronizationContext throws when there is no synchronization context. It is
        /// later used to run the initialize methods on the thread that owns the WebView2 controls.
        /// </summary>
        private readonly TaskScheduler _uiScheduler;
        /// <summary>
        /// Order matters here: settings and the UI scheduler are read first, then each session gets
        /// its handlers, then the consumer loop starts. The constructor does not wait for any
        /// session to finish loading.
        /// </summary>
        public WAInstance(BotGPTOn botInstance, WaSenderBrowser browser, controladorbots controladora1, CancellationTokenSource canceltoken_)
        {
            botgpt = botInstance;
            _browser = browser;
            controladora = controladora1;
            // Settings are loaded once per instance.
            generalSettingsModel = Config.GetSettings();
            _uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            // Inicializa WebView2
            webView = new Microsoft.Web.WebView2.WinForms.WebView2
            {
                Source = new Uri("https://chat.openai.com/auth/login")
            };
            // Only sessions that currently have an active WebView2 are hooked. A session that
            // opens later is not picked up by this instance.
            List<Microsoft.Web.WebView2.WinForms.WebView2> webviews = getBrowsers();
            // The async lambda passed to ForEach is not awaited. All sessions load concurrently,
            // and the constructor returns while they are still initializing.
            webviews.ForEach(async (Microsoft.Web.WebView2.WinForms.WebView2 webview) => {
                await browserLoad(webview);
            });
            // GetConsumingEnumerable blocks until an item arrives. Each item is fully awaited
            // before the next is taken, so messages are handled one at a time in arrival order
            // across all sessions.
            consumerTask = Task.Run(async () =>
            {
                foreach (var item in messageQueue.GetConsumingEnumerable())
                {
                    var message = item.message;
                    var webview = item.webview;

                    try
                    {

                        // Wrapped in try/catch so that one failing message is logged without
                        // ending the consumer loop.
                        await ProcessMessageInternal(message, webview);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Erro no processamento da fila: {ex.Message}");
                    }
                }
            });

        }
        /// <summary>
        /// Handle to the consumer loop started in the constructor.
        /// </summary>
        public Task consumerTask;

        /// <summary>
        /// Readies one session. EnsureCoreWebView2Async must finish before CoreWebView2 is non-null
        /// and its events can be subscribed.
        /// </summary>
        public async Task browserLoad(Microsoft.Web.WebView2.WinForms.WebView2 webview)
        {
            Console.WriteLine(webview.Tag);
            // Delay para garantir inicialização
            await webview.EnsureCoreWebView2Async(null, null);
            // NavigationCompleted fires on every navigation, so the readiness wait, script
            // injection and listener start repeat on each page load.
            webview.CoreWebView2.NavigationCompleted += async (s, e) =>
            {
                // Verifica se o WhatsApp Web está pronto
                while (!await WPPHelperX.isWaInited(webview))
                {
                    await Task.Delay(500);
                }
                // Re-injects the helper script every second until isWPPinjectedAsync confirms it
                // is present.
                while (!await WPPHelperX.isWPPinjectedAsync(webview))
                {
                    await ProjectCommon.GetWAPIVenomWV(webview);
                    await Task.Delay(1000);
                }
                // Inicializa listeners
                await injectScript("window.FMARK.initializeMessagesBOTGPT();", webview);
            };

            // Listener para mensagens do WhatsApp
            webview.CoreWebView2.WebMessageReceived += (s, e) =>
            {
                try
                {
                    // Only sessions with a non-empty Tag enqueue messages; messages from an
                    // untagged WebView2 are dropped. The Tag is later used to tell sessions apart
                    // when choosing which one replies.
                    if (!string.IsNullOrEmpty(webview?.Tag?.ToString() ?? string.Empty))
                    {
                        // The deserialize/serialize round trip normalizes the page's JSON into a
                        // compact string. Malformed JSON throws here and is logged instead of
                        // queued.
                        var jsonNew = Newtonsoft.Json.JsonConvert.SerializeObject(
                      Newtonsoft.Json.JsonConvert.DeserializeObject(e.WebMessageAsJson));
                        // Add does not block on an unbounded collection, so the UI-thread event
                        // handler returns at once.
                        messageQueue.Add((jsonNew, webview));

                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Erro ao converter WebMessageReceived: " + ex.Message);
                }
            };
        }
        /// <summary>
        /// Order follows BotProfile.Browsers, and index 0 is treated as the default replying
        /// session elsewhere. Null profiles and sessions without an active WebView2 are skipped, so
        /// the list can be empty.
        /// </summary>
        public List<Microsoft.Web.WebView2.WinForms.WebView2> getBrowsers()
        {
            return BotProfile.Browsers.Where(b => b != null).Select(browser => _browser.GetActiveWebView(browser.sessionName)).Where(wv => wv != null).ToList();
        }
        /// <summary>
        /// Runs on the consumer thread. It passes the controller gate, logs the message on the
        /// form, filters it, then hands it to the OpenAI or relay path on the UI thread.
        /// </summary>
        private async Task ProcessMessageInternal(string message, Microsoft.Web.WebView2.WinForms.WebView2 webview)
        {
            // While the controller is running, waits on gatilho in 150 ms slices so cancellation
            // can be checked between waits. A cancelled token ends processing silently.
            if (controladora.botrodando)
            {
                while (!controladora.gatilho.WaitOne(150))
                {
                    if (controladora.canceltoken.IsCancellationRequested) return;
                }
                // A released gate with deveresponder false disposes the controller's token and
                // drops the message.
                if (!controladora.deveresponder)
                {
                    controladora.canceltoken.Dispose();
                    return;
                }
            }
            // The form's stop flag drops messages before they are logged.
            if (botgpt.parar)
                return;
            // Only payloads carrying this marker are treated as chat messages. Other messages skip
            // straight to the controller reset below.
            if (message.Contains("BOT_GPT_chegou"))
            {
                MessageModelGPT msgObj = null;
                try
                {
                    // A deserialization failure leaves msgObj null, so the message is skipped.
                    msgObj = JsonConvert.DeserializeObject<MessageModelGPT>(message);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("Erro na deserialização: " + ex.Message);
                }
                if (msgObj != null)
                {
                    // Invoke is synchronous, so the consumer waits until the row is added. Every
                    // marked message is logged, including own and group messages that are filtered
                    // right after.
                    botgpt.Invoke(new Action(() =>
                    {
                        ListViewItem item = new ListViewItem()
                        {
                            Text = DateTime.Now.ToString(),
                            ForeColor = msgObj.command.id.fromMe ? Color.Blue : Color.Green,
                            Tag = msgObj,
                        };
                        // Own messages are shown as OUT in blue, and others as IN in green.
                        item.SubItems.Add(msgObj.command.id.fromMe ? "OUT" : "IN");
                        item.SubItems.Add(msgObj.command.notifyName);
                        item.SubItems.Add(msgObj.command.from);
                        item.SubItems.Add(msgObj.command.body);
                        botgpt.lstReceived.Items.Add(item);
                    }));
                    // Ignora mensagens do próprio bot, de grupos e mensagens antigas
                    if (msgObj.command.id.fromMe ||
                        msgObj.command.from.EndsWith("@g.us") ||
                        !msgObj.command.isNewMsg)
                        return;
                    try
                    {

                        // The AI reply path only runs while GeneralModule.IsStarted is false.
                        if (!GeneralModule.IsStarted)

                        {
                            // BotProfile.UseOpenAI chooses between direct OpenAI replies and the
                            // relay through the numberMeta chat.
                            if (GeneralModule.BotProfile.UseOpenAI)
                            {
                                // StartNew on the UI scheduler runs the method on the UI thread.
                                // Unwrap makes the await cover the whole async method, not just
                                // its start, so the consumer does not take the next message early.
                                await Task.Factory.StartNew(() => initializeOpenAI(msgObj,webview),CancellationToken.None, TaskCreationOptions.None, _uiScheduler).Unwrap();
                            }
                            else
                            {
                                await Task.Factory.StartNew(() => initializeMetaAI(msgObj, webview), CancellationToken.None, TaskCreationOptions.None, _uiScheduler).Unwrap();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures from either AI path are logged through Config.LogError and do
                        // not stop the queue.
                        Config.LogError(ex, "Erro ao criar o chat");
                    }


                }
            }
            // When the controller is not running, deveresponder is cleared and its token disposed
            // after every message, including filtered ones.
            if (!controladora.botrodando)
            {
                controladora.deveresponder = false;
                controladora.canceltoken.Dispose();
            }
        }
        /// <summary>
        /// Asks each session whether its WhatsApp store holds a chat for numberMeta and returns the
        /// first that answers true. Script errors in one session are logged and that session is
        /// skipped. The fallback to index 0 throws on an empty list, so callers check the count
        /// first.
        /// </summary>
        private async Task<Microsoft.Web.WebView2.WinForms.WebView2> FindMetaBrowser(List<Microsoft.Web.WebView2.WinForms.WebView2> browsers, string numberMeta)
        {
            foreach (var browser in browsers)
            {
                try
                {
                    // JsString embeds the id as a quoted JS literal, and !! coerces the lookup to
                    // a boolean. ExecuteScript returns it as the JSON text true or false.
                    var result = await injectScript($"!!window.Store.Chat.get({JsString(numberMeta)});", browser);
                    if (result != null && result.ToString().ToLower() == "true")
                    {
                        return browser;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Erro ao verificar browser: {ex.Message}");
                }
            }
            return browsers[0]; // Fallback
        }
        /// <summary>
        /// Builds the system prompt from SystemMessage plus a Portuguese instruction naming
        /// ReplyType. The language is appended unless Language is "Per User Input". Example:
        /// ReplyType "short text" with Language "English" appends "\r\n Por favor, devolva short
        /// text em English".
        /// </summary>
        private string getMessageSystem() => GeneralModule.BotProfile.SystemMessage +
              (GeneralModule.BotProfile.Language == "Per User Input" ?
                  $"\r\n Por favor, devolva {GeneralModule.BotProfile.ReplyType}" :
                  $"\r\n Por favor, devolva {GeneralModule.BotProfile.ReplyType} em {GeneralModule.BotProfile.Language}");

        /// <summary>
        /// Answers one user message directly with the OpenAI chat API. Only the first session
        /// replies, so when several sessions receive the same message, only one answer is sent.
        /// </summary>
        private async Task initializeOpenAI(MessageModelGPT msgObj, Microsoft.Web.WebView2.WinForms.WebView2 webview)
        {
            try
            {
                // Throws when no session is active; the outer catch logs it.
                var browserDefault = getBrowsers()[0];

                // Usar o ID da mensagem para deduplicação
                string messageId = msgObj.command.id._serialized;

                // Ids already answered, or currently being answered, are ignored.
                lock (processedOpenAIMessageIds)
                {
                    if (processedOpenAIMessageIds.Contains(messageId))
                    {
                        Console.WriteLine($"Mensagem {messageId} já foi processada. Ignorando.");
                        return;
                    }
                }

                // Only the session whose Tag equals the first session's Tag replies. Messages with
                // an empty body are skipped.
                if (browserDefault.Tag == webview.Tag && !string.IsNullOrEmpty(msgObj.command.body))
                {
                    string from = msgObj.command.from;
                    bool isLid = msgObj.command.isLid;

                    // Marca como processada ANTES de iniciar o processamento
                    lock (processedOpenAIMessageIds)
                    {
                        // The id is recorded before any await, so a repeat of the same message
                        // arriving during the API call is dropped.
                        processedOpenAIMessageIds.Add(messageId);

                        // Limpa IDs antigos quando passa de 1000
                        if (processedOpenAIMessageIds.Count > 1000)
                        {
                            var oldIds = processedOpenAIMessageIds.Take(200).ToList();
                            foreach (var oldId in oldIds)
                            {
                                processedOpenAIMessageIds.Remove(oldId);
                            }
                        }
                    }

                    Console.WriteLine($"Processando mensagem: {messageId} de {from} com texto: {msgObj.command.body}");

                    // Shows typing for 3000 ms, then marks the chat read. The number is stripped
                    // of @c.us, and isLid selects whether it is passed as a lid or a phone number.
                    await browserDefault.ExecuteScriptAsync($"window.FMARK.markComposing({JsString(from)}, 3000)");
                    WPPHelperX.sendSeen(webview, from.Replace("@c.us", ""), isLid ? "lid" : "number");

                    await Task.Delay(1000);

                    try
                    {
                        // Configura a conversa com OpenAI
                        AI = new OpenAIAPI(GeneralModule.BotProfile.APIKey);
                        var chat = AI.Chat.CreateConversation();
                        // The model name comes from the bot profile.
                        chat.Model = new Model(GeneralModule.BotProfile.Model_Gpt) { OwnedBy = "openai" };

                        chat.AppendSystemMessage(getMessageSystem());
                        chat.AppendUserInput(msgObj.command.body);


                        // Envia a mensagem e obtém resposta
                        var response_data = await chat.GetResponseFromChatbotAsync();
                        Console.WriteLine($"Recebeu resposta da OpenAI ({response_data.Length} caracteres)");

                        // Aplica variáveis na resposta
                        string responseText = ApplyVariables(response_data);

                        // Envia resposta via helper existente
                        await Message.SendMessage(webview, from, responseText);

                        // Success is only logged; the id stays in the dedup set.
                        Console.WriteLine($"Mensagem enviada com sucesso para {from}");
                    }
                    catch (Exception ex)
                    {
                        // On failure the id is removed from the set again, so a later delivery of
                        // the same message can be retried.
                        Console.WriteLine($"Erro ao processar resposta da OpenAI: {ex.Message}");

                        // Remove da lista de processadas se houve erro
                        lock (processedOpenAIMessageIds)
                        {
                            processedOpenAIMessageIds.Remove(messageId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the API call, such as an empty session list.
                Console.WriteLine($"Erro geral no processamento OpenAI: {ex.Message}");
                Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Routes a message by sender. Messages from numberMeta are relay replies; all others are
        /// user questions to forward.
        /// </summary>
        public async Task initializeMetaAI(MessageModelGPT msgObj, Microsoft.Web.WebView2.WinForms.WebView2 currentWebview)
        {
            var browsers = getBrowsers();
            // Without any active session nothing is done.
            if (browsers.Count < 1) return;

            // Encontra o browser da Meta
            var browserMeta = await FindMetaBrowser(browsers, numberMeta);

            // Usa um browser diferente do atual para comunicação com Meta
            var browserDefault = currentWebview;
            // When the relay chat lives in the session that received the message, and other
            // sessions exist, replies go through another session. Example: sessions A (holding the
            // relay chat) and B. A message arriving on A sets browserDefault to B.
            if (browserMeta.Tag == currentWebview.Tag && browsers.Count > 1)
            {
                browserDefault = browsers.FirstOrDefault(b => b.Tag != currentWebview.Tag) ?? browsers[0];
            }

            // Se a mensagem é do usuário (não da Meta), envia para Meta
            if (msgObj.command.from != numberMeta)
            {
                // In the A/B example, a user message received on A stops inside this call because
                // browserDefault differs from A. The same message received on B is forwarded.
                await ProcessUserMessageToMeta(msgObj, browserDefault, browserMeta, currentWebview);
            }
            // Se a mensagem é da Meta, processa e responde ao usuário
            else
            {
                // Relay replies are paired with the oldest pending user question.
                await ProcessMetaResponse(msgObj, browserDefault, browserMeta);
            }
        }

        /// <summary>
        /// Forwards one user question to the relay chat and records a tracker that links the
        /// eventual reply back to the user's chat.
        /// </summary>
        private async Task ProcessUserMessageToMeta(MessageModelGPT msgObj, Microsoft.Web.WebView2.WinForms.WebView2 browserDefault,
            Microsoft.Web.WebView2.WinForms.WebView2 browserMeta, Microsoft.Web.WebView2.WinForms.WebView2 currentWebview)
        {
            try
            {
                string from = msgObj.command.from;
                string userMsgId = msgObj.command.id._serialized;
                // Only the session chosen as browserDefault forwards, so each question is sent to
                // the relay once.
                if (!browserDefault.Tag.Equals(currentWebview.Tag))
                {
                    return;
                }
                string body = msgObj.command.body;
                string type = msgObj.command.type;
                bool isLid = msgObj.command.isLid;
                // For ptt voice notes the body holds Base64 audio and is replaced by its
                // transcription. On failure, getMessageForAudioPtt returns an error sentence,
                // which is non-empty and is forwarded like text.
                if (type.Equals("ptt"))
                {
                    body = await this.getMessageForAudioPtt(body);
                }
                // Empty bodies and the JavaScript strings "null" and "undefined" are not
                // forwarded.
                if (string.IsNullOrEmpty(body) || body == "null" || body == "undefined")
                {
                    return;
                }

                // VERIFICA SE JÁ EXISTE TRACKER ATIVO PARA ESTE USUÁRIO
                lock (trackerLock)
                {
                    // Allows one pending question per chat. Example: a pending tracker at t=1000
                    // makes a message at t=1030 be dropped, not queued. A message at t=1075
                    // replaces the old tracker.
                    var existingTracker = messageTrackers.Values
                        .FirstOrDefault(t => t.ChatId == from && !t.IsProcessed);

                    if (existingTracker != null)
                    {
                        // Se já existe tracker para este usuário e não é muito antigo, ignora
                        if (msgObj.command.t - existingTracker.Timestamp < 60) // 60 segundos
                        {
                            Console.WriteLine($"⚠️ Usuário {from} já tem mensagem sendo processada. Ignorando.");
                            return;
                        }
                        else
                        {
                            // Remove tracker antigo e permite processar nova mensagem
                            messageTrackers.Remove(existingTracker.MessageId);
                        }
                    }
                }

                // Mostra animação "composing"
                await injectScript($"await window.FMARK.markComposing({JsString(from)}, 8000)", browserDefault);

                // CRIA TRACKER COMPLETO COM INFORMAÇÕES RELEVANTES
                var tracker = new MessageTracker
                {
                    MessageId = userMsgId,
                    ChatId = from,
                    Timestamp = msgObj.command.t, // Usa timestamp da mensagem original
                    OriginalCommand = msgObj.command,
                    IsProcessed = false
                };

                // Envia mensagem para Meta AI
                var metaPayload = new MetaPayload
                {
                    important = new List<string> { "⚠️Reply according to the specific chatId⚠️" },
                    system = getMessageSystem(),
                    user = body,
                    chatId = from,
                    UserMessageType = type,
                    supportedUserMessageType = new List<string> { "chat", "ptt" },
                    ts = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()
                };

                // The payload is serialized as JSON and sent from the relay session to numberMeta.
                // The chatId and the important note ask the AI to answer for that specific user.
                string messageRes = await Message.SendMessage(browserMeta, numberMeta, JsonConvert.SerializeObject(metaPayload), "Meta AI");

                // The id of the sent payload is taken from the send result. Without it no tracker
                // is stored, and the user gets no reply.
                string replyMessageId = ExtractMessageId(messageRes);
                if (replyMessageId == null)
                {
                    return; // Se não conseguir extrair ID, sai
                }

                // COMPLETA INFORMAÇÕES DO TRACKER E SALVA
                tracker.ReplyMessageId = replyMessageId;
                lock (trackerLock)
                {
                    // Stored only after the send succeeded, keyed by the user's message id. A
                    // second entry with the same id overwrites the first.
                    messageTrackers[userMsgId] = tracker;
                    Console.WriteLine($"✓ Tracker criado para mensagem {userMsgId} -> Reply ID: {replyMessageId}");
                }

                // Marca como visualizada
                WPPHelperX.sendSeen(browserDefault, from.Replace("@c.us", ""), isLid ? "lid" : "number");
            }
            catch (Exception ex)
            {
                // Errors are logged, and no tracker is stored for that question.
                Console.WriteLine($"Erro ao processar mensagem do usuário para Meta: {ex.Message}");
            }
        }

        /// <summary>
        /// Any message from the relay chat is paired with the oldest pending tracker, not matched
        /// by content or chatId. This works only if the relay answers questions in the order they
        /// were sent.
        /// </summary>
        private async Task ProcessMetaResponse(MessageModelGPT msgObj, Microsoft.Web.WebView2.WinForms.WebView2 browserDefault,
            Microsoft.Web.WebView2.WinForms.WebView2 browserMeta)
        {
            try
            {
                // SELECIONA O TRACKER MAIS ANTIGO NÃO PROCESSADO
                MessageTracker activeTracker;
                // Picks the unprocessed tracker with the smallest Timestamp, so pending users are
                // answered first in, first out.
                lock (trackerLock)
                {
                    activeTracker = messageTrackers.Values
                        .Where(t => !t.IsProcessed)
                        .OrderBy(t => t.Timestamp)
                        .FirstOrDefault();

                    if (activeTracker == null)
                    {
                        Console.WriteLine("⚠️ Nenhum tracker ativo encontrado para resposta da Meta");
                        return;
                    }

                    Console.WriteLine($"✓ Processando resposta para tracker: {activeTracker.MessageId}");
                }

                // Aguarda estabilização da resposta da Meta
                var response = await WaitForStableMetaResponse(browserMeta, browserDefault, activeTracker);
                // When no reply appears within the polling window, the tracker is kept. The next
                // relay message will try to answer it again.
                if (response == null)
                {
                    Console.WriteLine("⚠️ Não foi possível obter resposta estável da Meta AI");
                    return;
                }
                // Replies other than text or rich_response remove the tracker without answering
                // the user.
                if(!response.Type.Equals("chat") && !response.Type.Equals("rich_response"))
                {
                    Console.WriteLine("⚠️ Mensagem não é Texto");
                    lock (trackerLock)
                    {
                        activeTracker.IsProcessed = true;
                        messageTrackers.Remove(activeTracker.MessageId);
                        Console.WriteLine($"✓ Tracker {activeTracker.MessageId} processado e removido");
                    }
                    return;
                }
                // Text replies are cleaned of their JSON wrapping, have profile variables applied,
                // and are sent to the tracker's chat without quoting.
                Console.WriteLine($"✓ Resposta da Meta AI estabilizada: {response.Body.Length} caracteres");

                // Limpa o JSON da resposta
                string iaResponse = ToolsUtils.CleanResponseJson(response.Body);
                string responseText = ApplyVariables(iaResponse);

                // ENVIA DIRETAMENTE PARA O USUÁRIO ORIGINAL (SEM QUOTE!)
                await Message.SendMessage(browserDefault, activeTracker.ChatId, responseText);

                // MARCA COMO PROCESSADO E REMOVE TRACKER
                lock (trackerLock)
                {
                    // Once the reply is sent, the tracker is removed, which frees that chat for
                    // its next question.
                    activeTracker.IsProcessed = true;
                    messageTrackers.Remove(activeTracker.MessageId);
                    Console.WriteLine($"✓ Tracker {activeTracker.MessageId} processado e removido");
                }
            }
            catch (Exception ex)
            {
                // A send failure leaves the tracker pending.
                Console.WriteLine($"Erro ao processar resposta da Meta: {ex.Message}");
            }
        }

        /// <summary>
        /// Polls the relay chat up to 25 times, about one second apart. The reply must be from the
        /// other side, non-empty, not yet delivered, and posted after the question but within 60
        /// seconds. The oldest such reply wins. Its body must read the same in 3 consecutive
        /// comparisons, because replies can grow while being written.
        /// </summary>
        private async Task<ChatHistoryItem> WaitForStableMetaResponse(Microsoft.Web.WebView2.WinForms.WebView2 browserMeta,
     Microsoft.Web.WebView2.WinForms.WebView2 browserDefault, MessageTracker tracker)
        {
            string previousMessageBody = null;
            int consistentSizeCount = 0;
            int attemptCount = 0;
            ChatHistoryItem bestCandidate = null;

            // Example: bodies of lengths 40, 120, 180, 180, 180, 180 give counts 0, 0, 0, 1, 2, 3,
            // so the loop ends after 6 reads. After 25 reads, the last candidate is returned even
            // if it never stabilized.
            while (consistentSizeCount < 3 && attemptCount < 25)
            {
                try
                {
                    await injectScript("Store.UserPrefs.getMaybeMePnUser().toString()", browserMeta);
                    // Obtém histórico atualizado da Meta
                    object messagesJson = await injectScript($"await window.FMARK.getLastMessagesMD({JsString(numberMeta)}, 50)", browserMeta);
                    List<ChatHistoryItem> messages;
                    try
                    {
                        // A null script result becomes an empty list. Unparseable JSON counts as
                        // an attempt and waits a second.
                        messages = JsonConvert.DeserializeObject<List<ChatHistoryItem>>(messagesJson?.ToString() ?? "[]")
                            ?? new List<ChatHistoryItem>();
                    }
                    catch (JsonException ex)
                    {
                        Console.WriteLine($"Erro ao deserializar mensagens: {ex.Message}");
                        attemptCount++;
                        await Task.Delay(1000);
                        continue;
                    }

                    // Entries without an id are dropped, and the rest are sorted by time.
                    messages = messages.Where(msg => msg != null && !string.IsNullOrEmpty(msg.Id))
                                     .OrderBy(m => m.Timestamp)
                                     .ToList();

                    // Busca resposta válida: não é nossa, não está vazia, é posterior e ainda não foi entregue
                    var validResponses = messages
    .Where(msg => !msg.FromMe &&
                 !string.IsNullOrEmpty(msg.Body) &&
                 !answeredMetaReplyIds.Contains(msg.Id) &&
                 msg.Timestamp > tracker.Timestamp && // Posterior à mensagem original
                 (msg.Timestamp - tracker.Timestamp) <= 60) // tempo máximo de espera em segundos (1 minuto)
    .OrderBy(msg => msg.Timestamp) // Pega a mais antiga: a Meta responde na ordem das perguntas
    .ToList();

                    if (validResponses.Any())
                    {
                        var candidateResponse = validResponses.First();
                        string currentMessageBody = candidateResponse.Body;

                        // Verifica estabilidade por múltiplas verificações consecutivas
                        if (previousMessageBody != null)
                        {
                            // Stability compares only the body text. A switch to a different
                            // candidate with the same body also counts as stable.
                            if (currentMessageBody.Length == previousMessageBody.Length &&
                                currentMessageBody == previousMessageBody)
                            {
                                consistentSizeCount++;
                                Console.WriteLine($"Verificação {consistentSizeCount}/3: Resposta estável ({currentMessageBody.Length} caracteres)");
                            }
                            else
                            {
                                consistentSizeCount = 0; // Reset se houve mudança
                                Console.WriteLine($"Resposta ainda mudando: {previousMessageBody?.Length ?? 0} → {currentMessageBody.Length} caracteres");
                            }
                        }

                        previousMessageBody = currentMessageBody;
                        bestCandidate = candidateResponse;
                    }

                    attemptCount++;

                    // Aguarda antes da próxima verificação
                    if (consistentSizeCount < 3)
                    {
                        // Once three matches are reached, the loop ends without waiting again.
                        await Task.Delay(1000); // Verifica a cada segundo
                    }

                    // Mantém a animação "composing" durante o processo
                    await injectScript($"await window.FMARK.markComposing({JsString(tracker.ChatId)}, 8000)", browserDefault);
                }
                catch (Exception ex)
                {
                    // Script or other errors count as an attempt, so a broken session ends after
                    // 25 tries.
                    Console.WriteLine($"Erro durante verificação de estabilidade: {ex.Message}");
                    attemptCount++;
                    await Task.Delay(1000);
                }
            }

            if (bestCandidate != null)
            {
                // The chosen reply id is recorded, so a later tracker cannot receive the same
                // reply.
                answeredMetaReplyIds.Add(bestCandidate.Id);
                Console.WriteLine($"Resposta estabilizada após {attemptCount} tentativas. Tamanho final: {bestCandidate.Body.Length} caracteres");
            }

            return bestCandidate;
        }

        /// <summary>
        /// Pulls the sent message id from the send result. It unwraps up to three levels of JSON
        /// encoded as a string, then tries id._serialized at the root, then any nested
        /// id._serialized, then any id that is a string. Example: a quoted string containing
        /// {"id":{"_serialized":"x"}} is unwrapped once and returns x. Input that is not JSON is
        /// caught and returns null.
        /// </summary>
        string ExtractMessageId(string messageJson)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(messageJson))
                    return null;
                messageJson = messageJson.Trim();

                var token = JToken.Parse(messageJson);

                // Se o JSON estiver embrulhado em uma string (ex: "\"{...}\""), tenta desembrulhar alguns níveis
                int guard = 0;
                while (token.Type == JTokenType.String && guard++ < 3)
                {
                    string s = token.ToString().Trim();
                    // Unwrapping stops at a string that does not look like an object or array.
                    if (!s.StartsWith("{") && !s.StartsWith("["))
                        break;
                    token = JToken.Parse(s);
                }

                // 1) tenta path direto
                var direct = token.SelectToken("id._serialized")?.ToString();
                if (!string.IsNullOrEmpty(direct)) return direct;

                // 2) procura qualquer id._serialized na árvore
                var anySerialized = token.SelectTokens("..id._serialized")
                                       .Select(t => t?.ToString())
                                       .FirstOrDefault(v => !string.IsNullOrEmpty(v));
                if (!string.IsNullOrEmpty(anySerialized)) return anySerialized;

                // 3) procura propriedade 'id' que seja string (fallback)
                var anyIdString = token.SelectTokens("..id")
                                      .Select(t => t?.Type == JTokenType.String ? t.ToString() : null)
                                      .FirstOrDefault(v => !string.IsNullOrEmpty(v));
                if (!string.IsNullOrEmpty(anyIdString)) return anyIdString;

                Console.WriteLine($"⚠️ ExtractMessageId: id não encontrado no retorno: {messageJson}");
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erro ao extrair ID da mensagem: {ex.Message} | payload: {messageJson}");
                return null;
            }
        }
        // MÉTODO PARA LIMPEZA PERIÓDICA DE TRACKERS ANTIGOS
        public void CleanupOldTrackers()
        {
            // Removes trackers whose message time is more than 300 seconds before now, whether
            // processed or not. This assumes tracker timestamps are Unix seconds, like the message
            // t field.
            lock (trackerLock)
            {
                var currentTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                var oldTrackers = messageTrackers.Values
                    .Where(t => currentTime - t.Timestamp > 300) // 5 minutos em segundos
                    .ToList();

                foreach (var tracker in oldTrackers)
                {
                    messageTrackers.Remove(tracker.MessageId);
                    Console.WriteLine($"🗑️ Tracker antigo removido: {tracker.MessageId}");
                }
            }
        }

        // Método auxiliar para limpeza automática
        private void StartCleanupTimer()
        {
            // Timer para limpar trackers antigos após 2 minutos e depois a cada 5 minutos
            var cleanupTimer = new System.Threading.Timer(_ => CleanupOldTrackers(),
                null, TimeSpan.FromMinutes(2), TimeSpan.FromMinutes(5));
        }


        /// <summary>
        /// Returns the first command whose from equals number, or null when none matches. Null
        /// entries in the list are skipped by the null-conditional access.
        /// </summary>
        public Command ContainsCommandFrom(List<Command> listCommand, string number)
        {
            return listCommand.Find(kvp => kvp?.from == number);
        }
        /// <summary>
        /// Asks the main control's WebView2 for the injected isAuthenticated result.
        /// ExecuteScriptAsync returns JSON text such as true, which Convert.ToBoolean parses.
        /// </summary>
        public async Task<bool> IsWhatsAppAuthenticated()
        {
            try
            {
                // Verifica se está autenticado via JavaScript
                var result = await this._browser._mainUCInstance.webviewcontrol.ExecuteScriptAsync($"window.FMARK.isAuthenticated()");
                return Convert.ToBoolean(result);
            }
            catch
            {
                // Any failure, including a null script result that Convert.ToBoolean cannot parse,
                // is reported as not authenticated.
                return false;
            }
        }

        // Transcrever áudio automaticamente
        public async Task<string> getMessageForAudioPtt(string audioPathBase64)
        {
            // Decodes the Base64 input and guesses whether it holds a file path or raw audio. Raw
            // audio is written to a temporary .ogg file. The file is transcribed with the bundled
            // Vosk model, and the temporary file is removed afterwards.
            try
            {
                // Only files created here are deleted afterwards.
                bool isTemporaryFile = false;
                // 1. Decodificar Base64
                byte[] audioContentBytes = Convert.FromBase64String(audioPathBase64);
                // 2. Detectar se é um caminho de arquivo ou conteúdo binário
                bool isFilePath = true;
                // Verificar se contém caracteres que não são válidos para caminhos de arquivo
                if (audioContentBytes.Contains((byte)'\0') ||
                    audioContentBytes.Count(b => b < 32 || b > 126) > audioContentBytes.Length * 0.1)  // Mais de 10% são caracteres não imprimíveis
                {
                    // Data with a NUL byte, or with more than 10% of bytes outside printable ASCII
                    // 32–126, is treated as audio. Example: 1000 bytes with 150 such bytes exceed
                    // the limit of 100, so they are audio. Non-ASCII letters in a path count
                    // toward the same 10%.
                    isFilePath = false;
                }

                // 3. Processar o áudio de acordo com o tipo de dados
                string audioFilePath;

                if (isFilePath)
                {
                    // É um caminho de arquivo, 
                    audioFilePath = Encoding.UTF8.GetString(audioContentBytes);
                    Console.WriteLine($"Decodificado como caminho: {audioFilePath}");

                    // A missing file throws here, and the general catch turns it into the returned
                    // error sentence.
                    if (!File.Exists(audioFilePath))
                    {
                        throw new FileNotFoundException($"Arquivo de áudio não encontrado: {audioFilePath}");
                    }
                }
                else
                {
                    // É conteúdo binário do áudio, salvar em arquivo temporário
                    Console.WriteLine("Decodificado como conteúdo do áudio");
                    // Temporary files go to AudioTranscription under the system temp folder. The
                    // GUID in each name keeps concurrent calls from colliding.
                    string tempDir = Path.Combine(Path.GetTempPath(), "AudioTranscription");
                    Directory.CreateDirectory(tempDir);

                    audioFilePath = Path.Combine(tempDir, $"audio_{Guid.NewGuid()}.ogg");
                    File.WriteAllBytes(audioFilePath, audioContentBytes);
                    isTemporaryFile = true; // Marcar para excluir depois
                    Console.WriteLine($"Conteúdo de áudio salvo em arquivo temporário: {audioFilePath}");
                }

                // 4. Verificar o modelo do Vosk
                string modelPath = Path.Combine(AppContext.BaseDirectory, "models", "vosk-model-small-pt-0.3");
                // The model folder must ship beside the executable; otherwise the caller receives
                // an error sentence.
                if (!Directory.Exists(modelPath))
                {
                    throw new DirectoryNotFoundException($"Diretório do modelo Vosk não encontrado: {modelPath}");
                }
                // MediaFoundation is started for the conversion and shut down in the finally
                // block, even when conversion throws.
                MediaFoundationApi.Startup();
                try {
                // 5. Converter áudio para texto
                ScalableOggToTextConverter converter = new ScalableOggToTextConverter(modelPath);

                // The conversion is awaited inside the try block, so cleanup in the finally block
                // runs only after the text is produced or conversion fails.
                return await converter.ConvertOggToTextAsync(audioFilePath);
                }
                finally { 
                // Shutdown pairs with the Startup call above.
                MediaFoundationApi.Shutdown();
                // 6. Excluir o arquivo se for temporário, também quando a conversão falha
                if (isTemporaryFile && File.Exists(audioFilePath))
                {
                    // A failed delete is only logged, and the transcription result is still
                    // returned.
                    try
                    {
                        File.Delete(audioFilePath);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Aviso: Não foi possível excluir o arquivo temporário: {ex.Message}");
                    }
                }
    }
                }
                catch (FormatException ex)
            {
                // Invalid Base64 returns a fixed Portuguese message instead of throwing. Callers
                // treat it as the user's text.
                Console.WriteLine($"Erro ao decodificar o conteúdo Base64: {ex.Message}");
                return "O conteúdo fornecido não é um Base64 válido.";
            }
            catch (Exception ex)
            {
                // Other failures also return text, not an exception, with the error message
                // included.
                Console.WriteLine($"Erro ao processar áudio: {ex.Message}");
                return $"Não foi possível processar o áudio: {ex.Message}";
            }
        }
        /// <summary>
        /// JSON string serialization produces a quoted, escaped literal that is valid JavaScript.
        /// For example, a"b becomes "a\"b". Null becomes "".
        /// </summary>
        private static string JsString(string value)
        {
            return JsonConvert.SerializeObject(value ?? string.Empty);
        }

        /// <summary>
        /// Replaces each {Name} placeholder with its value, in list order. Example: Name "site" and
        /// Value "shop" turn "Visit {site}" into "Visit shop". A value that contains a later
        /// variable's placeholder is replaced again by that later variable.
        /// </summary>
        private string ApplyVariables(string text)
        {
            if (GeneralModule.BotProfile.variableModel == null) return text;

            foreach (var variable in GeneralModule.BotProfile.variableModel)
            {
                text = text.Replace($"{{{variable.Name}}}", variable.Value);
            }
            return text;
        }

    }
}
