using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using APIFentaVia.Constants;
using APIFentaVia.Control.ApiNotification;
using APIFentaVia.Model;
using APIFentaVia.Control.Media;
using System.Threading.Tasks;
using APIFentaVia.View;

namespace APIFentaVia.Control.Menu
{
    public class TabControlFlow : UserControl
    {
        private EditSettingsApiNotification editSettingsApi;
        private int indextab;
        private Campaign campaignselect;
        public TabControlFlow(EditSettingsApiNotification editSettingsApi, int indextab)
        {
            InitializeComponent();
            this.editSettingsApi = editSettingsApi;
            this.indextab = indextab;
        }

        private int _id;

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        private List<UserControl> controlFlowList;
        public List<UserControl> ControlFlow
        {
            get
            {
                return flowmedias.Controls.OfType<UserControl>().ToList();
            }
            set
            {
                this.controlFlowList = value;
                foreach (UserControl item in value)
                {
                    this.flowmedias.Controls.Add(item);
                }
            }
        }

        private int _campanhas_indice;
        public int campanhasIndice
        {

            get
            {
                return _campanhas_indice;
            }
            set
            {
                _campanhas_indice = value;
            }
        }


        private string _campanhas_name;
        public string campanhasName
        {
            get
            {
                return _campanhas_name;
            }
            set
            {

                _campanhas_name = value;
            }
        }

        public void loadCampanhas(int project)
        {
            Console.WriteLine("tamanho: " + ConstantsApiNotification.campaigns?.Count.ToString());
            if (ConstantsApiNotification.campaigns != null && ConstantsApiNotification.campaigns.Count > 0)
            {
                cbCampanhas.Items.Clear();
                cbCampanhas.Items.Add("Selecione...");
              
                foreach (var item in ConstantsApiNotification.campaigns)
                {
                    cbCampanhas.Items.Add(item.name);
                }
                if (cbCampanhas.Items.Count > 0)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(ConstantsApiNotification.messagesModel[indextab].campaign))
                        {
                            cbCampanhas.SelectedItem = ConstantsApiNotification.messagesModel[indextab].campaign;
                        }
                        else
                            cbCampanhas.SelectedIndex = 0;
                    }
                    catch(Exception ex)
                    { 

                        cbCampanhas.SelectedIndex = 0;
                    }
                }

            }
            
        }
        private void messageAdd_Click(object sender, EventArgs e)
        {
            MessageForm messageForm = new MessageForm(this.flowmedias);
            flowmedias.Controls.Add(messageForm);
            if (this.flowmedias.Controls.Count > 0)
            {
                var lastControl = this.flowmedias.Controls[this.flowmedias.Controls.Count - 1];
                this.flowmedias.ScrollControlIntoView(lastControl);
            }
        }

        private void mediaAdd_Click(object sender, EventArgs e)
        {
            MediaForm mediaForm = new MediaForm(this.flowmedias);

            flowmedias.Controls.Add(mediaForm);
            if (this.flowmedias.Controls.Count > 0)
            {
                var lastControl = this.flowmedias.Controls[this.flowmedias.Controls.Count - 1];
                this.flowmedias.ScrollControlIntoView(lastControl);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            MessageForm messageForm = new MessageForm(this.flowmedias);
            flowmedias.Controls.Add(messageForm);
            ButtonForm buttonForm = new ButtonForm(this.flowmedias);
            flowmedias.Controls.Add(buttonForm);
            if (this.flowmedias.Controls.Count > 0)
            {
                var lastControl = this.flowmedias.Controls[this.flowmedias.Controls.Count - 1];
                this.flowmedias.ScrollControlIntoView(lastControl);
            }

        }

        public void removeFlow(UserControl control)
        {
            if (control.Name == "MessageForm" && (flowmedias.Controls.Count - 1) > flowmedias.Controls.IndexOf(control))
            {
                bool isMedia = flowmedias.Controls[flowmedias.Controls.IndexOf(control) + 1].Name == "MediaForm";
                bool isBtn = flowmedias.Controls[flowmedias.Controls.IndexOf(control) + 1].Name == "ButtonForm";
                if (isBtn)
                {
                    MessageBox.Show("Remova os botões do lado direito antes de remover a mensagem!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (isMedia)
                {
                    MessageBox.Show("Remova as midias do lado direito antes de remover a mensagem!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    flowmedias.Controls.Remove(control);
                }

            }
            else
            {
                flowmedias.Controls.Remove(control);
            }

            ConstantsFrames.EditSettingsApiNotification.saveAllFlows(false);
        }

        private async void updateCampanhs_Click(object sender, EventArgs e)
        {

            loadCampanhas(ConstantsFrames.EditSettingsApiNotification.campanhaid);
            this.Invalidate();
        }

        public async Task updateCampanha(bool message)
        {
            try
            {
                if (ApiController.UpdateProject(ConstantsApiNotification.projects[0]))
                {
                    if (ApiController.UpdateCampaign(ConstantsApiNotification.campaigns[0]))
                    {
                        ConstantsFrames.EditSettingsApiNotification.loadProjects();
                        if (message)
                        {
                            MessageBox.Show("Api foi atualizada!");
                        }
                    }
                }
            }       
            catch (Exception err)
            {
                Console.WriteLine("Erro: "+err?.ToString());
            }
           
        }

        private void cbCampanhas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                campaignselect = cbCampanhas.SelectedIndex > 0 ? ConstantsApiNotification.campaigns[cbCampanhas.SelectedIndex - 1] : null;
                campanhasIndice = cbCampanhas.SelectedIndex;
                campanhasName = cbCampanhas.SelectedItem.ToString();
            }
            catch(Exception ex)
            {
                Console.WriteLine("cbCampanhas - Ex.: "+ex);
            } 

        }

        private void TabControlFlow_Load(object sender, EventArgs e)
        {
            loadCampanhas(this.editSettingsApi.campanhaid);
        }

        public System.Windows.Forms.FlowLayoutPanel flowmedias;
        public System.Windows.Forms.Panel panel4;
        public global::APIFentaVia.Grafics.PictureRoundImage messageAdd;
        public System.Windows.Forms.ComboBox cbCampanhas;
        public System.Windows.Forms.PictureBox updateCampanhs;
        public global::APIFentaVia.Grafics.PictureRoundImage mediaAdd;
        public System.Windows.Forms.Label label2;
        public global::APIFentaVia.Grafics.PictureRoundImage buttonAdd;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.messageAdd = new global::APIFentaVia.Grafics.PictureRoundImage();
            this.cbCampanhas = new System.Windows.Forms.ComboBox();
            this.updateCampanhs = new System.Windows.Forms.PictureBox();
            this.mediaAdd = new global::APIFentaVia.Grafics.PictureRoundImage();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonAdd = new global::APIFentaVia.Grafics.PictureRoundImage();
            this.flowmedias = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.messageAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updateCampanhs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mediaAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.messageAdd);
            this.panel4.Controls.Add(this.cbCampanhas);
            this.panel4.Controls.Add(this.updateCampanhs);
            this.panel4.Controls.Add(this.mediaAdd);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.buttonAdd);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(856, 49);
            this.panel4.TabIndex = 54;
            // 
            // messageAdd
            // 
            this.messageAdd.BackColor = System.Drawing.Color.Transparent;
            this.messageAdd.BackgroundImage = global::APIFentaVia.Properties.Resources.message2;
            this.messageAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.messageAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.messageAdd.Location = new System.Drawing.Point(709, 6);
            this.messageAdd.Name = "messageAdd";
            this.messageAdd.Size = new System.Drawing.Size(40, 39);
            this.messageAdd.TabIndex = 0;
            this.messageAdd.TabStop = false;
            this.messageAdd.Click += new System.EventHandler(this.messageAdd_Click);
            // 
            // cbCampanhas
            // 
            this.cbCampanhas.BackColor = System.Drawing.Color.White;
            this.cbCampanhas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampanhas.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCampanhas.FormattingEnabled = true;
            this.cbCampanhas.Location = new System.Drawing.Point(112, 14);
            this.cbCampanhas.Margin = new System.Windows.Forms.Padding(0);
            this.cbCampanhas.Name = "cbCampanhas";
            this.cbCampanhas.Size = new System.Drawing.Size(151, 24);
            this.cbCampanhas.TabIndex = 2;
            this.cbCampanhas.SelectedIndexChanged += new System.EventHandler(this.cbCampanhas_SelectedIndexChanged);
            // 
            // updateCampanhs
            // 
            this.updateCampanhs.BackColor = System.Drawing.Color.Transparent;
            this.updateCampanhs.BackgroundImage = global::APIFentaVia.Properties.Resources.restart;
            this.updateCampanhs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.updateCampanhs.Location = new System.Drawing.Point(271, 8);
            this.updateCampanhs.Name = "updateCampanhs";
            this.updateCampanhs.Size = new System.Drawing.Size(36, 35);
            this.updateCampanhs.TabIndex = 50;
            this.updateCampanhs.TabStop = false;
            this.updateCampanhs.Click += new System.EventHandler(this.updateCampanhs_Click);
            // 
            // mediaAdd
            // 
            this.mediaAdd.BackColor = System.Drawing.Color.Transparent;
            this.mediaAdd.BackgroundImage = global::APIFentaVia.Properties.Resources.media;
            this.mediaAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mediaAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mediaAdd.Location = new System.Drawing.Point(755, 6);
            this.mediaAdd.Name = "mediaAdd";
            this.mediaAdd.Padding = new System.Windows.Forms.Padding(3);
            this.mediaAdd.Size = new System.Drawing.Size(40, 42);
            this.mediaAdd.TabIndex = 1;
            this.mediaAdd.TabStop = false;
            this.mediaAdd.Click += new System.EventHandler(this.mediaAdd_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Margin = new System.Windows.Forms.Padding(5);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5);
            this.label2.Size = new System.Drawing.Size(255, 35);
            this.label2.TabIndex = 3;
            this.label2.Text = "CAMPANHAS";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.Transparent;
            this.buttonAdd.BackgroundImage = global::APIFentaVia.Properties.Resources.button;
            this.buttonAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonAdd.Location = new System.Drawing.Point(801, 6);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(40, 42);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.TabStop = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // flowmedias
            // 
            this.flowmedias.AutoScroll = true;
            this.flowmedias.BackColor = System.Drawing.Color.Transparent;
            this.flowmedias.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowmedias.Location = new System.Drawing.Point(0, 50);
            this.flowmedias.Margin = new System.Windows.Forms.Padding(9);
            this.flowmedias.Name = "flowmedias";
            this.flowmedias.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.flowmedias.Size = new System.Drawing.Size(856, 299);
            this.flowmedias.TabIndex = 55;
            // 
            // TabControlFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(97)))), ((int)(((byte)(113)))));
            this.Controls.Add(this.flowmedias);
            this.Controls.Add(this.panel4);
            this.Name = "TabControlFlow";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(856, 349);
            this.Load += new System.EventHandler(this.TabControlFlow_Load);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.messageAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updateCampanhs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mediaAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAdd)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
