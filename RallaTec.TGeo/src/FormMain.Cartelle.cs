/*
 * Builds the archive folder tree in the main form and keeps the toolbar and the quote grid's
 * context menu in step with the selected folder and quote. treeViewArchivio_LoadFromDB clears the
 * tree, adds a root node tagged 1 and fills it depth-first from the data layer. Every node's Tag
 * holds its folder id as an int, which selection, drag-and-drop and the folder commands read back.
 * The insert, rename and delete handlers write through the data layer, then reload the whole tree
 * and reselect a folder by id, so the reload has to come before SelezionaCartella. Drag-and-drop
 * hands the selected quotes to the data layer only when source and target folders share the same
 * root.
 */
#pragma warning disable CA1416
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Cloud;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.EasyStore;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeo.Righe;
namespace RallaTec.TGeo
{
    public partial class FormMain : Form
    {
    
		/// <summary>
		/// Visualizza l'archivio delle cartelle.
		/// </summary>
		private void treeViewArchivio_LoadFromDB()
		{
				// Cancello i nodi e inizializzo per bene le cartelle.
				treeViewArchivio.Nodes.Clear();
			
				// Nodo Root
				TreeNode nodoRoot= new TreeNode(TranslateManager.Traduci("Cartelle"));
				// Id 1 is the root folder. PopulateRicorsivoNew reads it back as the parent id,
				// and the four-digit id ordering applies only to the children of 1.
				nodoRoot.Tag= 1;
				nodoRoot.ToolTipText= TranslateManager.Traduci("Cartelle locali");
				nodoRoot.ImageIndex=1;
				nodoRoot.SelectedImageIndex=1;
				treeViewArchivio.Nodes.Add(nodoRoot);

				// Popolo tutti gli altri nodi
				treeViewArchivio_PopulateRicorsivoNew(nodoRoot);

				// Espandi il primo livello di nodi.
				treeViewArchivio.Nodes[0].Expand();
		}
		
		
		
		/// <summary>
		/// Crea ricorsivamente le cartelle con tutti i preventivi.
		/// </summary>
		/// <param name="nodopadre"></param>
		private void treeViewArchivio_PopulateRicorsivoNew(TreeNode nodopadre)
		{
			// Tag is unboxed straight to int, so every node in the tree must carry an int Tag; a
			// null or a different type would throw here.
			int idpadre= (int) nodopadre.Tag;

			// Children of the root are ordered by their id padded to four digits. For example, ids
			// 12 and 3 become "0012" and "0003", so 3 comes first, which matches numeric order for
			// ids up to 9999. Deeper levels are ordered by name.
			IEnumerable<Cartella> listaCartelle = _library.TGeoDA.GetCartelleFiglie(idpadre).OrderBy(x => {
				if (idpadre == 1) return x.Id.ToString("D4");
				return x.Nome;
			});

			_library.TGeoDA.ContaPreventiviDaInviare();

			foreach(Cartella c in listaCartelle)
			{
                // The "Confermati" folder appears only when EnableGestioneOrdiniConfermati is set.
                // Because recursion happens inside these checks, a hidden folder also hides its
                // whole subtree.
                if (!c.Is("Confermati") || Settings.Default.EnableGestioneOrdiniConfermati)
                {
                    // "Bozze" appears only when drafts are enabled.
                    if (!c.Is("Bozze") || Settings.Default.EnableDrafts)
                    {

                        // These two folders are never added, and neither are their subfolders.
                        if (!c.Is("Preventivi da inviare") && !c.Is("Preventivi con note aperte"))
                        {
                        TreeNode childnode= new TreeNode(TranslateManager.Traduci(c.Nome));
                        childnode.Tag= c.Id;
                        childnode.ToolTipText= TranslateManager.Traduci(c.Descrizione);
                        childnode.ImageIndex=0;
                        // Ordinary folders use icon 0, and icon 9 when selected. The special
                        // folders below use the same icon in both states.
                        childnode.SelectedImageIndex=9;

                        if( c.Is("Cestino") )
                        {
                            childnode.ImageIndex=3;
                            childnode.SelectedImageIndex=3;
                        }
                        else if( c.Is("Attività") )
                        {
                            childnode.ImageIndex=2;
                            childnode.SelectedImageIndex=2;
                        }
                        else if( c.Is("Statistiche") )
                        {
                            childnode.ImageIndex=4;
                            childnode.SelectedImageIndex=4;
                        }
                        else if (c.Is("Scadenzario per invio ordine"))
                        {
                            childnode.ImageIndex = 5;
                            childnode.SelectedImageIndex = 5;
                        }
                        else if (c.Is("Clienti da richiamare"))
                        {
                            childnode.ImageIndex = 7;
                            childnode.SelectedImageIndex = 7;

                            int giorni = 7;
                            // The translated text is used as a format string, so a {0} in it is
                            // replaced by 7.
                            childnode.ToolTipText = String.Format(TranslateManager.Traduci("Clienti da richiamare nei prossimi giorni"), giorni);
                        }
                        else if (c.Is("Preventivi con note aperte"))
                        {
                            childnode.ImageIndex = 8;
                            childnode.SelectedImageIndex = 8;                            
                        }
                                
                        // The child is attached before recursing, so the tree is built depth-first
                        // in the sorted order.
                        nodopadre.Nodes.Add(childnode);
                        treeViewArchivio_PopulateRicorsivoNew(childnode);

                        }
                    }
                }
			}
		}


		/// <summary>
		/// Enables or disables buttons according to the root folder of the selected quote. If no
		/// quote is selected, it returns without touching any button.
		/// </summary>
		private void RefreshButtons()
		{
            Preventivo prev;
            if (!GetPreventivoSelezionatoPrev(false, out prev))
                return;
            int id_cartella = prev.Cartella_id;
            int id_root = _library.TGeoDA.CartellaRoot(id_cartella);

            // Project quotes hide the graphics button. Other quotes can edit graphics only under
            // the Preventivi root, or also under Ordini and Cestino when ShowReadOnly is set.
            if (!prev.Progetto)
            {
                toolStripButtonGraficaPreventivo.Visible = true;
                if (!Settings.Default.ShowReadOnly)
                {
                    toolStripButtonGraficaPreventivo.Enabled = (id_root == Cartella.Preventivi);
                }
                else
                {
                    toolStripButtonGraficaPreventivo.Enabled = (id_root == Cartella.Preventivi || id_root == Cartella.Ordini || id_root == Cartella.Cestino);
                }
            }
            else
            {
                toolStripButtonGraficaPreventivo.Visible = false;
            }

            // The send button is updated only when exactly one quote is selected; otherwise it
            // keeps its previous state. In e-mail send mode it is enabled in any folder, otherwise
            // only under Preventivi.
            if (ContaPreventiviSelezionati == 1 )
            {
                Ambiente env = AmbienteSelezionato;
                if (env != null)
                {
                    if (env.getSettings().EstimateSendMode == "EMail")
                        toolStripSplitButtonInviaPreventivo.Enabled = true;
                    else
                        toolStripSplitButtonInviaPreventivo.Enabled = id_root == Cartella.Preventivi;
                }
                else
                    toolStripSplitButtonInviaPreventivo.Enabled = id_root == Cartella.Preventivi;
            }

			toolStripButtonModificaPreventivo.Enabled= 
                (id_root == Cartella.Preventivi || id_root == Cartella.Ordini);

            toolStripButtonPrintTots.Enabled = true;

            // With more than one quote selected, edit, graphics and print are switched off, except
            // when the root id is 0.
            if (id_root != 0 && ContaPreventiviSelezionati > 1)
            {
                toolStripButtonModificaPreventivo.Enabled = false;
                toolStripButtonGraficaPreventivo.Enabled = false;
                toolStripButtonPrintTots.Enabled = false;
            }

            // In AttivaTutti mode the new-quote button is hidden. Nothing in this method shows it
            // again.
            if (EasyStoreManager.Instance.IsActive() == ModalitaEasy.AttivaTutti)
            {
                toolStripButtonNuovoPreventivo.Visible = false;
            }

            if (EasyStoreManager.Instance.IsActive() != ModalitaEasy.Inattiva )
            {
                // The &= steps below can only turn buttons off for EasyStore quotes, never on, so
                // they must run after the rules above.
                bool easy = EasyStoreManager.Instance.IsPreventivoEasy(prev.Key);

                toolStripButtonModificaPreventivo.Enabled &= !easy;
                toolStripButtonGraficaPreventivo.Enabled &= !easy;
                toolStripSplitButtonInviaPreventivo.Enabled &= !easy;
                panelAnteprimeNote1.ShowTabPageAllegati( !easy );
            }
        }
		
				
		/// <summary>
		/// The id passed in is the parent under which the new folder is created. A null or empty
		/// name shows a message and creates nothing, but the caller still reloads the tree.
		/// </summary>
		private void SalvaCartella(int id, string nome, string descrizione)
		{
			if(String.IsNullOrEmpty(nome))
			{
				MessageBox.Show(this, TranslateManager.Traduci("Bisogna definire un nome per la cartella."), TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			_library.TGeoDA.CreaCartella(id, nome, descrizione);
		}
		

		private void tsmCartellaInserisci_Click(object sender, System.EventArgs e)
		{ 
			try
			{
				int idselected= IdCartellaSelezionata;
				// Ids below 2, which include the root tagged 1, are ignored, so folders cannot be
				// added directly under the root from here.
				if (idselected < 2)
					return;


                // In cloud mode, creating a folder is refused with a message.
                if (CloudInterface.Enabled())
                {
                    MessageBox.Show("Funziona non implementata in versione Cloud");
                    return;
                }

				// Richiedi il nome della cartella
				FormArchivioCartelle fnome= new FormArchivioCartelle(_library, AzioneFormArchivioCartelle.Nuova, idselected);
				if (fnome.ShowDialog() == DialogResult.OK)
				{
					// Inserisci la cartella
					SalvaCartella(idselected, fnome.NomeCartella, fnome.DescrizioneCartella);
					// The tree is rebuilt from the database and the parent folder is reselected,
					// because the new folder's id is not returned here.
					treeViewArchivio_LoadFromDB();
					SelezionaCartella(idselected);
				}
			}
			catch(Exception errore)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore Nuova Cartella"), this, errore);
			}
		}
		

		/// <summary>
		/// Same empty-name rule as SalvaCartella, but it updates the name and description of the
		/// existing folder id.
		/// </summary>
		private void RinominaCartella(int id, string nome, string descrizione)
		{
			if(String.IsNullOrEmpty(nome))
			{
				MessageBox.Show(this, TranslateManager.Traduci("Bisogna definire un nome per la cartella."), TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			_library.TGeoDA.ModificaCartella(id, nome, descrizione);
		}
		

		private void tsmCartellaRinomina_Click(object sender, System.EventArgs e)
		{
			try
			{
				int idselected= IdCartellaSelezionata;
				// The root and ids below 2 cannot be renamed.
				if (idselected < 2)
					return;

				
				// Richiedi il nuovo nome
				using(FormArchivioCartelle fnome= new FormArchivioCartelle(_library, AzioneFormArchivioCartelle.Rinomina, IdCartellaSelezionata))
				{
					if (fnome.ShowDialog() == DialogResult.OK)
					{
						// Ridinomina
						RinominaCartella(idselected, fnome.NomeCartella, fnome.DescrizioneCartella);
						// After a rename the whole tree is rebuilt, then the same id is reselected
						// so the user stays on the renamed folder.
						treeViewArchivio_LoadFromDB();
						SelezionaCartella(idselected);
					}
				}
			}
			catch(Exception errore)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, errore);
			}
		}


		private void tsmCartellaCancella_Click(object sender, System.EventArgs e)
		{
			int idselected= IdCartellaSelezionata;
			// The parent id is read first so it can be selected once the folder is gone.
			int idpadre= _library.TGeoDA.CartellaPadre(idselected);

			if (idselected < 2)
				return;


			// System folders are refused before the confirmation prompt. A false result from
			// CartellaCancella gets the same system-folder message.
			if ( _library.TGeoDA.IsCartellaSistema(idselected) )			
			{
				MessageBox.Show(this, TranslateManager.Traduci("Impossibile cancellare una cartella di sistema"), TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				return;
			}


			if ( MessageBox.Show(this, String.Format(TranslateManager.Traduci("Si e' proprio sicuri di voler cancellare la cartella '{0}'?"), treeViewArchivio.SelectedNode?.Text), TranslateManager.Traduci("Eliminazione cartella"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes )
			{
				try
				{
					// Only empty folders are deleted; a folder holding quotes or subfolders is
					// refused and the tree is not reloaded.
					if ( !_library.TGeoDA.IsCartellaVuota(idselected) )
					{
						MessageBox.Show(this, TranslateManager.Traduci("La cartella selezionata contiene preventivi o altre sottocartelle"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
						return;
					}
					
					// Elimino la cartella					
					if( !_library.TGeoDA.CartellaCancella(idselected) )
					{
						MessageBox.Show(this, TranslateManager.Traduci("Impossibile cancellare una cartella di sistema"), TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
						return;
					}
				}
				catch(Exception errore)
				{
					ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, errore);
				}
					
				// The tree is reloaded and the parent selected even after an error has been
				// reported by the catch. The early returns inside the try skip this step.
				treeViewArchivio_LoadFromDB();
				SelezionaCartella(idpadre);					
			}
		}


		#region Modifica Clienti ...

		private void btnClientiElenco_Click(object sender, System.EventArgs e)
		{
			try
			{
				// disabilito l'aggiornamento automatico della griglia
				usrGrigliaPreventivi.AbilitaGriglia(false);
				
				ClienteHelper.ShowFormContatti(_library, this);

				usrGrigliaPreventivi.AbilitaGriglia(true);
			}
			catch (Exception errore)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, errore);
			}

			// Status labels are refreshed whether or not the contacts form raised an error.
			toolStripStatusLabels_Refresh();
		}


		#endregion

		/// <summary>
		/// Searches depth-first for the node whose Tag equals the id. A match stops descent below
		/// that node, but sibling branches are still visited. If no node matches, the selection is
		/// left unchanged.
		/// </summary>
		public void SelezionaCartellaRicorsiva(TreeNode tn, int cartellaId)
		{
			if ((int)tn.Tag == cartellaId)
			{
				treeViewArchivio.SelectedNode = tn;
				return;
			}

			foreach (TreeNode nodo in tn.Nodes)
				SelezionaCartellaRicorsiva(nodo, cartellaId);
		}


		private void SelezionaCartella(int cartellaId)
		{
			// This assumes the tree has been loaded, since Nodes[0] is the root.
			TreeNode treenodeRoot= treeViewArchivio.Nodes[0];
			SelezionaCartellaRicorsiva(treenodeRoot, cartellaId);
		}
		#region Drag & Drop

		#region Gestione eventi TreeViewCartelle
		/// <summary>
		/// Removes the drag highlight by copying the root node's back color onto the highlighted
		/// node, then forgets it.
		/// </summary>
		private void ResetNodeSelected()
		{
			if (_nodeSelected != null)
			{
				_nodeSelected.BackColor = treeViewArchivio.Nodes[0].BackColor;
			}
			_nodeSelected = null;
		}

		private void treeViewArchivio_DragLeave(System.Object sender, System.EventArgs e)
		{
			ResetNodeSelected();
		}

		private void treeViewArchivio_DragOver(System.Object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Drag coordinates arrive in screen space and are converted to tree-client space
			// before hit testing.
			Point mouse = treeViewArchivio.PointToClient(new Point(e.X, e.Y));
			TreeNode n = treeViewArchivio.HitTest(mouse).Node;
			if (n == null || n.Tag == null)
			{
				// non si può trascinare in nessuna cartella
				ResetNodeSelected();
				return;
			}

			// A Tag that is not an int gives null, and the method returns without changing the
			// drag effect or the highlight.
			int? idCartella = n?.Tag as int?;
			if (!idCartella.HasValue)
				return;

            // Dropping is allowed only inside the same root as the currently selected folder. For
            // example, quotes cannot be dragged from Preventivi to Cestino this way.
            int id_root1 = _library.TGeoDA.CartellaRoot(idCartella.Value);
            int id_root2 = _library.TGeoDA.CartellaRoot(IdCartellaSelezionata);

            if (id_root1 != id_root2)
            {
                // non si può trascinare in una cartella con una radice diversa
                e.Effect = DragDropEffects.None;
                ResetNodeSelected();
                return;
            }

            e.Effect = DragDropEffects.Copy;
			// The highlight is moved only when the pointer reaches a different node, so repeated
			// DragOver events on one node do nothing further.
			if (n != _nodeSelected)
			{
				ResetNodeSelected();
				n.BackColor = Color.LightGray;
				_nodeSelected = n;
			}
		}

		private void treeViewArchivio_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
		{
			ResetNodeSelected();
			Point mouse = treeViewArchivio.PointToClient(new Point(e.X, e.Y));
			TreeNode n = treeViewArchivio.GetNodeAt(mouse);
			if (n == null)
				return;
			// The node's Tag is cast directly, relying on every node carrying an int folder id.
			int padreDestinazione = (int)n.Tag;
			int id_selected= IdCartellaSelezionata;


			// Dragging from or onto the root (id 1) or any id below 2 is ignored.
			if( id_selected < 2 || padreDestinazione < 2 )
				return;
			
			ManageDragDrop(id_selected, padreDestinazione, false);            
		}
		
		/// <summary>
		/// Moves the grid's selected quotes into a folder. When padre is true, the target is
		/// replaced by its root folder; the drop handler passes false. Returns false when nothing
		/// is selected or an error occurs, and true otherwise.
		/// </summary>
		private bool ManageDragDrop(int idCartellaSorgente, int idCartellaDestinazione, bool padre)
		{
            int id_dest = idCartellaDestinazione;
            if (padre)
                id_dest = _library.TGeoDA.CartellaRoot(idCartellaDestinazione);

            try
			{
                List<Preventivo> list = GetPreventiviSelezionatiPrev(false);

                if (!list.Any())
                    return false;

                Preventivo firstPrev = list.First();

                // The quote before the first selected one is looked up before the move. Its key,
                // or null, is passed to RicaricaGriglia once all quotes are moved.
                Preventivo prevPrecedente = GetPreventivoPrecedente(firstPrev);

                foreach (Preventivo prev in list)
				{
					_library.TGeoDA.CartellaSpostaPreventivo(prev, id_dest);
				}

                RicaricaGriglia(prevPrecedente?.Key);
			}
			catch(Exception errore)
			{
				ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, errore);
				return false;
			}

			return true;
		}
		#endregion
		#endregion


		#region ContextMenu
		
		/// <summary>
		/// Every item and sub-item is first made visible, then each rule below hides what does not
		/// apply, so an item not set later stays visible. It always returns true.
		/// </summary>
		private bool SettaVisibilitaContextMenuItems()
		{
			int numPreventiviSelezionati= ContaPreventiviSelezionati;

            foreach (ToolStripItem item in contextDataGridPreventivi.Items)
            {
                item.Visible = true;
                ToolStripMenuItem ddg = item as ToolStripMenuItem;
                if (ddg == null)
                    continue;
                foreach (ToolStripItem subItem in ddg.DropDownItems)
                {
                    subItem.Visible = true;
                }
            }

            int root_id = _library.TGeoDA.CartellaRoot(IdCartellaSelezionata);


            Preventivo prev;
            // The result is not checked, so prev may be null, and the prev-based rules below test
            // for that.
            GetPreventivoSelezionatoPrev(false, out prev);

            bool isEasy = prev != null && EasyStoreManager.Instance.IsPreventivoEasy(prev.Key);
            var prevServer = AmbientiManager.Manager.getServerManager(prev, DestinazioneConnessione.WEB_INTERFACE );
            // True when at least one valid environment has substitutions from orders enabled; an
            // environment without a web-interface server manager counts as false.
            bool existsAmbienteWithSostituzione = AmbientiManager.Manager.AmbientiValidi.Any(a => a.GetServerManager(DestinazioneConnessione.WEB_INTERFACE)?.EnableSostituzioniDaOrdine ?? false);


            toolStripMenuItemProgetto.Visible = !isEasy && prev != null && prev.ProgettoKey != PreventivoKey.Empty;
            toolStripMenuItemProgettoInvia.Visible = root_id == Cartella.Preventivi ;
            toolStripMenuItemProgettoCancella.Visible = numPreventiviSelezionati == 1;
            toolStripMenuItemProgettoAggiornaTestateServer.Visible = prevServer != null && prevServer.EnableAggiornamentoTestate;
            toolStripMenuItemProgettoEsporta.Visible = numPreventiviSelezionati == 1;
            // The chained assignment gives the separator and the rows item the same visibility.
            toolStripMenuItemProgettoSeparator1.Visible = toolStripMenuItemRighePreventivi.Visible = !isEasy && numPreventiviSelezionati == 1 && GlobalHelper.IsRigheEnabled();

            toolStripMenuItemPreventivoModifica.Visible = !isEasy && numPreventiviSelezionati == 1 && root_id != Cartella.Cestino;
            toolStripMenuItemPreventivoInvia.Visible = !isEasy && numPreventiviSelezionati == 1 && root_id == Cartella.Preventivi;
            toolStripMenuItemPreventivoRitorna.Visible = !isEasy && numPreventiviSelezionati == 1 && root_id == Cartella.Preventivi && _abilitaRitornaOrdiniRivenditore;
            toolStripMenuItemPreventivoCopiaGrafica.Visible = !isEasy && numPreventiviSelezionati == 1;
            toolStripMenuItemPreventivoInviaAllegati.Visible = numPreventiviSelezionati == 1 && !String.IsNullOrEmpty(AmbienteSelezionato?.getSettings().EMailAddress);
            toolStripMenuItemPreventivoConsegnato.Visible = numPreventiviSelezionati == 1 && prev?.sStato == "Inviato";
            toolStripMenuItemPreventivoCancella.Visible = !isEasy && numPreventiviSelezionati > 0;
            toolStripMenuItemPreventivoRipristinaDaCestino.Visible = (numPreventiviSelezionati > 0) && (root_id == Cartella.Cestino);
            toolStripMenuItemPreventivoAggiorna.Visible = (root_id == Cartella.Ordini);
            toolStripSeparatorPreventivi1.Visible = (numPreventiviSelezionati > 0);

            toolStripMenuItemClienteModifica.Visible = !isEasy && numPreventiviSelezionati == 1 && root_id == Cartella.Preventivi;
            toolStripMenuItemPreventivoStampa.Visible = !isEasy && numPreventiviSelezionati == 1 && Settings.Default.EnablePrint;
            // This separator shows only when at least one of the two items next to it is visible.
            toolStripSeparatorPreventivi3.Visible = (toolStripMenuItemClienteModifica.Visible || toolStripMenuItemPreventivoStampa.Visible);

            toolStripMenuItemPreventivoDaRivedere.Visible = !isEasy && numPreventiviSelezionati == 1 && root_id != Cartella.Cestino;
            toolStripMenuItemPreventivoVisto.Visible = !isEasy && numPreventiviSelezionati == 1 && root_id != Cartella.Cestino;
            toolStripSeparatorPreventivi4.Visible = !isEasy && (numPreventiviSelezionati > 0) && root_id != Cartella.Cestino;

            toolStripMenuItemAlternativaAttiva.Visible = !isEasy && numPreventiviSelezionati == 1 && root_id == Cartella.Preventivi;
            // The caption toggles according to whether the selected quote's alternative is already
            // active.
            toolStripMenuItemAlternativaAttiva.Text = prev!=null && prev.AlternativaAttiva ? TranslateManager.Traduci("Disattiva alternativa") : TranslateManager.Traduci("Attiva alternativa");
            toolStripSeparatorPreventivi6.Visible = toolStripMenuItemAlternativaAttiva.Visible;

            toolStripMenuItemExport.Visible = numPreventiviSelezionati > 0;
            toolStripMenuItemImport.Visible = root_id != Cartella.Cestino;

            toolStripSeparatorPreventiviRighe.Visible = !isEasy && numPreventiviSelezionati == 1 && root_id != Cartella.Cestino;
            toolStripMenuItemRighePreventivo.Visible = !isEasy && numPreventiviSelezionati == 1 && GlobalHelper.IsRigheEnabled();

            // The extra-fields item depends on a plug-in lookup for the single selected quote. If
            // the second selection lookup fails, the item keeps the visibility it was given by the
            // reset loop.
            if (!isEasy && prevServer != null && numPreventiviSelezionati == 1)
            {
                Preventivo p;
                if (GetPreventivoSelezionatoPrev(false, out p))
                {
                    CampiExtraTestata c = PlugInHelper.GetCampiExtraTestata(CurrentConnectionString, p, prevServer.GetAmbiente());
                    toolStripMenuCampiExtra.Visible = c.Exists;
                }
            }
            else
            {
                toolStripMenuCampiExtra.Visible = false;
            }
            
            toolStripALTRI.Visible = true;
            bool altriVisibili = false;

            // Each sub-item's visibility is ORed into altriVisibili, so the ALTRI menu appears
            // only if at least one of its entries is visible.
            altriVisibili |= toolStripMenuItemPreventivoStaccaNrOdine.Visible = ((numPreventiviSelezionati == 1) && (prevServer != null) && prevServer.EnableStaccoOrdine && (root_id == Cartella.Preventivi));
            altriVisibili |= toolStripMenuItemPreventivoVerifica.Visible = ((numPreventiviSelezionati == 1) && (prevServer != null) && prevServer.EnableInviiVerifiche && (root_id == Cartella.Preventivi) );
            altriVisibili |= toolStripMenuItemCospedizione.Visible = (numPreventiviSelezionati == 1 && root_id==Cartella.Preventivi && prevServer != null && prevServer.EnableCospedizione);
            // Delete-block and send-block share one condition through a chained assignment.
            altriVisibili |= toolStripMenuItemCancellaBlocco.Visible = 
                            toolStripMenuItemPreventivoInviaBlocco.Visible = 
                            (numPreventiviSelezionati == 1) && (root_id == Cartella.Preventivi) && (prevServer != null) && (prevServer.EnableInvioBlocchiAgente );
            altriVisibili |= toolStripMenuItemAggiornaTestateServer.Visible =
                             (numPreventiviSelezionati == 1 && root_id == Cartella.Preventivi && _abilitaAggiornamentoTestate );
            altriVisibili |= sostituzionereclamoMenuItem.Visible = ((root_id == Cartella.Ordini || root_id == Cartella.Consegnati) && (prevServer != null) && (prevServer.EnableSostituzioni) &&  (numPreventiviSelezionati == 1));
            altriVisibili |= sostituzioneReclamoDaOrdineMenuItem.Visible = existsAmbienteWithSostituzione;
            altriVisibili |= toolStripMenuItemAvviaProduzione.Visible = (numPreventiviSelezionati == 1 && root_id == Cartella.Confermati && prev != null && prev.StatoAvanzamento == "C");
            // The non-short-circuit & still hides the whole ALTRI menu for EasyStore quotes.
            toolStripALTRI.Visible = !isEasy & altriVisibili;

            copiaDatoCellaToolStripMenuItem.Visible = numPreventiviSelezionati == 1;
            
            return true;
        }
		#endregion

		#region Altre funzioni
		/// <summary>
		/// Opens a quote by key. If an edit is already running, or the key is null or empty,
		/// id_cart stays -1 and an edit-cancelled event is raised; a -1 from the folder lookup does
		/// the same. Otherwise the quote is marked as the folder's preferred row, the folder is
		/// selected, and the edit starts, in that order.
		/// </summary>
		public void ModificaPreventivoPK(PreventivoKey pk)
		{
		    try
		    {
		        int id_cart = -1;
		        if (!InEdit && (pk != null) && (pk != PreventivoKey.Empty))
		            id_cart = _library.TGeoDA.GetCartellaFromPreventivo(pk);
		        if (id_cart == -1) {
		            TGeOEventSource.Source.PreventivoEditCanceled(pk);
		            return;
		        }
                this.usrGrigliaPreventivi.ImpostaPreferitoCartella(id_cart, pk);
		        SelezionaCartella( id_cart );
                ModificaPreventivo();
		    }
		    catch {
		    }
		}

		#region Nuova gestione Bozze

		/// <summary>
		/// Passing true to the selection lookup is this method's only use of it. With no quote, an
		/// edit-cancelled event with an empty key is raised.
		/// </summary>
		private void ModificaPreventivo()
        {
            Preventivo prev;
            if (!GetPreventivoSelezionatoPrev(true, out prev))
            {
                TGeOEventSource.Source.PreventivoEditCanceled(PreventivoKey.Empty);
                return;
            }

            // EasyStore quotes are not edited here; a message is shown and the method returns.
            if (EasyStoreManager.Instance.IsPreventivoEasy(prev.Key))
            {
                MessageBox.Show(this, TranslateManager.Traduci("Modificare il preventivo da EasyStore."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The project reference is captured before editing so a change can be detected
            // afterwards.
            string riferimentoProgPrec = prev.RiferimentoProgetto;

            // imposta il tipo di visualizzazione
            this.LayoutType = MainFormLayoutType.PreventiviView;

            try
            {
                // InEdit stays true for the whole build and is reset in finally, even on error or
                // early return. ModificaPreventivoPK checks it to refuse a nested edit.
                this.InEdit = true;

                if (PreventivoHelper.CheckPrevModifyConditions(prev.sStato))
                {
                    // When CreaPreventivo returns false, the method exits before the grid refresh
                    // below; finally still resets InEdit.
                    if (!new PreventivoBuilder(_library, this, false, prev, IdCartellaSelezionata).CreaPreventivo())
                        return;
                }
            }
            catch (Exception errore)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, errore);
            }
            finally
            {
                this.InEdit = false;
            }

            // A changed project reference reloads the whole grid. Otherwise only this quote's row
            // is refreshed.
            if (riferimentoProgPrec != prev.RiferimentoProgetto)
            {
                RicaricaGriglia(prev.Key);
            }
            else
            {
                RefreshPreventivoSuGriglia(prev.Key);
            }

        }

		#endregion


		#endregion


		#region Invia il preventivo per conferma e / o ordine

		internal static DirectoryInfo CreateSendCacheDir(PreventivoKey prevKey)
        {
			// The cache folder is named "<PreventivoId>-<PostazioneId>" under the temp path, for
			// example ids 42 and 3 give "...\JaldaTor\Cache\42-3".
			DirectoryInfo dirCache = new DirectoryInfo(Path.Combine(Path.Combine(Path.GetTempPath(), "JaldaTor\\Cache\\"), prevKey.PreventivoId + "-" + prevKey.PostazioneId));
            // Any existing folder is deleted with its contents, so each call returns an empty
            // directory.
            if ( dirCache.Exists )
            {
                dirCache.Delete(true);
            }
            dirCache.Create();

            return dirCache;
        }
        internal static List<TipoInvio> ExtractCustomTipiInvio()
		{
			var res = new List<TipoInvio>();

			try
			{
				// Reads the custom "ServerConfig" section from the application configuration. A
				// missing section gives an empty list.
				ServerConfig ServerConfig = (ServerConfig)ConfigurationManager.GetSection("ServerConfig");
				if (ServerConfig == null)
					return res;

				foreach (TipoInvio t in ServerConfig.tipiinvio)
				{
					res.Add(t);
				}

			}
			catch (Exception)
			{
				// On any error, items already collected are discarded and an empty list is
				// returned.
				res = new List<TipoInvio>();
			}
			return res;

		}
		/// <summary>
		/// This always returns a new empty list.
		/// </summary>
		internal static List<TipoOrdine> ExtractCustomTipiOrdine()
		{
			return new List<TipoOrdine>();
		}
		#endregion

		
    }
}
