/*
 * Edits the notification settings: a project list, a two-level variable table and one tab per
 * message flow, all backed by the shared lists in Constants.ConstantsApiNotification and persisted
 * through Constants.ConstantsConfigs.settings. The constructor fills the project grid, copies the
 * saved settings into the shared lists and shows the variables, and the Load event then rebuilds
 * one tab per saved MessageModel. The selected internal variable row decides which external
 * variables the second grid shows and edits. Two mode fields tell the CellValueChanged handlers
 * whether a committed edit adds or updates. Saving walks the tabs one by one, stops at a tab with
 * empty steps, and rebuilds messagesModel so that its positions match the tab positions.
 */
using APIFentaVia.Control.ApiNotification;
using APIFentaVia.Control.Class;
using APIFentaVia.Control.Media;
using APIFentaVia.Control.Menu;
using APIFentaVia.Enum;
using APIFentaVia.Model;
using APIFentaVia.Utils;
using boina.Grafics;
using CefSharp;
using CefSharp.WinForms;
using MaterialSkin;
using MaterialSkin.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using FentaVia.WebAPIFentaVia.Control;

namespace APIFentaVia.View
{
    public partial class EditSettingsApiNotification : Form
    {
        /// <summary>
        /// Campaign id of the selected project; loadProjects sets it and reloadTabs passes it to
        /// GetCampaigns.
        /// </summary>
        public int campanhaid = 0;
        /// <summary>
        /// Index of the next tab for saveFlowlist to serialize. Each save sets it to 0 before the
        /// first call, so a save after a refused one starts again from the first tab.
        /// </summary>
        public int saveindice = 0;
        /// <summary>
        /// Backing field of ModelMessage; loadConfigs makes sure it is not null.
        /// </summary>
        private MessageModel modelMessage;
        public static System.Windows.Forms.TabControl.TabPageCollection TabControlFlowList { get; set; }

        /// <summary>
        /// Mode read by dgvPossibleVariables_CellValueChanged: Show ignores the change, Update
        /// rewrites the row's external variable, and any other value appends one. That handler
        /// resets it to Show after every change, so one mode covers one edit.
        /// </summary>
        public VariableEnum isUpdateExternalVariable = VariableEnum.Update;
        /// <summary>
        /// Mode read by dgvInternalVariables_CellValueChanged: Update rewrites the variable at the
        /// edited row, and any other value appends the text as a new variable. That handler resets
        /// it to Add after every change.
        /// </summary>
        public VariableEnum isUpdateInternalVariable = VariableEnum.Add;

        public EditSettingsApiNotification()
        {
            InitializeComponent();
            APIFentaVia.Control.Class.ControlMain.AddFramesConfigApi(this);

            // loadProjects is async void, so the constructor goes on as soon as GetProjects is
            // awaited. The rows, and the selection taken from indiceproject, appear when the
            // request completes, normally after loadConfigs below has copied indiceproject from
            // the settings.
            loadProjects();
            loadConfigs();

            // Defaults are set before the table is built, so the grid lists them.
            VariablesActions.SetDefaultVariables();
            // UpdateInternVariablesTable leaves the last row selected, and
            // UpdateExternVariablesTable reads that selection, so the second grid opens with the
            // external variables of the last internal variable.
            UpdateInternVariablesTable();
            UpdateExternVariablesTable();
        }
        public void loadConfigs()
        {
            // With no saved settings the shared lists keep whatever they already held; only
            // ModelMessage is still ensured below.
            if (APIFentaVia.Constants.ConstantsConfigs.settings != null)
            {


                Constants.ConstantsApiNotification.variables = Constants.ConstantsConfigs.settings.variables;
                Constants.ConstantsApiNotification.indicecampaign = Constants.ConstantsConfigs.settings.selectcampaigns;
                Constants.ConstantsApiNotification.indiceproject = Constants.ConstantsConfigs.settings.selectproject;
                // messagesModel becomes the settings' list itself, so adding or removing tabs in
                // this form changes what settings.Save writes.
                Constants.ConstantsApiNotification.messagesModel = Constants.ConstantsConfigs.settings.messageModels;
                // The sender needs the saved campaigns before the editor is ever shown.
                Constants.ConstantsApiNotification.campaigns = Constants.ConstantsConfigs.settings.campaigns;
                Console.WriteLine("Carregou a config do editSettings");
            }
            if (ModelMessage == null)
            {
                ModelMessage = new Model.MessageModel();
            }
        }
        public async void loadProjects()
        {
            Constants.ConstantsApiNotification.projects = await ApiController.GetProjects();
            if (Constants.ConstantsApiNotification.projects != null && Constants.ConstantsApiNotification.projects.Count > 0)
            {
                // Cleared first so a refresh from updateProjects does not duplicate names. Row i
                // shows projects[i], which the saved indiceproject and the selectproject written
                // by saveFlowlist rely on.
                dataGridProjets.Rows.Clear();
                foreach (Project prj in Constants.ConstantsApiNotification.projects)
                {
                    campanhaid = prj.campaign_id;
                    int index = dataGridProjets.Rows.Add();
                    dataGridProjets.Rows[index].Cells[0].Value = prj.name;
                }
                //selecionar esse index 
                if (dataGridProjets.Rows.Count > 0)
                {
                    try
                    {
                        // indiceproject comes from the saved settings, and -1 means none was
                        // saved. An index past the last row throws, and the catch falls back to
                        // row 0. The campaigns are those of the selected project, not of the last one.
                        campanhaid = Constants.ConstantsApiNotification.projects[Constants.ConstantsApiNotification.indiceproject != -1 ? Constants.ConstantsApiNotification.indiceproject : 0].campaign_id;
                        if (Constants.ConstantsApiNotification.indiceproject != -1)
                        {
                            dataGridProjets.Rows[Constants.ConstantsApiNotification.indiceproject].Selected = true;
                        }
                        else
                        {
                            dataGridProjets.Rows[0].Selected = true;
                        }
                    }
                    catch (Exception)
                    {
                        dataGridProjets.Rows[0].Selected = true;
                        campanhaid = Constants.ConstantsApiNotification.projects[0].campaign_id;
                    }

                }
                // Asks for a repaint once rows and selection have changed after the await.
                this.Invalidate();
            }
        }

        private void closebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Project project = Constants.ConstantsApiNotification.projects[dataGridProjets.SelectedRows[0].Index];
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro: " + ex);
            }
        }

        private void refresh_Click(object sender, EventArgs e)
        {
        }

        public Model.MessageModel ModelMessage
        {
            get
            {
                return modelMessage;
            }

            set
            {
                modelMessage = value;
            }
        }

        private void cbCampanhas_SelectedIndexChanged(object sender, EventArgs e)
        {
        }







        /// <summary>
        /// Adds a blank row and starts editing it only when the grid is empty or its last row has
        /// text, so repeated clicks leave at most one blank row. Example: with five rows ending in
        /// "Mensagem", a blank row at index 5 gets focus; in Add mode its committed text is
        /// appended through AddInternVariable.
        /// </summary>
        private void picboxMaisIntern_Click(object sender, EventArgs e)
        {
            // Mono raises CellValueChanged for Rows.Add(values); only the user's edit may commit.
            dgvInternalVariables.CellValueChanged -= dgvInternalVariables_CellValueChanged;
            try
            {
                if (dgvInternalVariables.Rows.Count > 0)
                {
                    int lastRow = dgvInternalVariables.Rows.Count - 1;
                    // A null cell value makes ToString throw; the catch logs it and the handler is
                    // still reattached below.
                    if (!string.IsNullOrEmpty(dgvInternalVariables.Rows[lastRow].Cells[0].Value.ToString()) && !string.IsNullOrWhiteSpace(dgvInternalVariables.Rows[lastRow].Cells[0].Value.ToString()))
                    {
                        dgvInternalVariables.Rows.Add(new object[] { "" });
                        // CurrentCell must move to the new row first, because BeginEdit edits the
                        // current cell.
                        dgvInternalVariables.CurrentCell = dgvInternalVariables.Rows[lastRow + 1].Cells[0];
                        dgvInternalVariables.Focus();
                        dgvInternalVariables.BeginEdit(true);
                        this.isUpdateInternalVariable = VariableEnum.Add;
                    }
                }
                else
                {
                    dgvInternalVariables.Rows.Add(new object[] { "" });
                    dgvInternalVariables.CurrentCell = dgvInternalVariables.Rows[0].Cells[0];
                    dgvInternalVariables.Focus();
                    dgvInternalVariables.BeginEdit(true);
                    this.isUpdateInternalVariable = VariableEnum.Add;

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("picboxMaisIntern_Click() - Ex.: " + ex);
            }
            // Reattached outside the try so an exception above cannot leave the grid without its
            // commit handler.
            dgvInternalVariables.CellValueChanged += dgvInternalVariables_CellValueChanged;
        }
        /// <summary>
        /// Returns true when the selected row is one of the first five and the variable at that
        /// position in the shared list has one of the five default names. Row index equals list
        /// index because UpdateInternVariablesTable adds rows in list order. Example: row 2 holding
        /// "Numero" gives true; row 5, or no selection, gives false without a lookup.
        /// </summary>
        public bool checkDefaultInternalVariables()
        {
            int indexRow = 0;
            if (dgvInternalVariables.SelectedRows.Count > 0)
            {
                indexRow = dgvInternalVariables.SelectedRows[0].Index;
                if (indexRow <= 4)
                {
                    var varName = Constants.ConstantsApiNotification.variables[indexRow].InternVariable.ToString();

                    if (varName == "Nome" || varName == "DDD" || varName == "Numero" || varName == "Data" || varName == "Mensagem")
                    {
                        return true;
                    }
                }
            }
            return false;

        }

        private void picBoxMenosIntern_Click(object sender, EventArgs e)
        {

            // Default variables cannot be deleted. With no selection the check returns false, so
            // the selection test below still shows its own warning.
            if (checkDefaultInternalVariables())
            {
                MessageBox.Show("Não é possível remover uma variável interna padrão!.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (dgvInternalVariables.SelectedRows.Count > 0)
                VariablesActions.DeleteInternVariable(dgvInternalVariables.SelectedRows[0].Index);
            else
                MessageBox.Show("Selecione uma variável interna para excluir.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // The table is rebuilt even when nothing was deleted, and the rebuild also saves the
            // settings.
            UpdateInternVariablesTable();
        }

        /// <summary>
        /// Rebuilds the grid from the shared variables list and selects the last row. The commit
        /// handler is detached so the adds are not taken as user edits. With an empty list Rows[-1]
        /// throws and the catch logs it. Every call ends with settings.Save, including the rebuild
        /// after each commit.
        /// </summary>
        public void UpdateInternVariablesTable()
        {
            dgvInternalVariables.CellValueChanged -= dgvInternalVariables_CellValueChanged;
            try
            {

                dgvInternalVariables.Rows.Clear();
                foreach (Variable variable in Constants.ConstantsApiNotification.variables)
                {
                    dgvInternalVariables.Rows.Add(new object[] { variable.InternVariable });
                }
                int indexEditrar = dgvInternalVariables.Rows.Count - 1;
                dgvInternalVariables.Rows[indexEditrar].Selected = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            dgvInternalVariables.CellValueChanged += dgvInternalVariables_CellValueChanged;
            Constants.ConstantsConfigs.settings.Save();
        }

        /// <summary>
        /// Same blank-row rule as picboxMaisIntern_Click, for the external grid. After the if-else
        /// the mode is set to Add, so whether or not a row was added, the next committed change in
        /// this grid is appended as a new external variable of the selected internal one.
        /// </summary>
        private void pcBoxMaisPoss_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPossibleVariables.Rows.Count > 0)
                {
                    int lastRow = dgvPossibleVariables.Rows.Count - 1;
                    if (!string.IsNullOrEmpty(dgvPossibleVariables.Rows[lastRow].Cells[0].Value.ToString()) && !string.IsNullOrWhiteSpace(dgvPossibleVariables.Rows[lastRow].Cells[0].Value.ToString()))
                    {
                        dgvPossibleVariables.Rows.Add(new object[] { "" });
                        dgvPossibleVariables.CurrentCell = dgvPossibleVariables.Rows[lastRow + 1].Cells[0];
                        dgvPossibleVariables.Focus();
                        dgvPossibleVariables.BeginEdit(true);
                        this.isUpdateExternalVariable = VariableEnum.Show;
                    }
                }
                else
                {
                    dgvPossibleVariables.Rows.Add(new object[] { "" });
                    dgvPossibleVariables.CurrentCell = dgvPossibleVariables.Rows[0].Cells[0];
                    dgvPossibleVariables.Focus();
                    dgvPossibleVariables.BeginEdit(true);
                    this.isUpdateExternalVariable = VariableEnum.Show;

                }
                this.isUpdateExternalVariable = VariableEnum.Add;
            }
            catch (Exception ex)
            {
                Console.WriteLine("pcBoxMaisPoss_Click() - Ex.: " + ex);
            }
        }

        private void picBoxMenosPoss_Click(object sender, EventArgs e)
        {
            // External variables are stored per internal variable, so removal needs both the
            // selected internal row and the selected external row.
            if (dgvPossibleVariables.SelectedRows.Count > 0)
                VariablesActions.DeleteExternVariable(dgvInternalVariables.SelectedRows[0].Index, dgvPossibleVariables.SelectedRows[0].Index);
            else
                MessageBox.Show("Selecione uma variável externa para excluir.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            UpdateExternVariablesTable();
        }
        /// <summary>
        /// Shows the external list of the selected internal variable. With no internal selection
        /// the grid is left as it was. Settings are saved only when the list has entries.
        /// </summary>
        private void UpdateExternVariablesTable()
        {
            if (dgvInternalVariables.SelectedRows.Count > 0)
            {
                dgvPossibleVariables.Rows.Clear();
                var variables = VariablesActions.GetExternalVariables(dgvInternalVariables.SelectedRows[0].Index);
                if (variables.Any())
                {
                    // Rows are added and then filled by index, which lines up because the grid was
                    // cleared just above.
                    for (int i = 0; i < variables.Count; i++)
                    {
                        dgvPossibleVariables.Rows.Add();
                        dgvPossibleVariables.Rows[i].Cells[0].Value = variables[i];
                    }
                    Constants.ConstantsConfigs.settings.Save();
                }
            }
        }

        /// <summary>
        /// Clicking any cell of an internal row switches the second grid to that variable's list.
        /// </summary>
        private void dgvInternalVariables_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            UpdateExternVariablesTable();
        }

        /// <summary>
        /// Picks the mode for the next commit: a cell with text is updated in place, and an empty
        /// one, such as a new blank row, is added. A null value or a header double-click (RowIndex
        /// -1) throws, and Show then blocks the commit.
        /// </summary>
        private void dgvPossibleVariables_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (!string.IsNullOrEmpty(dgvPossibleVariables.Rows[e.RowIndex].Cells[0].Value.ToString()) && !string.IsNullOrWhiteSpace(dgvPossibleVariables.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    this.isUpdateExternalVariable = VariableEnum.Update;
                else
                    this.isUpdateExternalVariable = VariableEnum.Add;
            }
            catch
            {
                this.isUpdateExternalVariable = VariableEnum.Show;
            }
        }

        private void dgvPossibleVariables_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Show means no click chose a mode for this change, so it is ignored.
                if (this.isUpdateExternalVariable != VariableEnum.Show)
                {
                    // The list belongs to the selected internal row; e.RowIndex is the position
                    // inside that list.
                    if (this.isUpdateExternalVariable == VariableEnum.Update)
                        VariablesActions.UpdateExternalVariable(dgvInternalVariables.SelectedRows[0].Index, e.RowIndex, dgvPossibleVariables.Rows[e.RowIndex].Cells[0].Value.ToString());
                    else
                        VariablesActions.AddExternalVariable(dgvInternalVariables.SelectedRows[0].Index, dgvPossibleVariables.Rows[e.RowIndex].Cells[0].Value.ToString());
                    Constants.ConstantsConfigs.settings.Save();
                }
            }
            catch { }

            // Reset whether or not the commit worked, since the catch above drops any exception.
            this.isUpdateExternalVariable = VariableEnum.Show;
        }

        /// <summary>
        /// Commits an edited internal variable: Update rewrites the one at e.RowIndex, otherwise
        /// the text is appended. The grid is then rebuilt from the list, so a blank row whose
        /// commit failed disappears.
        /// </summary>
        private void dgvInternalVariables_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.isUpdateInternalVariable == VariableEnum.Update)
                {
                    VariablesActions.UpdateInternVariable(e.RowIndex, dgvInternalVariables.Rows[e.RowIndex].Cells[0].Value.ToString());
                }
                else
                {
                    VariablesActions.AddInternVariable(dgvInternalVariables.Rows[e.RowIndex].Cells[0].Value.ToString());
                }

            }
            catch { }

            // The rebuild detaches this handler while it adds rows, so it does not call itself.
            UpdateInternVariablesTable();
            this.isUpdateInternalVariable = VariableEnum.Add;
        }

        private void messageAdd_Click(object sender, EventArgs e)
        {
        }

        private void mediaAdd_Click(object sender, EventArgs e)
        {

        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Serializes the tab at saveindice into one MessageModel, appends it to messagesModel,
        /// then calls itself for the next tab. Example: three valid tabs run at indices 0, 1 and 2,
        /// and index 3 reaches the else branch. A tab that fails a check shows a warning and
        /// returns without moving saveindice or recursing, so later tabs are not saved and the form
        /// stays open.
        /// </summary>
        public void saveFlowlist(bool close)
        {
            try
            {
                if (saveindice < tabControler.TabPages.Count)
                {
                    TabPage tab = tabControler.TabPages[saveindice];
                    // The flow control and its step panel are found by control name; if the panel
                    // is missing, nothing is appended and the chain ends here.
                    TabControlFlow tabControlFlow = (TabControlFlow)tab.Controls["TabControlFlow"];
                    FlowLayoutPanel TabFlow = (FlowLayoutPanel)tabControlFlow.Controls["flowmedias"];
                    if (TabFlow != null)
                    {
                        // Non-RESPOSTA buttons lacking Button1 or Button2, or with no Button3.
                        List<ButtonForm> lbutton = TabFlow.Controls.OfType<ButtonForm>().ToList().FindAll(item => item.ModelButtons != null && !item.ModelButtons.Action.Equals("RESPOSTA") && (!(!string.IsNullOrEmpty(item.ModelButtons.Button1) && !string.IsNullOrEmpty(item.ModelButtons.Button2)) || string.IsNullOrEmpty(item.ModelButtons.Button3)));
                        // RESPOSTA buttons with Button1 or Button2 filled, or Button3 filled. The
                        // check below warns when the tab has buttons and either the list above has
                        // entries or this one is empty. Example: a single RESPOSTA button with
                        // Button1 "Sim" is in this list and not the one above, so it passes.
                        List<ButtonForm> lbuttonRes = TabFlow.Controls.OfType<ButtonForm>().ToList().FindAll(item => item.ModelButtons != null && item.ModelButtons.Action.Equals("RESPOSTA") && (!(string.IsNullOrEmpty(item.ModelButtons.Button1) && string.IsNullOrEmpty(item.ModelButtons.Button2)) || !string.IsNullOrEmpty(item.ModelButtons.Button3)));
                        // Media steps without a file, and below, message steps without text.
                        List<MediaForm> lmediaform = TabFlow.Controls.OfType<MediaForm>().ToList().FindAll(item => item.MediaFile == null);
                        List<MessageForm> lmessage = TabFlow.Controls.OfType<MessageForm>().ToList().FindAll(item => string.IsNullOrEmpty(item.TextMessage));
                        if (TabFlow.Controls.OfType<ButtonForm>().ToList().Count > 0 &&
                            ((lbutton != null && lbutton.Count > 0) || (lbuttonRes != null && lbuttonRes.Count == 0)))
                        {
                            // Checks run buttons, then media, then messages; only the first
                            // failure is shown.
                            CustomMessageBox.show("Aviso", "Campo botão esta em branco!", MessageBoxIcon.Information);
                        }
                        else if (TabFlow.Controls.OfType<MediaForm>().ToList().Count > 0 && lmediaform.Count > 0)
                        {
                            CustomMessageBox.show("Aviso", "Foi adicionado media mas não contem arquivos, favor adicionar!", MessageBoxIcon.Information);
                        }
                        else if (TabFlow.Controls.OfType<MessageForm>().ToList().Count > 0 && lmessage.Count > 0)
                        {
                            CustomMessageBox.show("Aviso", "Campo mensagem não contém texto!", MessageBoxIcon.Information);
                        }
                        else
                        {
                            //Crio um model para salvar os objtos nele
                            MessageModel messageModel = new MessageModel(); //modelo para salvar depois
                            List<ModelSerializeMessages> listSaveMessages = new List<ModelSerializeMessages>(); //lista para salvar os objetos
                            //Conto a quantidade de botoes, medias e mensagem

                            int indexmedia = 0;
                            int indexbutton = 0;
                            int indexmessage = 0;
                            // Steps are visited in panel order, and each type keeps its own
                            // counter into the list of that type, also in panel order, so
                            // lb[counter] is the current control. Example: panel [MessageForm,
                            // ButtonForm, MediaForm, ButtonForm] gives indice 0 to 3, and the
                            // second ButtonForm is lb[1].
                            foreach (UserControl usercontrol in TabFlow.Controls)
                            {
                                if (usercontrol.GetType() == typeof(ButtonForm))
                                {
                                    //Busco na tabflow todos os botoes e separo por indice e percorro indexbutton ele muda para o proximo botao
                                    List<ButtonForm> lb = TabFlow.Controls.OfType<ButtonForm>().ToList();

                                    // nameobject is the control's Name, and reloadTabs rebuilds a
                                    // step only when it is "ButtonForm", "MediaForm" or
                                    // "MessageForm". Buttons always get delay 0, and their
                                    // ModelButtons is stored as JSON text.
                                    listSaveMessages.Add(new ModelSerializeMessages()
                                    {
                                        indice = TabFlow.Controls.IndexOf(usercontrol),
                                        messageobject = new ObjectValue()
                                        {
                                            nameobject = usercontrol.Name,
                                            delay = 0,
                                            listobjects = Newtonsoft.Json.JsonConvert.SerializeObject(lb[indexbutton].ModelButtons)
                                        }
                                    });
                                    indexbutton++;
                                }
                                else if (usercontrol.GetType() == typeof(MediaForm))
                                {
                                    List<MediaForm> lb = TabFlow.Controls.OfType<MediaForm>().ToList();
                                    //Crio uma modal com uma lista
                                    listSaveMessages.Add(new ModelSerializeMessages()
                                    {
                                        indice = TabFlow.Controls.IndexOf(usercontrol),
                                        messageobject = new ObjectValue()
                                        {
                                            nameobject = usercontrol.Name,
                                            delay = lb[indexmedia].Delay,
                                            listobjects = Newtonsoft.Json.JsonConvert.SerializeObject(lb[indexmedia].MediaFile)
                                        }
                                    });
                                    indexmedia++;
                                }
                                else if (usercontrol.GetType() == typeof(MessageForm))
                                {
                                    List<MessageForm> lb = TabFlow.Controls.OfType<MessageForm>().ToList();
                                    // With a campaign chosen (campanhasIndice above -1), the model
                                    // takes campaign, variable and text from each message step in
                                    // turn, so with two message steps the second one's values
                                    // remain.
                                    if (tabControlFlow.campanhasIndice > -1)
                                    {
                                        messageModel.campaign = tabControlFlow.campanhasName;
                                        messageModel.tag = "";
                                        messageModel.variable = lb[indexmessage].MyVariable;
                                        messageModel.message = lb[indexmessage].TextMessage;
                                    }

                                    //Crio uma modal com uma lista
                                    listSaveMessages.Add(new ModelSerializeMessages()
                                    {
                                        indice = TabFlow.Controls.IndexOf(usercontrol),
                                        messageobject = new ObjectValue()
                                        {
                                            nameobject = usercontrol.Name,
                                            delay = lb[indexmessage].Delay,
                                            listobjects = lb[indexmessage].TextMessage
                                        }
                                    });
                                    indexmessage++;
                                }

                            }
                            //Terminar de adicionar dados model
                            messageModel.messages = listSaveMessages;
                            //Adiciona dados a lista de objetos para serializar depois
                            Constants.ConstantsApiNotification.messagesModel.Add(messageModel);

                            //Salva as configs no settings para carregar quando carregar a dll
                            Constants.ConstantsConfigs.settings.messageModels = Constants.ConstantsApiNotification.messagesModel;
                            // Overwritten per tab, so after a full save it holds the last tab's
                            // campaign index.
                            Constants.ConstantsConfigs.settings.selectcampaigns = tabControlFlow.campanhasIndice;
                            // -1 when no project row is selected, which loadProjects reads as none
                            // saved.
                            Constants.ConstantsConfigs.settings.selectproject = dataGridProjets.SelectedRows.Count > 0 ? dataGridProjets.SelectedRows[0].Index : -1;
                            Constants.ConstantsConfigs.settings.campaigns = Constants.ConstantsApiNotification.campaigns;

                            //muda o indice para salva o proximo
                            saveindice = saveindice + 1;
                            // Recursion depth equals the number of tabs.
                            saveFlowlist(close);
                        }
                    }
                }
                else
                {
                    // Reached once saveindice passes the last tab, or at once when there are no
                    // tabs, in which case messagesModel stays empty. Only with close true does
                    // this method save the settings and close the form; with false the settings
                    // object is updated in memory only.
                    if (close)
                    {
                        saveindice = 0;
                        Constants.ConstantsConfigs.settings.Save();
                        this.Close();
                    }

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Err: " + ex);
            }
        }
        /// <summary>
        /// Rebuilds the tabs from settings.messageModels, one per model, and makes that list the
        /// shared messagesModel so tab i matches list position i. With no saved models the existing
        /// tabs stay. A step whose nameobject matches none of the three names is skipped. An
        /// exception is logged and leaves the tabs built so far.
        /// </summary>
        public void reloadTabs()
        {
            try
            {

                // Campaigns are fetched for the selected project once the projects are listed;
                // until then the saved campaigns stay. .Result blocks the UI thread until the
                // request finishes.
                if (dataGridProjets.Rows.Count > 0)
                    Constants.ConstantsApiNotification.campaigns = ApiController.GetCampaigns(campanhaid).Result;
                if (Constants.ConstantsConfigs.settings.messageModels != null && Constants.ConstantsConfigs.settings.messageModels.Count > 0)
                {
                    Constants.ConstantsApiNotification.messagesModel = Constants.ConstantsConfigs.settings.messageModels;
                    tabControler.Controls.Clear();
                    tabControler.TabPages.Clear();
                    Console.WriteLine("Possuem " + Constants.ConstantsApiNotification.messagesModel.Count + " tabs");
                    foreach (MessageModel message in Constants.ConstantsApiNotification.messagesModel)
                    {
                        TabPage myTabPage = new TabPage();
                        // Titles count from 1 by the tabs already added, the same numbering
                        // rmTabMessage_Click restores.
                        myTabPage.Text = "Mensagem " + (tabControler.Controls.Count + 1).ToString();
                        myTabPage.Name = myTabPage.Text;
                        myTabPage.BackColor = Color.FromArgb(124, 102, 153);

                        int indice = Constants.ConstantsApiNotification.messagesModel.IndexOf(message);

                        // The flow gets its list position, as addNewTab does.
                        TabControlFlow tab = new TabControlFlow(this, indice);
                        foreach (ModelSerializeMessages back in message.messages)
                        {
                            switch (back.messageobject.nameobject)
                            {
                                case "ButtonForm":
                                    // listobjects holds JSON for buttons and media but plain text
                                    // for messages, as saveFlowlist writes them.
                                    var objectbtn = JsonConvert.DeserializeObject<ModelButtonsFlow>(back.messageobject.listobjects.ToString());
                                    ButtonForm valueButton = new ButtonForm(tab.flowmedias);
                                    valueButton.ModelButtons = objectbtn;
                                    tab.flowmedias.Controls.Add(valueButton);
                                    break;
                                case "MediaForm":
                                    var objectmid = JsonConvert.DeserializeObject<ModelMediasFlow>(back.messageobject.listobjects.ToString());
                                    MediaForm valuemedia = new MediaForm(tab.flowmedias);
                                    valuemedia.MediaFile = objectmid;
                                    valuemedia.Delay = back.messageobject.delay;
                                    tab.flowmedias.Controls.Add(valuemedia);
                                    break;
                                case "MessageForm":
                                    string objectmessage = back.messageobject.listobjects.ToString();
                                    MessageForm valuemessage = new MessageForm(tab.flowmedias);
                                    valuemessage.TextMessage = objectmessage; //Atualiza os dados
                                    valuemessage.Delay = back.messageobject.delay;
                                    tab.flowmedias.Controls.Add(valuemessage);
                                    break;
                            }
                        }
                        //Adiciono o Tabcontrol na aba
                        tab.Dock = DockStyle.Fill;
                        myTabPage.Controls.Add(tab);
                        //Adiciona a aba na lista
                        tabControler.Controls.Add(myTabPage);
                        // Selecting after each add leaves the last tab selected.
                        tabControler.SelectedIndex = tabControler.Controls.Count - 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReloadTabMessages() - Ex.: " + ex);
            }
        }

        /// <summary>
        /// Closes the form only when every tab passes the checks in saveFlowlist.
        /// </summary>
        private void savesettings_Click(object sender, EventArgs e)
        {
            saveAllFlows(true);
        }

        /// <summary>
        /// Saves every tab from the first, as SALVAR and a step removal do.
        /// </summary>
        public void saveAllFlows(bool close)
        {
            // saveFlowlist appends one model per tab, so the list is emptied first. Otherwise
            // every save would duplicate each tab. A refused tab ends the chain early, and the
            // list, which is also the settings' list, gets back what it held.
            var models = Constants.ConstantsApiNotification.messagesModel.ToList();
            Constants.ConstantsApiNotification.messagesModel.Clear();
            saveindice = 0;
            saveFlowlist(close);
            // Fewer models than tabs means the chain stopped before the last tab.
            if (Constants.ConstantsApiNotification.messagesModel.Count < tabControler.TabPages.Count)
            {
                Constants.ConstantsApiNotification.messagesModel.Clear();
                Constants.ConstantsApiNotification.messagesModel.AddRange(models);
            }
        }

        private void closeEditor_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void addTabMessage_Click(object sender, EventArgs e)
        {
            addNewTab();
        }

        /// <summary>
        /// Fetches the projects again; campaigns are not fetched here.
        /// </summary>
        private void updateProjects_Click(object sender, EventArgs e)
        {
            this.loadProjects();
        }

        /// <summary>
        /// After confirmation, removes the selected tab and the model at the same position, so
        /// later tabs keep matching list positions, then renumbers titles. Example: removing
        /// "Mensagem 2" of three renames the old third tab to "Mensagem 2". With no tab selected,
        /// SelectedTab is null and the catch logs the exception.
        /// </summary>
        private void rmTabMessage_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Excluir a " + this.tabControler.SelectedTab.Text + " irá excluir todos os seus componentes e não poderá ser usada novamente. Deseja continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Read before removal, which changes SelectedIndex.
                    int removedIndex = tabControler.SelectedIndex;
                    this.tabControler.TabPages.Remove(this.tabControler.SelectedTab);
                    Constants.ConstantsApiNotification.messagesModel.RemoveAt(removedIndex);
                    for (int i = 0; i < tabControler.TabPages.Count; i++)
                    {
                        var tab = tabControler.TabPages[i];
                        tabControler.TabPages[i].Text = tab.Name = "Mensagem " + (i + 1).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("RemoveTabMessage() - Ex.: " + ex);
            }
        }

        /// <summary>
        /// Appends an empty MessageModel and a tab holding a TabControlFlow for its list position;
        /// that position equals the new tab index as long as messagesModel and the tabs have the
        /// same count.
        /// </summary>
        public void addNewTab()
        {
            MessageModel MessagesListModel = new MessageModel(); //é a lista que salva os configs la do flowlist
            Constants.ConstantsApiNotification.messagesModel.Add(MessagesListModel);

            TabPage myTabPage = new TabPage();
            myTabPage.BackColor = Color.FromArgb(124, 102, 153);
            myTabPage.Text = "Mensagem " + (tabControler.TabPages.Count + 1).ToString();
            myTabPage.Name = myTabPage.Text;
            int indice = Constants.ConstantsApiNotification.messagesModel.IndexOf(MessagesListModel);
            myTabPage.Controls.Add(new TabControlFlow(this, indice) { Dock = DockStyle.Fill });
            tabControler.Controls.Add(myTabPage);
            tabControler.SelectedIndex = tabControler.Controls.Count - 1;

        }

        /// <summary>
        /// Tabs are rebuilt on Load, after the constructor has copied the saved settings.
        /// </summary>
        private void EditSettingsApiNotification_Load(object sender, EventArgs e)
        {
            reloadTabs();
        }
    }
}
