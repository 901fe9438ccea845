/*
 * Dialog that lists co-shipments (cospedizioni) for quotes and lets the user create, edit or
 * remove them, or attach the current quote to an existing one. The constructor loads every
 * co-shipment row once into _listacospedizioni. All grid filling, grouping and permission checks
 * read from that list. The list is reloaded from TGeoDA only after an edit. The flag passed by
 * PopUp (false) or Aggiungi (true) decides in FormCospedizioni_Load which buttons show and whether
 * a double click attaches the quote. After each change the grid is refreshed through
 * checkBox1_CheckedChanged, so the "Mostra tutte" state is kept.
 */
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Objects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RallaTec.TGeo.Forms
{
	public partial class FormCospedizioni : Form
	{
		private TGeo.DataLibrary.Library _lib;
		private PreventivoKey _preventivo;
		/// <summary>
		/// Customer code of the quote being added. In add mode it is compared with the selected
		/// co-shipment's customer code.
		/// </summary>
		private string codice_cliente_agg;
        private bool _aggiungi;
        /// <summary>
        /// One element per quote in a co-shipment, so several elements can share the same Guid.
        /// </summary>
        private List<CospedizioneElemento> _listacospedizioni;
        public FormCospedizioni(TGeo.DataLibrary.Library lib, PreventivoKey p, bool aggiungi, string codice_cliente)
		{
			_lib = lib;
			_preventivo = p;
            _aggiungi = aggiungi;
            codice_cliente_agg = codice_cliente;
			InitializeComponent();
			// Runs after InitializeComponent because it rewrites the text of controls that must
			// already exist.
			TraduciForm();
            _listacospedizioni = _lib.TGeoDA.GetAllCospedizioni().ToList();
        }
		private void TraduciForm()
		{
			RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(this, "Cospedizioni");
			olvColumnPreventivoID.Text = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Preventivo ID");
			olvColumnRiferimento.Text = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Riferimento");
			olvColumnCollezione.Text = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Collezione");
			olvColumnContatto.Text = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Contatto");
			RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(label1, "Doppio click per aggiungere ad una cospedizione esistente \r\n oppure premere Nuova per crearne una");
			RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(buttonNuova, "Nuova");
			RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(buttonRimuovi, "Rimuovi");
			RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(buttonModifica, "Modifica");
			RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(buttonChiudi, "Chiudi");
            RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(checkBox1, "Mostra tutte");
        }
		private void buttonInserisci_Click(object sender, EventArgs e)
		{			
			FormAddEditCospedizione.PopUpCrea(_lib, _preventivo);
			// Reapplies the current filter to the grid without reloading _listacospedizioni from
			// the data layer.
			checkBox1_CheckedChanged(checkBox1, EventArgs.Empty);
			// In add mode, creating a new co-shipment completes the task, so the dialog closes.
			if (_aggiungi)
				Close();
        }
		private void buttonRimuovi_Click(object sender, EventArgs e)
		{
			if (CospedizioneCorrente == null)
				return;
			var pk = new PreventivoKey(CospedizioneCorrente.PreventivoID, CospedizioneCorrente.PostazioneID);


			// A quote in a row with Stato "Inviato" cannot be detached.
			if (CospedizioneCorrente.Stato == "Inviato")
			{
				System.Windows.Forms.MessageBox.Show(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Impossibile rimuovere il preventivo dalla cospedizione"), RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"));
				return;

			}
			
			if (System.Windows.Forms.MessageBox.Show(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Si desidera rimuovere il preventivo dalla cospedizione?"), RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				_lib.TGeoDA.RemoveCospedizionePreventivo(pk, null);
				checkBox1_CheckedChanged(checkBox1, EventArgs.Empty);
                // aggiorno lista cospedizioni
                _listacospedizioni.RemoveAll(c => c.PreventivoID == pk.PreventivoId && c.PostazioneID == pk.PostazioneId);
                dataListViewCospedizioni.BuildList();
            }
        }

		/// <summary>
		/// Returns false when any row with Guid g is "Inviato". One sent quote locks the whole
		/// co-shipment: rows {A:"Inviato", A:"Bozza"} make CheckEdit(A) false.
		/// </summary>
		private bool CheckEdit(Guid g)
		{			
			return !(_listacospedizioni.Any(c => c.Guid == g && c.Stato == "Inviato"));
		}
		private void buttonModifica_Click(object sender, EventArgs e)
		{
			if (dataListViewCospedizioni.SelectedItem == null)
				return;
			if (CospedizioneCorrente == null)
				return;
			Guid g = CospedizioneCorrente.Guid;
			if (!CheckEdit(g))
			{
				System.Windows.Forms.MessageBox.Show(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Impossibile modificare la cospedizione"), RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"));
                return;
			}
			// Only opens the editor when the data layer still finds a co-shipment for this Guid.
			var jr = _lib.TGeoDA.SearchCospedizione(g);
			if (jr != null)
			{
				FormAddEditCospedizione.PopUpModifica(_lib, g);				
				// Reloads from the data layer so that edits made in the popup reach both the grid
				// and later CheckEdit calls.
				_listacospedizioni = _lib.TGeoDA.GetAllCospedizioni().ToList();
                dataListViewCospedizioni.SetObjects(_listacospedizioni);
				checkBox1_CheckedChanged(checkBox1, EventArgs.Empty);
			}
		}
		
		private void buttonChiudi_Click(object sender, EventArgs e)
		{
			Close();
		}		

		public static void PopUp(PreventivoKey preventivo, TGeo.DataLibrary.Library lib, Form parentForm)
		{
			// Management mode: no customer code, and Nuova is hidden at load.
			var f = new FormCospedizioni(lib,preventivo,false,"");
			f.ShowDialog(parentForm);
		} 

        public static void Aggiungi(PreventivoKey preventivo, TGeo.DataLibrary.Library lib, Form parentForm, string codice_cliente)
        {
            // Add mode: double click attaches the quote, and Modifica and Rimuovi are hidden.
            var f = new FormCospedizioni(lib, preventivo, true, codice_cliente);
			f.ShowDialog(parentForm);
        }
		private void FillGridAll()
		{
			dataListViewCospedizioni.SetObjects(_listacospedizioni);			
		}
		private void FillGrid()
		{
			// Hides whole co-shipments, not just single rows. Every element is dropped if any
			// element sharing its Guid is "Inviato", which matches the rule in CheckEdit.
			dataListViewCospedizioni.SetObjects(_listacospedizioni.Where(c => !(_listacospedizioni.Where(c2 => c2.Guid == c.Guid).Any(c3 => c3.Stato == "Inviato"))));
        }

		/// <summary>
		/// Null when nothing is selected or when the selected object is not a CospedizioneElemento.
		/// </summary>
		private CospedizioneElemento CospedizioneCorrente
		{
			get { return dataListViewCospedizioni.SelectedObject as CospedizioneElemento; }
		}
		private void FormCospedizioni_Load(object sender, EventArgs e)
		{
            // Group headers show the Descrizione of the first list element whose Guid string
            // equals the group key, or null if none matches.
            olvColumnGUID.GroupKeyToTitleConverter = delegate (object groupKey)
            {
                var gruppo = _listacospedizioni.FirstOrDefault(c => c.Guid.ToString() == groupKey.ToString());
                return gruppo?.Descrizione;
            };
			// Rows are grouped by their Guid as a string, so each co-shipment's quotes appear
			// together.
			olvColumnGUID.GroupKeyGetter = rowObject =>
			{
				if (rowObject is CospedizioneElemento element)
				{
					return element?.Guid.ToString();
				}
				return null;
			};
            
			// Starts with sent co-shipments hidden, which matches the unchecked "Mostra tutte"
			// box.
			FillGrid();
			if (_aggiungi)
			{
				buttonModifica.Visible = false;
				buttonRimuovi.Visible = false;
                label1.Visible = true;
				// The double-click handler is attached only in add mode.
				dataListViewCospedizioni.MouseDoubleClick += dataListViewCospedizioni_MouseDoubleClick;
			}
			else
			{
				buttonNuova.Visible = false;
			}
		}
		private void dataListViewCospedizioni_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            try { 
				// Any double click closes the form through the finally block, but only a
				// left-button one attempts to add.
				if (e.Button == MouseButtons.Left)
				{
					if (CospedizioneCorrente == null)
						return;
					var pk = new PreventivoKey(CospedizioneCorrente.PreventivoID, CospedizioneCorrente.PostazioneID);

					Guid g = CospedizioneCorrente.Guid;
					var codice_cliente_cospedizione = CospedizioneCorrente.CodiceCliente;
                    // The customer check is skipped only when both codes are empty. Agg "C01" with
                    // a null co-shipment code is a mismatch and blocks the add.
                    if (!(String.IsNullOrEmpty(codice_cliente_agg) && String.IsNullOrEmpty(codice_cliente_cospedizione)))
                    {
						if (codice_cliente_cospedizione!=codice_cliente_agg)
						{
							System.Windows.Forms.MessageBox.Show(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Non è possibile aggiungere alla cospedizione preventivi di clienti diversi"), RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"));
							return;
						}
                    }
					// Rows with an empty Guid are not treated as an existing co-shipment, and
					// nothing is added.
					if (g != Guid.Empty)
					{
						// The selected row already holds the quote being added.
						if (pk == _preventivo)
						{
							System.Windows.Forms.MessageBox.Show(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Il preventivo è già aggiunto ad una cospedizione"), RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"));
							return;
						}
						// A false result from AddToCospedizione means the quote was not added, and
						// the user is told.
						if (!_lib.TGeoDA.AddToCospedizione(_preventivo, g, null))
						{
							System.Windows.Forms.MessageBox.Show(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Non è possibile aggiungere ulteriori preventivi alla cospedizione"), RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"));
						}
					}
				}
			}
			finally
			{
				// Closes the form on every path, including early returns and failed adds.
				this.Close();
			}
		}

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Internal callers pass checkBox1 as sender, so the cast holds for them too.
            if (((CheckBox)sender).Checked)
                FillGridAll();
            else
                FillGrid();
        }
    }
}
