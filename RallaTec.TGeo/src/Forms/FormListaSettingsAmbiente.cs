/*
 * Shows a modal window for one Ambiente. The upper list shows its settings as name and serialized
 * value. The lower list shows the log messages of that Ambiente's server manager, and the server
 * URL becomes the header of the message column. The Test button runs a web service test and an API
 * ping, then rebuilds the log list with the version first and the ping reply last.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo.Forms
{
    public class FormListaSettingsAmbiente : Form
    {
        /// <summary>
        /// The Ambiente being shown; the Test handler reads it again to reach the server manager
        /// and the API.
        /// </summary>
        public Ambiente _ambiente;

        private IContainer components = null;
        private ObjectListView objectListViewListaSettingsAmbiente;
        private OLVColumn olvColumnNomeSettingAmbiente;
        private OLVColumn olvColumnValoreSettingAmbiente;
        private ObjectListView objectListViewLogServer;
        private OLVColumn olvColumnServer;
        private OLVColumn olvColumn1;
        private Button button1;

        public FormListaSettingsAmbiente(Ambiente amb)
        {
            _ambiente = amb;
            InitializeComponent();
            this.Text = amb.NomeVisibile;
            this.objectListViewListaSettingsAmbiente.SetObjects(_ambiente.Settings.PropertyValues);
            var smanager = AmbientiManager.Manager.getServerManager(amb, default(DestinazioneConnessione));
            // This replaces the "Chiave" header that InitializeComponent sets, so it must run
            // after that call.
            this.olvColumnServer.Text = smanager.ServerURL;
            this.objectListViewLogServer.SetObjects(smanager.GetMessaggi());
        }

        public static void PopUp(Form parentForm, Ambiente amb)
        {
            FormListaSettingsAmbiente slf = new FormListaSettingsAmbiente(amb);
            slf.ShowDialog(parentForm);
        }

        private async void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ServerManager sm = _ambiente.AmbTGeo().GetServerManager(default(DestinazioneConnessione));
            sm.TestWebService();
            List<ServerManagerEvent> logs = sm.GetMessaggi();
            int ver = sm.Version;
            // Inserting at index 0 puts the version line above every server message.
            logs.Insert(0, new ServerManagerEvent(String.Format("VERSIONE {0}", ver), ServerManagerEventType.Info));
            string apimsg = await _ambiente.AmbTGeo().PingApi();
            logs.Add(new ServerManagerEvent("ApiMsg " + apimsg, ServerManagerEventType.Info));
            this.objectListViewLogServer.SetObjects(logs);
            // Scrolls to the last row, which holds the ping reply appended just above.
            this.objectListViewLogServer.EnsureVisible(this.objectListViewLogServer.GetItemCount() - 1);
            this.Cursor = Cursors.Default;
        }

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
            this.objectListViewLogServer = new ObjectListView();
            this.olvColumnServer = new OLVColumn();
            this.olvColumn1 = new OLVColumn();
            this.objectListViewListaSettingsAmbiente = new ObjectListView();
            this.olvColumnNomeSettingAmbiente = new OLVColumn();
            this.olvColumnValoreSettingAmbiente = new OLVColumn();
            this.button1 = new Button();
            ((ISupportInitialize)(this.objectListViewLogServer)).BeginInit();
            ((ISupportInitialize)(this.objectListViewListaSettingsAmbiente)).BeginInit();
            this.SuspendLayout();
            // 
            // objectListViewLogServer
            // 
            this.objectListViewLogServer.AllColumns.Add(this.olvColumnServer);
            this.objectListViewLogServer.AllColumns.Add(this.olvColumn1);
            this.objectListViewLogServer.Columns.AddRange(new ColumnHeader[] {
            this.olvColumnServer,
            this.olvColumn1});
            this.objectListViewLogServer.Location = new Point(0, 206);
            this.objectListViewLogServer.Name = "objectListViewLogServer";
            this.objectListViewLogServer.OwnerDraw = true;
            this.objectListViewLogServer.ShowGroups = false;
            this.objectListViewLogServer.Size = new Size(661, 163);
            this.objectListViewLogServer.TabIndex = 1;
            this.objectListViewLogServer.UseCompatibleStateImageBehavior = false;
            this.objectListViewLogServer.View = View.Details;
            // 
            // olvColumnServer
            // 
            this.olvColumnServer.AspectName = "DetailMessage";
            this.olvColumnServer.CellPadding = null;
            this.olvColumnServer.IsEditable = false;
            this.olvColumnServer.Text = "Chiave";
            this.olvColumnServer.Width = 442;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Orario";
            this.olvColumn1.CellPadding = null;
            this.olvColumn1.Text = "Ora";
            this.olvColumn1.Width = 163;
            // 
            // objectListViewListaSettingsAmbiente
            // 
            this.objectListViewListaSettingsAmbiente.AllColumns.Add(this.olvColumnNomeSettingAmbiente);
            this.objectListViewListaSettingsAmbiente.AllColumns.Add(this.olvColumnValoreSettingAmbiente);
            this.objectListViewListaSettingsAmbiente.Columns.AddRange(new ColumnHeader[] {
            this.olvColumnNomeSettingAmbiente,
            this.olvColumnValoreSettingAmbiente});
            this.objectListViewListaSettingsAmbiente.Location = new Point(0, 0);
            this.objectListViewListaSettingsAmbiente.Name = "objectListViewListaSettingsAmbiente";
            this.objectListViewListaSettingsAmbiente.OwnerDraw = true;
            this.objectListViewListaSettingsAmbiente.ShowGroups = false;
            this.objectListViewListaSettingsAmbiente.Size = new Size(661, 200);
            this.objectListViewListaSettingsAmbiente.TabIndex = 0;
            this.objectListViewListaSettingsAmbiente.UseCompatibleStateImageBehavior = false;
            this.objectListViewListaSettingsAmbiente.View = View.Details;
            // 
            // olvColumnNomeSettingAmbiente
            // 
            this.olvColumnNomeSettingAmbiente.AspectName = "Name";
            this.olvColumnNomeSettingAmbiente.CellPadding = null;
            this.olvColumnNomeSettingAmbiente.IsEditable = false;
            this.olvColumnNomeSettingAmbiente.Text = "Chiave";
            this.olvColumnNomeSettingAmbiente.Width = 200;
            // 
            // olvColumnValoreSettingAmbiente
            // 
            this.olvColumnValoreSettingAmbiente.AspectName = "SerializedValue";
            this.olvColumnValoreSettingAmbiente.CellPadding = null;
            this.olvColumnValoreSettingAmbiente.FillsFreeSpace = true;
            this.olvColumnValoreSettingAmbiente.IsEditable = false;
            this.olvColumnValoreSettingAmbiente.Text = "Valore";
            // 
            // button1
            // 
            this.button1.Location = new Point(12, 375);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // FormListaSettingsAmbiente
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(661, 409);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.objectListViewLogServer);
            this.Controls.Add(this.objectListViewListaSettingsAmbiente);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaSettingsAmbiente";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.objectListViewLogServer)).EndInit();
            ((ISupportInitialize)(this.objectListViewListaSettingsAmbiente)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
