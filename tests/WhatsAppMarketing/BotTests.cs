/*
 * Tests the AI reply bot. Sessions are stored through SqLiteBaseRepository and each one gets a
 * WebView2. The BotGPT form writes its settings on close and reads them back. The running BotGPTOn
 * window works with two sessions whose pages play the WhatsApp Web functions it calls. Incoming
 * messages are posted from a page as BOT_GPT_chegou, and the test reads what the page functions
 * recorded. The constructor deletes the config folder and clears GeneralModule.BotProfile, so each
 * test starts with no saved profile.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenAI_API.Models;
using WASender;
using WhatsAppMarketing.Classes;
using WhatsAppMarketing.Forms;
using WhatsAppMarketing.Models;
using Xunit;

namespace Tests
{
    /// <summary>The AI reply bot: sessions, BotGPT set-up and the running bot on played pages.</summary>
    public class BotTests
    {
        // The test host's documents folder is a temporary one (Tests.csproj).
        private static readonly string Configs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WhatsAppMarketing configs");
        /// <summary>
        /// UserNumber is the customer's chat on the Atendimento session. MetaNumber is the chat the
        /// bot writes to on the Meta session.
        /// </summary>
        private const string UserNumber = "5511999990000@c.us";
        private const string MetaNumber = "13135550002@c.us";

        // What WhatsApp Web and the injected FMARK script define, as far as the bot uses them.
        private const string PlayedPage = @"
            window.document = { body: { contains: function () { return true; } }, querySelector: function () { return { closest: function () { return {}; } }; } };
            window.sent = []; window.history = []; window.started = false; window.seen = []; window.composing = [];
            window.Store = { Chat: { get: function (id) { return window.hasMeta ? {} : undefined; } } };
            window.FMARK = {
                initializeMessagesBOTGPT: function () { window.started = true; },
                markComposing: function (id) { window.composing.push(id); return Promise.resolve(true); },
                sendSeen: function (id) { window.seen.push(id); return true; },
                sendMessageMD: function (to, text) { window.sent.push({ to: to, text: text }); return Promise.resolve({ id: { _serialized: 'true_' + to + '_' + window.sent.length } }); },
                getLastMessagesMD: function () { return Promise.resolve(window.history); }
            };";

        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test. Ui.cs
        /// disables parallel runs, so the tests never share the folder at the same time.
        /// </summary>
        public BotTests()
        {
            if (Directory.Exists(Configs)) Directory.Delete(Configs, true);
            GeneralModule.BotProfile = null;
        }

        /// <summary>
        /// The search covers all nested controls. Single throws if the name matches no control or
        /// more than one.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        [Fact]
        public void SessionAdded_IsStoredAndGetsItsWebView() => Ui.Run(() =>
        {
            using (var sessions = new WaSenderBrowser())
            {
                sessions.AddSession("Loja");
                // The added session is stored as a row, under the sessionName column.
                Assert.Equal(new[] { "Loja" }, new SqLiteBaseRepository().ReadData(false).Rows.Cast<DataRow>().Select(r => r["sessionName"].ToString()));
                Assert.Equal("Loja", sessions.GetActiveWebView("Loja").Tag);
                // A name that was never added gives no view.
                Assert.Null(sessions.GetActiveWebView("Outra"));
            }
            using (var reopened = new WaSenderBrowser())
            {
                // A new instance reads the stored session, and its main control uses that
                // session's view.
                Assert.Same(reopened.GetActiveWebView("Loja"), reopened._mainUCInstance.webviewcontrol);
            }
        });

        [Fact]
        public void BotGPT_SavesOnCloseAndLoadsBack() => Ui.Run(() =>
        {
            // The sessions are stored before the form opens, so both combos can list them.
            new SqLiteBaseRepository().AddSession("Loja");
            new SqLiteBaseRepository().AddSession("Meta");
            var form = new BotGPT(new controladorbots(), new CancellationTokenSource());
            form.Show();
            Find<ComboBox>(form, "cbSelectBrowser").SelectedItem = "Loja";
            Find<RadioButton>(form, "radioboxMeta").Checked = true;
            Find<ComboBox>(form, "cbMetaBrowser").SelectedItem = "Meta";
            form.chatGptControl.TextBox1.Text = "sk-teste";
            form.chatGptControl.cbModelChatGpt.SelectedItem = "ChatGPT Turbo";
            form.TextBoxSystemMessage.Text = "Responda pela loja";
            // Closing the form saves without any explicit save click.
            form.Close();

            // The API key is kept in its own file, apart from the profile JSON.
            Assert.Equal("sk-teste", File.ReadAllText(Path.Combine(Configs, "ApiKey2.json")));
            var saved = JsonConvert.DeserializeObject<BotModel>(File.ReadAllText(Path.Combine(Configs, "BotGPT_config.json")));
            Assert.Equal(new[] { "Loja", "Meta" }, saved.Browsers.Select(b => b.sessionName));
            // Checking the Meta option saves UseOpenAI as false.
            Assert.False(saved.UseOpenAI);
            Assert.Equal(Model.ChatGPTTurbo.ModelID, saved.Model_Gpt);
            // An unknown model name falls back to the default model id.
            Assert.Equal(Model.DefaultModel.ModelID, form.getModelGpt("sem modelo"));

            var again = new BotGPT(new controladorbots(), new CancellationTokenSource());
            again.Show();
            Assert.Equal("sk-teste", again.chatGptControl.TextBox1.Text);
            Assert.Equal("Responda pela loja", again.TextBoxSystemMessage.Text);
            Assert.Equal("Loja", Find<ComboBox>(again, "cbSelectBrowser").SelectedItem);
            Assert.True(Find<RadioButton>(again, "radioboxMeta").Checked);
            // The Meta session choice reloads into the Meta control.
            Assert.Equal("Meta", again.metaGptControl.ModelMetaGptControl.browserSelected);
            again.Close();
        });

        [Fact]
        public void BotGPT_OpensWithNoSessionStoredAndAfterASaveWithoutMetaSession() => Ui.Run(() =>
        {
            // A profile without sessions while none is stored.
            GeneralModule.BotProfile = new BotModel { SystemMessage = "Responda pela loja" };
            var empty = new BotGPT(new controladorbots(), new CancellationTokenSource());
            empty.Show();
            Assert.Equal("Responda pela loja", empty.TextBoxSystemMessage.Text);
            empty.Close();

            // Saved in ChatGPT mode with no Meta session chosen, then opened again in the same run.
            new SqLiteBaseRepository().AddSession("Loja");
            var form = new BotGPT(new controladorbots(), new CancellationTokenSource());
            form.Show();
            Find<ComboBox>(form, "cbSelectBrowser").SelectedItem = "Loja";
            Find<RadioButton>(form, "RadioButtonShortAnswer").Checked = true;
            // This time the save is explicit, before any Meta session is chosen.
            Find<Button>(form, "btnSaveConfig").PerformClick();
            form.Close();
            var again = new BotGPT(new controladorbots(), new CancellationTokenSource());
            again.Show();
            Assert.Equal("Loja", Find<ComboBox>(again, "cbSelectBrowser").SelectedItem);
            Assert.True(Find<RadioButton>(again, "RadioButtonShortAnswer").Checked);
            again.Close();
        });

        /// <summary>
        /// Builds a script that posts an incoming message to the host in the shape the bot reads.
        /// The id carries fromMe and its serialized form, and t is the message timestamp.
        /// </summary>
        private static string Post(string from, string id, string body, long t, bool fromMe = false, bool isNewMsg = true) =>
            "window.chrome.webview.postMessage(" + JsonConvert.SerializeObject(new
            {
                type = "BOT_GPT_chegou",
                command = new { id = new { fromMe, _serialized = id }, notifyName = "Ana", from, body, type = "chat", isNewMsg, isLid = false, t }
            }) + ")";

        /// <summary>
        /// Reads a page array by blocking on the script result.
        /// </summary>
        private static JArray Sent(WebView2 page, string list = "sent") => JArray.Parse(page.ExecuteScriptAsync(list).Result);

        // Two sessions with played pages, the Meta (or OpenAI) profile, and the running bot window.
        private static async Task<(BotGPTOn bot, WebView2 user, WebView2 meta)> StartBot(bool openAI = false)
        {
            new SqLiteBaseRepository().AddSession("Atendimento");
            new SqLiteBaseRepository().AddSession("Meta");
            WaSenderBrowser.Instance.Show();
            var user = WaSenderBrowser.Instance.GetActiveWebView("Atendimento");
            var meta = WaSenderBrowser.Instance.GetActiveWebView("Meta");
            await user.ExecuteScriptAsync(PlayedPage);
            // Only the Meta page sets hasMeta, so Store.Chat.get returns a chat there and
            // undefined on the user page.
            await meta.ExecuteScriptAsync(PlayedPage + "window.hasMeta = true;");
            // The profile names both sessions. The {loja} placeholder in the system message is
            // paired with a loja variable.
            GeneralModule.BotProfile = new BotModel
            {
                Browsers = new[] { "Atendimento", "Meta" }.Select(n => new ConnectedAccountModel { sessionName = n }).ToList(),
                UseOpenAI = openAI,
                SystemMessage = "Você atende a {loja}",
                Language = "Português",
                ReplyType = "Short Answer",
                variableModel = new[] { new VariableModel { Name = "loja", Value = "Casa Azul" } }.ToList()
            };
            var bot = new BotGPTOn(new controladorbots(), new CancellationTokenSource());
            bot.Show();
            // Both pages report started once the bot has called initializeMessagesBOTGPT on each.
            await Ui.Until(() => user.ExecuteScriptAsync("started").Result == "true" && meta.ExecuteScriptAsync("started").Result == "true");
            return (bot, user, meta);
        }

        [Fact]
        public void MetaPath_ListsTheMessageAndAnswersWithTheMetaReply() => Ui.Run(async () =>
        {
            var (bot, user, meta) = await StartBot();
            try
            {
                await user.ExecuteScriptAsync(Post(UserNumber, "false_u1", "Qual o horário?", 1000));
                await Ui.Until(() => bot.lstReceived.Items.Count == 1);
                // The first sub-item is skipped. The rest show direction IN, the sender's name,
                // the chat and the text.
                Assert.Equal(new[] { "IN", "Ana", UserNumber, "Qual o horário?" },
                    bot.lstReceived.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));

                await Ui.Until(() => Sent(meta).Count == 1);
                Assert.Equal(MetaNumber, (string)Sent(meta)[0]["to"]);
                // The Meta session receives a JSON text carrying the user's message and their chat
                // id.
                var payload = JObject.Parse((string)Sent(meta)[0]["text"]);
                Assert.Equal("Qual o horário?", (string)payload["user"]);
                Assert.Equal(UserNumber, (string)payload["chatId"]);

                // The Meta history is set before the reply is posted, so the bot can read the
                // reply back through getLastMessagesMD.
                await meta.ExecuteScriptAsync("window.history = [{ Id: 'r1', FromMe: false, Body: 'Abrimos às 9h na {loja}', Timestamp: 1005, Type: 'chat' }]");
                await meta.ExecuteScriptAsync(Post(MetaNumber, "false_m1", "Abrimos às 9h na {loja}", 1005));
                await Ui.Until(() => Sent(user).Count == 1, 40000);
                Assert.Equal(UserNumber, (string)Sent(user)[0]["to"]);
                // The {loja} placeholder in the reply is filled with the profile variable's value.
                Assert.Equal("Abrimos às 9h na Casa Azul", (string)Sent(user)[0]["text"]);
                Assert.Equal(new[] { UserNumber }, Sent(user, "seen").Select(v => (string)v));
                // Composing may be marked more than once, so only the distinct chats are compared.
                Assert.Equal(new[] { UserNumber }, Sent(user, "composing").Select(v => (string)v).Distinct());
            }
            finally
            {
                bot.Close();
                // Disposing the shared browser lets the next test create fresh sessions.
                WaSenderBrowser.Instance.Dispose();
            }
        }, 90000);

        [Fact]
        public void MetaPath_EachUserGetsTheReplyToTheirOwnMessage() => Ui.Run(async () =>
        {
            var (bot, user, meta) = await StartBot();
            try
            {
                const string Other = "5511988880000@c.us";
                await user.ExecuteScriptAsync(Post(UserNumber, "false_u1", "Qual o horário?", 1000));
                await Ui.Until(() => Sent(meta).Count == 1);
                await user.ExecuteScriptAsync(Post(Other, "false_o1", "Qual o endereço?", 1002));
                // The second user writes only after the first message has reached Meta.
                await Ui.Until(() => Sent(meta).Count == 2);

                // Meta has answered both users before the first answer is passed on.
                await meta.ExecuteScriptAsync("window.history = [{ Id: 'r1', FromMe: false, Body: 'Abrimos às 9h', Timestamp: 1005, Type: 'chat' }," +
                    " { Id: 'r2', FromMe: false, Body: 'Rua Azul, 10', Timestamp: 1007, Type: 'chat' }]");
                await meta.ExecuteScriptAsync(Post(MetaNumber, "false_m1", "Abrimos às 9h", 1005));
                await meta.ExecuteScriptAsync(Post(MetaNumber, "false_m2", "Rua Azul, 10", 1007));
                await Ui.Until(() => Sent(user).Count == 2, 60000);
                // Each reply goes to the user whose message it answers, in the order the questions
                // were sent.
                Assert.Equal(new[] { UserNumber + " Abrimos às 9h", Other + " Rua Azul, 10" }, Sent(user).Select(m => m["to"] + " " + m["text"]));
            }
            finally
            {
                bot.Close();
                WaSenderBrowser.Instance.Dispose();
            }
        }, 90000);

        [Fact]
        public void OpenAIPath_MarksComposingAndSeenBeforeAskingOpenAI() => Ui.Run(async () =>
        {
            var (bot, user, meta) = await StartBot(openAI: true);
            try
            {
                await user.ExecuteScriptAsync(Post(UserNumber, "false_u1", "Qual o horário?", 1000));
                // Before the OpenAI request, the chat is marked seen and composing. Only those two
                // marks are checked.
                await Ui.Until(() => Sent(user, "seen").Count == 1);
                Assert.Equal(UserNumber, (string)Sent(user, "seen")[0]);
                Assert.Equal(new[] { UserNumber }, Sent(user, "composing").Select(v => (string)v));
            }
            finally
            {
                bot.Close();
                WaSenderBrowser.Instance.Dispose();
            }
        }, 90000);

        [Fact]
        public void OwnGroupAndOldMessages_AreListedButNotAnswered() => Ui.Run(async () =>
        {
            var (bot, user, meta) = await StartBot();
            try
            {
                await user.ExecuteScriptAsync(Post(UserNumber, "true_u1", "minha", 1000, fromMe: true));
                await user.ExecuteScriptAsync(Post("120363000000@g.us", "false_g1", "grupo", 1001));
                await user.ExecuteScriptAsync(Post(UserNumber, "false_u2", "antiga", 1002, isNewMsg: false));
                await user.ExecuteScriptAsync(Post(UserNumber, "false_u3", "nova", 1003));
                await Ui.Until(() => Sent(meta).Count == 1);
                // All four posts are listed, but only the new message from a user chat is
                // forwarded to Meta.
                Assert.Equal(4, bot.lstReceived.Items.Count);
                // The message sent by the user's own account is listed as OUT.
                Assert.Equal("OUT", bot.lstReceived.Items[0].SubItems[1].Text);
                Assert.Equal("nova", (string)JObject.Parse((string)Sent(meta)[0]["text"])["user"]);
            }
            finally
            {
                bot.Close();
                WaSenderBrowser.Instance.Dispose();
            }
        }, 90000);

        /// <summary>
        /// The cases are: an id._serialized at top level, the same JSON wrapped as a JSON string,
        /// msg.id._serialized, and a plain data.id. JSON without an id, and text that is not JSON,
        /// both give null.
        /// </summary>
        [Theory]
        [InlineData("{\"id\":{\"_serialized\":\"true_1@c.us_A\"}}", "true_1@c.us_A")]
        [InlineData("\"{\\\"id\\\":{\\\"_serialized\\\":\\\"true_1@c.us_A\\\"}}\"", "true_1@c.us_A")]
        [InlineData("{\"msg\":{\"id\":{\"_serialized\":\"B\"}}}", "B")]
        [InlineData("{\"data\":{\"id\":\"C\"}}", "C")]
        [InlineData("{\"ok\":true}", null)]
        [InlineData("não é json", null)]
        public void ExtractMessageId_ReadsTheSentMessageId(string sent, string expected)
        {
            var instance = (WAInstance)FormatterServices.GetUninitializedObject(typeof(WAInstance));
            GC.SuppressFinalize(instance);
            // ExtractMessageId is a private instance method, so it is reached through reflection
            // on an instance whose constructor never ran.
            var extract = typeof(WAInstance).GetMethod("ExtractMessageId", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Equal(expected, extract.Invoke(instance, new object[] { sent }));
        }
    }
}
