/*
 * Configures the AI reply bot. The form collects a bot type (the ChatGpt or Meta option), a reply
 * session from the stored browser sessions, a reply language, a reply length, a system message, an
 * API key and model, and a set of named variables shown as clickable chips in an embedded
 * WebBrowser. Settings are loaded on start from a fixed JSON file in the user's Documents folder
 * into GeneralModule.BotProfile and the controls, and written back on save, on start and on close,
 * with the key also kept in a separate text file. The variable list exists only in the HTML page:
 * C# mouse handlers on the page add, edit and remove chips, and the chips are read back each time
 * a profile is built. Starting the bot validates the inputs, saves the profile, hides this form
 * and shows BotGPTOn until it closes.
 */
using FontAwesome.Sharp;
using Models;
using Newtonsoft.Json;
using OpenAI_API.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WASender;
using WASender.Models;
using WhatsAppMarketing.Classes;
using WhatsAppMarketing.Controls;
using WhatsAppMarketing.Interfaces;

using WhatsAppMarketing;
using WhatsAppMarketing.Models;
using WhatsAppMarketing.UserDialogs;

using Control = System.Windows.Forms.Control;
using MaterialSkin.Controls;
using Color = System.Drawing.Color;
using FontStyle = System.Drawing.FontStyle;
using Font = System.Drawing.Font;
using ContentAlignment = System.Drawing.ContentAlignment;
using BotModel = WhatsAppMarketing.Models.BotModel;
using VariableModel = WhatsAppMarketing.Models.VariableModel;
using System.Net.Http;
using MaterialSkin;
using System.Drawing;
using System.Security.AccessControl;

namespace WhatsAppMarketing.Forms
{
    public partial class BotGPT : MaterialForm, BotUserInput
    {
        #region Core Fields & Properties

        private FrmUserInput FrmUserinput;
        /// <summary>
        /// Not used by this form itself; it is handed unchanged to BotGPTOn when the bot starts.
        /// </summary>
        public controladorbots controladora;
        /// <summary>
        /// Passed on unchanged to BotGPTOn together with controladora.
        /// </summary>
        public CancellationTokenSource canceltoken;
        /// <summary>
        /// Both option controls are created in the constructor and docked to fill panelOptionsGpt;
        /// controlMenuReset keeps exactly one of them visible.
        /// </summary>
        public MetaGptControl metaGptControl;
        public ChatGptControl chatGptControl;
        /// <summary>
        /// A relative path, so File.Exists and ReadAllText resolve it against the process's current
        /// working directory; when the file is absent LoadConfig leaves the designer colours
        /// unchanged.
        /// </summary>
        static string _configFile = "StyleConfig.json";

        #endregion

        #region Constructor & Initialization

        /// <summary>
        /// Builds the controls, attaches the two option controls to the panel and applies the style
        /// file; profile data is loaded later, in BotGPT_Load.
        /// </summary>
        public BotGPT(controladorbots controladora1, CancellationTokenSource canceltoken_)
        {
            // Must run first: every control used below, including panelOptionsGpt and
            // webBrowserSingle, is created here.
            InitializeComponent();

            controladora = controladora1;
            this.Icon = ConstatsStyleConfig.Icon;
            canceltoken = canceltoken_;
            // Both option controls start hidden; checking radioboxChatGpt in BotGPT_Load fires its
            // CheckedChanged handler, which shows one of them.
            metaGptControl = new MetaGptControl { Visible = false, Dock = DockStyle.Fill };
            chatGptControl = new ChatGptControl { Visible = false, Dock = DockStyle.Fill };
            panelOptionsGpt.Controls.Add(metaGptControl);
            panelOptionsGpt.Controls.Add(chatGptControl);
            // LoadConfig also attaches the DocumentCompleted handler, so it runs before any chip
            // page can be loaded from a profile in BotGPT_Load.
            LoadConfig();
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Builds one ConnectedAccountModel per row returned by the SQLite repository. The columns
        /// Id, sessionName and sesionId must exist, or the row indexer throws. Each call rereads
        /// the database, and SetBotProfile and exportonclose each call it twice while building one
        /// profile.
        /// </summary>
        private List<ConnectedAccountModel> LoadBrowsers()
        {
            var sessions = new SqLiteBaseRepository().ReadData(false);

            // usedCount receives the row count of the whole table, so every entry gets the same
            // number, for example 3 on each entry of a three-row table.
            return sessions.AsEnumerable().Select(
               row => new ConnectedAccountModel
               {
                   ID = row["Id"].ToString(),
                   sessionName = row["sessionName"].ToString(),
                   sesionID = row["sesionId"].ToString(),
                   usedCount = row.Table.Rows.Count
               }).ToList();
        }

        #endregion

        #region Core Methods

        /// <summary>
        /// Order matters here: the language, model and session lists are filled before any profile
        /// is applied, so the profile's saved names can be matched against items that already
        /// exist.
        /// </summary>
        private void BotGPT_Load(object sender, EventArgs e)
        {
            FillComboBoxWithTopLanguages(cbLanguage);
            loadGptModels();
            cbSelectBrowser.Items.Clear();
            // The combo holds only session names; SetBotProfile later maps the selected name back
            // to a database row by comparing sessionName.
            LoadBrowsers().ForEach(browser => cbSelectBrowser.Items.Add(browser.sessionName));
            cbLanguage.Text = "Mesma Lingua do usuario";
            // Checking this fires radioboxChatGpt_CheckedChanged, which shows chatGptControl; a
            // profile applied below can switch to the Meta option afterwards.
            radioboxChatGpt.Checked = true;

            // A profile already held in GeneralModule is applied first; TryLoadProfileFromFile
            // then replaces GeneralModule.BotProfile and the controls when the config file exists.
            if (GeneralModule.BotProfile != null)
            {
                UpdateUIFromProfile(GeneralModule.BotProfile);
            }
            TryLoadProfileFromFile();
        }

        /// <summary>
        /// Applies a dark palette when the style file's theme is DARK. Any read or parse failure,
        /// including JSON that deserializes to null, is swallowed, and the designer colours stay as
        /// they are.
        /// </summary>
        private void LoadConfig()
        {
            try
            {
                // Attached before the style file is read, so chip clicks work whatever the file holds.
                webBrowserSingle.DocumentCompleted += WebBrowserSingle_DocumentCompleted;
                if (!File.Exists(_configFile))
                    return;

                string json = File.ReadAllText(_configFile);
                RalvoDor.Forms.CustomFormConfig customFormConfig = JsonConvert.DeserializeObject<RalvoDor.Forms.CustomFormConfig>(json);
                // Only the DARK theme changes anything; any other theme value keeps the designer's
                // white backgrounds and dim grey group captions.
                if (customFormConfig.Theme == MaterialSkinManager.Themes.DARK)
                {
                    btnSaveConfig.BackColor = Color.FromArgb(255, 50, 50, 50);
                    btnLoadconfig.BackColor = Color.FromArgb(255, 50, 50, 50);
                    metaGptControl.BackColor = Color.FromArgb(255, 50, 50, 50);
                    chatGptControl.BackColor = Color.FromArgb(255, 50, 50, 50);

                    cbSelectBrowser.BackColor = Color.FromArgb(255, 50, 50, 50);
                    cbLanguage.BackColor = Color.FromArgb(255, 50, 50, 50);
                    metaGptControl.BackColor = Color.FromArgb(255, 50, 50, 50);
                    groupboxMessageDetail.ForeColor = Color.White;
                    groupBoxTypeBot.ForeColor = Color.White;
                }



            }
            catch { }

        }

        /// <summary>
        /// The list is cleared before adding, so calling this again does not duplicate entries.
        /// ValidateFormInputs requires one of these items to be selected, so typed text alone does
        /// not pass validation.
        /// </summary>
        public void FillComboBoxWithTopLanguages(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            // Adicione os idiomas mais falados do mundo
            comboBox.Items.AddRange(new string[] { "Automático", "Ingles", "Chines", "Espanhol", "Hindi", "Árabe", "Frances", "Português", "Bengali", "Russo", "Japones", "Punjabi" });


        }

        /// <summary>
        /// The display strings added here must match the case labels in getModelGpt exactly; any
        /// other text maps to Model.DefaultModel when the profile is built.
        /// </summary>
        public void loadGptModels()
        {

            chatGptControl.cbModelChatGpt.Items.Clear();
            chatGptControl.cbModelChatGpt.Items.AddRange(new string[]
                { "GPT4", "GPT4 32K Context", "GPT4 Vision", "GPT4 Turbo", "ChatGPT Turbo", "ChatGPT Turbo 1106", "ChatGPT Turbo 16K", "ChatGPT Turbo Instruct" });
            // Preselects "GPT4", so a profile saved before the user picks a model still carries a
            // concrete model.
            chatGptControl.cbModelChatGpt.SelectedIndex = 0;
        }



        /// <summary>
        /// Copies a BotModel into the controls. Browsers[0] is the reply session for
        /// cbSelectBrowser and Browsers[1] is the Meta control's session, the order SetBotProfile
        /// writes. Variables are rebuilt in the chip page after a short delay through
        /// LoadVariablesFromProfile.
        /// </summary>
        private void UpdateUIFromProfile(BotModel profile)
        {
            // Atualiza os controles básicos
            if (profile.Browsers != null && profile.Browsers.Any())
            {
                // A null first entry yields null through ?. and that null is assigned as the
                // selected item.
                cbSelectBrowser.SelectedItem = profile.Browsers.First()?.sessionName;
            }
            else
            {
                // With no saved session the first list item is chosen; with no stored session
                // nothing is selected.
                cbSelectBrowser.SelectedIndex = cbSelectBrowser.Items.Count > 0 ? 0 : -1;
            }

            // Setting Checked on each radio button fires its CheckedChanged handler, so the option
            // control for the saved bot type becomes the visible one.
            radioboxChatGpt.Checked = profile.UseOpenAI;
            radioboxMeta.Checked = !profile.UseOpenAI;
            TextBoxSystemMessage.Text = profile.SystemMessage;
            // The key can be replaced right afterwards by apicarregar when the separate key file
            // exists.
            chatGptControl.TextBox1.Text = profile.APIKey;
            cbLanguage.Text = profile.Language;

            if (profile.Browsers != null && profile.Browsers.Count > 1)
            {
                // Replaces the Meta control's model object outright. With fewer than two entries
                // the existing object is kept. SetBotProfile leaves an entry null when no session
                // was chosen for it.
                metaGptControl.ModelMetaGptControl = new ModelMetaGptControl
                {
                    browserSelected = profile.Browsers[1]?.sessionName ?? "",
                };
            }

            // Only the exact string "Short Answer" selects the short option; null, "Detailed
            // Answer" or any other value selects the detailed one.
            RadioButtonShortAnswer.Checked = profile.ReplyType == "Short Answer";
            RadioButtonDetailedAnswer.Checked = profile.ReplyType != "Short Answer";

            // Carrega as variáveis
            LoadVariablesFromProfile(profile);
        }
        /// <summary>
        /// Reads BotGPT_config.json from the "WhatsAppMarketing configs" folder under the user's
        /// Documents folder. When the file exists, its BotModel becomes GeneralModule.BotProfile,
        /// even if it deserializes to null, and is applied to the controls. When it does not exist,
        /// the current GeneralModule.BotProfile is serialized to create it. Errors are logged and
        /// not shown to the user.
        /// </summary>
        private void TryLoadProfileFromFile()
        {
            try
            {
                // Cria o diretório se não existir
                var directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WhatsAppMarketing configs");
                // CreateDirectory returns without error when the folder already exists, so it can
                // run on every load.
                Directory.CreateDirectory(directory);

                var profilePath = Path.Combine(directory, "BotGPT_config.json");

                if (File.Exists(profilePath))
                {
                    var json = File.ReadAllText(profilePath);
                    var profile = JsonConvert.DeserializeObject<BotModel>(json);
                    // Assigned before the null check, so a file holding null also clears the
                    // shared profile.
                    GeneralModule.BotProfile = profile;

                    // Atualiza a UI com os dados carregados
                    if (profile != null)
                    {
                        UpdateUIFromProfile(profile);
                    }

                    // Runs after UpdateUIFromProfile, so the key from ApiKey2.json, when present,
                    // overrides the profile's key both in the text box and in the BotModel.
                    apicarregar(profile);
                }
                else
                {
                    // Cria um arquivo JSON padrão se não existir
                    File.WriteAllText(profilePath, JsonConvert.SerializeObject(GeneralModule.BotProfile, Formatting.Indented));
                }

            }
            catch (Exception ex)
            {
                Config.LogError(ex, "erro init bot");
            }
        }
        /// <summary>
        /// Builds a new BotModel from the controls, stores it in GeneralModule.BotProfile and
        /// writes it to disk through SaveBotProfile. Browsers always holds two entries in a fixed
        /// order: [0] is the session chosen in cbSelectBrowser and [1] is the Meta control's
        /// session. A name with no matching row leaves null in its slot, which keeps the positions
        /// UpdateUIFromProfile reads. Variables are taken from the chips now in webBrowserSingle.
        /// </summary>
        public void SetBotProfile()
        {

            GeneralModule.BotProfile = new BotModel
            {
                Browsers = new List<ConnectedAccountModel>
                {
                    LoadBrowsers()?.Find(b => b.sessionName.Equals(cbSelectBrowser.SelectedItem?.ToString())),
                    LoadBrowsers()?.Find(b => b.sessionName.Equals(metaGptControl.ModelMetaGptControl?.browserSelected))
                },
                Language = cbLanguage.Text,
                SystemMessage = TextBoxSystemMessage.Text,
                ReplyType = RadioButtonShortAnswer.Checked ? "Short Answer" : "Detailed Answer",
                UseOpenAI = radioboxChatGpt.Checked,
                APIKey = chatGptControl.TextBox1.Text,
                Model_Gpt = getModelGpt(chatGptControl.cbModelChatGpt.SelectedItem?.ToString()),
                variableModel = CollectVariablesFromChips(webBrowserSingle) 
            };
            // SaveBotProfile takes no parameter and serializes the shared field that was just
            // assigned above.
            SaveBotProfile();
        }
        /// <summary>
        /// Serializes GeneralModule.BotProfile with indentation to BotGPT_config.json and replaces
        /// the whole file. On failure the error is logged and the in-memory profile stays as it is.
        /// </summary>
        private void SaveBotProfile()
        {
            try
            {
                // Obtém e salva o caminho do arquivo

                var directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WhatsAppMarketing configs"); // Cria o diretório se não existir
                Directory.CreateDirectory(directory);
                var configFilePath = Path.Combine(directory, "BotGPT_config.json");
                // A null shared profile is written as the JSON literal null, which
                // TryLoadProfileFromFile later reads back as a null profile.
                File.WriteAllText(configFilePath, JsonConvert.SerializeObject(GeneralModule.BotProfile, Formatting.Indented));
            }
            catch (Exception ex)
            {
                Config.LogError(ex, "error saving bot configuration");
            }
        }
        /// <summary>
        /// Runs from FormClosing. It rebuilds a BotModel from the controls the same way
        /// SetBotProfile does, but leaves GeneralModule.BotProfile untouched. It writes the model
        /// to BotGPT_config.json and then stores the key through apisalvar. Null session matches
        /// are filtered out here, so Browsers holds zero, one or two entries instead of two fixed
        /// slots.
        /// </summary>
        private void exportonclose()
        {
            try
            {
                var directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WhatsAppMarketing configs"); // Cria o diretório se não existir
                Directory.CreateDirectory(directory);
                string jsonPath = Path.Combine(directory, "BotGPT_config.json");
                BotModel botModel = new BotModel
                {
                    Browsers = new List<ConnectedAccountModel> { LoadBrowsers()?.Find(b => b.sessionName.Equals(cbSelectBrowser.SelectedItem?.ToString())), LoadBrowsers()?.Find(b => b.sessionName.Equals(metaGptControl.ModelMetaGptControl?.browserSelected)) }.Where(b => b != null).ToList(),
                    Language = cbLanguage.Text,
                    SystemMessage = TextBoxSystemMessage.Text,
                    ReplyType = RadioButtonShortAnswer.Checked ? "Short Answer" : "Detailed Answer",
                    UseOpenAI = radioboxChatGpt.Checked,
                    APIKey = chatGptControl.TextBox1.Text,
                    Model_Gpt = getModelGpt(chatGptControl.cbModelChatGpt.SelectedItem?.ToString()),
                    variableModel = CollectVariablesFromChips(webBrowserSingle) // Coleta as variáveis dos chips
                };
                // Overwrites whatever SetBotProfile or an import wrote earlier, so the file always
                // ends up matching the controls as they were at close.
                File.WriteAllText(jsonPath, JsonConvert.SerializeObject(botModel, Formatting.Indented));
                Console.WriteLine("JSON Updated.");
                // The key file is written only after the profile; because both writes share this
                // try, a failed profile write skips the key write.
                apisalvar(botModel);
            }
            catch (Exception ex)
            {
                Config.LogError(ex, "error updating bot configuration");
            }
        }
        /// <summary>
        /// Writes the current text of chatGptControl.TextBox1 to ApiKey2.json in the configs
        /// folder. The file holds the raw key text, not JSON, and apicarregar reads it back the
        /// same way. Any failure is silently ignored.
        /// </summary>
        public void apisalvar(BotModel botProfile)
        {
            try
            {
                var directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WhatsAppMarketing configs"); // Cria o diretório se não existir
                Directory.CreateDirectory(directory);
                var configFilePath = Path.Combine(directory, "ApiKey2.json");
                File.WriteAllText(configFilePath, chatGptControl.TextBox1.Text);
            }
            catch { }
        }
        /// <summary>
        /// Reads ApiKey2.json as plain text. When the file exists, its content replaces the key
        /// both in the given BotModel and in the key box; errors are logged under "error loading
        /// API key".
        /// </summary>
        public void apicarregar(BotModel botProfile)
        {
            try
            {
                var directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WhatsAppMarketing configs"); // Cria o diretório se não existir
                Directory.CreateDirectory(directory);

                var apiKeyPath = Path.Combine(directory, "ApiKey2.json");

                if (File.Exists(apiKeyPath))
                {
                    var apiKey = File.ReadAllText(apiKeyPath);
                    // The whole file content is used as the key, including any trailing newline or
                    // spaces it holds.
                    botProfile.APIKey = apiKey;
                    chatGptControl.TextBox1.Text = apiKey;
                }
            }
            catch (Exception ex)
            {
                Config.LogError(ex, "error loading API key");
            }
        }
        /// <summary>
        /// Saves the settings first, because Close then raises FormClosing, and exportonclose
        /// writes the same file again from the controls.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            SetBotProfile();
            Close();
        }
        /// <summary>
        /// "Exportar tudo" always saves to the fixed BotGPT_config.json path in the configs folder;
        /// the user does not pick a file.
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            SetBotProfile();
        }
        /// <summary>
        /// Every close, including the one after ButtonOK_Click, rewrites the profile file and the
        /// key file from the current controls.
        /// </summary>
        private void BotGPT_FormClosing(object sender, FormClosingEventArgs e)
        {
            exportonclose();
        }
        /// <summary>
        /// Imports a JSON file picked by the user as a BotModel and makes it the shared profile,
        /// even when it deserializes to null. Unlike TryLoadProfileFromFile, this does not consult
        /// the key file, so the key shown is the one stored in the imported file. Read and parse
        /// errors appear in a message box, and the previous profile stays in place.
        /// </summary>
        private void btnLoadconfig_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "*.json|*.json" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        var profile = JsonConvert.DeserializeObject<BotModel>(File.ReadAllText(dialog.FileName));
                        // Set only after deserialization succeeds, so an exception on the line
                        // above keeps the old shared profile.
                        GeneralModule.BotProfile = profile;

                        // Atualiza a UI com os dados carregados
                        if (profile != null)
                        {
                            UpdateUIFromProfile(profile);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "WSA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Starts the bot. If validation fails it stops here, and the warning has already been
        /// shown. The profile is stored in GeneralModule and on disk before BotGPTOn is created
        /// with the same controladora and cancellation token.
        /// </summary>
        private void btnIniciar_Click(object sender, EventArgs e)
        {
            // Validação dos campos do formulário
            if (!ValidateFormInputs())
            {
                return;
            }

            SetBotProfile();
            // This form is hidden rather than closed, so its FormClosing save does not run at this
            // point.
            Hide();
            var botWindow = new BotGPTOn(controladora, canceltoken);
            // Brings this form back when the bot window closes; each start adds a handler to a new
            // BotGPTOn instance.
            botWindow.FormClosed += (s, args) => this.Show();
            botWindow.Show();
        }
        /// <summary>
        /// Maps a display string from cbModelChatGpt to an OpenAI_API Model and returns it as a
        /// string through the library's Model-to-string conversion. The match is exact and
        /// case-sensitive, so "gpt4" or a null selection falls to Model.DefaultModel.
        /// </summary>
        public string getModelGpt(string selectedText)
        {
            Model selectedModel;


            switch (selectedText)
            {
                case "GPT4":
                    selectedModel = Model.GPT4;
                    break;
                case "GPT4 32K Context":
                    selectedModel = Model.GPT4_32k_Context;
                    break;
                case "GPT4 Vision":
                    selectedModel = Model.GPT4_Vision;
                    break;
                case "GPT4 Turbo":
                    selectedModel = Model.GPT4_Turbo;
                    break;
                case "ChatGPT Turbo":
                    selectedModel = Model.ChatGPTTurbo;
                    break;
                case "ChatGPT Turbo 1106":
                    selectedModel = Model.ChatGPTTurbo_1106;
                    break;
                case "ChatGPT Turbo 16K":
                    selectedModel = Model.ChatGPTTurbo_16k;
                    break;
                case "ChatGPT Turbo Instruct":
                    selectedModel = Model.ChatGPTTurboInstruct;
                    break;
                default:
                    // Reached for null, for an empty string, and for any text not among the eight
                    // names that loadGptModels adds.
                    selectedModel = Model.DefaultModel;
                    break;
            }

            return selectedModel;
        }
        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so only the check event switches the
        /// panel; the uncheck of the other radio button is ignored.
        /// </summary>
        private void radioboxChatGpt_CheckedChanged(object sender, EventArgs e)
        {
            if (radioboxChatGpt.Checked)
            {
                controlMenuReset(chatGptControl);
            }
        }
        private void radioboxMeta_CheckedChanged(object sender, EventArgs e)
        {
            if (radioboxMeta.Checked)
            {
                controlMenuReset(metaGptControl);
            }
        }
        /// <summary>
        /// Makes exactly one of the two option controls visible. Any other control passed in would
        /// hide both.
        /// </summary>
        private void controlMenuReset(Control activeControl)
        {
            metaGptControl.Visible = activeControl == metaGptControl;
            chatGptControl.Visible = activeControl == chatGptControl;
        }
        /// <summary>
        /// BotUserInput callback: replaces the whole system message with the text the user entered.
        /// </summary>
        public void OnDataSaved(string userInput, int action)
        {
            TextBoxSystemMessage.Text = userInput;
        }
        #region Metodos e Eventos para pegar os prompts dos elementos

        /// <summary>
        /// The checks run in a fixed order, and the first one that fails shows its warning and
        /// returns false, so the user sees one message at a time. The ChatGpt option needs a
        /// non-blank key. The Meta option needs at least one listed session, a selected session and
        /// a session chosen inside metaGptControl. Both options need a listed language and a
        /// non-blank system message.
        /// </summary>
        private bool ValidateFormInputs()
        {
            // Valida ChatGPT (se selecionado)
            if (radioboxChatGpt.Checked && string.IsNullOrWhiteSpace(chatGptControl.TextBox1.Text))
            {
                MessageBox.Show("Insira a API Key para o ChatGPT antes de continuar.", "Validação",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Valida MetaGPT (se selecionado)
            if (radioboxMeta.Checked)
            {
                // An empty list means LoadBrowsers found no session rows when the form loaded.
                if (cbSelectBrowser.Items.Count == 0)
                {
                    MessageBox.Show("Nenhum navegador encontrado para uso com o MetaGPT.", "Validação",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (cbSelectBrowser.SelectedIndex < 0)
                {
                    MessageBox.Show("Selecione um navegador antes de continuar.", "Validação",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The Meta control keeps its own session choice, separate from cbSelectBrowser;
                // SetBotProfile saves it as Browsers[1].
                if (metaGptControl.ModelMetaGptControl == null ||
                    string.IsNullOrWhiteSpace(metaGptControl.ModelMetaGptControl.browserSelected))
                {
                    MessageBox.Show("Selecione o navegador dentro do MetaGPT antes de continuar.", "Validação",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Valida idioma selecionado
            if (string.IsNullOrWhiteSpace(cbLanguage.Text) ||
                cbLanguage.SelectedIndex < 0)
            {
                // Reached when the text is blank or when no list item is selected, so text that is
                // not one of the listed languages fails here.
                MessageBox.Show("Selecione ou informe uma língua antes de continuar.", "Validação",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Valida system message
            if (string.IsNullOrWhiteSpace(TextBoxSystemMessage.Text))
            {
                MessageBox.Show("Insira uma mensagem de sistema (SystemMessage) antes de continuar.", "Validação",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Only opens the modal add dialog; the chip is created by the dialog's OK handler.
        /// </summary>
        private void btnAddVariable_Click(object sender, EventArgs e)
        {
            ShowAddVariableDialog();
        }

        /// <summary>
        /// If the loaded page already has a chipGroup, the new chip is appended to it. Otherwise,
        /// as for the first variable or before any page was loaded, the whole page is rebuilt with
        /// this chip alone. In both cases the click handler is attached again once the browser
        /// reports Complete.
        /// </summary>
        private void CommonGenerateVariable(WebBrowser webBrowser, MaterialMultiLineTextBox2 richTextBox, string name, string variable, string id)
        {



            // All three checks are needed: Document and Body are null before any page has loaded,
            // and a page without the group would have nowhere to append.
            if (webBrowser.Document != null && webBrowser.Document.Body != null && webBrowser.Document.GetElementById("chipGroup") != null)
            {
                AddVariableToExistingContent(webBrowser, name, variable, id);
            }
            else
            {
                // Adicionar como primeira variável
                CreateInitialContent(webBrowser, name, variable, id);
            }

            // IMPORTANTE: Aguardar o documento estar totalmente pronto antes de configurar eventos
            System.Windows.Forms.Timer setupTimer = new System.Windows.Forms.Timer();
            // Polls every 100 ms because DocumentText loads asynchronously. The timer stops and
            // disposes itself on the first tick that sees Complete. SetupEventHandlers removes its
            // earlier handler first, so running it here and from DocumentCompleted still leaves
            // one handler.
            setupTimer.Interval = 100;
            setupTimer.Tick += (s, ev) => {
                if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
                {
                    SetupEventHandlers(webBrowser);
                    setupTimer.Stop();
                    setupTimer.Dispose();
                }
            };
            setupTimer.Start();
        }
        /// <summary>
        /// Builds a complete page from the shared base markup in
        /// WASender.Storage.DocumentHtmlString, the chip stylesheet, the container holding a single
        /// chip, and the closing tags. Assigning DocumentText replaces the current page, so any
        /// chips already shown are discarded.
        /// </summary>
        private void CreateInitialContent(WebBrowser webBrowser, string name, string variable, string id)
        {
            //Carrega criação base em HTML do chipsHTML
            StringBuilder templateHTML = new StringBuilder();
            templateHTML.Clear();
            // The base string is used as it is; the stylesheet and the chip markup are appended
            // after it.
            templateHTML.Append(WASender.Storage.DocumentHtmlString);

            // Adiciona a caixa de chips "lógica" no final do HTML base
            templateHTML.Append(@"
<style>
    * {
        box-sizing: border-box;
        margin: 0;
        padding: 0;
    }

    body {
        font-family: 'Segoe UI', 'Roboto', Arial, sans-serif;
        font-size: 14px;
        background: #fafafa;
        padding: 16px;
    }

    /* Container principal */
    .chip-container {
        background: white;
        border-radius: 12px;
        padding: 16px;
        box-shadow: 0 2px 8px rgba(0,0,0,0.1);
        border: 1px solid #e0e0e0;
        max-width: 100%;
        overflow: hidden;
    }

    /* Header */
    .chip-header {
        font-size: 16px;
        font-weight: 500;
        color: #424242;
        margin-bottom: 12px;
        display: flex;
        align-items: center;
    }

    .chip-header::before {
        content: '🏷️';
        margin-right: 8px;
        font-size: 18px;
    }

    /* ChipGroup - Layout flexível MELHORADO */
    .chip-group {
        display: flex;
        flex-wrap: wrap;
        gap: 8px;
        align-items: flex-start;
        justify-content: flex-start;
    }

    /* Chip individual - LAYOUT MELHORADO */
    .chip {
        display: inline-flex;
        align-items: center;
        background: #f5f5f5;
        border: 1px solid #e0e0e0;
        border-radius: 20px;
        padding: 6px 12px;
        font-size: 13px;
        color: #424242;
        cursor: pointer;
        transition: all 0.2s cubic-bezier(0.4, 0, 0.2, 1);
        user-select: none;
        position: relative;
        max-width: 300px;
        min-height: 36px;
        gap: 8px;
        overflow: hidden;
        flex-shrink: 0;
        margin: 5px;
    }

    .chip:hover {
        background: #e8f4fd;
        border-color: #1976d2;
        transform: translateY(-1px);
        box-shadow: 0 2px 8px rgba(25,118,210,0.2);
    }

    /* Indicador de tipo */
    .chip-type-indicator {
        width: 8px;
        height: 8px;
        border-radius: 50%;
        flex-shrink: 0;
        display: block;
    }

    .type-text { background: #1976d2; }
    .type-number { background: #f57c00; }
    .type-boolean { background: #7b1fa2; }

    /* Conteúdo do chip - LAYOUT MELHORADO */
    .chip-content {
        display: flex;
        flex-direction: column;
        align-items: flex-start;
        flex-grow: 1;
        flex-shrink: 1;
        min-width: 0;
        overflow: hidden;
        gap: 2px;
    }

    .chip-name {
        font-weight: 500;
        line-height: 1.2;
        white-space: nowrap;
        overflow: hidden;
        text-overflow: ellipsis;
        max-width: 160px;
        width: 100%;
    }

    .chip-preview {
        font-size: 11px;
        color: #757575;
        line-height: 1.1;
        white-space: nowrap;
        overflow: hidden;
        text-overflow: ellipsis;
        max-width: 160px;
        width: 100%;
    }

    /* Ações do chip - MELHORADO */
    .chip-actions {
        display: flex;
        align-items: center;
        gap: 4px;
        flex-shrink: 0;
        margin-left: 8px;
    }

    .chip-action {
        width: 20px;
        height: 20px;
        border: none;
        background: rgba(0,0,0,0.1);
        border-radius: 50%;
        cursor: pointer;
        display: flex;
        align-items: center;
        justify-content: center;
        font-size: 12px;
        transition: all 0.2s ease;
        color: #666;
        outline: none;
    }

    .chip-action:hover {
        background: rgba(0,0,0,0.2);
        transform: scale(1.1);
    }

    .edit-action:hover {
        background: #1976d2;
        color: white;
    }

    .remove-action:hover {
        background: #d32f2f;
        color: white;
    }

    /* Estados especiais */
    .chip.editing {
        background: #fff3e0;
        border-color: #ff9800;
        animation: pulse 1.5s infinite;
    }

    @keyframes pulse {
        0%, 100% { opacity: 1; }
        50% { opacity: 0.7; }
    }

    .chip.removing {
        animation: chipRemove 0.3s ease forwards;
    }

    @keyframes chipRemove {
        0% {
            opacity: 1;
            transform: scale(1);
        }
        100% {
            opacity: 0;
            transform: scale(0.8);
        }
    }

    .chip.adding {
        animation: chipAdd 0.3s ease;
    }

    @keyframes chipAdd {
        0% {
            opacity: 0;
            transform: scale(0.8) translateY(10px);
        }
        100% {
            opacity: 1;
            transform: scale(1) translateY(0);
        }
    }

    /* Responsividade */
    @media (max-width: 768px) {
        .chip {
            max-width: 250px;
            font-size: 12px;
        }
        
        .chip-name, .chip-preview {
            max-width: 120px;
        }
        
        .chip-preview {
            font-size: 10px;
        }
    }

    /* Estado vazio */
    .empty-state {
        text-align: center;
        padding: 32px;
        color: #9e9e9e;
        font-style: italic;
    }

    .empty-state::before {
        content: '📝';
        display: block;
        font-size: 32px;
        margin-bottom: 8px;
    }

    /* Melhor área de clique */
    .chip-clickable-area {
        flex-grow: 1;
        display: flex;
        align-items: center;
        gap: 8px;
        cursor: pointer;
        padding: 2px 0;
    }

    .chip-content,
    .chip-name,
    .chip-preview {
      pointer-events: none;
    }
</style>");
            // The id chipGroup is looked up by CommonGenerateVariable,
            // AddVariableToExistingContent and CollectVariablesFromChips, so renaming it breaks
            // both adding and saving variables.
            templateHTML.Append(@"
<div class='chip-container' id='chipContainer'>
    <div class='chip-header'>Variáveis do Sistema</div>
    <div class='chip-group' id='chipGroup'>");
            // Adiciona os chips na chipGroup
            templateHTML.Append(CreateChipHtml(name, variable, id));
            templateHTML.Append("</div></div>"); // chip-container
            templateHTML.Append("</body></html>");

            // Starts an asynchronous load; when this returns, Document is not yet the new page,
            // and DocumentCompleted fires once it is.
            webBrowser.DocumentText = templateHTML.ToString();
        }
        /// <summary>
        /// Appends one chip to the loaded chipGroup without reloading the page, so existing chips
        /// stay. If the group is missing or any step throws, it falls back to CreateInitialContent,
        /// which replaces the page with only the new chip.
        /// </summary>
        private void AddVariableToExistingContent(WebBrowser webBrowser, string name, string variable, string id)
        {
            try
            {
                var chipGroup = webBrowser.Document.GetElementById("chipGroup");
                if (chipGroup != null)
                {
                    // Remove o empty state se ele existir
                    foreach (HtmlElement element in webBrowser.Document.GetElementsByTagName("div"))
                    {
                        // Only a class value of exactly empty-state matches, and only the first
                        // such div is removed.
                        if (element.GetAttribute("className") == "empty-state")
                        {
                            element.OuterHtml = "";
                            break;
                        }
                    }

                    // Cria o HTML do novo chip
                    string newChipHtml = CreateChipHtml(name, variable, id);

                    // Adiciona o chip ao final do grupo
                    chipGroup.InnerHtml += newChipHtml;

                    // Configura os eventos para o novo chip
                    SetupEventHandlers(webBrowser);

                    // Animação de entrada
                    System.Windows.Forms.Timer animationTimer = new System.Windows.Forms.Timer();
                    // Runs once, 50 ms later, after the appended markup has been parsed, and adds
                    // the adding class to the group's last child to play the chipAdd entrance
                    // animation. The finally block stops and disposes the timer even when the
                    // lookup fails.
                    animationTimer.Interval = 50;
                    animationTimer.Tick += (s, e) => {
                        try
                        {
                            // The new chip is taken to be the last child because the append above
                            // adds its markup at the end of the group.
                            var addedChip = chipGroup.Children[chipGroup.Children.Count - 1];
                            if (addedChip != null)
                            {
                                var currentClass = addedChip.GetAttribute("className") ?? "";
                                addedChip.SetAttribute("className", currentClass + " adding");
                            }
                        }
                        catch { }
                        finally
                        {
                            animationTimer.Stop();
                            animationTimer.Dispose();
                        }
                    };
                    animationTimer.Start();
                }
                else
                {
                    // Fallback: cria totalmente do zero
                    CreateInitialContent(webBrowser, name, variable, id);
                }
            }
            catch (Exception ex)
            {
                    // The message appears before the rebuild, and the rebuild then discards every
                    // other chip on the page.
                    System.Windows.Forms.MessageBox.Show("Erro ao adicionar variável: " + ex.Message, "Erro",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // Em caso de erro, recria todo o conteúdo
                CreateInitialContent(webBrowser, name, variable, id);
            }
        }

        /// <summary>
        /// Cria o HTML de um chip individual
        /// </summary>
        private string CreateChipHtml(string name, string variable, string id)
        {
            // The type only selects the colour class of the indicator dot: type-text, type-number
            // or type-boolean.
            string variableType = DetectVariableType(variable);
            // Values longer than 25 characters are cut to 22 characters plus "...", so the preview
            // never exceeds 25 characters; a 30-character value shows its first 22 characters
            // followed by three dots.
            string displayPreview = variable.Length > 25 ? variable.Substring(0, 22) + "..." : variable;

            // Escape HTML para evitar problemas
            string safeName = System.Web.HttpUtility.HtmlEncode(name);
            // The name and value are HTML-encoded into data-name and data-variable; GetAttribute
            // later returns the decoded text, and that decoded text is what gets saved and
            // inserted.
            string safeVariable = System.Web.HttpUtility.HtmlEncode(variable);
            string safePreview = System.Web.HttpUtility.HtmlEncode(displayPreview);

            // The outer div must keep the class chip and its data-* attributes, because
            // FindChipElement, HandleChipClick, HandleEditClick and CollectVariablesFromChips all
            // read them. The buttons' data-action values, edit and remove, select the branch in
            // Body_MouseDown1.
            return $@"
<div class='chip' data-id='{id}' data-name='{safeName}' data-variable='{safeVariable}'>
    <div class='chip-type-indicator type-{variableType}'></div>
    <div class='chip-content'>
        <div class='chip-name'>{safeName}</div>
        <div class='chip-preview'>{safePreview}</div>
    </div>
    <div class='chip-actions'>
        <button class='chip-action edit-action' data-action='edit' title='Editar'>✏</button>
        <button class='chip-action remove-action' data-action='remove' title='Remover'>×</button>
    </div>
</div>";
        }
        /// <summary>
        /// Detecta o tipo da variável (número, boolean ou texto)
        /// </summary>
        private string DetectVariableType(string value)
        {
            // Blank values default to text.
            if (string.IsNullOrWhiteSpace(value))
                return "text";

            // The number test runs before the boolean test: "42" gives number, "true" or "False"
            // gives boolean, and "abc" falls through to text.
            if (double.TryParse(value, out _))
                return "number";

            if (bool.TryParse(value, out _))
                return "boolean";

            return "text";
        }
        /// <summary>
        /// Mostra diálogo para adicionar nova variável
        /// </summary>
        private void ShowAddVariableDialog()
        {
            // The using block disposes the dialog afterwards. ShowDialog returns once a button
            // sets DialogResult or the window is closed; closing it adds nothing.
            using (var addForm = new Form())
            {
                addForm.Text = "Nova Variável";
                addForm.Size = new Size(450, 300);
                addForm.StartPosition = FormStartPosition.CenterParent;
                addForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                addForm.MaximizeBox = false;
                addForm.MinimizeBox = false;
                addForm.BackColor = Color.White;
                addForm.Font = new System.Drawing.Font("Segoe UI", 9F);

                var lblName = new System.Windows.Forms.Label
                {
                    Text = "Nome da Variável (será inserido no texto):",
                    Location = new Point(20, 20),
                    Size = new Size(250, 20),
                    Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold)
                };

                var txtName = new MaterialSkin.Controls.MaterialTextBox2
                {
                    Location = new Point(20, 45),
                    Size = new Size(390, 23),
                    Font = new System.Drawing.Font("Segoe UI", 9F)
                };

                var txtMessage = new MaterialSkin.Controls.MaterialTextBox
                {
                    Location = new Point(20, 110),
                    Size = new Size(390, 60),
                    Multiline = true,
                    Font = new System.Drawing.Font("Segoe UI", 9F),
                    ScrollBars = RichTextBoxScrollBars.Vertical
                };

                var lblInfo = new System.Windows.Forms.Label
                {
                    Text = "💡 Ao clicar no chip, será inserido o NOME da variável no texto",
                    Location = new Point(20, 180),
                    Size = new Size(390, 30),
                    Font = new System.Drawing.Font("Segoe UI", 8F),
                    ForeColor = System.Drawing.Color.FromArgb(100, 100, 100)
                };

                var btnOk = new System.Windows.Forms.Button
                {
                    Text = "Adicionar",
                    Size = new Size(80, 32),
                    Location = new Point(240, 220),
                    BackColor = System.Drawing.Color.FromArgb(25, 118, 210),
                    ForeColor = System.Drawing.Color.White,
                    FlatStyle = System.Windows.Forms.FlatStyle.Flat,
                    Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold)
                };

                var btnCancel = new System.Windows.Forms.Button
                {
                    Text = "Cancelar",
                    Size = new Size(80, 32),
                    Location = new Point(btnOk.Location.X + btnOk.Width + 8, btnOk.Location.Y),
                    BackColor = System.Drawing.Color.FromArgb(211, 47, 47),
                    ForeColor = System.Drawing.Color.White,
                    FlatStyle = System.Windows.Forms.FlatStyle.Flat,
                    Font = new System.Drawing.Font("Segoe UI", 9F)
                };

                addForm.Controls.AddRange(new System.Windows.Forms.Control[] {
            lblName, txtName, txtMessage, lblInfo, btnOk, btnCancel
        });

                // Blank or whitespace-only fields keep the dialog open with a warning. Otherwise
                // the trimmed name and value become a chip in webBrowserSingle, and setting
                // DialogResult closes the dialog.
                btnOk.Click += (s, e) =>
                {
                    if (!string.IsNullOrWhiteSpace(txtName.Text) && !string.IsNullOrWhiteSpace(txtMessage.Text))
                    {
                        // The id is "var-" followed by the digits of DateTime.Now.Ticks, which
                        // CollectVariablesFromChips saves as VariableModel.Id.
                        string newId = "var-" + System.DateTime.Now.Ticks.ToString();
                        CommonGenerateVariable(webBrowserSingle, TextBoxSystemMessage, txtName.Text.Trim(), txtMessage.Text.Trim(), newId);
                        System.Windows.Forms.MessageBox.Show("Variável adicionada com sucesso!", "Sucesso",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        addForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Por favor, preencha todos os campos!", "Campos Obrigatórios",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                };

                btnCancel.Click += (s, e) =>
                {
                    addForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };

                addForm.ShowDialog();
            }
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one Body_MouseDown1 on the current
        /// body, however many times this runs from DocumentCompleted, the polling timer, appends
        /// and edits. It does nothing while no body exists, and errors go only to the console.
        /// </summary>
        private void SetupEventHandlers(WebBrowser webBrowser)
        {
            try
            {
                if (webBrowser.Document?.Body != null)
                {
                    // IMPORTANTE: Usar evento MouseDown para melhor captura
                    webBrowser.Document.Body.MouseDown -= new HtmlElementEventHandler(Body_MouseDown1);
                    webBrowser.Document.Body.MouseDown += new HtmlElementEventHandler(Body_MouseDown1);

                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao configurar eventos: " + ex.Message);
            }
        }

        /// <summary>
        /// Fires after every page load, including each rebuild by CreateInitialContent, and binds
        /// the click handler to the new body.
        /// </summary>
        private void WebBrowserSingle_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            SetupEventHandlers(webBrowserSingle);
        }

        /// <summary>
        /// Manipula cliques no container de chips
        /// </summary>
        private void Body_MouseDown1(object sender, HtmlElementEventArgs e)
        {
            try
            {
                // Verifica se é clique esquerdo
                if (e.MouseButtonsPressed == MouseButtons.Left)
                {
                    // The element under the pointer is found from the client coordinates of the
                    // mouse event, which can be a button, a part of a chip, or the space around
                    // the chips.
                    var element = webBrowserSingle.Document.GetElementFromPoint(e.ClientMousePosition);

                    if (element == null)
                    {
                        return;
                    }

                    // Only the two buttons carry data-action; a click anywhere else reads an empty
                    // value and goes to the insert branch.
                    string action = element.GetAttribute("data-action");

                    // Se clicou em uma ação específica (editar/remover)
                    if (!string.IsNullOrEmpty(action))
                    {
                        // Encontra o chip pai
                        var chip = FindChipElement(element);
                        // A button with no chip among its first ten ancestors is ignored.
                        if (chip == null) return;

                        if (action == "edit")
                        {
                            HandleEditClick(chip);
                        }
                        else if (action == "remove")
                        {
                            HandleRemoveClick(chip);
                        }

                        // Previne propagação do evento
                        e.ReturnValue = false;

                    }
                    // Se clicou no corpo do chip (inserir variável)
                    else
                    {
                        // A click on the group background or the header resolves to an element
                        // with no data-name, so HandleChipClick inserts nothing.
                        var chip = FindChipElement(element);
                        if (chip != null)
                        {
                            HandleChipClick(chip);
                            e.ReturnValue = false;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erro no evento de clique: " + ex.Message, "Erro",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Encontra o elemento chip pai de qualquer elemento clicado
        /// </summary>
        private HtmlElement FindChipElement(HtmlElement element)
        {
            var current = element;
            // Walks up at most ten ancestors. The first class that contains "chip" but not
            // "chip-action" is returned: from the edit button (chip-action edit-action) the walk
            // also skips chip-actions and reaches the chip div, while from the background it stops
            // at chip-group.
            int maxDepth = 10;
            int depth = 0;

            while (current != null && depth < maxDepth)
            {
                string className = current.GetAttribute("className");
                if (!string.IsNullOrEmpty(className) && className.Contains("chip") && !className.Contains("chip-action"))
                {

                    return current;
                }
                current = current.Parent;
                depth++;
            }

            return null;
        }

        /// <summary>
        /// Manipula clique no chip principal (inserir variável)
        /// </summary>
        private void HandleChipClick(HtmlElement chip)
        {
            try
            {

                // Only the name is inserted; the variable's value stays in the chip's
                // data-variable.
                string name = chip.GetAttribute("data-name");
                if (!string.IsNullOrEmpty(name))
                {
                    // Insere apenas o NOME da variável no textbox
                    int cursPosInputMessageBot = TextBoxSystemMessage.SelectionStart;
                    string currentText = TextBoxSystemMessage.Text;

                    // Insere nome da variável em vez de ID
                    string variableText = "{" + name + "}";
                    // Inserts {name} at the caret: for text "Olá " with the caret at 4 and the
                    // name cliente, the result is "Olá {cliente}" and the caret moves to 13, just
                    // after the closing brace.
                    TextBoxSystemMessage.Text = currentText.Insert(cursPosInputMessageBot, variableText);
                    TextBoxSystemMessage.SelectionStart = cursPosInputMessageBot + variableText.Length;
                    // Focus returns to the text box, so further typing continues at the new caret.
                    TextBoxSystemMessage.Focus();

                    // Mostra feedback visual temporário
                    ShowTemporaryMessage($"Variável '{name}' inserida!");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao inserir variável: " + ex.Message, "Erro",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Escreve uma mensagem temporária no console
        /// </summary>
        private void ShowTemporaryMessage(string message)
        {
            // The feedback goes only to the console; nothing appears in the UI.
            System.Console.WriteLine(message);
        }

        /// <summary>
        /// Manipula clique no botão editar
        /// </summary>
        private void HandleEditClick(HtmlElement chip)
        {
            try
            {

                // GetAttribute returns the decoded stored text, so the dialog shows the original
                // characters rather than HTML entities.
                string name = chip.GetAttribute("data-name");
                string variable = chip.GetAttribute("data-variable");

                ShowEditDialog(chip, name, variable);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao editar variável: " + ex.Message, "Erro",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Manipula clique no botão remover
        /// </summary>
        private void HandleRemoveClick(HtmlElement chip)
        {
            try
            {

                string varName = chip.GetAttribute("data-name");

                // The message states the rule kept here: removing a chip leaves any {name} already
                // inserted in the system message untouched.
                var result = System.Windows.Forms.MessageBox.Show(
                    $"Deseja remover a variável '{varName}'?\n\nIsso não afetará o texto onde ela já foi inserida.",
                    "Confirmar Remoção",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Animação de saída
                    var currentClass = chip.GetAttribute("className") ?? "";
                    // The removing class plays the 0.3 s chipRemove animation; the 300 ms timer
                    // below matches that duration and then deletes the element.
                    chip.SetAttribute("className", currentClass + " removing");

                    System.Windows.Forms.Timer removeTimer = new System.Windows.Forms.Timer();
                    removeTimer.Interval = 300;
                    removeTimer.Tick += (s, e) => {
                        try
                        {
                            // After OuterHtml is cleared the chip is gone from the group, so the
                            // next CollectVariablesFromChips no longer returns it.
                            chip.OuterHtml = "";
                            ShowTemporaryMessage($"Variável '{varName}' removida!");
                        }
                        catch { }
                        finally
                        {
                            removeTimer.Stop();
                            removeTimer.Dispose();
                        }
                    };
                    removeTimer.Start();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao remover variável: " + ex.Message, "Erro",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mostra diálogo para editar uma variável existente
        /// </summary>
        private void ShowEditDialog(HtmlElement chip, string currentName, string currentVariable)
        {
            // Same modal pattern as the add dialog, but prefilled with the chip's current name and
            // value; the chip's data-id cannot be edited and is kept.
            using (var editForm = new Form())
            {
                editForm.Text = "Editar Variável";
                editForm.Size = new Size(450, 260);
                editForm.StartPosition = FormStartPosition.CenterParent;
                editForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                editForm.MaximizeBox = false;
                editForm.MinimizeBox = false;
                editForm.BackColor = Color.White;

                var lblName = new System.Windows.Forms.Label
                {
                    Text = "Nome da Variável:",
                    Location = new Point(20, 20),
                    Size = new Size(120, 20),
                    Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold)
                };

                var txtName = new System.Windows.Forms.TextBox
                {
                    Text = currentName,
                    Location = new Point(20, 45),
                    Size = new Size(390, 23)
                };

                var lblMessage = new System.Windows.Forms.Label
                {
                    Text = "Valor da Variável:",
                    Location = new Point(20, 75),
                    Size = new Size(140, 20),
                    Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold)
                };

                var txtMessage = new System.Windows.Forms.TextBox
                {
                    Text = currentVariable,
                    Location = new Point(20, 100),
                    Size = new Size(390, 60),
                    Multiline = true,
                    ScrollBars = ScrollBars.Vertical
                };

                var btnOk = new System.Windows.Forms.Button
                {
                    Text = "Salvar",
                    Size = new Size(80, 32),
                    Location = new Point(240, 180),
                    BackColor = System.Drawing.Color.FromArgb(25, 118, 210),
                    ForeColor = System.Drawing.Color.White,
                    FlatStyle = System.Windows.Forms.FlatStyle.Flat,
                    Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold)
                };

                var btnCancel = new System.Windows.Forms.Button
                {
                    Text = "Cancelar",
                    Size = new Size(80, 32),
                    Location = new Point(btnOk.Location.X + btnOk.Width + 8, btnOk.Location.Y),
                    BackColor = System.Drawing.Color.FromArgb(211, 47, 47),
                    ForeColor = System.Drawing.Color.White,
                    FlatStyle = System.Windows.Forms.FlatStyle.Flat,
                    Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold)
                };

                editForm.Controls.AddRange(new System.Windows.Forms.Control[] {
            lblName, txtName, lblMessage, txtMessage, btnOk, btnCancel
        });

                btnOk.Click += (s, e) =>
                {
                    // Blank fields keep the dialog open with a warning; valid input updates the
                    // existing chip in place, with trimmed text.
                    if (!string.IsNullOrWhiteSpace(txtName.Text) && !string.IsNullOrWhiteSpace(txtMessage.Text))
                    {
                        // Atualiza o chip existente
                        UpdateChipContent(chip, txtName.Text.Trim(), txtMessage.Text.Trim());
                        ShowTemporaryMessage($"Variável '{txtName.Text.Trim()}' atualizada!");
                        editForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Por favor, preencha todos os campos!", "Campos Obrigatórios",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                };

                btnCancel.Click += (s, e) =>
                {
                    editForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };

                editForm.ShowDialog();
            }
        }

        /// <summary>
        /// Atualiza o conteúdo de um chip existente
        /// </summary>
        private void UpdateChipContent(HtmlElement chip, string newName, string newVariable)
        {
            // Changes the chip in place, so its position and data-id survive the edit; the text
            // already inserted under the old name is not touched.
            try
            {


                // Atualiza os dados do chip
                // SetAttribute stores the text as it is (no HTML parser decodes it), so it is not encoded.
                chip.SetAttribute("data-name", newName);
                chip.SetAttribute("data-variable", newVariable);

                // Atualiza o tipo
                string newType = DetectVariableType(newVariable);

                // Atualiza o preview
                string newPreview = newVariable.Length > 25 ? newVariable.Substring(0, 22) + "..." : newVariable;

                // Recria o conteúdo interno
                string newContent = $@"
    <div class='chip-type-indicator type-{newType}'></div>
    <div class='chip-content'>
        <div class='chip-name'>{System.Web.HttpUtility.HtmlEncode(newName)}</div>
        <div class='chip-preview'>{System.Web.HttpUtility.HtmlEncode(newPreview)}</div>
    </div>
    <div class='chip-actions'>
        <button class='chip-action edit-action' data-action='edit' title='Editar'>✏</button>
        <button class='chip-action remove-action' data-action='remove' title='Remover'>×</button>
    </div>";

                // Only the inner markup is replaced; the outer div keeps its class, its data-id
                // and the data-* values set above.
                chip.InnerHtml = newContent;
                // SetupEventHandlers removes its earlier handler first, so this call still leaves
                // exactly one click handler.
                SetupEventHandlers(webBrowserSingle);

                // Animação de atualização
                var currentClass = chip.GetAttribute("className") ?? "";
                // The editing class plays the pulse animation; after 1500 ms the timer removes
                // every occurrence of " editing" from the class.
                chip.SetAttribute("className", currentClass + " editing");

                System.Windows.Forms.Timer updateTimer = new System.Windows.Forms.Timer();
                updateTimer.Interval = 1500;
                updateTimer.Tick += (s, e) => {
                    try
                    {
                        // Remove animação de edição
                        var classAtual = chip.GetAttribute("className")?.Replace(" editing", "") ?? "";
                        chip.SetAttribute("className", classAtual);
                    }
                    catch { }
                    finally
                    {
                        updateTimer.Stop();
                        updateTimer.Dispose();
                    }
                };
                updateTimer.Start();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao atualizar variável: " + ex.Message, "Erro",
                               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Returns the chips now in the page as VariableModel entries, in page order. With no
        /// loaded page or no chipGroup it returns an empty list, so a profile built before the page
        /// exists stores no variables.
        /// </summary>
        private List<VariableModel> CollectVariablesFromChips(WebBrowser browser)
        {
            //Coleta TODAS as variaveis existentes na criacao de varaiveis CHIPS do Bot

            var variables = new List<VariableModel>();

            // Document is null until a page has been loaded, and the ?. turns that into the
            // empty-list case.
            var chipGroup = browser.Document?.GetElementById("chipGroup");
            if (chipGroup == null)// se não tem chips retorna lista vazia
                return variables;

            // Para cada chip, extrai os dados
            foreach (HtmlElement chip in chipGroup.Children)
            {
                // Only the group's direct children are read; the values come back HTML-decoded.
                string id = chip.GetAttribute("data-id");
                string name = chip.GetAttribute("data-name");
                string value = chip.GetAttribute("data-variable");

                // Só adiciona se tiver nome válido
                if (!string.IsNullOrEmpty(name))
                {
                    variables.Add(new VariableModel
                    {
                        Id = id,
                        Name = name,
                        Value = value
                    });
                }
            }

            return variables;
        }

        private void LoadVariablesFromProfile(BotModel profile)
        {
            // Rebuilds the chip page from a profile's variables after a 200 ms delay; entries with
            // a blank name or a blank value are skipped and logged to the console.
            var vars = profile.variableModel;
            if (vars == null || !vars.Any())
            {
                Console.WriteLine("Nenhuma variável encontrada no perfil");
                return;
            }

            Console.WriteLine($"Carregando {vars.Count} variáveis do perfil");

            // Aguarda o WebBrowser estar pronto antes de carregar variáveis
            System.Windows.Forms.Timer loadTimer = new System.Windows.Forms.Timer();
            // This is a Forms timer, so the delayed work runs on the UI thread, where the
            // WebBrowser can be touched.
            loadTimer.Interval = 200;
            loadTimer.Tick += (s, e) => {
                try
                {
                    // Stopped at the start of the first tick, so the load runs only once even if
                    // the body throws.
                    loadTimer.Stop();
                    loadTimer.Dispose();

                    bool isFirstVariable = true;

                    foreach (var vm in vars)
                    {
                        if (string.IsNullOrWhiteSpace(vm.Name) || string.IsNullOrWhiteSpace(vm.Value))
                        {
                            Console.WriteLine($"Variável inválida ignorada: Name='{vm.Name}', Value='{vm.Value}'");
                            continue;
                        }

                        // A stored id is kept. A missing id becomes "var-", the tick count, an
                        // underscore and the entry's list index; for example index 2 gives the
                        // suffix _2, which keeps the ids from one pass distinct.
                        string id = !string.IsNullOrWhiteSpace(vm.Id)
                            ? vm.Id
                            : $"var-{System.DateTime.Now.Ticks}_{vars.IndexOf(vm)}";

                        Console.WriteLine($"Carregando variável: {vm.Name} = {vm.Value}");

                        // The first valid entry rebuilds the document, which discards any chips
                        // already present. Later entries are appended once the rebuilt document has
                        // finished loading, polled every 100 ms.
                        if (isFirstVariable)
                        {
                            // Para a primeira variável, cria o conteúdo inicial
                            CreateInitialContent(webBrowserSingle, vm.Name, vm.Value, id);
                            isFirstVariable = false;
                        }
                        else
                        {
                            // Para as demais, adiciona progressivamente
                            System.Windows.Forms.Timer addTimer = new System.Windows.Forms.Timer();
                            // Each entry gets its own timer, which adds it once. vm and id are
                            // per-iteration variables, so each timer adds its own entry.
                            addTimer.Interval = 100;
                            addTimer.Tick += (s2, e2) => {
                                // Until the rebuilt page finishes loading, the tick returns early
                                // and the timer keeps polling; the finally block runs only on the
                                // tick that gets past this check.
                                if (webBrowserSingle.ReadyState != WebBrowserReadyState.Complete) return;
                                try
                                {
                                    AddVariableToExistingContent(webBrowserSingle, vm.Name, vm.Value, id);
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine($"Erro ao adicionar variável {vm.Name}: {ex.Message}");
                                }
                                finally
                                {
                                    addTimer.Stop();
                                    addTimer.Dispose();
                                }
                            };
                            addTimer.Start();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Erro ao carregar variáveis: " + ex.Message);
                }
            };
            loadTimer.Start();
        }

        #endregion

        #endregion

        #region Dispose Method

        /// <summary>
        /// Disposes the designer's component container, which owns contextMenuStrip1, and then lets
        /// the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }





        #endregion
    }
}
