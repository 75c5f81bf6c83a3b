/*
 * Runs the notification side of APIFentaVia end to end: the editor that lists projects, keeps
 * variables and saves campaign flows, the sender that fills templates and sends through the page,
 * and the log window. Each test opens an APIFentaViaApp in a using block and runs its body on the
 * shared UI thread through Ui.Run. Asynchronous loads are awaited with Ui.Until, which polls every
 * 20 ms. The tests share state through the static ConstantsApiNotification members and
 * Settings.Default. Configure seeds those before any code that reads variables, campaigns or
 * flows.
 */
using APIFentaVia.Constants;
using APIFentaVia.Control.ApiNotification;
using APIFentaVia.Control.ApiNotification.Control;
using APIFentaVia.Control.Media;
using APIFentaVia.Control.Menu;
using APIFentaVia.Model;
using APIFentaVia.View;
using APIFentaVia.WhatsApp.Browser;
using FentaVia.WebAPIFentaVia.Control;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Message = APIFentaVia.Model.Message;
using Settings = APIFentaVia.Properties.Settings;

namespace Tests
{
    public class NotificationTests
    {
        /// <summary>The variables and the one flow of campaign "Boas-vindas" as the editor saves them.</summary>
        private static void Configure()
        {
            // The defaults must be set first, because the indices given next point into that list:
            // in the order the first test asserts (Nome, DDD, Numero, Data, Mensagem), 0 is Nome
            // and 2 is Numero.
            VariablesActions.SetDefaultVariables();
            VariablesActions.AddExternalVariable(0, "nome");
            VariablesActions.AddExternalVariable(2, "telefone");
            // Campaigns for project 1 are read from the API, blocking on Result; the second test
            // asserts their names are Boas-vindas and Cobranca.
            ConstantsApiNotification.campaigns = ApiController.GetCampaigns(1).Result;
            // One flow for Boas-vindas with a single MessageForm step, whose template holds the
            // [Nome] placeholder that the sender fills per record.
            ConstantsApiNotification.messagesModel.Add(new MessageModel
            {
                campaign = "Boas-vindas",
                message = "Olá [Nome]",
                messages = { new ModelSerializeMessages { messageobject = new ObjectValue { nameobject = "MessageForm", listobjects = "Olá [Nome]" } } }
            });
            // Storing the list in the settings lets the editor reload it and lets the sender find
            // the same flow.
            Settings.Default.messageModels = ConstantsApiNotification.messagesModel;
        }

        [Fact]
        public void The_editor_lists_projects_keeps_the_default_variables_and_saves_flows_that_reload_the_same()
        {
            using (var app = new APIFentaViaApp())
            {
                Ui.Run(async () =>
                {
                    // The editor loads projects on its own, so the test waits until the single
                    // project row appears rather than reading the grid at once.
                    var editor = new EditSettingsApiNotification();
                    await Ui.Until(() => editor.dataGridProjets.Rows.Count == 1);
                    Assert.Equal("Loja Exemplo", editor.dataGridProjets.Rows[0].Cells[0].Value);
                    // The grid is emptied before pressing updateProjects, so the second wait only
                    // passes if that button fetches the projects again.
                    editor.dataGridProjets.Rows.Clear();
                    APIFentaViaApp.Click(editor.updateProjects);
                    await Ui.Until(() => editor.dataGridProjets.Rows.Count == 1);
                    editor.Show();

                    // These are the five default internal variables, in their grid order.
                    Assert.Equal(new[] { "Nome", "DDD", "Numero", "Data", "Mensagem" }, editor.dgvInternalVariables.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    editor.dgvInternalVariables.ClearSelection();
                    editor.dgvInternalVariables.Rows[0].Selected = true;
                    // With only the first default row (Nome) selected, the check is expected to
                    // report true.
                    Assert.True(editor.checkDefaultInternalVariables());
                    // pcBoxMaisPoss adds an editable row to the possible-variables grid. The typed
                    // text is stored only once EndEdit commits it, and it lands under
                    // Settings.Default.variables[0], the Nome variable.
                    APIFentaViaApp.Click(editor.pcBoxMaisPoss);
                    editor.dgvPossibleVariables.EditingControl.Text = "nome";
                    editor.dgvPossibleVariables.EndEdit();
                    Assert.Equal(new[] { "nome" }, Settings.Default.variables[0].PossibleVariables);

                    // Refusals warn with a message box; it is closed as it opens, so the test does not wait on it.
                    var warnings = new List<string>();
                    // The closer is started before the clicks that can warn, so their boxes never
                    // block the UI thread.
                    var closer = Ui.CloseMessageBoxes(warnings);
                    APIFentaViaApp.Click(editor.addTabMessage);
                    var flow1 = (TabControlFlow)editor.tabControler.TabPages[0].Controls["TabControlFlow"];
                    // The campaign combo fills asynchronously and holds three items. Index 1 is
                    // Boas-vindas, as the saved model checked further down shows.
                    await Ui.Until(() => flow1.cbCampanhas.Items.Count == 3);
                    flow1.cbCampanhas.SelectedIndex = 1;
                    APIFentaViaApp.Click(flow1.messageAdd);
                    ((MessageForm)flow1.flowmedias.Controls[0]).TextMessage = "Olá [Nome]";
                    // The second tab gets a media step with no file, which is what makes the first
                    // save refused.
                    APIFentaViaApp.Click(editor.addTabMessage);
                    var flow2 = (TabControlFlow)editor.tabControler.TabPages[1].Controls["TabControlFlow"];
                    APIFentaViaApp.Click(flow2.mediaAdd);
                    var media = (MediaForm)flow2.flowmedias.Controls[0];
                    // Exactly one warning box, titled Aviso, is expected from this save.
                    APIFentaViaApp.Click(editor.savesettings);
                    Assert.Equal(new[] { "Aviso" }, warnings);
                    // A refused save leaves the saved list as it was, one model a tab.
                    Assert.Equal(2, Settings.Default.messageModels.Count);
                    // With a file and a 1000 ms delay set on the media step, the same save now
                    // passes.
                    media.MediaFile = new ModelMediasFlow { Name = "boleto.pdf", File = Path.Combine(app.Dir, "boleto.pdf"), Extension = ".pdf" };
                    media.Delay = 1000;
                    APIFentaViaApp.Click(editor.savesettings);

                    var saved = Settings.Default.messageModels;
                    Assert.Equal(2, saved.Count);
                    // Tab 1 saved its campaign and its message text in the model's own fields as
                    // well as in the step.
                    Assert.Equal(new[] { "Boas-vindas", "Olá [Nome]" }, new[] { saved[0].campaign, saved[0].message });
                    // Each tab saves one step, and the step is named after the form that edits it.
                    Assert.Equal(new[] { "MessageForm", "MediaForm" }, saved.Select(m => m.messages.Single().messageobject.nameobject));

                    // A second editor reads the saved models back into tabs, one per model.
                    var again = new EditSettingsApiNotification();
                    await Ui.Until(() => again.dataGridProjets.Rows.Count == 1);
                    again.Show();
                    Assert.Equal(2, again.tabControler.TabPages.Count);
                    var reloadedMedia = (MediaForm)again.tabControler.TabPages[1].Controls["TabControlFlow"].Controls["flowmedias"].Controls[0];
                    // The media step reloads with its file name and its 1000 ms delay.
                    Assert.Equal(new object[] { "boleto.pdf", 1000 }, new object[] { reloadedMedia.MediaFile.Name, reloadedMedia.Delay });
                    // The first tab is selected before its campaign combo is read, and the test
                    // waits for that combo to fill again.
                    again.tabControler.SelectedIndex = 0;
                    var reloaded1 = (TabControlFlow)again.tabControler.TabPages[0].Controls["TabControlFlow"];
                    await Ui.Until(() => reloaded1.cbCampanhas.Items.Count == 3);
                    Assert.Equal("Boas-vindas", reloaded1.cbCampanhas.SelectedItem);
                    Assert.Equal("Olá [Nome]", ((MessageForm)reloaded1.flowmedias.Controls[0]).TextMessage);
                    // A step removal, refused (a media right of the message) or not, saves each tab once and keeps the editor open.
                    APIFentaViaApp.Click(reloaded1.mediaAdd);
                    // The new media step sits right of the message at index 1, so removing the
                    // message is refused.
                    var media1 = (MediaForm)reloaded1.flowmedias.Controls[1];
                    media1.MediaFile = media.MediaFile;
                    APIFentaViaApp.Click(((MessageForm)reloaded1.flowmedias.Controls[0]).btnRemove);
                    // The counts [2, 1] show the refused removal still saved: tab 0 keeps its
                    // message and media, and tab 1 keeps its media.
                    Assert.Equal(new[] { 2, 1 }, Settings.Default.messageModels.Select(m => m.messages.Count));
                    APIFentaViaApp.Click(media1.btnRemove);
                    // Removing the media is allowed, leaving one step in each tab.
                    Assert.Equal(new[] { 1, 1 }, Settings.Default.messageModels.Select(m => m.messages.Count));
                    // So does a removal while another tab is refused.
                    APIFentaViaApp.Click(((TabControlFlow)again.tabControler.TabPages[1].Controls["TabControlFlow"]).messageAdd);
                    APIFentaViaApp.Click(((MessageForm)reloaded1.flowmedias.Controls[0]).btnRemove);
                    // The saved counts are the same as before these two clicks.
                    Assert.Equal(new[] { 1, 1 }, Settings.Default.messageModels.Select(m => m.messages.Count));
                    // Neither removal closed the editor.
                    Assert.True(again.Visible);
                    again.Close();
                    // Disposing the closer stops its timer, so later tests see their message
                    // boxes.
                    closer.Dispose();
                });
            }
        }

        [Fact]
        public void The_editor_opened_before_the_projects_arrive_keeps_the_saved_campaigns()
        {
            using (new APIFentaViaApp())
            {
                Ui.Run(async () =>
                {
                    Configure();
                    // The campaigns are put in the settings before the editor opens. The assertion
                    // after Show checks the list before the project load has finished.
                    Settings.Default.campaigns = ConstantsApiNotification.campaigns;
                    var editor = new EditSettingsApiNotification();
                    editor.Show();
                    Assert.Equal(new[] { "Boas-vindas", "Cobranca" }, ConstantsApiNotification.campaigns.Select(c => c.name));
                    // The test waits for the project row so the load finishes before the form is
                    // closed.
                    await Ui.Until(() => editor.dataGridProjets.Rows.Count == 1);
                    editor.Close();
                });
            }
        }

        [Fact]
        public void The_sender_fills_the_template_sends_through_the_page_reports_to_the_API_and_logs()
        {
            using (var app = new APIFentaViaApp())
            {
                Ui.Run(async () =>
                {
                    app.Start();
                    await InjectJavaScript.injectScript(@"window.sent = [];
                        window.WAPI = {
                            checkNumberStatus: function (id) { return Promise.resolve({ numberExists: id == '5511987654321@c.us' }); },
                            sendMessage: function (to, text) { window.sent.push(to + ' ' + text); return Promise.resolve(true); }
                        };");
                    Configure();
                    // With onlyBr the stored number keeps the 55 prefix and the DDD as written,
                    // for example 55021912345678. The last sender test shows the other form.
                    ConstantsApiNotification.onlyBr = true;
                    var apiConnect = ConstantsFrames.ApiConnect;
                    apiConnect.timerSender.Interval = 1000; // verifyVariables is not awaited, so a shorter round could start a second fetch before the first ends
                    apiConnect.timerSender.Enabled = true;

                    // One log row per record is expected. The timer is then turned off so no
                    // further round adds rows.
                    await Ui.Until(() => apiConnect.dgvLogs.Rows.Count == 2);
                    apiConnect.timerSender.Enabled = false;
                    var rows = apiConnect.dgvLogs.Rows.Cast<DataGridViewRow>().Select(r => new[] { r.Cells[1].Value, r.Cells[2].Value, r.Cells[3].Value, r.Cells[4].Value }).ToList();
                    // Cells 1 to 4 hold the filled text, number, status and origin campaign. The
                    // number the page reports as existing is sent.
                    Assert.Contains(new object[] { "Olá Maria Silva", "5511987654321", "Enviado", "Boas-vindas" }, rows);
                    // The other number does not exist on the page, so it is logged as invalid and
                    // nothing is sent for it.
                    Assert.Contains(new object[] { "Olá Joao Souza", "55021912345678", "Numero invalido", "Boas-vindas" }, rows);
                    Assert.Equal(new object[] { "5511987654321@c.us Olá Maria Silva" }, (object[])(await InjectJavaScript.injectScript("window.sent")).Result);
                    // Only the one successful send is counted.
                    Assert.Equal("ENVIADOS: 1", apiConnect.label1.Text);
                    await Ui.Until(() => app.Api.Updates.Count == 2);
                    // The API gets record 100 as sent and 101 as not sent. The values are sorted
                    // so the order of the reports does not matter.
                    Assert.Equal(new[] { "100 True", "101 False" }, app.Api.Updates.Select(u => u["id"] + " " + u["status"]).OrderBy(u => u));

                    // The resend sends every flow; the record's filled text stands only in its own campaign's flow.
                    ConstantsApiNotification.messagesModel.Add(new MessageModel
                    {
                        campaign = "Cobranca",
                        message = "Pague [Nome]",
                        messages = { new ModelSerializeMessages { messageobject = new ObjectValue { nameobject = "MessageForm", listobjects = "Pague [Nome]" } } }
                    });
                    // The sent list is cleared and every number now exists, so the resend of the
                    // pending record can succeed.
                    await InjectJavaScript.injectScript("window.sent = []; WAPI.checkNumberStatus = function () { return Promise.resolve({ numberExists: true }); };");
                    APIFentaViaApp.Click(apiConnect.sendBtnPendentes);
                    // The counter rises by one for the resent record, even though the page
                    // receives two messages.
                    await Ui.Until(() => apiConnect.label1.Text == "ENVIADOS: 2");
                    Assert.Equal(new object[] { "55021912345678@c.us Olá Joao Souza", "55021912345678@c.us Pague [Nome]" }, (object[])(await InjectJavaScript.injectScript("window.sent")).Result);
                });
            }
        }

        [Fact]
        public void Without_onlyBr_the_number_is_DDD_and_number_less_one_leading_zero()
        {
            using (new APIFentaViaApp())
            {
                Ui.Run(async () =>
                {
                    Configure();
                    // verifyVariables is not awaited, so the test polls until both records are
                    // queued.
                    new ActionApiSender().verifyVariables();
                    await Ui.Until(() => ConstantsApiNotification.messages.Count == 2);
                    // Without onlyBr the number is the DDD plus the number, with no 55. For
                    // example 11 + 987654321 gives 11987654321, and 021 loses its leading zero to
                    // give 21912345678.
                    Assert.Equal(new[] { "11987654321", "21912345678" }, ConstantsApiNotification.messages.Select(m => m.Number).OrderBy(n => n));
                    // The records are only queued here, so each stays Pendente.
                    Assert.All(ConstantsApiNotification.messages, m => Assert.Equal("Pendente", m.Status));
                });
            }
        }

        [Fact]
        public void ButtonsReturn_builds_each_kind_getFullBase64_makes_a_data_uri_and_formatMessage_fills_the_template()
        {
            var sender = new ActionApiSender();
            // The arguments are the text, number, name and template, in that order. [Nome],
            // [Numero] and [Mensagem] receive the name, number and text.
            Assert.Equal("Maria (5511987654321): oi", sender.formatMessage("oi", "5511987654321", "Maria", "[Nome] ([Numero]): [Mensagem]"));
            // For URL the single button takes its link from Button2 and its label from Button1.
            var url = JArray.Parse(sender.buttonsReturn(new ModelButtonsFlow { Action = "URL", Button1 = "Site", Button2 = "https://loja" })).Single();
            Assert.Equal(new[] { "https://loja", "Site" }, new[] { (string)url["url"], (string)url["text"] });
            // TELEFONE maps the same way, with Button2 as phoneNumber.
            var phone = JArray.Parse(sender.buttonsReturn(new ModelButtonsFlow { Action = "TELEFONE", Button1 = "Ligar", Button2 = "5511999" })).Single();
            Assert.Equal(new[] { "5511999", "Ligar" }, new[] { (string)phone["phoneNumber"], (string)phone["text"] });
            var replies = JArray.Parse(sender.buttonsReturn(new ModelButtonsFlow { Action = "RESPOSTA", Button1 = "Sim", Button2 = "", Button3 = "Não" }));
            // RESPOSTA gives one reply per non-empty button. Each id is the button's zero-based
            // position, so the empty Button2 is skipped and Não keeps id 2.
            Assert.Equal(new[] { "0 Sim", "2 Não" }, replies.Select(r => r["id"] + " " + r["text"]));
            // Any other action gives an empty JSON array.
            Assert.Equal("[]", sender.buttonsReturn(new ModelButtonsFlow { Action = "OUTRO" }));

            var file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            // The .ogg extension selects audio/ogg, and the three bytes 1, 2, 3 encode in base64
            // as AQID.
            Assert.Equal("data:audio/ogg;base64,AQID", sender.getFullBase64(new ModelMediasFlow { File = file, Extension = ".ogg" }));
            File.Delete(file);
        }

        [Fact]
        public void The_log_comes_back_from_settings_exports_to_CSV_and_loses_removed_rows()
        {
            using (var app = new APIFentaViaApp())
            {
                Ui.Run(() =>
                {
                    // The first text holds a semicolon and double quotes, to check CSV quoting.
                    Settings.Default.messagesLogs = new List<Message>
                    {
                        new Message { MessageText = "a;\"b\"", Number = "5511987654321", Status = "Enviado", Origin = "Boas-vindas" },
                        new Message { MessageText = "c", Number = "55021912345678", Status = "Numero invalido", Origin = "Boas-vindas" }
                    };
                    var apiConnect = new ApiConnect();
                    // The window reads its rows from Settings.Default.messagesLogs when built, and
                    // counts the one not sent.
                    Assert.Equal("NÃO ENVIADOS: 1", apiConnect.label2.Text);
                    var csv = Path.Combine(app.Dir, "logs.csv");
                    apiConnect.exportLogs(csv, apiConnect.dgvLogs.Rows.Cast<DataGridViewRow>());
                    var lines = File.ReadAllLines(csv);
                    Assert.Equal("Data;Mensagem;Numero;Status;Origem", lines[0]);
                    // Each field is quoted and inner quotes are doubled, so a;"b" becomes
                    // "a;""b""". Only the end is compared because the first field is the date.
                    Assert.EndsWith(";\"a;\"\"b\"\"\";\"5511987654321\";\"Enviado\";\"Boas-vindas\"", lines[1]);
                    // The file holds the header plus one line per row.
                    Assert.Equal(3, lines.Length);

                    apiConnect.dgvLogs.ClearSelection();
                    apiConnect.dgvLogs.Rows[0].Selected = true;
                    APIFentaViaApp.Click(apiConnect.btnRmSeleted);
                    Assert.Equal("c", apiConnect.dgvLogs.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                    // Removing the selected row also removes it from the saved log.
                    Assert.Equal("c", Settings.Default.messagesLogs.Single().MessageText);
                });
            }
        }
    }
}
