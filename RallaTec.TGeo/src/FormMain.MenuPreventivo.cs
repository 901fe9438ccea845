/*
 * Event handlers on the main form that act on the quote selected in the grid, or on the folder
 * chosen in the archive tree. Most handlers first read the selection through
 * GetPreventivoSelezionatoPrev or GetPreventiviSelezionatiPrev. When a server feature is involved
 * they look up the ServerManager for the quote, then hand the work to PreventivoHelper,
 * ClienteHelper or ProgettoHelper and report failures through ErrorMng.ShowError. Several handlers
 * set the shared InEdit flag and clear it in a finally block. Most refresh the grid, attachments
 * or status labels in finally, so the view is updated even after an error or early return. The
 * tree AfterSelect handler stores the chosen folder id and decides which note and attachment
 * buttons the preview panel offers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Windows.Forms;
using Newtonsoft.Json;

// Used to simplify Threading

using RallaTec.TGeo;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeO.GUI.GrigliaPreventivi;
using JaldaTor.TGeO.GUI.Note;
using JaldaTor.TGeO.GUI.Preview;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeo.Righe;
using JaldaTor.TGeo.Righe.Library;

using CustomError = RallaTec.TGeo.Objects.CustomerValidationMessage.ValidazioneResult;


namespace RallaTec.TGeo
{
	//####################################################################################################
	#region ******************************  FormMain  *****************************************
	//####################################################################################################
	
	public partial class FormMain : Form
	{
		// =======================================================================================================
		//
		// FUNZIONI BASE PER LA GESTIONE DEI PREVENTIVI
		//
		// =======================================================================================================

		/// <summary>
		/// Invia i file Allegati dal cliente selezionato per il preventivo
		/// </summary>
		private void toolStripMenuItemPreventivoInviaAllegati_Click(object sender, EventArgs e)
		{
			// The outer try catches failures that happen before the temporary folder exists, such
			// as in selection or in CreateSendCacheDir; the inner try handles everything after it.
			try
			{
				Preventivo PreventivoSelezionato;

				if (!this.GetPreventivoSelezionatoPrev(false, out PreventivoSelezionato))
				{
					MessageBox.Show(this, TranslateManager.Traduci("Bisogna aver selezionato un preventivo"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				// The temporary folder is created before the inner try, so the inner finally can
				// clean it up on every exit, including the early returns below.
				DirectoryInfo TempDir = CreateSendCacheDir(PreventivoSelezionato.Key);
				try
				{
					Cliente c;
					// Without a selected client the command stops here, but the finally block
					// below still runs and cleans up the temporary folder.
					if (!GetClienteSelezionatoCli(out c))
						return;

					String rec = c.sEmail;

					// An empty e-mail address is allowed if the user confirms; in that case no
					// recipient is added further down and the mail client opens with the To field
					// empty.
					if (String.IsNullOrEmpty(rec))
						if (MessageBox.Show(TranslateManager.Traduci("Indirizzo e-mail del cliente non specificato. Inviare ugualmente?"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
							return;

					List<Oggetto> list;
					// Only objects whose bNascosto flag is false are offered for selection; a null
					// result from the popup ends the command without sending anything.
					list = FormTrasferimentoFileSelezione.popUp(this._library.TGeoDA.GetOggetti(PreventivoSelezionato.Key, false, "").Where(o => o.bNascosto == false).ToList(), this);

					if (list == null)
						return;

					// An empty selection needs an explicit Yes, after which a mail with no
					// attachments is still prepared.
					if (list.Count == 0 && DialogResult.Yes != MessageBox.Show(this, TranslateManager.Traduci("Nessun allegato selezionato per l'invio. Procedere ugualmente?"), TranslateManager.Traduci("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
						return;

					MAPI mm = new MAPI();

					// Each chosen object is exported from the database into the temporary folder
					// under its stored file name, and that exported file is attached; two objects
					// with the same sFileNome resolve to the same path.
					foreach (Oggetto o in list)
					{
						var FilePath = new FileInfo(Path.Combine(TempDir.FullName, o.sFileNome));
						this._library.TGeoDA.OggettoEsporta(FilePath.FullName, o.iId);
						mm.AddAttachment(FilePath.FullName);
					}

					if (!String.IsNullOrEmpty(rec))
						mm.AddRecipientTo(rec);

					String subject = TranslateManager.Traduci("Invio Allegati");
					// The body lists company name, first name and last name, then the number of
					// selected objects, e.g. three attachments give "In allegato 3 oggetti.".
					String testo = String.Format(TranslateManager.Traduci("All'attenzione di:\r\n{0} {1} {2} ,\r\nIn allegato {3} oggetti."), c.sRagioneSociale, c.sNome, c.sCognome, list.Count);

					mm.SendMailPopup(subject, testo);
				}
				catch (Exception ex)
				{
					ErrorMng.ShowError(TranslateManager.Traduci("Errore invio allegati al cliente"), this, ex);
				}
				finally
				{
					// The working directory is reset to the start directory before the temporary
					// subfolders are deleted, and this happens whether the mail was sent,
					// cancelled or failed.
					Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
					FileUtils.DeleteAllSubFolders(TempDir.FullName);
				}
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore invio allegati al cliente"), this, ex);
			}
		}

		/// <summary>
		/// Elimina Preventivo selezionato
		/// </summary>
		private void toolStripMenuItemPreventivoCancella_Click(object sender, EventArgs e)
		{
			// The quote that follows the selection is captured before deleting, so the grid can be
			// reloaded with that row selected once the selected ones are gone.
			Preventivo PreventivoSuccessivo = this.PreventivoSuccessivoASelezionato;

			// Only the prompt wording depends on whether the current folder is the recycle bin;
			// the same helper call is made in both cases.
			if (IdCartellaSelezionata == Cartella.Cestino)
			{
				if (MessageBox.Show(TranslateManager.Traduci("Si desidera cancellare definitivamente i preventivi selezionati?"), TranslateManager.Traduci("Cancellazione preventivi"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;
			}
			else
			{
				if (MessageBox.Show(TranslateManager.Traduci("Si desidera spostare nel cestino i preventivi selezionati?"), TranslateManager.Traduci("Cancellazione preventivi"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;
			}

			InEdit = true;

			try
			{
				PreventivoHelper.PreventivoCancellaNoConferma(
					GetPreventiviSelezionatiPrev(false).Select(p => p.Key).ToList(),
					this._library,
					this);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
				// On error the grid is not reloaded, but the finally block still clears InEdit.
				return;
			}
			finally
			{
				InEdit = false;
			}

			// If there is no following quote, the key is null and the grid reloads without a
			// target row.
			this.RicaricaGriglia(PreventivoSuccessivo?.Key);
		}

		/// <summary>
		/// Aggiorna i dati dei preventivi selezionati
		/// </summary>
		private void toolStripMenuItemPreventivoAggiorna_Click(object sender, EventArgs e)
		{
			try
			{
				PreventivoHelper.PreventivoAggiornaLista(
					GetPreventiviSelezionatiPrev(true),
					GlobalHelper.TGeoStartDir,
					this._library,
					this);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
            finally
			{
                // The grid is reloaded in finally, so it reflects whatever part of the update
                // completed before an error.
                this.RicaricaGriglia(null);
			}
		}

		/// <summary>
		/// Forza il distacco del Nr.Ordine del preventivo selezionato
		/// </summary>
		private void toolStripMenuItemPreventivoStaccaNrOdine_Click(object sender, EventArgs e)
		{
			try
			{
				Preventivo p;
				if (!GetPreventivoSelezionatoPrev(true, out p))
					return;
				ServerManager server = AmbientiManager.Manager.getServerManager(p, DestinazioneConnessione.CartellaCorrente);
				// A missing server ends the handler silently; InEdit has not been set yet, and the
				// finally still refreshes the grid.
				if (server == null) 
					return;
				InEdit = true;
				// Detaching the order number is attempted only when the server advertises forced
				// detaching; the final true argument is passed only on this path.
				if (server.EnableStaccoOrdineForced)
				{
					PreventivoHelper.GetOrdineId(p, _library, this, true);
				}
				else
				{
					MessageBox.Show(this, TranslateManager.Traduci("Il server non supporta questa funzionalità."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				InEdit = false;
				RefreshGridKeepingSelection();
			}
		}

		/// <summary>
		/// Avvia produzione del preventivo selezionato
		/// </summary>
		private void toolStripMenuItemAvviaProduzione_Click(object sender, EventArgs e)
		{
			try
			{
				Preventivo p;
				if (!GetPreventivoSelezionatoPrev(false, out p))
					return;
				ServerManager server = AmbientiManager.Manager.getServerManager(p, DestinazioneConnessione.CartellaCorrente);
				Ambiente A = this.AmbienteSelezionato;
				
				// Without a server manager nothing is started, yet the finally block still runs
				// the refresh handler.
				if (server == null)
					return;

				// Login is needed only when the server requires a password; if ServerLogin returns
				// false, production is not started and no message is shown here.
				bool InvioPassword = true;
				if (server.EnablePassword)
					InvioPassword = FormWebServiceRequestPassword.ServerLogin(server, this, Settings.Default.WebServicePasswordTimeout);

				if (InvioPassword)
				    server.PreventivoAvviaProduzione(p.Key);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				// Reuses the refresh toolbar handler so the quote list is reloaded after every
				// attempt, successful or not.
				this.toolStripButtonAggiornaPreventivi_Click(this.toolsToolStripMenuItem, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Invia il blocco corrente alla stazione indicata dai settings
		/// </summary>
		private void toolStripMenuItemPreventivoInviaBlocco_Click(object sender, EventArgs e)
		{
			try
			{
				Preventivo p;
				if (!GetPreventivoSelezionatoPrev(true, out p))
					return;

				PreventivoHelper.PreventivoInviaBlocco(p, this._library, this);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				// The attachment list is refreshed in every case, because sending the block may
				// have changed the quote's attachments.
				RefreshAllegatiCorrenti();
			}
		}

		/// <summary>
		/// Sblocca il preventivo corrente nella stazione prevista dai settings
		/// </summary>
		private void toolStripMenuItemCancellaBlocco_Click(object sender, EventArgs e)
		{
			try
			{
				Preventivo p;
				if (!GetPreventivoSelezionatoPrev(true, out p))
					return;

				// Only if is an agent
				ServerManager server = AmbientiManager.Manager.getServerManager(p, DestinazioneConnessione.CartellaCorrente);
				// A null server ends the command quietly; the attachments are still refreshed in
				// finally.
				if (server == null) 
					return;

				// Removing a block is allowed only from an agent station; any other station gets a
				// warning and nothing is changed.
				if (server.IsAgente)
					PreventivoHelper.PreventivoCancellaBlocco(p, this._library, this);
				else
					MessageBox.Show(this, TranslateManager.Traduci("La postazione corrente non è una postazione agente. Impossibile eseguire l'operazione."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				RefreshAllegatiCorrenti();
			}
		}

		/// <summary>
		/// Modifica Cliente
		/// </summary>
		private void toolStripMenuItemClienteModifica_Click(object sender, EventArgs e)
		{
			try
			{
				Preventivo Prev;
				if (!GetPreventivoSelezionatoPrev(false, out Prev))
					return;

				Int32 id = Prev.iClienteId;
				// A quote with no linked client (id 0 or below) skips editing.
				if (id > 0)
				{
					CustomerValidationMessage msg = null;
					// The edit dialog is reopened as long as validation reports NonValidato, so
					// the user keeps editing until the data passes or the result is something
					// else.
					do
					{
						ClienteHelper.ClienteModifica(id, _library, null, AmbienteSelezionato, out msg, this);

					} while (msg.Result == CustomError.NonValidato);
				}
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				// Status labels are refreshed so any client change shows in the status bar.
				this.toolStripStatusLabels_Refresh();
			}
		}

		/// <summary>
		/// Stampa Singolo Preventivo
		/// </summary>
		private void toolStripMenuItemPreventivoStampa_Click(object sender, EventArgs e)
		{
			this.StampaSingoloPreventivo(TipoProgetto.Preventivo);
		}

		/// <summary>
		/// Attiva / Disattiva Preventivo selezionato come "Da Rivedere"
		/// </summary>
		private void toolStripMenuItemPreventivoDaRivedere_Click(object sender, EventArgs e)
		{
			// One handler serves both the set and the clear menu items: it sets the flag when the
			// sender is toolStripMenuItemPreventivoDaRivedere, and any other sender clears it.
			bool newvalue = (sender == this.toolStripMenuItemPreventivoDaRivedere);
			this.GetPreventiviSelezionatiPrev(false).ForEach(
				(pr) =>
				{
					this._library.TGeoDA.SetPreventivoDaRivedere(pr.Key, newvalue);
					this.RefreshPreventivoSuGriglia(pr.Key);
				});
		}

		// =======================================================================================================
		//
		// FUNZIONI DI PANELANTEPRIMENOTE
		//
		// =======================================================================================================

		private void panelAnteprimeNote1_NoteGridViewMouseDoubleClick(object sender, NotaGridEvent e)
		{
			// Only rows that carry a note attachment open the answer dialog; other double-clicks
			// are ignored.
			if (e.allegatoNota != null)
			{
				Guid idNota = e.allegatoNota.NotaChiarimentoID.Value;
				NotaChiarimento notaChiarimento = _library.TGeoDA.loadNota(idNota);
				AnswerNote(notaChiarimento);
			}
		}

		/// <summary>
		/// Opens the answer dialog for a note and then refreshes the notes panel, the open-note
		/// count for the current folder and the grid, even when the dialog failed.
		/// </summary>
		private void AnswerNote(NotaChiarimento notaChiarimento)
		{
			try
			{
				// The last answering user is passed in and replaced only when the dialog returns
				// OK, so the next answer starts with that user already filled in.
				using (FormRispondiNota formRispondiNota = new FormRispondiNota(notaChiarimento, _library,
					_utenteRispostaNote))
				{
					if (formRispondiNota.ShowDialog(this) == DialogResult.OK)
					{
						_utenteRispostaNote = formRispondiNota.UtenteRispostaNote;
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(TranslateManager.Traduci("Errore creazione nota") + " :" + e.Message);
			}
			finally
			{
				//Refresh contatore note aperte

				Preventivo p = _library.TGeoDA.CreatePreventivoFromPrevId(notaChiarimento.Preventivo.PreventivoId, notaChiarimento.Preventivo.PostazioneId);
				// The quote is rebuilt from the note's own quote and station ids; when none is
				// found, no refresh is done.
				if (p != null)
				{
					panelAnteprimeNote1.Refresh(p.Key, AmbientiManager.Manager.getAmbiente(p));
					_library.TGeoDA.AggiornaNoteAperte(this.IdCartellaSelezionata);
					RefreshGridKeepingSelection();
				}
			}
		}

		/// <summary>
		/// Reloads the grid and selects the quote that was selected before; the boolean result of
		/// the selection lookup is ignored, and a null out value reloads with no target.
		/// </summary>
		private void RefreshGridKeepingSelection()
		{
			Preventivo prev;

			this.GetPreventivoSelezionatoPrev(false, out prev);

			this.RicaricaGriglia(prev?.Key);
		}

		// =======================================================================================================
		//
		// Richiama la funzione di trasferimento dati tra DB MySql e SQLite
		//
		// =======================================================================================================

		private void trasferisciToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// With no current connection string the transfer is skipped without a message.
				if (string.IsNullOrEmpty(RallaTec.TGeo.FormMain.CurrentConnectionString))
					return;

				// Only a SQL Server database can be the source. Any other type throws, and the
				// catch below reports it.
				if(Database.getDBType(RallaTec.TGeo.FormMain.CurrentConnectionString) != DataLibrary.Data.DatabaseType.MicrosoftSqlServer)
					throw new Exception(TranslateManager.Traduci("Per il database attualmente in uso non e' possibile effettuate la funzione richiesta"));
				
				// Copies data from the current database to the one named by
				// SQLConversionConnectionString in the settings.
				PreventivoHelper.Esporta(RallaTec.TGeo.FormMain.CurrentConnectionString, Settings.Default.SQLConversionConnectionString, this, _library);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore trasferimento"), this, ex);
			}
		}

		// =======================================================================================================
		//
		// FUNZIONI AGGIUNTIVE PER LA GESTIONE DEI PREVENTIVI
		//
		// =======================================================================================================

		private void panelAnteprimeNote1_CheckedChanged(object sender, EventArgs e)
		{
			Preventivo p;
			if (!GetPreventivoSelezionatoPrev(true, out p))
				return;
			
			// The checkbox state is written straight to the quote and saved at once, with no
			// confirmation.
			p.ConfermaProduzione = panelAnteprimeNote1.ConfermaProduzioneChecked;
			_library.TGeoDA.ModificaPreventivo(p);
		}
		
		private void panelAnteprimeNote1_NoteGridViewNewNote(object sender, NotaGridEvent e)
		{
			Preventivo p;
			if (!GetPreventivoSelezionatoPrev(false, out p))
				return;
			ServerManager server = AmbientiManager.Manager.getServerManager(p, DestinazioneConnessione.CartellaCorrente);
			
			// New notes are created only when a server exists for the quote and supports
			// clarification notes.
			if (server == null || !server.EnableNoteChiarimento)
				return;
			
			using (WizardCreaNota wizd = new WizardCreaNota(WizardCreaNota.WizardMode.ModeCreazione))
			{
				wizd.ForzaTraduzioni = false;

				// With no configured user identity, the Windows account name becomes the note
				// author; otherwise the name comes from the environment's license data.
				if (String.IsNullOrEmpty(Settings.Default.UserIdentity))
					wizd.CreatoreNota = WindowsIdentity.GetCurrent().Name;
				else
					wizd.CreatoreNota = AmbienteSelezionato.Metron.ParseLicenseUser();

				wizd.ReadOnlyCreatore = false;
				
				wizd.ShowDialog(Control.FromHandle(this.Handle));

				if (wizd.WizardCompleted)
				{
					// The note and its attachments are saved in one transaction, and the note is
					// sent only after the commit.
					using (var transaction = _library.CreaTransaction())
					{
						NotaChiarimento nota = wizd.NotaCreata;

						nota.Id = Guid.NewGuid();
						nota.Preventivo = p.Key;

						List<NotaChiarimento> ListaNote = _library.TGeoDA.loadNote(p.Key, transaction.Tran);

						// The new note's number is one more than the highest existing number,
						// starting at 1; e.g. existing 1, 4, 2: 1 becomes 2, then 5, and 2 leaves
						// it at 5.
						nota.ProgressivoNota = 1;
						foreach (var n in ListaNote)
						{
							if (n.ProgressivoNota >= nota.ProgressivoNota)
								nota.ProgressivoNota = n.ProgressivoNota + 1;
						}
						
						_library.TGeoDA.SaveNotaChiarimento(nota, transaction.Tran);

						foreach (AllegatoNota allegatoNota in wizd.AllegatiCreati)
						{
							// Only attachments not yet linked to a note (IdNota equal to
							// Guid.Empty) get the new note's id and are saved; attachments that
							// already carry an id are skipped.
							Guid temp = Guid.Empty;
							if (temp.Equals(allegatoNota.IdNota))
							{
								allegatoNota.IdNota = nota.Id;
								_library.TGeoDA.SaveAllegatoNota(allegatoNota, transaction.Tran);
							}
						}

						transaction.Commit();
					}
					// Sends the created note with all attachments produced by the wizard,
					// including any skipped above.
					PreventivoHelper.NoteInvia(p, wizd.NotaCreata, wizd.AllegatiCreati.ToList(), _library, this);
				}
			}

			// Refresh runs even when the wizard was cancelled, updating the notes panel, the
			// open-note counter of the current folder and the grid.
			if (p != null)
			{
				panelAnteprimeNote1.Refresh(p.Key, AmbienteSelezionato);
				_library.TGeoDA.AggiornaNoteAperte(this.IdCartellaSelezionata);
				RefreshGridKeepingSelection();
			}
		}

		/// <summary>
		/// Apre la grafica del preventivo selezionato
		/// </summary>
		private void graficaSingoloPreventivoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Preventivo p;
				if (!GetPreventivoSelezionatoPrev(true, out p))
					return;

				// InEdit stays true while the graphic editor runs and is cleared in finally,
				// followed by a full grid reload.
				this.InEdit = true;

				PreventivoHelper.PreventivoGrafica(p, MetronLaunchMode.FinestraPrincipaleSingoloPrev, this, true, 0);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				this.InEdit = false;
				RicaricaGriglia(null);
			}
		}

		// =======================================================================================================
		//
		// TreeView - After Select
		//
		// =======================================================================================================

		private void treeViewArchivio_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Selection events are ignored while _AbilitaAfterSelect is false or when no node is
			// given.
			if (!_AbilitaAfterSelect || e == null || e.Node == null)
				return;
			try
			{
				TreeView tree = (TreeView)sender;

                // While search mode is active the tree selection does not change the folder or
                // reload the grid.
                if (SearchModeActive())
                {
                    return;
                }

				// The node's Tag holds the folder id; ids below 1 are ignored and leave the
				// current folder unchanged.
				Int32 NodeId = (Int32)e.Node.Tag;
				if (NodeId < 1)
					return;

				_IdCartellaSelezionata = NodeId;

                // The folder's root is used below to decide which buttons the panel shows.
                int RootDellaCartella = _library.TGeoDA.CartellaRoot(NodeId);

				// The create-note button appears for the Ordini folder itself or any folder under
				// it; when the root lookup returns 0 or less, only the node's own id is checked.
				if(AbilitaNoteCharimento)
				{
					if(RootDellaCartella > 0)
					{
						this.panelAnteprimeNote1.ShowButtonCreateNote = NodeId == Cartella.Ordini || RootDellaCartella == Cartella.Ordini;
					}
					else
					{
						this.panelAnteprimeNote1.ShowButtonCreateNote = NodeId == Cartella.Ordini;
					}
				}
				else
				{
					// With clarification notes disabled, both the create and the answer buttons
					// are hidden.
					this.panelAnteprimeNote1.ShowButtonCreateNote = panelAnteprimeNote1.ShowButtonAnswerNote = false;
				}

				// Show / Hide Attachments Buttons
				var TakeEnabled = RootDellaCartella == Cartella.Preventivi;
				this.panelAnteprimeNote1.AbilitaModificheAllegati = TakeEnabled;

				// A non-empty filter combo is reset to its first item on every folder change.
				if (toolStripComboBoxMostra.Text != String.Empty)
					toolStripComboBoxMostra.SelectedItem = toolStripComboBoxMostra.Items[0];

				// Child nodes (level above 0) are expanded and switch the form to the quotes
				// layout; the top-level node keeps the current layout.
				if (e.Node.Level > 0)
				{
					if (!e.Node.IsExpanded)
						e.Node.Expand();
					this.LayoutType = MainFormLayoutType.PreventiviView;
				}

				var cartella = this._library.TGeoDA.GetCartella(NodeId);
				// The notes and preview panel is shown only for folders that are not special
				// folders.
				this.panelAnteprimeNote1.Visible = cartella.TipoCartellaSpeciale == CartelleSpeciali.NonDefinita;

                RicaricaGriglia(null);

                // Attachments are refreshed only when the folder's root id is greater than 1.
                if (RootDellaCartella > 1)
                {
                    RefreshAllegatiCorrenti();
                }

                RefreshButtons();
				
                toolStripStatusLabelPreventiviVis.Text = string.Format(TranslateManager.Traduci("Preventivi visualizzati: {0}"), this.usrGrigliaPreventivi.Conta);

                // An empty grid disables these four toolbar buttons after RefreshButtons has run,
                // so this overrides whatever RefreshButtons set.
                if (this.usrGrigliaPreventivi.Conta == 0)
		        {
		            this.toolStripButtonGraficaPreventivo.Enabled = false;
		            this.toolStripSplitButtonInviaPreventivo.Enabled = false;
		            this.toolStripButtonModificaPreventivo.Enabled = false;
		            this.toolStripButtonPrintTots.Enabled = false;
		        }
            }
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore After Select "), this, ex);
			}
		}

		// =======================================================================================================
		//
		// FUNZIONI CON INTERATTIVITA' INTERNET
		//
		// =======================================================================================================

		/// <summary>
		/// Aggiorna i dati delle testate sul server dal preventivo selezionato
		/// </summary>
		private void toolStripMenuItemAggiornaTestateServer_Click(object sender, EventArgs e)
		{
			try
			{
				Preventivo p;

				if (!GetPreventivoSelezionatoPrev(false, out p))
					return;

				this.InEdit = true;
				
				ServerManager server = AmbientiManager.Manager.getServerManager(p, DestinazioneConnessione.CartellaCorrente);

				// The server check uses the single selected quote, but the update and its
				// confirmation then run on every selected quote; a missing server gets the same
				// unsupported message.
				if (server != null && server.EnableAggiornamentoTestate)
				{
					List<Preventivo> la = GetPreventiviSelezionatiPrev(true);

					// The update runs first, then the confirmation, on the same list.
					PreventivoHelper.PreventivoAggiornaTestate(la, this._library, this, null);

					PreventivoHelper.PreventivoConfermaAggiornamentoTestate(la, this, this._library);
				}
				else
					MessageBox.Show(this, TranslateManager.Traduci("Il server non supporta questa funzionalità."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				this.InEdit = false;
			}
		}

		/// <summary>
		/// Aggiorna i dati delle testate sul server dal progetto selezionato
		/// </summary>
		private void toolStripMenuItemProgettoAggiornaTestateServer_Click(object sender, EventArgs e)
		{
			try
			{
				// With no project selected the handler returns; the finally block still clears
				// InEdit.
				if (this.ProgettoSelezionatoPrev == null)
					return;

				this.InEdit = true;

				ProgettoHelper.ProgettoAggiornaTestate(this.ProgettoSelezionatoPrev.Key, this._library, this);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				this.InEdit = false;
			}
		}

		/// <summary>
		/// Attiva/disattiva alternativa sul preventivo selezionato
		/// </summary>
		private void toolStripMenuItemAlternativaAttiva_Click(object sender, EventArgs e)
		{
			Preventivo Prev;
			
			if (!GetPreventivoSelezionatoPrev(false, out Prev))
				return;

			// Toggles the flag: the database, then the in-memory quote, then the grid row, then
			// the Righe library are updated with the same new value.
			bool NewValue = !Prev.AlternativaAttiva;

			_library.TGeoDA.SetAlternativaAttiva(Prev.Key, NewValue);
			Prev.AlternativaAttiva = NewValue;

			RefreshPreventivoSuGriglia(Prev.Key);

			// A null environment passes a null environment code to AttivaDisattiva.
			new JaldaTor.TGeo.Righe.Library.Helpers(_library.Connection, null).AttivaDisattiva(Prev.sId, Prev.sPostazioneId, AmbienteSelezionato?.CodAmbiente, NewValue);
        }

		/// <summary>
		/// Trasferisce i dati del preventivo selezionato nel TPrint
		/// </summary>
		private void toolStripMenuItemTPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// The executable path is refreshed before each export, and the TPRINT cache folder
				// is created if missing before the selection is checked.
				_tPrintHelper.RefreshPathTXE();

				DirectoryInfo SendCacheDir = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), "TPRINT"));
				if (!SendCacheDir.Exists)
					SendCacheDir.Create();

				Preventivo p;
				if (!GetPreventivoSelezionatoPrev(true, out p))
					return;

				PreventivoHelper.PreventivoTPrint(p, _tPrintHelper, SendCacheDir.FullName, this,
					TPrintAppName.TPRINT);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				RefreshAllegatiCorrenti();
			}
		}
		
		/// <summary>
		/// Trasferisce i dati del preventivo selezionato in TRend
		/// </summary>
		private void toolStripMenuItemTRend_Click(object sender, EventArgs e)
		{
			try
			{
				// Verify
				if(!_tPrintHelper.IsInstalled())
				{
					MessageBox.Show("Per utilizzare TRend e TPrint è necessario installare la versione centralizzata");
					return;
				}

				// Refresh path
				_tPrintHelper.RefreshPathTXE();

				// TRend shares the TPRINT cache folder with the TPrint export; the two exports
				// differ only in the application name passed to PreventivoTPrint.
				DirectoryInfo SendCacheDir = new DirectoryInfo(Path.Combine(GlobalHelper.GetCacheDir(), "TPRINT"));
				if (!SendCacheDir.Exists)
					SendCacheDir.Create();

				Preventivo p;
				if (!GetPreventivoSelezionatoPrev(true, out p))
					return;

				PreventivoHelper.PreventivoTPrint(p, _tPrintHelper, SendCacheDir.FullName, this,
					TPrintAppName.TREND);
			}
			catch (Exception ex)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, ex);
			}
			finally
			{
				RefreshAllegatiCorrenti();
			}
		}
	}
	#endregion ***************************  FormMain  *******************************************
}
