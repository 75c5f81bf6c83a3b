using MaterialSkin.Controls;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WhatsAppMarketing.Classes;

namespace WASender
{
    // The WhatsApp sessions window: one tab with a WebView2 per stored session. One instance
    // serves the program, so the bot finds the sessions the user opened.
    public class WaSenderBrowser : MaterialForm
    {
        private static WaSenderBrowser instance;
        public static WaSenderBrowser Instance => instance == null || instance.IsDisposed ? instance = new WaSenderBrowser() : instance;

        private readonly TabControl tabSessions = new TabControl { Dock = DockStyle.Fill };
        private readonly MaterialTextBox2 txtSessionName = new MaterialTextBox2 { Location = new Point(10, 8), Size = new Size(250, 36) };
        private readonly MaterialButton btnAddSession = new MaterialButton { Text = "Adicionar sessão", Location = new Point(270, 8), AutoSize = true };
        // The first session's page.
        public WaBrowserUC _mainUCInstance;

        public WaSenderBrowser()
        {
            Text = "Sessões do WhatsApp";
            Size = new Size(1000, 700);
            var panelTop = new Panel { Dock = DockStyle.Top, Height = 52 };
            panelTop.Controls.Add(txtSessionName);
            panelTop.Controls.Add(btnAddSession);
            Controls.Add(tabSessions);
            Controls.Add(panelTop);
            btnAddSession.Click += (s, e) =>
            {
                if (!string.IsNullOrWhiteSpace(txtSessionName.Text))
                {
                    AddSession(txtSessionName.Text.Trim());
                    txtSessionName.Text = "";
                }
            };
            // Closing only hides the window, so the sessions stay open for the bot.
            FormClosing += (s, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
            foreach (DataRow row in new SqLiteBaseRepository().ReadData(false).Rows)
            {
                AddTab(row["sessionName"].ToString());
            }
        }

        public void AddSession(string sessionName)
        {
            new SqLiteBaseRepository().AddSession(sessionName);
            AddTab(sessionName);
        }

        private void AddTab(string sessionName)
        {
            var uc = new WaBrowserUC(sessionName);
            var tab = new TabPage(sessionName);
            tab.Controls.Add(uc);
            tabSessions.TabPages.Add(tab);
            if (_mainUCInstance == null)
            {
                _mainUCInstance = uc;
            }
        }

        // The session's WebView2, or null when the session is not open.
        public WebView2 GetActiveWebView(string sessionName)
        {
            return tabSessions.TabPages.Cast<TabPage>().SelectMany(tab => tab.Controls.OfType<WaBrowserUC>())
                .Select(uc => uc.webviewcontrol).FirstOrDefault(wv => Equals(wv.Tag, sessionName));
        }
    }

    // A session's page: WhatsApp Web in a WebView2 tagged with the session name.
    public class WaBrowserUC : UserControl
    {
        public WebView2 webviewcontrol;

        public WaBrowserUC(string sessionName)
        {
            Dock = DockStyle.Fill;
            webviewcontrol = new WebView2 { Dock = DockStyle.Fill, Tag = sessionName, Source = new Uri("https://web.whatsapp.com/") };
            Controls.Add(webviewcontrol);
        }
    }
}
