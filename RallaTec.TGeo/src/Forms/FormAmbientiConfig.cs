/*
 * Shows, in a modal dialog, the valid environments from AmbientiManager as tiles in an
 * ObjectListView, with each tile drawn by AmbientiRenderer. Show builds the form, optionally puts
 * a message in the bottom label, then opens it modally over the parent. On load the form sets its
 * icon, font and tile size, binds the columns to AmbienteTGeo, fills the list and then translates
 * its texts. Double-clicking a tile opens that environment's settings through
 * FormListaSettingsAmbiente.PopUp.
 */
using System;
using System.Collections.Generic;
using BrightIdeasSoftware;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.Properties;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Forms
{
    public class FormAmbientiConfig : Form
    {
        private IContainer components;
        private ObjectListView objectListViewAmbienti;
        private OLVColumn olvColumnNomeAmbiente;
        private OLVColumn olvColumnOwnerAmbiente;
        private OLVColumn olvColumnCodiceLicenza;
        private OLVColumn olvColumnValiditaAmbiente;
        private OLVColumn olvColumnInvioAmbiente;
        private OLVColumn olvColumnExeM4Ambiente;
        private OLVColumn olvColumnWDirM4Ambiente;
        private Button buttonClose;
        private OLVColumn olvColumnAgente;
        private Panel panel1;
        private Panel panel2;
        private Label labelMsg;
        private Label labelRivenditori;

        #region Constructor & load

        public FormAmbientiConfig()
        {
            this.InitializeComponent();
            // Clears the designer placeholder text, so the label stays empty unless Show supplies
            // a message.
            this.labelMsg.Text = "";
        }

        private void FormAmbientiConfig_Load(object sender, EventArgs e)
        {
            if (GlobalHelper.IsMetronOne())
            {
                this.Icon = Resources.MetronOne;
            }
            else
            {
                this.Icon = Resources.tgeo;
            }

            if (ObjectListView.IsVistaOrLater)
            {
                this.Font = new System.Drawing.Font("Segoe UI", 9.0F);
            }

            // Replaces the designer's 168x30 tile size with one large enough for the renderer's
            // layout.
            this.objectListViewAmbienti.TileSize = new Size(486, 220);
            this.objectListViewAmbienti.ItemRenderer = new AmbientiRenderer();

            TypedObjectListView<AmbienteTGeo> olist = new TypedObjectListView<AmbienteTGeo>(this.objectListViewAmbienti);

            // Builds typed getters from each column's AspectName; columns without an AspectName
            // get no getter.
            olist.GenerateAspectGetters();

            // Each valid environment is cast with as to AmbienteTGeo, the type the getters were
            // generated for.
            this.objectListViewAmbienti.SetObjects(AmbientiManager.Manager.AmbientiValidi.Select(a => a as AmbienteTGeo));


            this.Traduci();
        }


        private void Traduci()
        {
            TranslateManager.Traduci(this, "Ambienti");
            TranslateManager.Traduci(this.labelRivenditori, "Doppio click per dati ulteriori");
        }

        #endregion

        #region event controllers

        private void objectListViewAmbienti_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // SelectedObject is null when no single item is selected, and the double click then
            // does nothing.
            Ambiente m = (Ambiente)this.objectListViewAmbienti.SelectedObject;
            if (m != null)
            {
                FormListaSettingsAmbiente.PopUp(this, m);

            }

        }

        public void AddLabelText(string text)
        {
            this.labelMsg.Text = text;
        }

        public static void Show(Form parent, string text)
        { // shows the dialog box from the calling form
            FormAmbientiConfig f = new FormAmbientiConfig();
            // Null or empty text leaves the label as the constructor cleared it.
            if (!string.IsNullOrEmpty(text))
            {
                f.AddLabelText(text);
            }

            f.ShowDialog(parent);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list is in tile view with headers hidden and zero-width columns. Tiles show only the
        /// columns marked IsTileViewColumn.
        /// </summary>
        private void InitializeComponent()
        {
            this.objectListViewAmbienti = new ObjectListView();
            this.olvColumnNomeAmbiente = new OLVColumn();
            this.olvColumnOwnerAmbiente = new OLVColumn();
            this.olvColumnCodiceLicenza = new OLVColumn();
            this.olvColumnValiditaAmbiente = new OLVColumn();
            this.olvColumnInvioAmbiente = new OLVColumn();
            this.olvColumnExeM4Ambiente = new OLVColumn();
            this.olvColumnWDirM4Ambiente = new OLVColumn();
            this.olvColumnAgente = new OLVColumn();
            this.buttonClose = new Button();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.labelMsg = new Label();
            this.labelRivenditori = new Label();
            ((ISupportInitialize)this.objectListViewAmbienti).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // objectListViewAmbienti
            // 
            this.objectListViewAmbienti.AllColumns.Add(this.olvColumnNomeAmbiente);
            this.objectListViewAmbienti.AllColumns.Add(this.olvColumnOwnerAmbiente);
            this.objectListViewAmbienti.AllColumns.Add(this.olvColumnCodiceLicenza);
            this.objectListViewAmbienti.AllColumns.Add(this.olvColumnValiditaAmbiente);
            this.objectListViewAmbienti.AllColumns.Add(this.olvColumnInvioAmbiente);
            this.objectListViewAmbienti.AllColumns.Add(this.olvColumnExeM4Ambiente);
            this.objectListViewAmbienti.AllColumns.Add(this.olvColumnWDirM4Ambiente);
            this.objectListViewAmbienti.AllColumns.Add(this.olvColumnAgente);
            this.objectListViewAmbienti.Columns.AddRange(new ColumnHeader[] {
                this.olvColumnNomeAmbiente,
                this.olvColumnOwnerAmbiente,
                this.olvColumnCodiceLicenza,
                this.olvColumnValiditaAmbiente,
                this.olvColumnInvioAmbiente,
                this.olvColumnExeM4Ambiente,
                this.olvColumnWDirM4Ambiente,
                this.olvColumnAgente});
            this.objectListViewAmbienti.Dock = DockStyle.Fill;
            this.objectListViewAmbienti.FullRowSelect = true;
            this.objectListViewAmbienti.GroupWithItemCountFormat = "";
            this.objectListViewAmbienti.HeaderStyle = ColumnHeaderStyle.None;
            this.objectListViewAmbienti.HeaderUsesThemes = false;
            this.objectListViewAmbienti.HideSelection = false;
            this.objectListViewAmbienti.Location = new Point(0, 0);
            this.objectListViewAmbienti.Name = "objectListViewAmbienti";
            this.objectListViewAmbienti.OwnerDraw = true;
            this.objectListViewAmbienti.ShowGroups = false;
            this.objectListViewAmbienti.ShowHeaderInAllViews = false;
            this.objectListViewAmbienti.Size = new Size(466, 516);
            this.objectListViewAmbienti.TabIndex = 5;
            this.objectListViewAmbienti.TileSize = new Size(168, 30);
            this.objectListViewAmbienti.UseCompatibleStateImageBehavior = false;
            this.objectListViewAmbienti.View = View.Tile;
            this.objectListViewAmbienti.MouseDoubleClick += new MouseEventHandler(this.objectListViewAmbienti_MouseDoubleClick);
            // 
            // olvColumnNomeAmbiente
            // 
            this.olvColumnNomeAmbiente.AspectName = "NomeVisibile";
            this.olvColumnNomeAmbiente.CellPadding = null;
            this.olvColumnNomeAmbiente.Text = "Nome";
            this.olvColumnNomeAmbiente.Width = 0;
            // 
            // olvColumnOwnerAmbiente
            // 
            this.olvColumnOwnerAmbiente.AspectName = "OwnerAmbiente";
            this.olvColumnOwnerAmbiente.CellPadding = null;
            this.olvColumnOwnerAmbiente.IsTileViewColumn = true;
            this.olvColumnOwnerAmbiente.Text = "Owner";
            this.olvColumnOwnerAmbiente.Width = 0;
            // 
            // olvColumnCodiceLicenza
            // 
            this.olvColumnCodiceLicenza.CellPadding = null;
            this.olvColumnCodiceLicenza.IsTileViewColumn = true;
            this.olvColumnCodiceLicenza.Text = "Codice licenza";
            this.olvColumnCodiceLicenza.Width = 0;
            // 
            // olvColumnValiditaAmbiente
            // 
            this.olvColumnValiditaAmbiente.CellPadding = null;
            this.olvColumnValiditaAmbiente.IsTileViewColumn = true;
            this.olvColumnValiditaAmbiente.Text = "Validita";
            this.olvColumnValiditaAmbiente.Width = 0;
            // 
            // olvColumnInvioAmbiente
            // 
            this.olvColumnInvioAmbiente.CellPadding = null;
            this.olvColumnInvioAmbiente.IsTileViewColumn = true;
            this.olvColumnInvioAmbiente.Text = "Invio";
            this.olvColumnInvioAmbiente.Width = 0;
            // 
            // olvColumnExeM4Ambiente
            // 
            this.olvColumnExeM4Ambiente.AspectName = "Metron.ExePath";
            this.olvColumnExeM4Ambiente.CellPadding = null;
            this.olvColumnExeM4Ambiente.IsTileViewColumn = true;
            this.olvColumnExeM4Ambiente.Text = "M4 exe";
            this.olvColumnExeM4Ambiente.Width = 0;
            // 
            // olvColumnWDirM4Ambiente
            // 
            this.olvColumnWDirM4Ambiente.AspectName = "Metron.StartingPath";
            this.olvColumnWDirM4Ambiente.CellPadding = null;
            this.olvColumnWDirM4Ambiente.IsTileViewColumn = true;
            this.olvColumnWDirM4Ambiente.Text = "M4 working dir";
            this.olvColumnWDirM4Ambiente.Width = 0;
            // 
            // olvColumnAgente
            // 
            this.olvColumnAgente.AspectName = "Agente";
            this.olvColumnAgente.CellPadding = null;
            this.olvColumnAgente.Text = "Agente";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonClose.Location = new Point(400, 33);
            this.buttonClose.Margin = new Padding(3, 5, 3, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(54, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Chiudi";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelRivenditori);
            this.panel1.Controls.Add(this.labelMsg);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 516);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(466, 68);
            this.panel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.objectListViewAmbienti);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(466, 516);
            this.panel2.TabIndex = 7;
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = true;
            this.labelMsg.Location = new Point(12, 27);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new Size(49, 13);
            this.labelMsg.TabIndex = 7;
            this.labelMsg.Text = "labelMsg";
            // 
            // labelRivenditori
            // 
            this.labelRivenditori.AutoSize = true;
            this.labelRivenditori.Location = new Point(12, 3);
            this.labelRivenditori.Name = "labelRivenditori";
            this.labelRivenditori.Size = new Size(140, 13);
            this.labelRivenditori.TabIndex = 7;
            this.labelRivenditori.Text = "Doppio click per dati ulteriori";
            // 
            // FormAmbientiConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 584);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAmbientiConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ambienti";
            this.Load += new EventHandler(this.FormAmbientiConfig_Load);
            ((ISupportInitialize)this.objectListViewAmbienti).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
