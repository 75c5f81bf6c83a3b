/*
 * Builds outgoing chat messages from records fetched for each enabled campaign and sends them
 * through configured message flows. verifyVariables refills the shared message queue only when it
 * is empty: it calls GetData to load records, fills each campaign's template with record values,
 * and queues one Message per record. start sends the queued message at a given index through its
 * campaign's flow, reports the result with setStatusSenderOnly, and then saves logs.
 * startPendentes sends a given Message through every flow and returns it with its new status. All
 * state lives in the static ConstantsApiNotification and ConstantsConfigs.settings holders, so
 * verifyVariables must run before start, which reads the queue by index and looks up records that
 * GetData loaded.
 */
using APIFentaVia.Constants;
using APIFentaVia.Model;
using APIFentaVia.Utils;
using APIFentaVia.WhatsApp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace APIFentaVia.Control.ApiNotification
{
    /// <summary>
    /// Has no fields of its own, so every instance reads and writes the same static queues and
    /// lists.
    /// </summary>
    public class ActionApiSender
    {
        /// <summary>
        /// Returns true when at least one enabled campaign exists, even if every fetch came back
        /// null or empty. It has no await, so it does all its work before its task is returned.
        /// </summary>
        public async Task<bool> GetData()
        {
            Console.WriteLine("Capturando dados ...");
            // Records from an earlier pass are dropped here, including any that
            // setStatusSenderOnly has not yet reported.
            ConstantsApiNotification.data.Clear();

            // The filter runs lazily over a snapshot taken by ToList. Later changes to the
            // campaigns list do not reach this pass, and the Count() at the end re-runs the filter
            // over the same snapshot.
            IEnumerable<Campaign> lista = ConstantsApiNotification.campaigns.ToList().Where(c => c.is_enabled);

            foreach (var campaign in lista)
            {
                // A null or empty result for a campaign is passed over without error.
                var data = ApiController.GetData(campaign.notification_id);
                if (data != null)
                {
                    if (data.Any())
                    {
                        foreach(var dt in data)
                        {
                            // Contains compares by Data's own equality, so a record returned for
                            // two campaigns is kept once.
                            if (!ConstantsApiNotification.data.Contains(dt))
                            {
                                ConstantsApiNotification.data.Add(dt);
                            }
                        }
                    }
                }
            }
            // Example: two enabled campaigns that both return nothing give true. verifyVariables
            // then loops over an empty data list and queues nothing.
            return lista.Count() > 0;
        }

        /// <summary>
        /// async void, so callers can neither await it nor see its exceptions. Every failure is
        /// caught and printed inside, at the outer level or per record.
        /// </summary>
        public async void verifyVariables()
        {
            await Task.Run(async () =>
            {
                try
                {
                    // Refills only when the queue is empty. Nothing in this class removes entries
                    // from messages, so a queue holding any item, even one already sent, blocks
                    // new fetches.
                    if (ConstantsApiNotification.messages.Count == 0)
                    {
                        bool status = await GetData();

                        if (status)
                        {
                            foreach (var dt in ConstantsApiNotification.data)
                            {
                                try
                                {
                                    // Chain of lookups: the campaign whose notification_id matches
                                    // the record gives a name, and the first message model with
                                    // that campaign name gives the template. If either First finds
                                    // nothing it throws, the per-record catch prints the error,
                                    // and that record queues no message.
                                    var messageModel = ConstantsApiNotification.messagesModel.AsQueryable().First(mm => mm.campaign == ConstantsApiNotification.campaigns.AsQueryable().Where(c => c.notification_id == dt.notification_id).First().name);
                                    var message = messageModel.message;

                                    // Each variable's placeholder is "[" plus InternVariable plus
                                    // "]". Its possible keys are tried in order, and a key absent
                                    // from the record makes First throw, which the empty catch
                                    // swallows.
                                    foreach (var variable in ConstantsApiNotification.variables)
                                    {
                                        try
                                        {
                                            if (variable.PossibleVariables.Any())
                                            {
                                                foreach (var pv in variable.PossibleVariables)
                                                {
                                                    try
                                                    {
                                                        // Replace swaps every occurrence. After the first
                                                        // key that is present, the placeholder is gone and
                                                        // later keys change nothing, so the first key found
                                                        // wins. Example: keys ["name","nome"] and a record
                                                        // holding only nome="Ana" turn "[Nome]" into "Ana".
                                                        message = message.Replace("[" + variable.InternVariable + "]", dt.deserializedData.AsQueryable().First(d => d.Key == pv).Value);
                                                    }
                                                    catch { }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine($"CreateMessageText() - Ex.: {ex}");
                                        }
                                    }

                                    // Date and Register each read DateTime.Now separately, so they
                                    // can differ slightly.
                                    Message messageToSend = new Message();
                                    messageToSend.CapturedVia = dt.type;
                                    messageToSend.Date = DateTime.Now;
                                    messageToSend.idData = dt.id.ToString();
                                    messageToSend.MessageText = message;

                                    string numberPrefix = String.Empty;
                                    string localNumber = String.Empty;
                                    // Positions 0, 1 and 2 of variables are read as name, area
                                    // prefix and local number. Unlike the template loop, each key
                                    // found overwrites the last one, so the last present key wins.
                                    // With fewer than three variables the indexer throws and the
                                    // per-record catch skips the record.
                                    if (ConstantsApiNotification.variables[0].PossibleVariables.Any())
                                    {
                                        foreach (var pv in ConstantsApiNotification.variables[0].PossibleVariables)
                                        {
                                            try
                                            {
                                                messageToSend.Name = dt.deserializedData.AsQueryable().First(d => d.Key == pv).Value;
                                            }
                                            catch { }
                                        }
                                    }

                                    if (ConstantsApiNotification.variables[1].PossibleVariables.Any())
                                    {
                                        foreach (var pv in ConstantsApiNotification.variables[1].PossibleVariables)
                                        {
                                            try
                                            {
                                                // Prefix and local number stay empty when none of
                                                // their keys is present, so the number can end up as
                                                // just "55" or as an empty string.
                                                numberPrefix = dt.deserializedData.AsQueryable().First(d => d.Key == pv).Value;
                                            }
                                            catch { }
                                        }
                                    }

                                    if (ConstantsApiNotification.variables[2].PossibleVariables.Any())
                                    {
                                        foreach (var pv in ConstantsApiNotification.variables[2].PossibleVariables)
                                        {
                                            try
                                            {
                                                localNumber = dt.deserializedData.AsQueryable().First(d => d.Key == pv).Value;
                                            }
                                            catch { }
                                        }
                                    }

                                    // With onlyBr set, "55" is put in front unless localNumber
                                    // itself already starts with "55". The prefix is not examined.
                                    // Example: prefix "11", number "987654321" gives
                                    // "5511987654321". With onlyBr off, the same input gives
                                    // "11987654321".
                                    string fullNumber = ConstantsApiNotification.onlyBr && !localNumber.StartsWith("55") ? "55" + numberPrefix + localNumber : (numberPrefix + localNumber);

                                    messageToSend.Number = fullNumber;
                                    // Origin holds the campaign name. start compares it with each
                                    // flow's campaign to choose what to send.
                                    messageToSend.Origin = messageModel?.campaign;
                                    messageToSend.Register = DateTime.Now;
                                    messageToSend.Status = "Pendente";
                                    // A null tag is stored as an empty string.
                                    messageToSend.Tags = messageModel?.tag != null ? messageModel?.tag : "";

                                    try
                                    {
                                        // Only one leading zero is removed. Example: with onlyBr
                                        // off, prefix "011" and number "987654321" give
                                        // "011987654321", which becomes "11987654321".
                                        if (messageToSend.Number.StartsWith(@"0"))
                                        {
                                            messageToSend.Number = messageToSend.Number.Remove(0, 1);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        Console.WriteLine($"CreateMessages() - 1 - Ex.: {e}");
                                    }

                                    // Duplicates are found with Message's own Equals against the
                                    // whole queue. A duplicate is printed and dropped.
                                    if (ConstantsApiNotification.messages.FindAll(item => item.Equals(messageToSend)).Count == 0)
                                    {
                                        ConstantsApiNotification.messages.Add(messageToSend);
                                    }
                                    else
                                    {
                                        Console.WriteLine("Item ja existe na lista!");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine($"CreateMessages() - 1 - Ex.: {ex}");
                                }
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    Console.WriteLine($"Erro: {ex}");
                }
            });
        }

        /// <summary>
        /// Sends one queued message through the flows of its own campaign. The outcome is recorded
        /// on the item's Status, reported back for the source record, saved to logs and passed to
        /// the ApiConnect frame.
        /// </summary>
        public async Task start(int itemindex)
        {
            await Task.Run(async () =>
            {
                Console.WriteLine("Inicializando envios ...");
                try
                {
                    // An index outside the queue throws here. The outer catch prints it, and
                    // nothing is reported or logged for that call.
                    Message item = ConstantsApiNotification.messages[itemindex];
                    var fullNumber = item.Number;
                    // A number that fails CheckNumber is never sent; it is marked "Numero
                    // invalido" below.
                    var checknumber = await Filter.CheckNumber(fullNumber);
                    if (checknumber)
                    {
                        if (ConstantsConfigs.settings.messageModels != null && ConstantsConfigs.settings.messageModels.Count > 0)
                        {
                            foreach (MessageModel messageflow in ConstantsConfigs.settings.messageModels)
                            {
                                // This pause comes before every configured flow, including ones
                                // for other campaigns, so the total wait grows with the number of
                                // flows.
                                await Task.Delay(ConstantsApiNotification.delayAPIsend);

                                // Only flows whose campaign equals the item's Origin are sent. If
                                // none match, the item keeps "Pendente" but is still logged below.
                                if (messageflow.campaign == item.Origin)
                                {
                                    if (messageflow.messages.Count > 0)
                                    {

                                        // Buttons, media and pendingText carry over from one step
                                        // to the next. This lets a text step become the body of a
                                        // following button step or the caption of a following
                                        // media step.
                                        ModelButtonsFlow modelButtonsFlow = null;
                                        ModelMediasFlow modelMediasFlow = null;

                                        string pendingText = null;
                                        int delaymessage = 0;


                                        CefSharp.JavascriptResponse javascriptResponse = null;

                                        foreach (ModelSerializeMessages message in messageflow.messages)
                                        {
                                            int index = messageflow.messages.IndexOf(message);
                                            // ButtonForm only stores the buttons and leaves
                                            // delaymessage as set by an earlier step. Any other
                                            // nameobject changes nothing here but still runs the
                                            // sending logic below.
                                            switch (message.messageobject.nameobject)
                                            {
                                                case "ButtonForm":
                                                    modelButtonsFlow = JsonConvert.DeserializeObject<ModelButtonsFlow>(message.messageobject.listobjects.ToString());
                                                    break;
                                                case "MediaForm":
                                                    // The delay is passed to Task.Delay and so is in
                                                    // milliseconds.
                                                    delaymessage = message.messageobject.delay;
                                                    modelMediasFlow = JsonConvert.DeserializeObject<ModelMediasFlow>(message.messageobject.listobjects.ToString());
                                                    break;
                                                case "MessageForm":
                                                    delaymessage = message.messageobject.delay;
                                                    // The template text goes out as verifyVariables filled it for this record.
                                                    pendingText = message.messageobject.listobjects == messageflow.message ? item.MessageText : message.messageobject.listobjects.ToString();
                                                    break;
                                            }
                                            Console.WriteLine("teste: " + pendingText);
                                            // A media step is sent as soon as it is read.
                                            if (modelMediasFlow != null)
                                            {
                                                var base64 = getFullBase64(modelMediasFlow);
                                                // The pending text becomes the caption only when the
                                                // media has legenda set; otherwise the caption is
                                                // empty.
                                                var legenda = modelMediasFlow.legenda ? pendingText : "";
                                                // Pending text not used as a caption goes out first
                                                // as its own message. Its response is not kept, so
                                                // it does not affect the final status.
                                                if (legenda == "" && !string.IsNullOrEmpty(pendingText))
                                                {
                                                    await Task.Delay(delaymessage);
                                                    var textResponse = await SendMessage.Text(fullNumber, pendingText);
                                                    if (textResponse.Success)
                                                    {
                                                        System.Console.WriteLine("Enviando com sucesso");
                                                    }
                                                }
                                                // The string comparison is exact and case-sensitive,
                                                // so ".OGG" is sent as a file, not as audio.
                                                if (modelMediasFlow.Extension.Equals(".ogg"))
                                                {
                                                    await Task.Delay(delaymessage);
                                                    javascriptResponse = await SendMessage.Audio(fullNumber, legenda, base64, modelMediasFlow.Name, true);
                                                }
                                                else
                                                {
                                                    await Task.Delay(delaymessage);
                                                    javascriptResponse = await SendMessage.File(fullNumber, legenda, base64, modelMediasFlow.Name);
                                                }
                                                // A fixed two-second pause follows each media send.
                                                // Clearing pendingText stops the caption from being
                                                // sent again as text.
                                                await Task.Delay(2000);
                                                modelMediasFlow = null;
                                                pendingText = "";
                                            }
                                            else
                                            {
                                                // The pending text becomes the body of the button
                                                // message. A button step adds no delay of its own.
                                                if (modelButtonsFlow != null)
                                                {
                                                    string buttonserialize = buttonsReturn(modelButtonsFlow);
                                                    javascriptResponse = await SendMessage.Botoes(fullNumber, pendingText, buttonserialize);
                                                    modelButtonsFlow = null;
                                                    pendingText = "";
                                                }
                                                else
                                                {
                                                    // Text goes out now if it is the last step and not
                                                    // empty, or if a next step exists and it is not a
                                                    // button step. Example: [MessageForm "Oi",
                                                    // ButtonForm] holds "Oi" and sends it as the button
                                                    // body; [MessageForm, MessageForm] sends the first
                                                    // text at once.
                                                    if ((!string.IsNullOrEmpty(pendingText) && index == messageflow.messages.Count - 1) || (index < messageflow.messages.Count - 1 && !messageflow.messages[index + 1].messageobject.nameobject.Equals("ButtonForm")))
                                                    {
                                                        bool modelmedia_legenda = false;
                                                        if(messageflow.messages.Count-1 > index)
                                                        {
                                                            if(messageflow.messages[index + 1].messageobject.nameobject.Equals("MediaForm"))
                                                            {
                                                                // A following media step with legenda set keeps the
                                                                // text pending so it becomes that media's caption.
                                                                // With legenda false the text is sent now on its
                                                                // own.
                                                                modelmedia_legenda = JsonConvert.DeserializeObject<ModelMediasFlow>(messageflow.messages[index + 1].messageobject.listobjects).legenda;
                                                            }
                                                        }
                                                        if (!modelmedia_legenda)
                                                        {
                                                            // A fixed 500 ms pause plus the step's own delay
                                                            // comes before each plain text.
                                                            await Task.Delay(500);
                                                            System.Console.WriteLine("Delay:" + delaymessage.ToString());
                                                            await Task.Delay(delaymessage);
                                                            javascriptResponse = await SendMessage.Text(fullNumber, pendingText);
                                                            pendingText = "";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Only the response last stored decides the outcome, and a
                                        // null response, meaning nothing was stored, counts as
                                        // failure. Example: a text that succeeds followed by a
                                        // file that fails marks the item "Não enviado".
                                        if (javascriptResponse != null && javascriptResponse.Success)
                                        {
                                            System.Console.WriteLine("Enviando com sucesso");
                                            // setStatusSenderOnly is async void and is not
                                            // awaited, so start moves on to logging while the
                                            // update may still be running.
                                            setStatusSenderOnly(item.idData, true);
                                            item.Status = "Enviado";
                                        }
                                        else
                                        {
                                            setStatusSenderOnly(item.idData, false);
                                            System.Console.WriteLine("Não foi possivel enviar: " + javascriptResponse?.Message);
                                            item.Status = "Não enviado";
                                        }
                                        // Resetting here means a later matching flow starts with
                                        // nothing carried over, and its result replaces this one.
                                        modelButtonsFlow = null;
                                        modelMediasFlow = null;
                                        pendingText = null;
                                        javascriptResponse = null;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        System.Console.WriteLine("Não foi possivel enviar");
                        // An invalid number is reported as unsent for the source record, just like
                        // a failed send.
                        setStatusSenderOnly(item.idData, false);
                        item.Status = "Numero invalido";
                    }

                    // Runs for sent, failed and invalid items, and for items left "Pendente"
                    // because no flow matched.
                    actionSaveLogs(item);
                    ConstantsFrames.ApiConnect.setLogs(item);
                    ConstantsFrames.ApiConnect.setInfos(item);
                }
                catch (Exception err)
                {
                    Console.WriteLine($"Erro: {err}");
                }
            });
            return;
        }

        /// <summary>
        /// Works like start on a Message the caller supplies, but it sends every flow that has
        /// steps, whatever its campaign. It does not report to the source record, save logs or
        /// update the frame. It returns the item with its new status, or null if anything threw.
        /// </summary>
        public async Task<Message> startPendentes(Message item)
        {
            return await Task.Run(async () =>
            {
                Console.WriteLine("Inicializando envios ...");
                try
                {
                    var fullNumber = item.Number;
                    var checknumber = await Filter.CheckNumber(fullNumber);
                    if (checknumber)
                    {
                        if (ConstantsConfigs.settings.messageModels != null && ConstantsConfigs.settings.messageModels.Count > 0)
                        {
                            foreach (MessageModel messageflow in ConstantsConfigs.settings.messageModels)
                            {
                                await Task.Delay(ConstantsApiNotification.delayAPIsend);

                                // There is no campaign check here, so each configured flow with
                                // steps is sent to this number in turn.
                                if (messageflow.messages.Count > 0)
                                {

                                    ModelButtonsFlow modelButtonsFlow = null;
                                    ModelMediasFlow modelMediasFlow = null;

                                    string pendingText = null;
                                    int delaymessage = 0;


                                    CefSharp.JavascriptResponse javascriptResponse = null;

                                    foreach (ModelSerializeMessages message in messageflow.messages)
                                    {
                                        int index = messageflow.messages.IndexOf(message);
                                        switch (message.messageobject.nameobject)
                                        {
                                            case "ButtonForm":
                                                modelButtonsFlow = JsonConvert.DeserializeObject<ModelButtonsFlow>(message.messageobject.listobjects.ToString());
                                                break;
                                            case "MediaForm":
                                                delaymessage = message.messageobject.delay;
                                                modelMediasFlow = JsonConvert.DeserializeObject<ModelMediasFlow>(message.messageobject.listobjects.ToString());
                                                break;
                                            case "MessageForm":
                                                delaymessage = message.messageobject.delay;
                                                // The template text goes out as verifyVariables filled it for this record, in its own campaign's flow only.
                                                pendingText = messageflow.campaign == item.Origin && message.messageobject.listobjects == messageflow.message ? item.MessageText : message.messageobject.listobjects.ToString();
                                                break;
                                        }
                                        Console.WriteLine("teste: " + pendingText);
                                        if (modelMediasFlow != null)
                                        {
                                            var base64 = getFullBase64(modelMediasFlow);
                                            var legenda = modelMediasFlow.legenda ? pendingText : "";
                                            if (legenda == "" && !string.IsNullOrEmpty(pendingText))
                                            {
                                                await Task.Delay(delaymessage);
                                                var textResponse = await SendMessage.Text(fullNumber, pendingText);
                                                if (textResponse.Success)
                                                {
                                                    System.Console.WriteLine("Enviando com sucesso");
                                                }
                                            }
                                            if (modelMediasFlow.Extension.Equals(".ogg"))
                                            {
                                                await Task.Delay(delaymessage);
                                                javascriptResponse = await SendMessage.Audio(fullNumber, legenda, base64, modelMediasFlow.Name, true);
                                            }
                                            else
                                            {
                                                await Task.Delay(delaymessage);
                                                javascriptResponse = await SendMessage.File(fullNumber, legenda, base64, modelMediasFlow.Name);
                                            }
                                            await Task.Delay(2000);
                                            modelMediasFlow = null;
                                            pendingText = "";
                                        }
                                        else
                                        {
                                            if (modelButtonsFlow != null)
                                            {
                                                string buttonserialize = buttonsReturn(modelButtonsFlow);
                                                javascriptResponse = await SendMessage.Botoes(fullNumber, pendingText, buttonserialize);
                                                modelButtonsFlow = null;
                                                pendingText = "";
                                            }
                                            else
                                            {
                                                if ((!string.IsNullOrEmpty(pendingText) && index == messageflow.messages.Count - 1) || (index < messageflow.messages.Count - 1 && !messageflow.messages[index + 1].messageobject.nameobject.Equals("ButtonForm")))
                                                {
                                                    bool modelmedia_legenda = false;
                                                    if (messageflow.messages.Count - 1 > index)
                                                    {
                                                        if (messageflow.messages[index + 1].messageobject.nameobject.Equals("MediaForm"))
                                                        {
                                                            modelmedia_legenda = JsonConvert.DeserializeObject<ModelMediasFlow>(messageflow.messages[index + 1].messageobject.listobjects).legenda;
                                                        }
                                                    }
                                                    if (!modelmedia_legenda)
                                                    {
                                                        await Task.Delay(500);
                                                        System.Console.WriteLine("Delay:" + delaymessage.ToString());
                                                        await Task.Delay(delaymessage);
                                                        javascriptResponse = await SendMessage.Text(fullNumber, pendingText);
                                                        pendingText = "";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // If no step stored a response, reading Success on null
                                    // throws, the catch below prints it, and the caller gets null.
                                    // With several flows, the last one decides the status.
                                    if (javascriptResponse.Success)
                                    {
                                        System.Console.WriteLine("Enviando com sucesso");
                                        item.Status = "Enviado";
                                    }
                                    else
                                    {
                                        System.Console.WriteLine("Não foi possivel enviar: " + javascriptResponse.Message);
                                        item.Status = "Não enviado";
                                    }
                                    modelButtonsFlow = null;
                                    modelMediasFlow = null;
                                    pendingText = null;
                                    javascriptResponse = null;
                                }
                            }
                        }
                    }
                    else
                    {
                        System.Console.WriteLine("Não foi possivel enviar");
                        item.Status = "Numero invalido";
                    }
                    // Returns the same instance it was given, with Status updated.
                    return item;
                }
                catch (Exception err)
                {
                    Console.WriteLine($"Erro: {err}");
                }
                // Reached only after an exception, so a null return means the send was cut off
                // partway.
                return null;
            });
        }

        /// <summary>
        /// Appends the item to the saved log list only when saveLogs is on, then writes the
        /// settings.
        /// </summary>
        public void actionSaveLogs(Message item)
        {
            if (ConstantsApiNotification.saveLogs)
            {
                ConstantsApiNotification.listLogsSave.Add(item);
                // The settings get the same list instance, and Save writes the whole log history
                // on every call.
                ConstantsConfigs.settings.messagesLogs = ConstantsApiNotification.listLogsSave;
                ConstantsConfigs.settings.Save();
            }


        }

        /// <summary>
        /// async void, so callers cannot await it. Any error, including a failed update call, is
        /// printed and not passed on.
        /// </summary>
        public async void setStatusSenderOnly(string id, bool status)
        {
            try
            {
                // A non-numeric id makes int.Parse throw, and a record missing from data makes
                // First throw. Both are printed by the catch. The record must still be in data,
                // which GetData refills and this method empties record by record.
                Data data = ConstantsApiNotification.data.AsQueryable().Where(d => d.id == int.Parse(id)).First();
                if (data != null)
                {
                    // The status is set only long enough to send it through UpdateData.
                    data.status = status;
                    await ApiController.UpdateData(data);
                    data.status = false;
                    // Removing the reported record means a second report for the same id finds
                    // nothing and only prints an error.
                    ConstantsApiNotification.data.Remove(data);
                }
                else
                {
                    Console.WriteLine("Valor veio nulo!");
                }
            }
            catch (Exception err)
            {
                Console.WriteLine($"Err: {err}");
            }
        }

        /// <summary>
        /// Fills "[Nome]", "[Mensagem]" and "[Numero]" in the template, in that order. Example:
        /// "Olá [Nome], [Mensagem]" with name "Ana" and message "seu pedido" gives "Olá Ana, seu
        /// pedido".
        /// </summary>
        public string formatMessage(string message, string number, string name, string template)
        {
            string[] placeholders = new string[] { "[Nome]", "[Mensagem]", "[Numero]" };
            for (int i = 0; i < placeholders.Length; i++)
            {
                string placeholder = placeholders[i];
                switch (placeholder)
                {
                    case "[Nome]":
                        // Because the name goes in first, a name that itself contains "[Mensagem]"
                        // or "[Numero]" has that text replaced by the later steps; the same holds
                        // for "[Numero]" inside the message.
                        template = template.Replace(placeholder, name);
                        break;
                    case "[Mensagem]":
                        template = template.Replace(placeholder, message);
                        break;
                    case "[Numero]":
                        template = template.Replace(placeholder, number);
                        break;
                }
            }
            return template;
        }

        /// <summary>
        /// Turns a button step into the JSON array passed to SendMessage.Botoes. The Action value
        /// chooses between one link button, one phone button, or up to three reply buttons.
        /// </summary>
        public string buttonsReturn(ModelButtonsFlow item)
        {
            List<object> buttons = new List<object> { };
            switch (item.Action)
            {
                case "URL":
                    // The id is a random digit from 0 to 9. Button2 holds the link and Button1 the
                    // label; the phone case below uses the same slots.
                    buttons.Add(new ModelButtonsURL()
                    {
                        id = new Random().Next(10).ToString(),
                        url = item.Button2,
                        text = item.Button1
                    });
                    break;
                case "TELEFONE":
                    buttons.Add(new ModelButtonsPHONE()
                    {
                        id = new Random().Next(10).ToString(),
                        phoneNumber = item.Button2,
                        text = item.Button1
                    });
                    break;
                case "RESPOSTA":
                    // Empty slots are skipped, but each id keeps its slot position. Example:
                    // Button1 empty and Button2 "Sim" give one button with id "1".
                    string[] buttonsreturn = new string[] { item.Button1, item.Button2, item.Button3 };
                    for (int i = 0; i < buttonsreturn.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(buttonsreturn[i]))
                        {
                            buttons.Add(new ModelButtonsRESPONSE()
                            {
                                id = i.ToString(),
                                reply = "",
                                text = buttonsreturn[i]
                            });
                        }
                    }
                    break;
            }
            // Any other Action, or a reply action with all three labels empty, serializes to "[]".
            return JsonConvert.SerializeObject(buttons);
        }

        /// <summary>
        /// Builds a data URI, "data:" followed by the MIME type for the extension, then ";base64,"
        /// and the file content.
        /// </summary>
        public string getFullBase64(ModelMediasFlow modelMediasFlow)
        {
            var mime = ClsMediaTypes.GetMimeType(modelMediasFlow.Extension);
            // Reads the whole file into memory. A missing or unreadable file throws here, which
            // ends the current send inside start's or startPendentes's try.
            var fileBytes = System.IO.File.ReadAllBytes(modelMediasFlow.File);
            return "data:" + mime + ";base64," + System.Convert.ToBase64String(fileBytes);
        }
    }

}
