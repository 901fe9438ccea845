/*
 * Runs the customer page of the quote form, the per-column search boxes above the customer list,
 * the requested delivery date, and the address combo tied to the selected point of sale. Saving
 * validates the page first, then either inserts a customer or edits CurrentCliente and writes it
 * through the replication manager inside the shared _transaction. Search boxes are rebuilt over
 * the visible columns, and each keeps one entry in _listaFiltri; all entries are combined into the
 * list's ModelFilter. The delivery date comes either from a lead time check against the server or
 * from a date picker, and needCancel decides whether a cancelled dialog keeps the previous date.
 * Changing the point of sale redraws the address combo, where addresses linked to that point of
 * sale appear in bold, and may select a preferential address.
 */
using BrightIdeasSoftware;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;

using ConfigurationLib;


using System.Collections.Generic;
using System.Linq;
using JaldaTor.TGeO.GUI.Error;
using Newtonsoft.Json.Serialization;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventivi : Form
    {
        #region PAGINA CLIENTE



        /// <summary>
        /// In read-only mode this returns true without touching any error icon. Otherwise it checks
        /// the business name, then the nation, then the postal code, and stops at the first
        /// failure, so icons of later checks keep whatever state they had. Each check that passes
        /// clears its own icon.
        /// </summary>
        private bool IsClienteValid()
        {
            if (IsReadOnlyClienti)
                return true;

            // The text is trimmed before the test, so a name made only of spaces fails.
            if (string.IsNullOrEmpty(textBoxRagioneSocialeCliente.Text.Trim()))
            {
                errorProvider.SetError(textBoxRagioneSocialeCliente, DataLibrary.Utils.Translate.TranslateManager.Traduci("Inserire ragione sociale"));
                return false;
            }
            else
            {
                errorProvider.SetError(textBoxRagioneSocialeCliente, null);
            }

            // The nation and postal code checks run only while ListaComuni is loaded; with it
            // null, only the business name is required.
            if (ListaComuni != null)
            {

                if (textBoxNazioneCliente.SelectedIndex < 0)
                {
                    errorProvider.SetError(textBoxNazioneCliente, RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Nazione obbligatoria"));
                    return false;
                }
                else
                {
                    errorProvider.SetError(textBoxNazioneCliente, null);
                    
                    // per i cap la ricerca viene esclusa per l'italia. per le nazioni straniere si.
                    if (textBoxNazioneCliente.SelectedIndex == 0 && textBoxCAPCliente.SelectedIndex < 0)
                    {
                        errorProvider.SetError(textBoxProvinciaCliente, DataLibrary.Utils.Translate.TranslateManager.Traduci("Dati cliente obbligatori"));
                        errorProvider.SetError(textBoxCittaCliente, DataLibrary.Utils.Translate.TranslateManager.Traduci("Dati cliente obbligatori"));
                        errorProvider.SetError(textBoxCAPCliente, DataLibrary.Utils.Translate.TranslateManager.Traduci("Dati cliente obbligatori"));
                        return false;
                    }
                    else
                    {
                        errorProvider.SetError(textBoxProvinciaCliente, null);
                        errorProvider.SetError(textBoxCittaCliente, null);
                        errorProvider.SetError(textBoxCAPCliente, null);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true only when validation passes and the insert or the edit finishes without an
        /// exception. For a new customer, the privacy check and the duplicate-name prompt can each
        /// stop the save with false. Exceptions are reported through ErrorMng and also give false.
        /// </summary>
        private bool SalvaCliente()
        {
            if (!IsClienteValid())
                return false;

            try
            {
                if (_nuovoModificaCliente == NewEditCli.Nuovo)
                {
                    // A true result from IsDaValidarePrivacy stops the save before anything is
                    // written.
                    if (IsDaValidarePrivacy())
                        return false;

                    // The duplicate check uses the trimmed name, and the user can still go on by
                    // answering Yes.
                    if (CheckPresenzaCliente(this.textBoxRagioneSocialeCliente.Text.Trim()))
                    {
                        if (MessageBox.Show(DataLibrary.Utils.Translate.TranslateManager.Traduci("Il cliente risulta essere già presente. Vuoi crearlo ugualmente?"), DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;
                    }

                    // comboBoxPV_SelectedIndexChanged returns at once while _loadingData is true,
                    // so combo events raised during the insert do not change the selected address.
                    _loadingData = true;
                    this.InsertNewCustomer();
                    _loadingData = false;
                }
                else
                {
                    EditCustomer();
                }

                // The list's selection handler is called directly, as if the selection had
                // changed, so what it loads reflects the customer just saved.
                this.dataListViewClienti_SelectedIndexChanged(this.dataListViewClienti, EventArgs.Empty);
                return true;
            }
            catch(Exception ex)
            {
                ErrorMng.ShowError(TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"), this, ex);
            }
            return false;
        }

        /// <summary>
        /// Copies the page fields into CurrentCliente between BeginEdit and EndEdit, so the row
        /// changes as one edit. The text is stored untrimmed, unlike the trimmed name used by
        /// validation. When remote validation is enabled, every edit puts the status back to
        /// "DaValidare".
        /// </summary>
        private void EditCustomer()
        {
            CurrentCliente.BeginEdit();

            CurrentCliente.ragione_sociale = this.textBoxRagioneSocialeCliente.Text;
            CurrentCliente.telefono_casa = this.textBoxTelefonoCliente.Text;
            CurrentCliente.trattamento_dati = this.checkBoxInformativa.Checked;
            CurrentCliente.nota_fiscale = this.textBoxNoteCliente.Text;
            CurrentCliente.indirizzo_via = this.textBoxViaCliente.Text;
            CurrentCliente.indirizzo_civico = this.textBoxCivicoCliente.Text;
            CurrentCliente.indirizzo_citta = this.textBoxCittaCliente.Text;
            CurrentCliente.indirizzo_nazione = this.textBoxNazioneCliente.Text;
            CurrentCliente.indirizzo_cap = this.textBoxCAPCliente.Text;
            CurrentCliente.indirizzo_provincia = this.textBoxProvinciaCliente.Text;
            CurrentCliente.email = this.textBoxEmailCliente.Text;
            if (_settingsAmbiente.EnableRemoteCustomerValidation)
                CurrentCliente.cliente_stato = "DaValidare";

            CurrentCliente.EndEdit();

            // TransactAdapter joins the replication manager to the shared _transaction, so the row
            // update and the replication notice for the same cliente_id run in it. Both objects
            // are disposed when the block ends.
            using (var repMgr = _library.CreaReplicationManager())
            {
                using (new DataLibrary.Data.TransactAdapter(repMgr, _transaction))
                {
                    _library.TGeoDA.UpdateCliente(CurrentCliente, _transaction);
                    repMgr.ClienteUpdated(CurrentCliente.cliente_id);
                }
            }

            // Runs after the database write and marks every row of _clienti as unchanged, not only
            // the edited one.
            _clienti.AcceptChanges();
        }

        /// <summary>
        /// Casts the selected item to PriorityComboItem and copies its Value into priorita. With no
        /// selection the item is null and any exception is swallowed, leaving priorita as it was.
        /// </summary>
        private void comboBoxPriorita_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                PriorityComboItem item = (PriorityComboItem)((ComboBox)sender).SelectedItem;
                CurrentPreventivo.priorita = item.Value;
            }
            catch { }
        }

        #endregion



        #region COMBO RICERCA

        /// <summary>
        /// Ricrea le caselle di ricerca sopra le colonne visibili della lista clienti, nell'ordine di visualizzazione
        /// </summary>
        private void RicostruisciCombi()
        {
            // The old search boxes are removed before new ones are added, so there is exactly one
            // box per visible column after each rebuild.
            this.panelCombi.Controls.Clear();

            List<OLVColumn> colonneVisibili = new List<OLVColumn>();
            foreach (OLVColumn col in this.dataListViewClienti.Columns)
            {
                if (col.IsVisible)
                    colonneVisibili.Add(col);
            }

            // The Columns collection keeps creation order; sorting by DisplayIndex lines the boxes
            // up with the order the user sees after dragging columns.
            colonneVisibili.Sort((col1, col2) => col1.DisplayIndex.CompareTo(col2.DisplayIndex));

            // left adds up the column widths. With visible widths 80, 120 and 60, the boxes start
            // at 0, 80 and 200.
            int left = 0;
            foreach (OLVColumn col in colonneVisibili)
            {
                TextBox textBoxRicerca = new TextBox();
                textBoxRicerca.Top = 0;
                textBoxRicerca.Left = left;
                textBoxRicerca.Width = col.Width;
                left += col.Width;
                this.panelCombi.Controls.Add(textBoxRicerca);
                // The Tag carries the column, so TextBoxRicerca_TextChanged knows which column to
                // filter without a lookup.
                textBoxRicerca.Tag = col;
                textBoxRicerca.TextChanged += TextBoxRicerca_TextChanged;
            }
        }

        /// <summary>
        /// Quando viene scatenato un evento sulla casella di ricerca, viene chiamato questo metodo che inserisce,
        /// tramite FiltraSuColonna(), il filtro sulla colonna e seleziona il primo elemento filtrato.
        /// </summary>
        private void TextBoxRicerca_TextChanged(object sender, EventArgs e)
        {
            TextBox textBoxRicercaSu = (TextBox) sender;

            FiltraSuColonna(this.dataListViewClienti, textBoxRicercaSu.Text, (OLVColumn)textBoxRicercaSu.Tag);

            // The direct cast throws if FilteredObjects is not an ArrayList at run time. When
            // nothing matches, the current selection is left as it is.
            var objs = (ArrayList) this.dataListViewClienti.FilteredObjects;

            if(objs.Count > 0)
                this.dataListViewClienti.SelectObject(objs[0]);
        }

        /// <summary>
        /// A seconda della colonna su cui e' posizionato il campo di ricerca attivo, effettua il match 
        /// </summary>
        private void FiltraSuColonna(ObjectListView olv, string txt, OLVColumn col)
        {
            // The filter is limited to the single column of the box being typed in, so every entry
            // in _listaFiltri has exactly one column.
            var filter = TextMatchFilter.Contains(olv, txt);
            filter.Columns = new[] { col };

            // lista filtri inizializza
            if (_listaFiltri == null)
                _listaFiltri = new List<TextMatchFilter>();

            // controlla se la colonna su cui si e' effettuato il filtro ha gia' un filtro, in tal caso si rimuove l'oggetto
            // altrimenti avremmo casi in cui due filtraggi contemporanei sullo stesso campo.
            var elemRemove = _listaFiltri.Find(cf => (cf.Columns[0].AspectName == col.AspectName));
            if (elemRemove != null)
                _listaFiltri.Remove(elemRemove);

            // il filtro viene aggiunto solo se ha testo
            if (!string.IsNullOrEmpty(txt)) _listaFiltri.Add(filter);

            if (filter == null)
                col.Renderer = null;
            else
                col.Renderer = new HighlightTextRenderer(filter);

            HighlightTextRenderer rend = col.Renderer as HighlightTextRenderer;
            if (rend != null)
            {
                // The frame is an opaque dark blue, and the fill is blue with alpha 64 of 255, so
                // the highlighted text stays readable.
                rend.FramePen = new Pen(Color.FromArgb(255, 0, 0, 127));
                rend.FillBrush = new SolidBrush(Color.FromArgb(64, 0, 127, 255));
                rend.Filter = filter;
            }

            // CompositeAllFilter keeps only rows that pass every filter, so typing in two columns
            // narrows the rows with AND. The list is copied, so later changes to _listaFiltri do
            // not affect this filter until the next call.
            olv.ModelFilter = new CompositeAllFilter(new List<IModelFilter>(_listaFiltri.ToArray()));
            
        }

        private void dataListViewClienti_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
            DataListView dataList = (DataListView)sender;
            // BeginInvoke runs the rebuild after this event handler returns, so it reads the
            // column order as it stands once the reorder is done.
            dataList.BeginInvoke(new InvokeDelegate(this.RicostruisciCombi));
        }

        private void dataListViewClienti_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling moves the search panel, keeping the boxes above their
            // columns. Vertical scrolling is ignored.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                this.panelCombi.AutoScrollPosition = new System.Drawing.Point(e.NewValue, this.panelCombi.AutoScrollPosition.Y);
            }
        }

        private void dataListViewClienti_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Marks that a width change is in progress; ColumnWidthChanged rebuilds the boxes only
            // after this event has been seen.
            this._isComboChanging = true;
        }

        private void dataListViewClienti_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // The flag is cleared before the rebuild, so one drag rebuilds once. Width changes
            // that arrive without a preceding ColumnWidthChanging event do not rebuild.
            if (this._isComboChanging)
            {
                this._isComboChanging = false;

                DataListView dataList = (DataListView)sender;
                dataList.BeginInvoke(new InvokeDelegate(this.RicostruisciCombi));
            }
        }
        #endregion

        private void buttonPopUpCalendar_Click(object sender, EventArgs e)
        {
            // On failure the date is set to null and the box unchecked. Unchecking raises
            // CheckedChanged, but that handler acts only when the box is checked.
            if (!SetDataConsegnaRichiesta())
            {
                CurrentPreventivo.Setdata_consegna_richiestaNull();
                this.checkBoxDataConsegnaRichiesta.Checked = false;
            }

        }


        /// <summary>
        /// restituisce True se la data e' stata verificata definitivamente - False se l'utente ha annullato.
        /// </summary>
        private bool SetDataConsegnaRichiesta()
        {
            // Follows one of three paths. In WebService mode with lead time computation enabled,
            // the lead time dialog is used. In WebService mode without it, and in every other
            // mode, a date picker is shown. In WebService mode with no server manager, nothing is
            // shown and the result is true.
            errorProvider.SetError(comboBoxTipo, null);

            var srvMgr = Helpers.Metron.AmbientiManager.Manager.getServerManager(_ambienteScelto, JaldaTor.TGeo.NetClient.DestinazioneConnessione.TGeoServer);

            var needCancel = true;
            var newDataConsegna = this.DataConsegnaCheck;
            // With no current date, the dialogs start from today and needCancel becomes false. A
            // cancel then returns false, and the caller clears the date. With an existing date, a
            // cancel returns true, and the old date stays.
            if (newDataConsegna == DateTime.MinValue)
            {
                needCancel = false;
                newDataConsegna = DateTime.Today;
            }

            var settings = Helpers.Metron.AmbientiManager.Manager.getSettings(_ambienteScelto);


            // lead time web service
            if (settings.EstimateSendMode == "WebService")
            {
                if (srvMgr != null)
                {
                    if (srvMgr.EnableLeadTimeComputation)
                    {
                        // If ValidaSecondaPagina returns true, the check is not run and false is
                        // returned, so the caller clears the date.
                        if (ValidaSecondaPagina())
                            return false;

                        var cli = GetParamCliente();
                        var preventiv = GetParamPreventivo(cli);

                        // CONGELA LA DATA SE IL PREVENTIVO E' ORDINE
                        FormLeadTimeQuestion.CheckMode verificationMode = IsNew ? FormLeadTimeQuestion.CheckMode.CheckLeadTimeOnly : FormLeadTimeQuestion.CheckMode.CheckAndFreezeUpdateMode;
                        // _leadTimeConfigState is passed by ref, so the dialog can update state
                        // that is kept on the form for the next call.
                        VerificaResult result = FormLeadTimeQuestion.VerificaLeadTime(preventiv, cli, this._serverMgr, Properties.Settings.Default.LanguageCode, ref this._leadTimeConfigState, this, verificationMode);

                        // Each error status shows a warning and breaks to the final return true,
                        // so the caller leaves the checkbox and the stored date as they are.
                        switch (result.Status)
                        {
                            case VerificaStatus.ErroreInComputazione:
                                MessageBox.Show(this,
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("Errore durante la computazione della data di consegna"),
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                break;

                            case VerificaStatus.LeadTimeDataIncompleto:
                                MessageBox.Show(this,
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("I dati di lead time sono incompleti"),
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                break;

                            case VerificaStatus.LeadTimeDataNonDisponibili:
                                MessageBox.Show(this,
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("I dati di lead time non sono disponibili. Verificare il collegamento con il server."),
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                break;

                            case VerificaStatus.ServerNonContattabile:
                                MessageBox.Show(this,
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("Il server non risulta contattabile."),
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                break;

                            case VerificaStatus.PreventivoSenzaNumerodOrdine:
                                MessageBox.Show(this,
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("La verifica della data consegna richiesta richiede di aver preventivamente staccato il numero d'ordine."),
                                    DataLibrary.Utils.Translate.TranslateManager.Traduci("Attenzione!"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                                break;

                            case VerificaStatus.VerificaOK:
                                // se la data di consegna non è valida, si presume ci sia stato un altro errore, non si fa il set data.
                                if (result.LeadTimeDate.DataPrevistaConsegna != DateTime.MinValue)
                                {
                                    // Ticks the box without raising CheckedChanged, so
                                    // SetDataConsegnaRichiesta is not started again from inside
                                    // itself.
                                    CheckDateUnhandled(true);

                                    // A DataInvioMax of DateTime.MinValue is stored as a database
                                    // null instead of that date.
                                    if (result.LeadTimeDate.DataInvioMax == DateTime.MinValue)
                                        this.CurrentPreventivo.Setdata_invio_massimoNull();
                                    else
                                        this.CurrentPreventivo.data_invio_massimo = result.LeadTimeDate.DataInvioMax;

                                    // Se data consegna e' valida
                                    if (result.LeadTimeDate.DataPrevistaConsegna != DateTime.MinValue)
                                    {
                                        this.checkBoxDataConsegnaRichiesta.Text = result.LeadTimeDate.DataPrevistaConsegna.ToLongDateString();
                                        this.CurrentPreventivo.data_consegna_richiesta = result.LeadTimeDate.DataPrevistaConsegna;
                                    }
                                    else
                                        if (!needCancel)
                                            return false;
                                }
                                else
                                {
                                    if (!needCancel)
                                        return false;
                                }

                                // A verified date clears any error shown on the checkbox.
                                this.errorProvider.SetError(this.checkBoxDataConsegnaRichiesta, null);
                                break;

                            case VerificaStatus.OperazioneAnnullata:
                                // When the user cancels, an existing date is kept and true is
                                // returned. With no earlier date the result is false.
                                if (needCancel)
                                    break;
                                else
                                {
                                    // ovvero se il risultato e' 'OperazioneAnnullata'
                                    // e non era richiesto il 'needCancel'
                                    return false;
                                }
                        }
                    }
                    else
                    {
                        if (newDataConsegna == DateTime.MinValue)
                        {
                            needCancel = false;
                            newDataConsegna = DateTime.Today;
                        }

                        var cli = GetParamCliente();

                        // dettermina la data minima possibile per la consegna
                        DateTime minDeliveryDate = DateTime.MinValue;
                        // A negative MinDeliveryDateDays leaves the minimum at DateTime.MinValue.
                        // For example, 3 makes today plus three days the first date the picker
                        // offers.
                        int minDeliveryDays = Helpers.Metron.AmbientiManager.Manager.getSettings(_ambienteScelto).MinDeliveryDateDays;
                        if (minDeliveryDays >= 0) minDeliveryDate = DateTime.Today.AddDays(minDeliveryDays);

                        //seleziona la data da dove il lead time comincia a contare partendo da oggi.
                        DateTime data = FormDatePicker.popUp(newDataConsegna, _ambienteScelto, this, DataLibrary.Utils.Translate.TranslateManager.Traduci("Data consegna richiesta:"), null,
                                cli.sCodiceCliente, string.Empty, string.Empty, null,
                                false, minDeliveryDate);
                        // The picker returns DateTime.MinValue when closed without a choice, which
                        // is handled by the needCancel rule.
                        if (data != DateTime.MinValue)
                        {
                            CheckDateUnhandled(true);

                            this.checkBoxDataConsegnaRichiesta.Text = data.ToLongDateString();
                            this.CurrentPreventivo.data_consegna_richiesta = data;
                        }
                        else
                            if (!needCancel)
                                return false;
                    }
                }
            }
            // lead time normale
            else
            {
                if (newDataConsegna == DateTime.MinValue)
                {
                    needCancel = false;
                    newDataConsegna = DateTime.Today;
                }

                var cli = GetParamCliente();

                // dettermina la data minima possibile per la consegna
                DateTime minDeliveryDate = DateTime.MinValue;
                // The minimum date is worked out the same way as in the WebService path without
                // lead time computation.
                int minDeliveryDays = Helpers.Metron.AmbientiManager.Manager.getSettings(_ambienteScelto).MinDeliveryDateDays;
                if (minDeliveryDays >= 0) minDeliveryDate = DateTime.Today.AddDays(minDeliveryDays);

                //seleziona la data da dove il lead time comincia a contare partendo da oggi.
                DateTime data = FormDatePicker.popUp(newDataConsegna, _ambienteScelto, this, DataLibrary.Utils.Translate.TranslateManager.Traduci("Data consegna richiesta:"), null,
                        cli.sCodiceCliente, string.Empty, string.Empty, null,
                        false, minDeliveryDate);
                // A chosen date ticks the box without raising its handler, then is shown as a long
                // date and stored on the quote.
                if (data != DateTime.MinValue)
                {
                    CheckDateUnhandled(true);

                    this.checkBoxDataConsegnaRichiesta.Text = data.ToLongDateString();
                    this.CurrentPreventivo.data_consegna_richiesta = data;
                }
                else
                    if (!needCancel)
                        return false;
            }

            return true;
        }

        /// <summary>
        /// The handler is detached, the value set, then the handler attached again, in that order.
        /// Setting Checked with the handler attached would start the date selection again.
        /// </summary>
        private void CheckDateUnhandled(bool value)
        {
            this.checkBoxDataConsegnaRichiesta.CheckedChanged -= checkBoxDataConsegnaRichiesta_CheckedChanged;
            this.checkBoxDataConsegnaRichiesta.Checked = value;
            this.checkBoxDataConsegnaRichiesta.CheckedChanged += checkBoxDataConsegnaRichiesta_CheckedChanged;
        }

        /// <summary>
        /// Writes into the bound CurrentPreventivo row before building the object, so those changes
        /// stay on the row. With no customer, cliente_id becomes -1. A new quote has its
        /// preventivo_id and postazione_id blanked.
        /// </summary>
        private TGeo.Objects.Preventivo GetParamPreventivo(TGeo.Objects.Cliente cli)
        {
            if (cli != null)
                CurrentPreventivo.cliente_id = cli.iId;
            else
                CurrentPreventivo.cliente_id = -1;

            if (IsNew)
            {
                CurrentPreventivo.preventivo_id = string.Empty;
                CurrentPreventivo.postazione_id = string.Empty;
            }

            return Library.CreatePreventivoFromRow(CurrentPreventivo);
        }

        /// <summary>
        /// While a new customer is being inserted, a temporary Cliente is built from
        /// textBoxRagioneSociale, textBoxTelefono, textBoxEmail and the privacy checkbox. Otherwise
        /// it is built from the CurrentCliente row.
        /// </summary>
        private TGeo.Objects.Cliente GetParamCliente()
        {
            TGeo.Objects.Cliente cli = null;
            if (_insertingNewCliente)
            {
                cli = new TGeo.Objects.Cliente(this.textBoxRagioneSociale.Text, this.textBoxTelefono.Text, this.textBoxEmail.Text, this.checkBoxInformativa.Checked);
            }
            else
            {
                cli = Library.CreateClienteFromRow(CurrentCliente);
            }

            return cli;
        }

        private void checkBoxDataConsegnaRichiesta_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox check = (CheckBox) sender;
            // Only ticking starts the date selection; unticking leaves data_consegna_richiesta as
            // it is. Setting check.Checked to false inside the handler raises the event again, but
            // then the box is unchecked and nothing happens.
            if (check.Checked)
            {
                if (!SetDataConsegnaRichiesta())
                {
                    CurrentPreventivo.Setdata_consegna_richiestaNull();
                    check.Checked = false;
                }
            }
        }

        /// <summary>
        /// Owner-draws each address item and makes it bold when _puntiVenditaClienteIndirizzo has a
        /// row that links the selected point of sale code to this address code. Any exception is
        /// swallowed, and the item is left undrawn.
        /// </summary>
        private void comboBoxSelectIndirizzi_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                if ((sender as ComboBox) != null)
                {
                    if (e.Index >= 0)
                    {
                        DataRowView dr = ((sender as ComboBox).Items[e.Index] as DataRowView);

                        // se il punto vendita corrente ha gia' associato tale indirizzo, allora il testo del combo viene evidenziato in grassetto
                        var drPV = comboBoxPV.SelectedItem as DataRowView;

                        bool isPreferential = false;
                        // se e' stato selezionato un elemento e l'indirizzo corrente e' contenuto nei punti vendita allora e' considerato preferenziale
                        if (drPV != null && dr != null)
                        {
                            // Single quotes are doubled for the DataTable filter syntax. A code
                            // such as O'B becomes 'O''B' inside the expression.
                            if (_puntiVenditaClienteIndirizzo.Select("punto_vendita_codice = '" + drPV["punto_vendita_codice"].ToString().Replace("'", "''") + "' AND indirizzo_codice = '" + dr["indirizzo_codice"].ToString().Replace("'", "''") + "'").Length > 0)
                                isPreferential = true;
                        }

                        // The brush uses e.ForeColor, so a highlighted item gets the highlight
                        // text color. The background is drawn before the text, and the focus
                        // rectangle after it.
                        using (SolidBrush sb = new SolidBrush(e.ForeColor))
                        {
                            var font = e.Font;
                            font = new Font(font, isPreferential ? FontStyle.Bold : FontStyle.Regular);

                            e.DrawBackground();
                            e.Graphics.DrawString(dr["comboDisplay"].ToString(), font, sb, e.Bounds);
                            e.DrawFocusRectangle();
                        }
                    }
                }
            }
            catch { }
        }

        private void comboBoxPV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a customer is being inserted, so the selected address is not changed
            // by events raised during the insert.
            if (_loadingData) return;

            try
            {
                // cambia evidenziazione per gli indirizzi collegati al punto vendita corrente.
                comboBoxSelectIndirizzi.Invalidate();


                // se per il punto vendita selezionato ci sono degli indirizzi preferenziali, allora si seleziona il primo preferenziale, altrimenti quello generico.
                ComboBox comboBoxPuntoVendita = sender as ComboBox;
                DataLibrary.dsPreventivi.indirizziRow indirizzoPreferenzialeCorrente = null;
                // Only addresses with preferenziale not zero are candidates. When there are none,
                // the selected address is not changed.
                var listaIndirizziCliente = _indirizziCliente.Select("preferenziale <> 0");
                if (comboBoxPuntoVendita != null && comboBoxPuntoVendita.SelectedItem != null && listaIndirizziCliente.Length > 0)
                {
                    var puntoVenditaScelto = (((DataRowView)comboBoxPuntoVendita.SelectedItem).Row as DataLibrary.dsPreventivi.punto_venditaRow);
                    // The entry with id -1 skips the link search and goes straight to the first
                    // preferential address.
                    if (puntoVenditaScelto.punto_vendita_id != -1)
                    {
                        foreach (var indirizzo in listaIndirizziCliente)
                        {
                            var indirizzoCliente = (DataLibrary.dsPreventivi.indirizziRow)indirizzo;
                            // The first preferential address linked to the chosen point of sale
                            // wins, in the order DataTable.Select returns them.
                            if (_puntiVenditaClienteIndirizzo.Select(string.Format("punto_vendita_codice='{0}' AND indirizzo_codice='{1}'", puntoVenditaScelto.punto_vendita_codice.Replace("'", "''"), indirizzoCliente.indirizzo_codice.Replace("'", "''"))).Length > 0)
                            {
                                indirizzoPreferenzialeCorrente = indirizzoCliente;
                                break;
                            }
                        }
                    }

                    // se non e' stato trovato nessun indirizzo preferenziale, si prende il primo indirizzo trovato
                    if (indirizzoPreferenzialeCorrente == null)
                        indirizzoPreferenzialeCorrente = listaIndirizziCliente[0] as DataLibrary.dsPreventivi.indirizziRow;
                }

                if (indirizzoPreferenzialeCorrente != null)
                {
                    // The address row is found again by indirizzo_id, and the combo is set from
                    // its indirizzo_codice.
                    comboBoxSelectIndirizzi.SelectedValue = _indirizziCliente.FindByindirizzo_id(indirizzoPreferenzialeCorrente.indirizzo_id).indirizzo_codice;
                }

            }
            catch { }
        }
    }
}
