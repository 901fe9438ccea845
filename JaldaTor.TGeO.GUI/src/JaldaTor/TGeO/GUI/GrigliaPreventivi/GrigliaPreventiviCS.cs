/*
 * Loads, displays and handles events for a grid of quotes (Preventivo) in a BrightIdeasSoftware
 * DataListView. Refresh reloads the grid for a folder, or switches to a summary tab for special
 * folders, and remembers in memoriaPosizione the key selected in each folder so it can be
 * reselected on return. Advanced search mode lasts while m_formRicercaAvanzata is non-null:
 * LaunchSearchMode opens the search form, its search button refills the grid through
 * ReceiveSearchEvent, and closing it by the user ends the mode. Grid selection, double-click and
 * search-mode changes are passed on as this control's events, rows are styled from each quote's
 * state, and Traduci sets translated captions on toolbar buttons, columns and labels.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeO.GUI.GrigliaPreventivi;
using JaldaTor.TGeO.GUI.Properties;
using JaldaTor.TGeO.GUI.RicercaAvanzata;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi
{
    public partial class GrigliaPreventivi : UserControl
    {
        /// <summary>
        /// Raises PreventivoDblClk with the selected quote's key and whether search mode was
        /// active, so a listener can tell a grid pick from a search-result pick. Any exception is
        /// reported through ErrorMng instead of leaving the handler.
        /// </summary>
        private void dataListViewPreventivi_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a left double-click acts; right and middle double-clicks are ignored.
                if (e.Button == MouseButtons.Left)
                {
                    // Search mode is read before the form is closed, because closing raises
                    // FormClosed, whose handler can dispose the form and null
                    // m_formRicercaAvanzata, after which SearchModeActive would report false.
                    bool search = SearchModeActive();
                    // The key is read before Close too, so it comes from the current grid
                    // selection before any close handling runs.
                    PreventivoKey preventivokey = PreventivoSelezionatoPrev.Key;
                    if (search) m_formRicercaAvanzata.Close();
                    PreventivoDblClk?.Invoke(this, new OnPreventivoDblClickEventArgs(preventivokey, search));
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), null, ex);
            }
        }

        /// <summary>
        /// Styles each row from its quote, with the checks in order of precedence. A quote with
        /// StatoAvanzamento "P" gets a lavender background only, even if it is also highlighted or
        /// an active alternative. A highlighted quote gets bold text and skips the alternative
        /// check. An active alternative gets gray italic text.
        /// </summary>
        private void dataListViewPreventivi_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (e.Model == null) return;
            var p = e.Model as Preventivo;
            // Rows whose model is not a Preventivo keep the default look.
            if (p == null) return;

            if (p.StatoAvanzamento == "P")
                e.Item.BackColor = Color.Lavender;
            else if (p.IsEvidenziato)
            {
                // The bold font is built from the list view's font, not the row's, so a
                // highlighted row starts from the control's base font.
                var font = new Font(e.ListView.Font, FontStyle.Bold);
                e.Item.Font = font;
                return;
            }
            else if (p.AlternativaAttiva)
            {
                e.Item.BackColor = Color.LightGray;
                // The italic font is built from the row's current font, so any font already set on
                // the row is kept apart from its style.
                e.Item.Font = new Font(e.Item.Font, FontStyle.Italic);
            }
            return;
        }

        /// <summary>
        /// Turns every selection change into one of two parameterless events: PreventivoNotSelected
        /// when SelectedObject is null, PreventivoSelected otherwise. Listeners must read the
        /// selection themselves.
        /// </summary>
        private void dataListViewPreventivi_SelectionChanged(object sender, EventArgs e)
        {
            var lv = (DataListView)sender;
            if (lv.SelectedObject == null)
                PreventivoNotSelected?.Invoke(this, new EventArgs());
            else
                PreventivoSelected?.Invoke(this, new EventArgs());
        }

        private void dataListViewPreventivi_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling is mirrored. The combo panel is moved to the grid's new
            // horizontal offset so it stays aligned with the columns, and its vertical position is
            // left as it is.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                panelCombi.AutoScrollPosition = new Point(e.NewValue, panelCombi.AutoScrollPosition.Y);
            }
        }

        /// <summary>
        /// Opens the advanced search form only if none is open, so repeated calls while searching
        /// do nothing and EnterRicercaAvanzata is raised once per search session.
        /// </summary>
        private void LaunchSearchMode()
        {
            if (!SearchModeActive())
            {
                m_formRicercaAvanzata = new FormRicercaAvanzata();
                // The search button's Click is wired to ReceiveSearchEvent, so each press reloads
                // the grid with the form's current criteria.
                m_formRicercaAvanzata.buttonCerca.Click += new EventHandler(ReceiveSearchEvent);
                m_formRicercaAvanzata.FormClosed += new FormClosedEventHandler(ReceiveCloseSearchFormEvent);
                // The form is owned by _parentForm, so WinForms keeps it above that form and
                // minimizes it along with that form.
                m_formRicercaAvanzata.Owner = _parentForm;
                m_formRicercaAvanzata.Show();
                EnterRicercaAvanzata?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Search mode is defined only by the form reference being set, not by whether the form is
        /// visible.
        /// </summary>
        private bool SearchModeActive()
        {
            return m_formRicercaAvanzata != null;
        }

        private void ReceiveCloseSearchFormEvent(object sender, FormClosedEventArgs e)
        {
            // Only a close with reason UserClosing disposes the form, clears the reference and
            // raises ExitRicercaAvanzata. For any other reason the reference stays set and
            // SearchModeActive still returns true.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                m_formRicercaAvanzata.Dispose();
                m_formRicercaAvanzata = null;
                ExitRicercaAvanzata?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Shows the folder-name column first, 200 pixels wide, so results from different folders
        /// can be told apart. It then replaces _listaPreventivi with the search results for the
        /// form's reference, contact, quote number, order number and state, and rebinds the grid.
        /// Refresh hides this column again.
        /// </summary>
        public void ReceiveSearchEvent(object sender, EventArgs e)
        {
            this.CartellaNomeRicercaColumn.DisplayIndex = 0;
            this.CartellaNomeRicercaColumn.Width = 200;
            this.CartellaNomeRicercaColumn.IsVisible = true;
            // _listaPreventivi is replaced, not filtered, so RefreshElement(PreventivoKey)
            // afterwards only finds quotes that are among the search results.
            _listaPreventivi = _library.TGeoDA.GetListaPreventiviSearch(m_formRicercaAvanzata.RiferimentoSearch, m_formRicercaAvanzata.ContattoSearch, m_formRicercaAvanzata.NumeroPreventivoSearch, m_formRicercaAvanzata.NumeroOrdineSearch, m_formRicercaAvanzata.StatoSearch, false).ToList<Preventivo>();
            this.dataListViewPreventivi.SetObjects(_listaPreventivi);
        }

        private void ImpostaCriteriRicerca(string cercaIn, string searchMode, List<object> listaRicerca)
        {

        }

        /// <summary>
        /// Maps a status or flag key to its small icon. The match is case-sensitive and exact, so
        /// "Inviato" gives TGeo3_stato_inviato, while "inviato" or any unknown key falls through to
        /// the TGeo3_stato_inModifica icon.
        /// </summary>
        private Image GetSmallImageFromStorage(string key, int cartellapadre)
        {
            switch (key)
            {
                case "1":
                    return Resources.note_senza_risposta;
                case "2":
                    return Resources.note_in_attesa_risposta;
                case "3":
                    return Resources.note_con_risposta_in_attesa;
                case "4":
                    return Resources.note_chiuse;
                case "C":
                    return Resources.wrench_red;
                case "D":
                    return Resources.minibus_green;
                case "A":
                    return Resources.wrench_orange;
                case "P":
                    return Resources.wrench_green;
                case "Inserito":
                    return Resources.TGeo3_stato_daInviare;
                case "Inviato":
                    return Resources.TGeo3_stato_inviato;
                case "In modificaAltro":
                    return Resources.TGeo3_stato_inModifica;
                case "In modificaMia":
                    return Resources.TGeo3_stato_inModificaMia;
                case "Da rivedere":
                    return Resources.TGeo3_stato_daRivedere;
                case "Consegnato":
                    return Resources.TGeo3_stato_consegnato;
                case "Cancellato":
                    return Resources.TGeo3_stato_Annullato;

                case "graficato":
                    return Resources.TGeo3_3d;
                case "inverifica":
                    return Resources.TGeo3_InVerifica_16;
                case "bloccato":
                    return Resources.TGeo3_Bloccato;
                case "alternativa":
                    return Resources.document_stop;

            }
            // Default for every unmatched key, including null.
            return Resources.TGeo3_stato_inModifica;
        }

        /// <summary>
        /// Sets the translated UI texts. For toolbar buttons and labels the two-argument Traduci
        /// overload receives the control itself. For columns the translated string is assigned to
        /// Text, ToolTipText or HeaderText directly.
        /// </summary>
        public void Traduci()
        {
            TranslateManager.Traduci(this.toolStripButtonStampaGriglia, "Stampa");
            TranslateManager.Traduci(this.toolStripButtonAggiorna, "Aggiorna");
            this.toolStripButtonAggiorna.ToolTipText = TranslateManager.Traduci("Aggiorna");
            TranslateManager.Traduci(this.toolStripButtonRicercaAvanzata, "Ricerca");
            TranslateManager.Traduci(this.toolStripButtonElFiltri, "Elimina tutti i filtri");
            this.toolStripButtonElFiltri.ToolTipText = TranslateManager.Traduci("Elimina tutti i filtri");

            this.alternativaColumn.ToolTipText = TranslateManager.Traduci("Alternativa esclusa");
            this.noteAperteColumn.ToolTipText = TranslateManager.Traduci("Note aperte");
            this.stato_avanzamentoColumn.ToolTipText = TranslateManager.Traduci("Stato avanzamento");
            this.graficatoColumn.ToolTipText = TranslateManager.Traduci("Graficato");
            this.bloccatoColumn.ToolTipText = TranslateManager.Traduci("Bloccato");
            this.in_verificaColumn.ToolTipText = TranslateManager.Traduci("In verifica");

            this.non_inviabileColumn.Text = TranslateManager.Traduci("Non inviabile");
            this.testata_modificataColumn.Text = TranslateManager.Traduci("Testata modificata");
            this.riferimentoColumn.Text = TranslateManager.Traduci("Riferimento");
            this.statoColumn.Text = TranslateManager.Traduci("Stato");
            this.contattoColumn.Text = TranslateManager.Traduci("Contatto");
            this.ordine_idColumn.Text = TranslateManager.Traduci("Nr Ordine");
            this.data_inserimentoColumn.Text = TranslateManager.Traduci("Data inserimento");
            this.data_consegna_richiestaColumn.Text = TranslateManager.Traduci("Data consegna richiesta");
            this.data_consegna_previstaColumn.Text = TranslateManager.Traduci("Data Consegna Prevista");
            this.data_richiamoColumn.Text = TranslateManager.Traduci("Data Richiamo");
            this.preventivo_idColumn.Text = TranslateManager.Traduci("Preventivo ID");
            this.postazione_idColumn.Text = TranslateManager.Traduci("Postazione ID");
            this.data_invioColumn.Text = TranslateManager.Traduci("Data Invio");
            this.utente_creatoreColumn.Text = TranslateManager.Traduci("Utente Creatore");
            this.tipoColumn.Text = TranslateManager.Traduci("Tipo");
            this.modalita_pagamentoColumn.Text = TranslateManager.Traduci("Modalità pagamento");
            this.descrizione_collezioneColumn.Text = TranslateManager.Traduci("Collezione");
            this.venditore_idColumn.Text = TranslateManager.Traduci("Id Venditore");
            this.condizioni_particolariColumn.Text = TranslateManager.Traduci("Condizioni");
            this.infoColumn.Text = TranslateManager.Traduci("Info");
            this.campo01Column.Text = TranslateManager.Traduci("Campo 01");
            this.campo02Column.Text = TranslateManager.Traduci("Campo 02");
            this.campo03Column.Text = TranslateManager.Traduci("Campo 03");
            this.expoColumn.Text = TranslateManager.Traduci("Expo");
            this.prioritaColumn.Text = TranslateManager.Traduci("Priorità");
            this.data_stacco_ordineColumn.Text = TranslateManager.Traduci("Data Stacco Ordine");
            this.data_preventivoColumn.Text = TranslateManager.Traduci("Data Ultima Modifica");
            this.descrizione_modelloColumn.Text = TranslateManager.Traduci("Modello");
            this.descrizione_tipo_invioColumn.Text = TranslateManager.Traduci("Tipo invio");
            this.codice_indirizzoColumn.Text = TranslateManager.Traduci("Codice Indirizzo");
            this.descrizione_puntovenditaColumn.Text = TranslateManager.Traduci("Punto vendita");
            this.data_invio_massimoColumn.Text = TranslateManager.Traduci("Data invio massimo");
            this.info_consegnaColumn.Text = TranslateManager.Traduci("Info Consegna");
            this.progetto_preventivo_idColumn.Text = TranslateManager.Traduci("Progetto Preventivo");
            this.progetto_postazione_idColumn.Text = TranslateManager.Traduci("Progetto Postazione");
            this.codice_marchioColumn.Text = TranslateManager.Traduci("Codice marchio");
            this.data_conferma_ordineColumn.Text = TranslateManager.Traduci("Data conferma ordine");
            this.descrizione_stato_aziendaColumn.Text = TranslateManager.Traduci("Stato azienda");
            this.stanzaColumn.Text = TranslateManager.Traduci("Stanza");
            this.data_scarico_ordineColumn.Text = TranslateManager.Traduci("Data scarico ordine");
            this.DataInvioTransitoColumn.Text = TranslateManager.Traduci("Data transito");
            this.cospedizioneColumn.Text = TranslateManager.Traduci("Cospedizione");


            this.NumeroSettimanaTextBoxColumn.Text = TranslateManager.Traduci("Settimana");
            this.AnnotextBoxColumn.Text = TranslateManager.Traduci("Anno");
            this.NumeroPreventiviDaInviareTextBoxColumn.Text = TranslateManager.Traduci("Nro preventivi da inviare");

            this.PrevIDDaInviareColumn.Text = TranslateManager.Traduci("Preventivo ID");
            this.PostIDDaInviareColumn.Text = TranslateManager.Traduci("Postazione ID");
            this.NumeroOrdineTextBoxColumn.Text = TranslateManager.Traduci("Numero ordine");
            this.RiferimentoPDITextBoxColumn.Text = TranslateManager.Traduci("Riferimento");
            this.DataInvioMassimoColumn.Text = TranslateManager.Traduci("Data Invio Massima");
            this.RiferimentoTextBoxColumn.Text = TranslateManager.Traduci("Riferimento");
            this.ContattoTextBoxColumn.Text = TranslateManager.Traduci("Cliente");
            this.TelefonoTextBoxColumn.Text = TranslateManager.Traduci("Telefono");
            this.DataRichiamoTextBoxColumn.Text = TranslateManager.Traduci("DataRichiamo");
            this.ClienteTextBoxColumn.Text = TranslateManager.Traduci("Contatto");

            this.descrizioneModelloColumn.Text = TranslateManager.Traduci("Descrizione Modello");

            this.dataGridViewTextBoxColumn15.HeaderText = TranslateManager.Traduci("Preventivo ID");
            this.dataGridViewTextBoxColumn16.HeaderText = TranslateManager.Traduci("Postazione ID");
            this.dataGridViewTextBoxColumn17.HeaderText = TranslateManager.Traduci("Numero ordine");
            this.dataGridViewTextBoxColumn18.HeaderText = TranslateManager.Traduci("Riferimento");
            this.dataGridViewTextBoxColumn19.HeaderText = TranslateManager.Traduci("Cliente");
            this.dataGridViewTextBoxColumn20.HeaderText = TranslateManager.Traduci("Data inserimento");

            TranslateManager.Traduci(labelSettimanePreventivi, "Settimane per invio massimo preventivi");
            TranslateManager.Traduci(labelStatistichePreventivi, "Statistiche");
            // The translated text is used as a string.Format template with the day count as
            // argument 0. A translation without {0} drops the number, and one with {1} or higher
            // throws FormatException.
            this.labelPreventiviDaInviare.Text = string.Format(TranslateManager.Traduci("Preventivi da inviare nei prossimi giorni"), ggPrevDaInviare);
            this.labelClientiDaRichiamare.Text = string.Format(TranslateManager.Traduci("Clienti da richiamare nei prossimi giorni"), ggClientiDaRichiamare);
            TranslateManager.Traduci(labelPreventiviConNoteAperte, "Preventivi con note aperte");

            TranslateManager.Traduci(labelStatistichePreventivi, "Statistiche");
            TranslateManager.Traduci(this.toolStripButtonRicercaAvanzata, "Ricerca");

            TranslateManager.Traduci(this.checkBoxMostaPassati, "Mostra anche gia' scaduti");
        }

        /// <summary>
        /// Asks the list view to redraw the row of this model object. A null quote is ignored.
        /// </summary>
        public void RefreshElement(Preventivo preventivo)
        {
            if (preventivo != null)
            {
                dataListViewPreventivi.UpdateObject(preventivo);
            }
        }

        /// <summary>
        /// Finds the quote in _listaPreventivi with PreventivoKey's == operator, reloads it from
        /// the data layer by its quote and workstation ids, stores the new instance in the same
        /// slot and redraws it. A key that is not in the current list does nothing.
        /// </summary>
        public void RefreshElement(PreventivoKey pkey)
        {
            int idx = _listaPreventivi.FindIndex((p) => p.Key == pkey);
            if (idx >= 0)
            {
                _listaPreventivi[idx] = _library.TGeoDA.CreatePreventivoFromPrevId(pkey.PreventivoId, pkey.PostazioneId);
                RefreshElement(_listaPreventivi[idx]);
            }
        }

        /// <summary>
        /// Returns true when the folder is special and its summary tab has been selected.
        /// </summary>
        private bool SelezionaTabSpeciale(CartelleSpeciali cartellaSpeciale)
        {
            switch (cartellaSpeciale)
            {
                case CartelleSpeciali.ScandeziarioInvio:
                    wizardPages1.SelectedTab = tabPageScadenziario;
                    return true;
                case CartelleSpeciali.ClientiDaRichiamare:
                    wizardPages1.SelectedTab = tabPageClientiRichiamare;
                    return true;
                case CartelleSpeciali.PreventiviNoteAperte:
                    wizardPages1.SelectedTab = tabPageNoteAperte;
                    return true;
                case CartelleSpeciali.Statistiche:
                    wizardPages1.SelectedTab = tabPageStatistiche;
                    return true;
                // NonDefinita and any other value not listed here return false, so Refresh goes on
                // to load the ordinary grid.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Reloads the grid for a folder and restores that folder's last selection. Special folders
        /// only switch to their summary page and return early, once the previous folder's
        /// selection is remembered. Errors are shown in a message box, and the
        /// combo panel is still rebuilt afterwards if empty.
        /// </summary>
        public void Refresh(int cartella_id, int dimPagina, bool seleziona = true)
        {
            // The page size is stored even when there is no library and the method returns at
            // once.
            _BlockSize = dimPagina;
            if (_library == null)
            {
                return;
            }
            try
            {
                var cartella = _library.TGeoDA.GetCartella(cartella_id);
                // Ordinary folders show the quote grid page, and special folders show the
                // summaries page, whose inner tab is then chosen by SelezionaTabSpeciale.
                wizardPages2.SelectedTab = cartella.TipoCartellaSpeciale == CartelleSpeciali.NonDefinita ? tabPageGrigliaPrev : tabPageRiassunti;

                // Saves the key of the selection in the folder being left, before cartellaAttuale
                // moves on; -1 means no folder has been loaded yet. A special folder becomes the
                // current one too, so leaving it keeps the quote preferred meanwhile.
                if (cartellaAttuale != -1 && PreventivoSelezionatoPrev != null)
                    memoriaPosizione[cartellaAttuale] = PreventivoSelezionatoPrev.Key;
                // Example: leaving folder 5 with quote K selected stores memoriaPosizione[5] = K.
                // Coming back to folder 5 later reselects K below, if it is still loaded.
                cartellaAttuale = cartella_id;

                // Special folders stop here, so the grid keeps its previous contents and no
                // selection event is raised.
                if (SelezionaTabSpeciale(cartella.TipoCartellaSpeciale))
                {
                    return;
                }

                // Hides the folder-name column that ReceiveSearchEvent showed, by moving it to the
                // last position and giving it zero width.
                this.CartellaNomeRicercaColumn.DisplayIndex = this.dataListViewPreventivi.Columns.Count - 1;
                this.CartellaNomeRicercaColumn.Width = 0;
                // The grid is emptied before the reload so it never shows the old folder's rows
                // alongside the new ones.
                this.dataListViewPreventivi.SetObjects(null);
                Frozen = true;
                // The folder total and the loaded counter are reset before CaricaGriglia(0) loads
                // from offset 0, so paging starts again for the new folder.
                _TotaleCartella = _library.TGeoDA.ContaPreventiviCartellaID(cartella_id);
                _PrevCaricati = 0;
                CaricaGriglia(0);
                InitializeDataListViewPreventivi(cartella_id);
                this.dataListViewPreventivi.SetObjects(_listaPreventivi);
                this.dataListViewPreventivi.ShowGroups = true;
                // The selection is cleared with MultiSelect briefly off, and multi-selection is
                // switched back on afterwards.
                this.dataListViewPreventivi.MultiSelect = false;
                this.dataListViewPreventivi.SelectObjects(null);                
                this.dataListViewPreventivi.MultiSelect = true;
                Frozen = false;
                if (seleziona)
                {
                    // With an empty folder only PreventivoNotSelected is raised. The first-row
                    // fallback below cannot fire, because the grid has no items.
                    if (_listaPreventivi.Count == 0)
                        PreventivoNotSelected?.Invoke(this, new EventArgs());
                    else
                    {
                        PreventivoKey pkey;
                        // Only a folder visited before has a remembered key. A new folder falls
                        // through to selecting its first row.
                        if (memoriaPosizione.TryGetValue(cartella_id, out pkey))
                        {
                            SelezionaSuGriglia(pkey);
                        }                        
                    }
                    // Selects row 0 when there is no remembered key or when SelezionaSuGriglia
                    // left nothing selected, for example because the remembered quote is no longer
                    // in the folder.
                    if (this.dataListViewPreventivi.SelectedObject == null && this.dataListViewPreventivi.Items.Count > 0)
                    {
                        this.dataListViewPreventivi.SelectedIndex = 0;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any failure while loading, including an unknown folder id, is shown only as the
                // exception message.
                MessageBox.Show(ex.Message);
            }

            // Reached after a normal load or a caught error, but not after the early returns for a
            // missing library or a special folder.
            if (panelCombi.Controls.Count == 0)
            {
                RicostruisciCombi(false);
            }
        }

        /// <summary>
        /// Shows the quote grid page again without reloading data. In search mode it also passes
        /// the open form's criteria to ImpostaCriteriRicerca. The combo panel is rebuilt only if it
        /// has no controls.
        /// </summary>
        public void SimpleRefresh()
        {
            if (SearchModeActive())
            {
                wizardPages2.SelectedTab = tabPageGrigliaPrev;
                ImpostaCriteriRicerca(m_formRicercaAvanzata.CercaIn, m_formRicercaAvanzata.SearchMode, m_formRicercaAvanzata.Lista);
            }
            else
            {
                wizardPages2.SelectedTab = tabPageGrigliaPrev;
            }
            if (panelCombi.Controls.Count == 0)
            {
                RicostruisciCombi(false);
            }
        }

        /// <summary>
        /// Makes the order-number column visible only if it is hidden, so repeated calls do
        /// nothing.
        /// </summary>
        public void ShowOrdineColumn()
        {
            if (!ordine_idColumn.IsVisible)
            {
                ordine_idColumn.IsVisible = true;
                // RebuildColumns is needed because the list view applies a column's IsVisible
                // change only when its columns are rebuilt. The combo panel is then rebuilt for
                // the new column set.
                dataListViewPreventivi.RebuildColumns();
                RicostruisciCombi(false);
            }
        }
    }
}
