/*
 * Lists, in tile view, the dealer data of each environment in AmbientiConUserIdentityValida whose
 * DatiRivenditore is not null. A double-click opens the edit dialog for the selected dealer,
 * refreshes that environment's dealer cache and rebuilds the whole list. PopUp is the entry point
 * and shows the form modally. Load sets the icon and translates the fixed texts.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;

#endregion

namespace RallaTec.TGeo.Forms
{
	public class FormListaRivenditori : Form
    {
        private System.ComponentModel.IContainer components;
        private ObjectListView objectListViewListaRivenditori;
        private OLVColumn olvColumnRivenditoreRagioneSociale;
        private OLVColumn olvColumnRivenditoreNome;
        private OLVColumn olvColumnRivenditoreCognome;
        private OLVColumn olvColumnRivenditoreVia;
        private OLVColumn olvColumnRivenditoreNumeroCivico;
        private OLVColumn olvColumnRivenditoreTipologia;
        private OLVColumn olvColumnRivenditoreQuartiere;
        private OLVColumn olvColumnRivenditoreCitta;
        private OLVColumn olvColumnRivenditoreCAP;
        private OLVColumn olvColumnRivenditoreProvincia;
        private OLVColumn olvColumnRivenditoreNazione;
        private OLVColumn olvColumnRivenditoreCodiceFiscale;
        private OLVColumn olvColumnRivenditorePartitaIva;
        private OLVColumn olvColumnRivenditoreTelefono;
        private OLVColumn olvColumnRivenditoreEmail;
        private OLVColumn olvColumnRivenditoreFax;
        private OLVColumn olvColumnRivenditoreOrarioApertura;
        private OLVColumn olvColumnRivenditoreNote;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panelRivenditori;
        private Label labelRivenditori;
        private OLVColumn olvColumnRivenditoreAmbiente;
        private Panel panel1;
        private Button buttonClose;

        #region whatever

        /// <summary>
        /// This folder comes from PopUp and is used only to pass on to FormDatiRivenditore.popUp
        /// when a dealer is double-clicked.
        /// </summary>
        private string _currentDir = string.Empty;
        #endregion

		#region Constructors

		public FormListaRivenditori(string currentDir)
		{
            this._currentDir = currentDir;
			this.InitializeComponent();

            if (ObjectListView.IsVistaOrLater)
                this.Font = new System.Drawing.Font("Segoe UI", 9);

            // The tile size and the custom renderer decide how each dealer is drawn. All data
            // columns have width 0 and IsTileViewColumn set, and the header is hidden, so their
            // values appear only inside the tiles.
            this.objectListViewListaRivenditori.TileSize = new System.Drawing.Size(446, 200);
            this.objectListViewListaRivenditori.ItemRenderer = new RivenditoreRenderer();
            BuildItemList();
		}

		#endregion

		#region Private methods

        /// <summary>
        /// The list is rebuilt from scratch on every call, and SetObjects replaces all current
        /// items. This is how edits made in the dialog become visible. Environments without dealer
        /// data are skipped, and if none have any, the view is empty.
        /// </summary>
        private void BuildItemList()
        {
            List<Rivenditore> rivenditoreList = new List<Rivenditore>();
            foreach(Ambiente ambiente in AmbientiManager.Manager.AmbientiConUserIdentityValida)
            {
                if (ambiente.DatiRivenditore != null)
                    rivenditoreList.Add(ambiente.DatiRivenditore);
            }

            this.objectListViewListaRivenditori.SetObjects(rivenditoreList);
        }

        /// <summary>
        /// The dealer is passed by ref, so the dialog can hand back a different object. The cache
        /// refresh and the rebuild run only after the modal dialog returns, so the tiles show the
        /// saved values.
        /// </summary>
        private void objectListViewListaRivenditori_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Rivenditore rivenditore = (Rivenditore)objectListViewListaRivenditori.SelectedObject;
            FormDatiRivenditore.popUp(ref rivenditore, _currentDir);
            rivenditore.RivenditoreAmbiente.AggiornaCacheRivenditore();
            BuildItemList();
        }

        /// <summary>
        /// Runs from Load, after the designer has set the Italian texts, and replaces those texts
        /// with their translations.
        /// </summary>
        private void Traduci()
		{
			TranslateManager.Traduci(this.labelRivenditori, "Doppio click per modificare i dati dei rivenditori");
			TranslateManager.Traduci(this.buttonClose, "Chiudi");

			TranslateManager.Traduci(this, "Dati rivenditore");
		}
		#endregion

		#region Event Handlers

		private void FormListaRivenditori_Load(object sender, EventArgs e)
		{
            // The window icon depends on which product variant is running.
            if (GlobalHelper.IsMetronOne())
                this.Icon = Resources.MetronOne;
            else
                this.Icon = Resources.tgeo;

            this.Traduci();
		}


		#endregion

		#region Public methods

		/// <summary>
		/// Builds the form with the given folder and blocks until the user closes it.
		/// </summary>
		public static void PopUp(string currentDir)
		{
            FormListaRivenditori frm = new FormListaRivenditori(currentDir);
            frm.ShowDialog();
		}
		#endregion

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.objectListViewListaRivenditori = new ObjectListView();
            this.olvColumnRivenditoreAmbiente = new OLVColumn();
            this.olvColumnRivenditoreRagioneSociale = new OLVColumn();
            this.olvColumnRivenditoreNome = new OLVColumn();
            this.olvColumnRivenditoreCognome = new OLVColumn();
            this.olvColumnRivenditoreVia = new OLVColumn();
            this.olvColumnRivenditoreNumeroCivico = new OLVColumn();
            this.olvColumnRivenditoreTipologia = new OLVColumn();
            this.olvColumnRivenditoreQuartiere = new OLVColumn();
            this.olvColumnRivenditoreCitta = new OLVColumn();
            this.olvColumnRivenditoreCAP = new OLVColumn();
            this.olvColumnRivenditoreProvincia = new OLVColumn();
            this.olvColumnRivenditoreNazione = new OLVColumn();
            this.olvColumnRivenditoreCodiceFiscale = new OLVColumn();
            this.olvColumnRivenditorePartitaIva = new OLVColumn();
            this.olvColumnRivenditoreTelefono = new OLVColumn();
            this.olvColumnRivenditoreEmail = new OLVColumn();
            this.olvColumnRivenditoreFax = new OLVColumn();
            this.olvColumnRivenditoreOrarioApertura = new OLVColumn();
            this.olvColumnRivenditoreNote = new OLVColumn();
            this.panelRivenditori = new Panel();
            this.labelRivenditori = new Label();
            this.panel1 = new Panel();
            this.buttonClose = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewListaRivenditori)).BeginInit();
            this.panelRivenditori.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.objectListViewListaRivenditori, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelRivenditori, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(4, 4, 4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(533, 615);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // objectListViewListaRivenditori
            // 
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreAmbiente);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreRagioneSociale);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreNome);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreCognome);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreVia);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreNumeroCivico);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreTipologia);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreQuartiere);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreCitta);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreCAP);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreProvincia);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreNazione);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreCodiceFiscale);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditorePartitaIva);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreTelefono);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreEmail);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreFax);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreOrarioApertura);
            this.objectListViewListaRivenditori.AllColumns.Add(this.olvColumnRivenditoreNote);
            this.objectListViewListaRivenditori.Columns.AddRange(new ColumnHeader[] {
            this.olvColumnRivenditoreAmbiente,
            this.olvColumnRivenditoreRagioneSociale,
            this.olvColumnRivenditoreNome,
            this.olvColumnRivenditoreCognome,
            this.olvColumnRivenditoreVia,
            this.olvColumnRivenditoreNumeroCivico,
            this.olvColumnRivenditoreTipologia,
            this.olvColumnRivenditoreQuartiere,
            this.olvColumnRivenditoreCitta,
            this.olvColumnRivenditoreCAP,
            this.olvColumnRivenditoreProvincia,
            this.olvColumnRivenditoreNazione,
            this.olvColumnRivenditoreCodiceFiscale,
            this.olvColumnRivenditorePartitaIva,
            this.olvColumnRivenditoreTelefono,
            this.olvColumnRivenditoreEmail,
            this.olvColumnRivenditoreFax,
            this.olvColumnRivenditoreOrarioApertura,
            this.olvColumnRivenditoreNote});
            this.objectListViewListaRivenditori.Dock = DockStyle.Fill;
            this.objectListViewListaRivenditori.FullRowSelect = true;
            this.objectListViewListaRivenditori.HeaderStyle = ColumnHeaderStyle.None;
            this.objectListViewListaRivenditori.HeaderUsesThemes = false;
            this.objectListViewListaRivenditori.HideSelection = false;
            this.objectListViewListaRivenditori.Location = new System.Drawing.Point(4, 53);
            this.objectListViewListaRivenditori.Margin = new Padding(4, 4, 4, 4);
            this.objectListViewListaRivenditori.Name = "objectListViewListaRivenditori";
            this.objectListViewListaRivenditori.OwnerDraw = true;
            this.objectListViewListaRivenditori.ShowGroups = false;
            this.objectListViewListaRivenditori.ShowHeaderInAllViews = false;
            this.objectListViewListaRivenditori.Size = new System.Drawing.Size(525, 509);
            this.objectListViewListaRivenditori.TabIndex = 0;
            this.objectListViewListaRivenditori.UseCompatibleStateImageBehavior = false;
            this.objectListViewListaRivenditori.View = View.Tile;
            this.objectListViewListaRivenditori.MouseDoubleClick += new MouseEventHandler(this.objectListViewListaRivenditori_MouseDoubleClick);
            // 
            // olvColumnRivenditoreAmbiente
            // 
            this.olvColumnRivenditoreAmbiente.AspectName = "RivenditoreAmbiente";
            this.olvColumnRivenditoreAmbiente.AspectToStringFormat = "";
            this.olvColumnRivenditoreAmbiente.CellPadding = null;
            this.olvColumnRivenditoreAmbiente.Text = "";
            // 
            // olvColumnRivenditoreRagioneSociale
            // 
            this.olvColumnRivenditoreRagioneSociale.AspectName = "RivenditoreRagioneSociale";
            this.olvColumnRivenditoreRagioneSociale.CellPadding = null;
            this.olvColumnRivenditoreRagioneSociale.IsTileViewColumn = true;
            this.olvColumnRivenditoreRagioneSociale.Text = "Ragione sociale";
            this.olvColumnRivenditoreRagioneSociale.Width = 0;
            // 
            // olvColumnRivenditoreNome
            // 
            this.olvColumnRivenditoreNome.AspectName = "RivenditoreNome";
            this.olvColumnRivenditoreNome.CellPadding = null;
            this.olvColumnRivenditoreNome.IsTileViewColumn = true;
            this.olvColumnRivenditoreNome.Text = "Nome";
            this.olvColumnRivenditoreNome.Width = 0;
            // 
            // olvColumnRivenditoreCognome
            // 
            this.olvColumnRivenditoreCognome.AspectName = "RivenditoreCognome";
            this.olvColumnRivenditoreCognome.CellPadding = null;
            this.olvColumnRivenditoreCognome.IsTileViewColumn = true;
            this.olvColumnRivenditoreCognome.Text = "Cognome";
            this.olvColumnRivenditoreCognome.Width = 0;
            // 
            // olvColumnRivenditoreVia
            // 
            this.olvColumnRivenditoreVia.AspectName = "RivenditoreVia";
            this.olvColumnRivenditoreVia.CellPadding = null;
            this.olvColumnRivenditoreVia.IsTileViewColumn = true;
            this.olvColumnRivenditoreVia.Text = "Via";
            this.olvColumnRivenditoreVia.Width = 0;
            // 
            // olvColumnRivenditoreNumeroCivico
            // 
            this.olvColumnRivenditoreNumeroCivico.AspectName = "RivenditoreNumeroCivico";
            this.olvColumnRivenditoreNumeroCivico.CellPadding = null;
            this.olvColumnRivenditoreNumeroCivico.IsTileViewColumn = true;
            this.olvColumnRivenditoreNumeroCivico.Text = "Civico";
            this.olvColumnRivenditoreNumeroCivico.Width = 0;
            // 
            // olvColumnRivenditoreTipologia
            // 
            this.olvColumnRivenditoreTipologia.AspectName = "RivenditoreTipologia";
            this.olvColumnRivenditoreTipologia.CellPadding = null;
            this.olvColumnRivenditoreTipologia.IsTileViewColumn = true;
            this.olvColumnRivenditoreTipologia.Text = "Tipologia";
            this.olvColumnRivenditoreTipologia.Width = 0;
            // 
            // olvColumnRivenditoreQuartiere
            // 
            this.olvColumnRivenditoreQuartiere.AspectName = "RivenditoreQuartiere";
            this.olvColumnRivenditoreQuartiere.CellPadding = null;
            this.olvColumnRivenditoreQuartiere.IsTileViewColumn = true;
            this.olvColumnRivenditoreQuartiere.Text = "Quartiere";
            this.olvColumnRivenditoreQuartiere.Width = 0;
            // 
            // olvColumnRivenditoreCitta
            // 
            this.olvColumnRivenditoreCitta.AspectName = "RivenditoreCitta";
            this.olvColumnRivenditoreCitta.CellPadding = null;
            this.olvColumnRivenditoreCitta.IsTileViewColumn = true;
            this.olvColumnRivenditoreCitta.Text = "Città";
            this.olvColumnRivenditoreCitta.Width = 0;
            // 
            // olvColumnRivenditoreCAP
            // 
            this.olvColumnRivenditoreCAP.AspectName = "RivenditoreCAP";
            this.olvColumnRivenditoreCAP.CellPadding = null;
            this.olvColumnRivenditoreCAP.IsTileViewColumn = true;
            this.olvColumnRivenditoreCAP.Text = "CAP";
            this.olvColumnRivenditoreCAP.Width = 0;
            // 
            // olvColumnRivenditoreProvincia
            // 
            this.olvColumnRivenditoreProvincia.AspectName = "RivenditoreProvincia";
            this.olvColumnRivenditoreProvincia.CellPadding = null;
            this.olvColumnRivenditoreProvincia.IsTileViewColumn = true;
            this.olvColumnRivenditoreProvincia.Text = "Provincia";
            this.olvColumnRivenditoreProvincia.Width = 0;
            // 
            // olvColumnRivenditoreNazione
            // 
            this.olvColumnRivenditoreNazione.AspectName = "RivenditoreNazione";
            this.olvColumnRivenditoreNazione.CellPadding = null;
            this.olvColumnRivenditoreNazione.IsTileViewColumn = true;
            this.olvColumnRivenditoreNazione.Text = "Nazione";
            this.olvColumnRivenditoreNazione.Width = 0;
            // 
            // olvColumnRivenditoreCodiceFiscale
            // 
            this.olvColumnRivenditoreCodiceFiscale.AspectName = "RivenditoreCodiceFiscale";
            this.olvColumnRivenditoreCodiceFiscale.CellPadding = null;
            this.olvColumnRivenditoreCodiceFiscale.IsTileViewColumn = true;
            this.olvColumnRivenditoreCodiceFiscale.Text = "Codice fiscale";
            this.olvColumnRivenditoreCodiceFiscale.Width = 0;
            // 
            // olvColumnRivenditorePartitaIva
            // 
            this.olvColumnRivenditorePartitaIva.AspectName = "RivenditorePartitaIva";
            this.olvColumnRivenditorePartitaIva.CellPadding = null;
            this.olvColumnRivenditorePartitaIva.IsTileViewColumn = true;
            this.olvColumnRivenditorePartitaIva.Text = "Partita IVA";
            this.olvColumnRivenditorePartitaIva.Width = 0;
            // 
            // olvColumnRivenditoreTelefono
            // 
            this.olvColumnRivenditoreTelefono.AspectName = "RivenditoreTelefono";
            this.olvColumnRivenditoreTelefono.CellPadding = null;
            this.olvColumnRivenditoreTelefono.IsTileViewColumn = true;
            this.olvColumnRivenditoreTelefono.Text = "Telefono";
            this.olvColumnRivenditoreTelefono.Width = 0;
            // 
            // olvColumnRivenditoreEmail
            // 
            this.olvColumnRivenditoreEmail.AspectName = "RivenditoreEmail";
            this.olvColumnRivenditoreEmail.CellPadding = null;
            this.olvColumnRivenditoreEmail.IsTileViewColumn = true;
            this.olvColumnRivenditoreEmail.Text = "Email";
            this.olvColumnRivenditoreEmail.Width = 0;
            // 
            // olvColumnRivenditoreFax
            // 
            this.olvColumnRivenditoreFax.AspectName = "RivenditoreFax";
            this.olvColumnRivenditoreFax.CellPadding = null;
            this.olvColumnRivenditoreFax.IsTileViewColumn = true;
            this.olvColumnRivenditoreFax.Text = "Fax";
            this.olvColumnRivenditoreFax.Width = 0;
            // 
            // olvColumnRivenditoreOrarioApertura
            // 
            this.olvColumnRivenditoreOrarioApertura.AspectName = "RivenditoreOrarioApertura";
            this.olvColumnRivenditoreOrarioApertura.CellPadding = null;
            this.olvColumnRivenditoreOrarioApertura.IsTileViewColumn = true;
            this.olvColumnRivenditoreOrarioApertura.Text = "Orario apertura";
            this.olvColumnRivenditoreOrarioApertura.Width = 0;
            // 
            // olvColumnRivenditoreNote
            // 
            this.olvColumnRivenditoreNote.AspectName = "RivenditoreNote";
            this.olvColumnRivenditoreNote.CellPadding = null;
            this.olvColumnRivenditoreNote.IsTileViewColumn = true;
            this.olvColumnRivenditoreNote.Text = "Note";
            this.olvColumnRivenditoreNote.Width = 0;
            // 
            // panelRivenditori
            // 
            this.panelRivenditori.Controls.Add(this.labelRivenditori);
            this.panelRivenditori.Dock = DockStyle.Fill;
            this.panelRivenditori.Location = new System.Drawing.Point(4, 4);
            this.panelRivenditori.Margin = new Padding(4, 4, 4, 4);
            this.panelRivenditori.Name = "panelRivenditori";
            this.panelRivenditori.Size = new System.Drawing.Size(525, 41);
            this.panelRivenditori.TabIndex = 1;
            // 
            // labelRivenditori
            // 
            this.labelRivenditori.AutoSize = true;
            this.labelRivenditori.Location = new System.Drawing.Point(13, 12);
            this.labelRivenditori.Margin = new Padding(4, 0, 4, 0);
            this.labelRivenditori.Name = "labelRivenditori";
            this.labelRivenditori.Size = new System.Drawing.Size(285, 16);
            this.labelRivenditori.TabIndex = 0;
            this.labelRivenditori.Text = "Doppio click per modificare i dati dei rivenditori";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 570);
            this.panel1.Margin = new Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(525, 41);
            this.panel1.TabIndex = 2;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(413, 4);
            this.buttonClose.Margin = new Padding(4, 4, 4, 4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 28);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Chiudi";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // FormListaRivenditori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 615);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaRivenditori";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dati rivenditore";
            this.Load += new EventHandler(this.FormListaRivenditori_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewListaRivenditori)).EndInit();
            this.panelRivenditori.ResumeLayout(false);
            this.panelRivenditori.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
