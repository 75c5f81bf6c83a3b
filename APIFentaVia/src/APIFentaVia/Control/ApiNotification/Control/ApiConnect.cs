/*
 * Every grid row stores its Message in Tag. That link lets removal find the saved entry and lets a
 * resend reach the sender. The Status column is the only source for the three counters, which are
 * recounted after loading, resending and removing. The sender reaches the grid from other threads
 * through setLogs and setInfos, and both hop onto the UI thread with Invoke. The timer ticks every
 * five seconds but stops itself for the length of a round, so two rounds never run at the same
 * time.
 */
using APIFentaVia.Constants;
using APIFentaVia.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace APIFentaVia.Control.ApiNotification.Control
{
    /// <summary>
    /// The notification frame: counters, the log of processed messages and the timer that runs
    /// the sender while WhatsApp Web is logged in.
    /// </summary>
    public class ApiConnect : UserControl
    {
        public Panel panel1;
        public Panel panel3;
        public Panel panel5;
        public Panel panel7;
        public Label label1;
        public Label label2;
        public Label label16;
        public Button exportcsv;
        public Button exportselected;
        public Button sendBtnPendentes;
        public Button btnRmAll;
        public Button btnRmSeleted;
        public DataGridView dgvLogs;
        public DataGridViewTextBoxColumn colData;
        public DataGridViewTextBoxColumn colMensagem;
        public DataGridViewTextBoxColumn colNumero;
        public DataGridViewTextBoxColumn colStatus;
        public DataGridViewTextBoxColumn colOrigem;
        public Timer timerSender;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One sender is shared by the timer rounds and by the resend button.
        /// </summary>
        private ActionApiSender actionApiSender = new ActionApiSender();

        public ApiConnect()
        {
            InitializeComponent();
            // The saved logs come back, so the next save appends to them instead of replacing them.
            if (ConstantsConfigs.settings.messagesLogs != null)
            {
                ConstantsApiNotification.listLogsSave = ConstantsConfigs.settings.messagesLogs;
                // This fills the grid in saved order. Each row is tagged with the same Message
                // object that the list holds.
                ConstantsApiNotification.listLogsSave.ForEach(addLog);
            }
            // The counts run after the rows exist, so the labels match the restored logs. With
            // nothing saved they show zeros.
            countLogs();
        }

        /// <summary>
        /// Fetches the records into the queue, then sends each queued message still "Pendente".
        /// Messages already handled leave the queue, so the next round fetches again.
        /// </summary>
        private async void timerSender_Tick(object sender, EventArgs e)
        {
            // Stopping first means the next tick cannot start a second round during a slow one.
            // The await below gives the UI thread back between sends.
            timerSender.Stop();
            // For example, a queue of Pendente, Enviado and any other status keeps only the
            // Pendente entry, before new records are added.
            ConstantsApiNotification.messages.RemoveAll(m => m.Status != "Pendente");
            actionApiSender.verifyVariables();
            // The loop goes by position because start takes an index. Count is read again on every
            // pass.
            for (int i = 0; i < ConstantsApiNotification.messages.Count; i++)
            {
                if (ConstantsApiNotification.messages[i].Status == "Pendente")
                    await actionApiSender.start(i);
            }
            timerSender.Start();
        }

        /// <summary>
        /// Invoke blocks the caller until the row is added on the UI thread. It throws if the
        /// control's handle does not exist yet.
        /// </summary>
        public void setLogs(Model.Message item)
        {
            Invoke(new MethodInvoker(() => addLog(item)));
        }

        public void setInfos(Model.Message item)
        {
            // The item is not used. The counters are rebuilt from the grid instead.
            Invoke(new MethodInvoker(countLogs));
        }

        private void addLog(Model.Message item)
        {
            // The values must follow the column order Data, Mensagem, Número, Status, Origem,
            // because countLogs and exportLogs read cells by index.
            int index = dgvLogs.Rows.Add(item.Date.ToString("dd/MM/yyyy HH:mm:ss"), item.MessageText, item.Number, item.Status, item.Origin);
            dgvLogs.Rows[index].Tag = item;
        }

        private void countLogs()
        {
            // Empty cells count as not sent. With Enviado, Pendente and an empty cell, the labels
            // read 1, 2 and 3.
            var status = dgvLogs.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value?.ToString()).ToList();
            label1.Text = "ENVIADOS: " + status.Count(s => s == "Enviado");
            label2.Text = "NÃO ENVIADOS: " + status.Count(s => s != "Enviado");
            label16.Text = "TOTAL: " + status.Count;
        }

        /// <summary>
        /// Sends again, with every configured flow, each logged message that was not sent.
        /// </summary>
        private async void sendBtnPendentes_Click(object sender, EventArgs e)
        {
            // ToList takes a copy of the matching rows first, so changing Status cells inside the
            // loop does not change what is being looped over. Rows are resent one at a time.
            foreach (DataGridViewRow row in dgvLogs.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[3].Value?.ToString() != "Enviado").ToList())
            {
                // A null result leaves the row unchanged. Otherwise only the Status cell changes,
                // and Tag still holds the original object.
                Model.Message item = await actionApiSender.startPendentes((Model.Message)row.Tag);
                if (item != null)
                    row.Cells[3].Value = item.Status;
            }
            countLogs();
        }

        /// <summary>
        /// Writes the given log rows to a CSV file (";" separated, with a header line).
        /// </summary>
        public void exportLogs(string path, IEnumerable<DataGridViewRow> rows)
        {
            // Cells are read by column index, so changing the column order in InitializeComponent
            // changes the CSV fields.
            var logs = rows.Select(r => new ModelLogs
            {
                Data = r.Cells[0].Value?.ToString(),
                Mensagem = r.Cells[1].Value?.ToString(),
                Number = r.Cells[2].Value?.ToString(),
                Status = r.Cells[3].Value?.ToString(),
                Origin = r.Cells[4].Value?.ToString()
            });
            // Every field is quoted and inner quotes are doubled: say "hi" becomes "say ""hi""",
            // and null becomes "".
            Func<string, string> csv = v => "\"" + (v ?? "").Replace("\"", "\"\"") + "\"";
            var lines = new List<string> { "Data;Mensagem;Numero;Status;Origem" };
            lines.AddRange(logs.Select(l => string.Join(";", csv(l.Data), csv(l.Mensagem), csv(l.Number), csv(l.Status), csv(l.Origin))));
            // An existing file at path is overwritten, and the text is written as UTF-8 without a
            // byte-order mark.
            File.WriteAllLines(path, lines);
        }

        private void export(IEnumerable<DataGridViewRow> rows)
        {
            // Cancelling the dialog writes nothing.
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "logs.csv" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    exportLogs(dialog.FileName, rows);
            }
        }

        private void exportcsv_Click(object sender, EventArgs e)
        {
            export(dgvLogs.Rows.Cast<DataGridViewRow>());
        }

        private void exportselected_Click(object sender, EventArgs e)
        {
            // SelectedRows need not be in grid order, so sorting by Index keeps the file in the
            // grid's order.
            export(dgvLogs.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index));
        }

        /// <summary>
        /// Removes the rows from the log and from the saved logs.
        /// </summary>
        public void removeLogs(IEnumerable<DataGridViewRow> rows)
        {
            // The copy matters because btnRmAll passes dgvLogs.Rows itself, and removing from a
            // collection while looping over it fails.
            foreach (DataGridViewRow row in rows.ToList())
            {
                // When the tagged Message is not in the list, Remove simply returns false.
                ConstantsApiNotification.listLogsSave.Remove((Model.Message)row.Tag);
                dgvLogs.Rows.Remove(row);
            }
            // Settings are saved once after all removals, not once per row.
            ConstantsConfigs.settings.Save();
            countLogs();
        }

        private void btnRmAll_Click(object sender, EventArgs e)
        {
            removeLogs(dgvLogs.Rows.Cast<DataGridViewRow>());
        }

        private void btnRmSeleted_Click(object sender, EventArgs e)
        {
            removeLogs(dgvLogs.SelectedRows.Cast<DataGridViewRow>());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vs generated code
        /// <summary>
        /// Designer layout. The timer gets its 5000 ms interval and Tick handler here but is not
        /// started, and panel3, panel5 and panel7 each hold one counter label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.exportcsv = new System.Windows.Forms.Button();
            this.exportselected = new System.Windows.Forms.Button();
            this.sendBtnPendentes = new System.Windows.Forms.Button();
            this.btnRmAll = new System.Windows.Forms.Button();
            this.btnRmSeleted = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.dgvLogs = new System.Windows.Forms.DataGridView();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMensagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerSender = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(97)))), ((int)(((byte)(113)))));
            this.panel1.Controls.Add(this.exportcsv);
            this.panel1.Controls.Add(this.exportselected);
            this.panel1.Controls.Add(this.sendBtnPendentes);
            this.panel1.Controls.Add(this.btnRmAll);
            this.panel1.Controls.Add(this.btnRmSeleted);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1034, 50);
            this.panel1.TabIndex = 1;
            // 
            // exportcsv
            // 
            this.exportcsv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.exportcsv.FlatAppearance.BorderSize = 0;
            this.exportcsv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportcsv.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportcsv.ForeColor = System.Drawing.Color.White;
            this.exportcsv.Location = new System.Drawing.Point(0, 8);
            this.exportcsv.Name = "exportcsv";
            this.exportcsv.Size = new System.Drawing.Size(150, 34);
            this.exportcsv.TabIndex = 0;
            this.exportcsv.Text = "EXPORTAR CSV";
            this.exportcsv.UseVisualStyleBackColor = false;
            this.exportcsv.Click += new System.EventHandler(this.exportcsv_Click);
            // 
            // exportselected
            // 
            this.exportselected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.exportselected.FlatAppearance.BorderSize = 0;
            this.exportselected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportselected.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportselected.ForeColor = System.Drawing.Color.White;
            this.exportselected.Location = new System.Drawing.Point(160, 8);
            this.exportselected.Name = "exportselected";
            this.exportselected.Size = new System.Drawing.Size(180, 34);
            this.exportselected.TabIndex = 1;
            this.exportselected.Text = "EXPORTAR SELECIONADOS";
            this.exportselected.UseVisualStyleBackColor = false;
            this.exportselected.Click += new System.EventHandler(this.exportselected_Click);
            // 
            // sendBtnPendentes
            // 
            this.sendBtnPendentes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.sendBtnPendentes.FlatAppearance.BorderSize = 0;
            this.sendBtnPendentes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sendBtnPendentes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sendBtnPendentes.ForeColor = System.Drawing.Color.White;
            this.sendBtnPendentes.Location = new System.Drawing.Point(350, 8);
            this.sendBtnPendentes.Name = "sendBtnPendentes";
            this.sendBtnPendentes.Size = new System.Drawing.Size(170, 34);
            this.sendBtnPendentes.TabIndex = 2;
            this.sendBtnPendentes.Text = "ENVIAR PENDENTES";
            this.sendBtnPendentes.UseVisualStyleBackColor = false;
            this.sendBtnPendentes.Click += new System.EventHandler(this.sendBtnPendentes_Click);
            // 
            // btnRmAll
            // 
            this.btnRmAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRmAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRmAll.FlatAppearance.BorderSize = 0;
            this.btnRmAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRmAll.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRmAll.ForeColor = System.Drawing.Color.White;
            this.btnRmAll.Location = new System.Drawing.Point(704, 8);
            this.btnRmAll.Name = "btnRmAll";
            this.btnRmAll.Size = new System.Drawing.Size(150, 34);
            this.btnRmAll.TabIndex = 3;
            this.btnRmAll.Text = "REMOVER TODOS";
            this.btnRmAll.UseVisualStyleBackColor = false;
            this.btnRmAll.Click += new System.EventHandler(this.btnRmAll_Click);
            // 
            // btnRmSeleted
            // 
            this.btnRmSeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRmSeleted.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRmSeleted.FlatAppearance.BorderSize = 0;
            this.btnRmSeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRmSeleted.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRmSeleted.ForeColor = System.Drawing.Color.White;
            this.btnRmSeleted.Location = new System.Drawing.Point(864, 8);
            this.btnRmSeleted.Name = "btnRmSeleted";
            this.btnRmSeleted.Size = new System.Drawing.Size(170, 34);
            this.btnRmSeleted.TabIndex = 4;
            this.btnRmSeleted.Text = "REMOVER SELECIONADOS";
            this.btnRmSeleted.UseVisualStyleBackColor = false;
            this.btnRmSeleted.Click += new System.EventHandler(this.btnRmSeleted_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(10, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 70);
            this.panel3.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "ENVIADOS: 0";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.panel5.Controls.Add(this.label2);
            this.panel5.Location = new System.Drawing.Point(362, 10);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(330, 70);
            this.panel5.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "NÃO ENVIADOS: 0";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(62)))), ((int)(((byte)(85)))));
            this.panel7.Controls.Add(this.label16);
            this.panel7.Location = new System.Drawing.Point(714, 10);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(330, 70);
            this.panel7.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "TOTAL: 0";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvLogs
            // 
            this.dgvLogs.AllowUserToAddRows = false;
            this.dgvLogs.AllowUserToDeleteRows = false;
            this.dgvLogs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLogs.BackgroundColor = System.Drawing.Color.White;
            this.dgvLogs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLogs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colData,
            this.colMensagem,
            this.colNumero,
            this.colStatus,
            this.colOrigem});
            this.dgvLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLogs.Location = new System.Drawing.Point(10, 140);
            this.dgvLogs.Name = "dgvLogs";
            this.dgvLogs.ReadOnly = true;
            this.dgvLogs.RowHeadersVisible = false;
            this.dgvLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogs.Size = new System.Drawing.Size(1034, 506);
            this.dgvLogs.TabIndex = 5;
            // 
            // colData
            // 
            this.colData.FillWeight = 60F;
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            // 
            // colMensagem
            // 
            this.colMensagem.FillWeight = 160F;
            this.colMensagem.HeaderText = "Mensagem";
            this.colMensagem.Name = "colMensagem";
            this.colMensagem.ReadOnly = true;
            // 
            // colNumero
            // 
            this.colNumero.FillWeight = 60F;
            this.colNumero.HeaderText = "Número";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.FillWeight = 50F;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // colOrigem
            // 
            this.colOrigem.FillWeight = 60F;
            this.colOrigem.HeaderText = "Origem";
            this.colOrigem.Name = "colOrigem";
            this.colOrigem.ReadOnly = true;
            // 
            // timerSender
            // 
            this.timerSender.Interval = 5000;
            this.timerSender.Tick += new System.EventHandler(this.timerSender_Tick);
            // 
            // ApiConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(97)))), ((int)(((byte)(113)))));
            this.Controls.Add(this.dgvLogs);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel7);
            this.Name = "ApiConnect";
            this.Padding = new System.Windows.Forms.Padding(10, 90, 10, 10);
            this.Size = new System.Drawing.Size(1054, 656);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
