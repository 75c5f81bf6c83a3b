using MaterialSkin.Controls;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WASender;
using WhatsAppMarketing.Classes;

namespace WhatsAppMarketing.Forms
{
    // The running bot: lists the messages the sessions receive while WAInstance answers them.
    public class BotGPTOn : MaterialForm
    {
        public ListView lstReceived = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly MaterialCheckbox chkParar = new MaterialCheckbox { Text = "Parar bot", Dock = DockStyle.Bottom };
        // While true the bot ignores the messages that arrive.
        public bool parar;
        public WAInstance wAInstance;

        public BotGPTOn(controladorbots controladora, CancellationTokenSource canceltoken)
        {
            Text = "Agente IA em execução";
            Icon = ConstatsStyleConfig.Icon;
            Size = new Size(900, 500);
            lstReceived.Columns.Add("Hora", 140);
            lstReceived.Columns.Add("Tipo", 50);
            lstReceived.Columns.Add("Nome", 150);
            lstReceived.Columns.Add("De", 180);
            lstReceived.Columns.Add("Mensagem", 350);
            chkParar.CheckedChanged += (s, e) => parar = chkParar.Checked;
            Controls.Add(lstReceived);
            Controls.Add(chkParar);
            // WAInstance must be created on the UI thread.
            Load += (s, e) => wAInstance = new WAInstance(this, WaSenderBrowser.Instance, controladora, canceltoken);
        }
    }
}
