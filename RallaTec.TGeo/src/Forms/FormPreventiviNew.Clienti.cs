/*
 * These are the customer-tab and delivery-date handlers of the quote form. Saving a customer first
 * runs IsClienteValid, which marks missing fields through errorProvider. It then inserts a new
 * record or writes the edited one through the data library, and refreshes the selection in
 * dataListViewClienti. Above the customer list sits a row of text boxes, one per visible column,
 * which RicostruisciCombi rebuilds whenever columns are reordered or resized. Typing in them
 * combines per-column text filters on the list. The requested delivery date is picked either by a
 * lead-time check on the server or by a date picker, and the result sets the checkbox and
 * CurrentPreventivo.dDataConsegnaRichiesta.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using RallaTec.TGeo.EasyStore;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI.Error;
using System.Drawing;
using BrightIdeasSoftware;
using System.Linq;
using RallaTec.TGeo.Helpers.Metron;
using JaldaTor.TGeo.NetClient;
using ConfigurationLib;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Drawing2D;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventiviNew : Form
    {
        /// <summary>
        /// Checks the customer fields in order, setting or clearing an errorProvider mark on each
        /// control. Some failures only set ok to false and let later checks run, so several fields
        /// can be marked at once. The address checks instead return false at once, which skips the
        /// privacy-flag check after them.
        /// </summary>
        private bool IsClienteValid()
        {
            // A read-only customer tab, or a customer that already has a customer code, needs no
            // validation and counts as valid.
            if (IsReadOnlyClienti || !string.IsNullOrEmpty(CurrentCliente?.sCodiceCliente))
            {
                return true;
            }

            var ok = true;


            // Surname and name are both required, unless EasyStoreManager reports a call in
            // progress; in that case both marks are cleared even if the fields are blank.
            if ((string.IsNullOrWhiteSpace(textBoxCognomeCliente.Text) ||
                string.IsNullOrWhiteSpace(textBoxNomeCliente.Text)) &&
                !EasyStoreManager.Instance.IsChiamataInCorso())
            {
                errorProvider.SetError(textBoxCognomeCliente, TranslateManager.Traduci("campi obbligatori"));
                errorProvider.SetError(textBoxNomeCliente, TranslateManager.Traduci("campi obbligatori"));
                ok = false;
            }
            else
            {
                errorProvider.SetError(textBoxCognomeCliente, null);
                errorProvider.SetError(textBoxNomeCliente, null);
            }

            errorProvider.SetError(checkBoxInformativa, null);
            if (!checkBoxInformativa.Checked)
            {
                errorProvider.SetError(checkBoxInformativa, TranslateManager.Traduci("Il cliente deve aver preso visione dell'informativa"));
                ok = false;
            }
            else
            {
                errorProvider.SetError(checkBoxInformativa, null);
            }

            // The &= operator always evaluates SettaObbligatoritaDaServer, so its field marks are
            // refreshed even when ok is already false.
            ok &= SettaObbligatoritaDaServer();

            errorProvider.SetError(textBoxNazioneCliente, null);
            errorProvider.SetError(textBoxProvinciaCliente, null);
            errorProvider.SetError(textBoxCittaCliente, null);
            errorProvider.SetError(textBoxCAPCliente, null);

            // With mandatory municipalities, a nation must be selected. Nation index 0 also
            // requires a CAP selected from the list; typed text with no selection leaves
            // SelectedIndex at -1 and fails.
            if (IsComuniObbligatori())
            {
                if (textBoxNazioneCliente.SelectedIndex < 0)
                {
                    errorProvider.SetError(textBoxNazioneCliente, TranslateManager.Traduci("campi obbligatori"));
                    return false;
                }

                errorProvider.SetError(textBoxNazioneCliente, null);

                // For any nation other than index 0, province, city and CAP are not required,
                // which matches the colouring in SettaColoreObbligatori.
                if (textBoxNazioneCliente.SelectedIndex == 0 && textBoxCAPCliente.SelectedIndex < 0)
                {
                    errorProvider.SetError(textBoxProvinciaCliente, TranslateManager.Traduci("campi obbligatori"));
                    errorProvider.SetError(textBoxCittaCliente, TranslateManager.Traduci("campi obbligatori"));
                    errorProvider.SetError(textBoxCAPCliente, TranslateManager.Traduci("campi obbligatori"));
                    return false;
                }
                else
                {
                    errorProvider.SetError(textBoxProvinciaCliente, null);
                    errorProvider.SetError(textBoxCittaCliente, null);
                    errorProvider.SetError(textBoxCAPCliente, null);
                }

            }

            // verifica flag privacy
            if (RichiestoFlagPrivacy1 && checkBoxFlag1.CheckState == CheckState.Indeterminate)
            {
                // An indeterminate first privacy flag fails validation without setting any
                // errorProvider mark.
                ok = false;
            }


            return ok;
        }


        /// <summary>
        /// Paints the required fields yellow when setta is true and back to the window colour
        /// otherwise, mirroring the rules enforced by IsClienteValid.
        /// </summary>
        private void SettaColoreObbligatori(bool setta)
        {
            Color c = setta ? GIALLO_OBBLIGATORIO : System.Drawing.SystemColors.Window;

            textBoxCognomeCliente.BackColor = c;
            textBoxNomeCliente.BackColor = c;
            SettaColoreObbligatoritaDaServer(setta);
            labelCampiObbligatori.Visible = setta;
            labelCampiObbligatori.BackColor = c;
            // The privacy checkbox goes transparent rather than window-coloured when not
            // highlighted, so it blends with its container.
            checkBoxInformativa.BackColor = setta ? c : Color.Transparent;

            // The address fields are reset first, so switching off mandatory municipalities or
            // changing the nation never leaves a stale highlight.
            textBoxNazioneCliente.BackColor = System.Drawing.SystemColors.Window;
            textBoxProvinciaCliente.BackColor = System.Drawing.SystemColors.Window;
            textBoxCAPCliente.BackColor = System.Drawing.SystemColors.Window;
            textBoxCittaCliente.BackColor = System.Drawing.SystemColors.Window;

            //Colorazione obligatori indirizzo
            if (setta && IsComuniObbligatori())
            {
                textBoxNazioneCliente.BackColor = c;
                // Province, CAP and city are highlighted only when nation index 0 is selected. For
                // example, index 2 highlights only the nation box.
                textBoxProvinciaCliente.BackColor = textBoxNazioneCliente.SelectedIndex == 0 ? c : System.Drawing.SystemColors.Window;
                textBoxCAPCliente.BackColor = textBoxNazioneCliente.SelectedIndex == 0 ? c : System.Drawing.SystemColors.Window;
                textBoxCittaCliente.BackColor = textBoxNazioneCliente.SelectedIndex == 0 ? c : System.Drawing.SystemColors.Window;
            }
        }


        /// <summary>
        /// Returns true only when the customer was validated and stored; a refused duplicate or an
        /// exception returns false and leaves the form in its current mode.
        /// </summary>
        bool SalvaCliente()
        {
            if (IsClienteValid() == false)
            {
                return false;
            }

            try
            {
                // A new customer is first matched by trimmed surname and name, and the user must
                // confirm creating a possible duplicate.
                if (_nuovoModificaCliente == NewEditCli.New)
                {
                    if (CheckPresenzaCliente(textBoxCognomeCliente.Text.Trim(), textBoxNomeCliente.Text.Trim()))
                    {
                        if (MessageBox.Show(TranslateManager.Traduci("Il cliente risulta essere già presente. Vuoi crearlo ugualmente?"), TranslateManager.Traduci("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                    // _loadingData is held true during the insert, so handlers that test it, such
                    // as comboBoxPV_SelectedIndexChanged, return early while the controls are
                    // repopulated.
                    _loadingData = true;
                    InsertNewCustomer();
                    _loadingData = false;
                }
                else
                {
                    EditCustomer();
                }
                // Calling the selection handler directly reloads the dependent controls from
                // whichever customer is now selected in the list.
                dataListViewClienti_SelectedIndexChanged(dataListViewClienti, EventArgs.Empty);

                // After a successful save the tab returns to view mode, so a second save goes
                // through EditCustomer rather than inserting again.
                _nuovoModificaCliente = NewEditCli.View;

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the insert or update is shown to the user and reported as a
                // failed save.
                ErrorMng.ShowError(TranslateManager.Traduci("Attenzione!"), this, ex);
                return false;
            }
        }

        /// <summary>
        /// Copies the trimmed text of every customer control onto CurrentCliente, stores it, and
        /// reselects it in the list; CurrentCliente must not be null.
        /// </summary>
        private void EditCustomer()
        {
            CurrentCliente.sCognome =  textBoxCognomeCliente.Text.Trim();
            CurrentCliente.sNome =  textBoxNomeCliente.Text.Trim();
            CurrentCliente.sTelefonoCasa =  textBoxTelefonoCliente.Text.Trim();
            CurrentCliente.bTrattamentoDati = checkBoxInformativa.Checked;
            CurrentCliente.sNotaFiscale =  textBoxNoteCliente.Text.Trim();
            CurrentCliente.sVia =  textBoxViaCliente.Text.Trim();
            CurrentCliente.sNumeroCivico =  textBoxCivicoCliente.Text.Trim();
            CurrentCliente.sCitta =  textBoxCittaCliente.Text.Trim();
            CurrentCliente.sNazione =  textBoxNazioneCliente.Text.Trim();
            CurrentCliente.sCap =  textBoxCAPCliente.Text.Trim();
            CurrentCliente.sProvincia =  textBoxProvinciaCliente.Text.Trim();
            CurrentCliente.sEmail =  textBoxEmailCliente.Text.Trim();
            // With remote customer validation enabled, each edit marks the contact as DaValidare
            // again.
            if (_settingsAmbiente.EnableRemoteCustomerValidation)
            {
                CurrentCliente.sStatoContatto = "DaValidare";
            }
            // The two privacy flags are stored per environment code as 1 or 0. They are written
            // only when the first flag is required.
            if (RichiestoFlagPrivacy1)
            {
                CurrentCliente.SetSettingAmbiente(_ambienteScelto.CodAmbiente, checkBoxFlag1.Checked ? 1 : 0, checkBoxFlag2.Checked ? 1 : 0);
            }
            // The update runs inside the replication manager's using block, and ClienteUpdated is
            // told the customer id so the change is tracked for replication.
            using (var replicationManager = _library.CreaReplicationManager())
            {
                _library.TGeoDA.ModificaCliente(CurrentCliente);
                replicationManager.ClienteUpdated(CurrentCliente.iId);
            }

            // The list is rebuilt so the edited values show, then CurrentCliente is selected
            // again.
            dataListViewClienti.BuildList();
            dataListViewClienti.SelectedObject = CurrentCliente;
        }

        /// <summary>
        /// Stores the chosen priority on the current quote; any failure, such as an empty selection
        /// or an item of another type, is silently ignored.
        /// </summary>
        private void comboBoxPriorita_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var item = (PriorityComboItem)((ComboBox)sender).SelectedItem;
                CurrentPreventivo.Priorita = item.Value;
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the row of filter text boxes above the customer list, one per visible column,
        /// aligned with the column headers.
        /// </summary>
        private void RicostruisciCombi()
        {
            panelCombi.Controls.Clear();
            var listColumns = new List<OLVColumn>();
            foreach (OLVColumn column in dataListViewClienti.Columns)
            {
                if (column.IsVisible)
                {
                    listColumns.Add(column);
                }
            }
            // The columns are ordered by DisplayIndex, the on-screen position, rather than by
            // their index in the collection, so reordered headers get matching boxes.
            listColumns.Sort((col1, col2) => { return col1.DisplayIndex != col2.DisplayIndex ? col1.DisplayIndex > col2.DisplayIndex ? 1 : -1 : 0; });
            int left = 0;
            foreach (OLVColumn column in listColumns)
            {
                // Boxes are laid side by side. For example, visible columns 100 and 80 pixels wide
                // give boxes at Left 0 and Left 100.
                var tb = new TextBox
                {
                    Top = 0,
                    Left = left,
                    Width = column.Width
                };
                left += column.Width;
                panelCombi.Controls.Add(tb);
                // The Tag links each box to its column, so TextBoxRicerca_TextChanged knows which
                // column to filter.
                tb.Tag = column;
                tb.TextChanged += TextBoxRicerca_TextChanged;
            }
        }

        /// <summary>
        /// Filters the list on the typed column and moves the selection to the first remaining row,
        /// if there is one.
        /// </summary>
        private void TextBoxRicerca_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            FiltraSuColonna(dataListViewClienti, textBox.Text, (OLVColumn)textBox.Tag);
            ArrayList filteredList = ((ArrayList)dataListViewClienti.FilteredObjects);
            if (filteredList.Count > 0)
            {
                dataListViewClienti.SelectObject(filteredList[0]);
            }
        }

        /// <summary>
        /// Keeps at most one text filter per column, identified by AspectName, and ANDs all of them
        /// into the list's model filter.
        /// </summary>
        private void FiltraSuColonna(ObjectListView olv, string txt, OLVColumn col)
        {
            TextMatchFilter filter = TextMatchFilter.Contains(olv, txt);
            // The filter is limited to the single column being typed in, so the text is not
            // matched against other columns.
            filter.Columns = new[] { col };

            if (_listaFiltri == null)
            {
                _listaFiltri = new List<TextMatchFilter>();
            }
            // Any earlier filter for the same column is removed first, so typing replaces the
            // previous text instead of stacking it.
            var filtroEsistente = _listaFiltri.Find(cf => cf.Columns[0].AspectName == col.AspectName);
            if (filtroEsistente != null)
            {
                _listaFiltri.Remove(filtroEsistente);
            }

            // Empty text only removes the column's filter. For example, clearing the surname box
            // drops that condition while filters on other columns stay.
            if (!String.IsNullOrEmpty(txt))
            {
                _listaFiltri.Add(filter);
            }

            if (filter == null)
            {
                col.Renderer = null;
            }
            else
            {
                col.Renderer = new HighlightTextRenderer(filter);
            }

            // The renderer frames and shades matched text in the column with a semi-transparent
            // blue.
            if (col.Renderer is HighlightTextRenderer renderer)
            {
                renderer.FramePen = new Pen(Color.FromArgb(255, 0, 0, 127));
                renderer.FillBrush = new SolidBrush(Color.FromArgb(64, 0, 127, 255));
                renderer.Filter = filter;
            }
            // CompositeAllFilter requires every filter to match. For example, "Ros" in surname and
            // "Mi" in city keep only rows matching both.
            olv.ModelFilter = new CompositeAllFilter(new List<IModelFilter>(_listaFiltri.ToArray()));
        }

        /// <summary>
        /// The rebuild is queued with BeginInvoke, so it runs after the reorder event has been
        /// handled instead of inside it.
        /// </summary>
        private void dataListViewClienti_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
            ((DataListView)sender).BeginInvoke((InvokeDelegate)RicostruisciCombi);
        }

        /// <summary>
        /// Keeps the filter boxes aligned with the columns by copying the list's horizontal scroll
        /// offset to the panel.
        /// </summary>
        private void dataListViewClienti_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                panelCombi.AutoScrollPosition = new Point(e.NewValue, panelCombi.AutoScrollPosition.Y);
            }
        }

        /// <summary>
        /// Records that a column resize is in progress, so the next ColumnWidthChanged event
        /// triggers a rebuild.
        /// </summary>
        private void dataListViewClienti_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            _isComboChanging = true;
        }

        /// <summary>
        /// Rebuilds the filter boxes only when a ColumnWidthChanging was seen first. A width change
        /// without it is ignored.
        /// </summary>
        private void dataListViewClienti_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (!_isComboChanging)
            {
                return;
            }

            // The flag is cleared before queuing, so the resize produces a single queued rebuild.
            _isComboChanging = false;
            ((DataListView)sender).BeginInvoke((InvokeDelegate)RicostruisciCombi);
        }

        /// <summary>
        /// If the date could not be set, the stored date is cleared and the checkbox unchecked;
        /// that unchecking re-enters the CheckedChanged handler, which with the box unchecked only
        /// refreshes the tooltip.
        /// </summary>
        private void buttonPopUpCalendar_Click(object sender, EventArgs e)
        {
            if (!SetDataConsegnaRichiesta())
            {
                // A default DateTime is the "no requested date" value tested elsewhere as
                // DateTime.MinValue.
                CurrentPreventivo.dDataConsegnaRichiesta = new DateTime();
                checkBoxDataConsegnaRichiesta.Checked = false;
            }
            SetTooltipDataConsegnaRichiesta();
        }
        /// <summary>
        /// Returns false only when no date was chosen and there was no earlier date to fall back
        /// on, which is the case the callers treat as clearing the date.
        /// </summary>
        bool SetDataConsegnaRichiesta()
        {
            errorProvider.SetError(this.comboBoxTipo, null);
            var server = AmbientiManager.Manager.getServerManager(_ambienteScelto, default(DestinazioneConnessione));
            // checkedValueOnFail is true when a date already exists. In that case, cancelling the
            // picker keeps the old date and still returns true.
            bool checkedValueOnFail = true;
            var dataConsegnaCheck = DataConsegnaCheck;

            if (dataConsegnaCheck == DateTime.MinValue)
            {
                checkedValueOnFail = false;
                dataConsegnaCheck = DateTime.Today;
            }

            // se posto settato si computa la prossima data di consegna
            if (_settingsAmbiente.EstimateSendMode == "WebService")
            {
                // In WebService mode with no server manager, nothing is changed and the method
                // returns true.
                if (server != null)
                {
                    if (server.EnableLeadTimeComputation)
                    {
                        // modalita computamento avanzato 
                        if (ValidaSecondaPagina())
                        {
                            // Stops before asking the server whenever ValidaSecondaPagina returns
                            // true.
                            return false;
                        }
                        // GetParamPreventivo mutates CurrentPreventivo and returns it, so the
                        // lead-time check sees the current customer id.
                        Preventivo preventivo = GetParamPreventivo(CurrentCliente);

                        var checkMode = IsNew ? FormLeadTimeQuestion.CheckMode.New : FormLeadTimeQuestion.CheckMode.Modify;
                        // _leadTimeConfigState is passed by reference, so whatever state the
                        // lead-time dialog keeps carries over to the next check.
                        VerificaResult result = FormLeadTimeQuestion.VerificaLeadTime(preventivo, CurrentCliente, _serverMgr, Properties.Settings.Default.LanguageCode, ref _leadTimeConfigState, this, checkMode);
                        // The warning statuses only show a message and break, so the method still
                        // returns true and the caller keeps the checkbox state and the current
                        // date.
                        switch (result.Status)
                        {
                            case VerificaStatus.ErroreInComputazione:
                                MessageBox.Show(this, TranslateManager.Traduci("Errore durante la computazione della data di consegna"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case VerificaStatus.LeadTimeDataIncompleto:
                                MessageBox.Show(this, TranslateManager.Traduci("I dati di lead time sono incompleti"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case VerificaStatus.LeadTimeDataNonDisponibili:
                                MessageBox.Show(this, TranslateManager.Traduci("I dati di lead time non sono disponibili. Verificare il collegamento con il server."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case VerificaStatus.ServerNonContattabile:
                                MessageBox.Show(this, TranslateManager.Traduci("Il server non risulta contattabile."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case VerificaStatus.PreventivoSenzaNumerodOrdine:
                                MessageBox.Show(this, TranslateManager.Traduci("La verifica della data consegna richiesta richiede di aver preventivamente staccato il numero d'ordine."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case VerificaStatus.VerificaOK:
                                // A computed delivery date checks the box without re-entering the
                                // CheckedChanged handler, then stores the maximum send date and
                                // the delivery date on the quote.
                                if (result.LeadTimeDate.DataPrevistaConsegna != DateTime.MinValue)
                                {
                                    CheckDateUnhandled(true);

                                    if (result.LeadTimeDate.DataInvioMax == DateTime.MinValue)
                                    {
                                        CurrentPreventivo.DataInvioMassimo = new DateTime();  // importante inviare una dataore con valore minimo
                                    }
                                    else
                                    {
                                        CurrentPreventivo.DataInvioMassimo = result.LeadTimeDate.DataInvioMax;
                                    }

                                    if (result.LeadTimeDate.DataPrevistaConsegna == DateTime.MinValue)
                                    {
                                        if (!checkedValueOnFail)
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        checkBoxDataConsegnaRichiesta.Text = result.LeadTimeDate.DataPrevistaConsegna.ToLongDateString();
                                        CurrentPreventivo.dDataConsegnaRichiesta = result.LeadTimeDate.DataPrevistaConsegna;
                                    }
                                }
                                else if (!checkedValueOnFail)
                                {
                                    return false;
                                }
                                // The delivery-date error mark is cleared once the server check
                                // has succeeded.
                                errorProvider.SetError(checkBoxDataConsegnaRichiesta, null);
                                break;
                            // A cancelled check fails only when there was no earlier date;
                            // otherwise the earlier date stays.
                            case VerificaStatus.OperazioneAnnullata:
                                if (!checkedValueOnFail)
                                {
                                    return false;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        if (dataConsegnaCheck == DateTime.MinValue)
                        {
                            checkedValueOnFail = false;
                            dataConsegnaCheck = DateTime.Today;
                        }

                        // A non-negative MinDeliveryDateDays sets the earliest date the picker
                        // offers. For example, 3 gives today plus three days, and a negative value
                        // passes DateTime.MinValue.
                        var minNewDeliveryDateString = _settingsAmbiente.MinDeliveryDateDays;
                        DateTime minNewDeliveryDate = DateTime.MinValue;
                        if (minNewDeliveryDateString >= 0)
                        {
                            minNewDeliveryDate = DateTime.Today.AddDays(minNewDeliveryDateString);
                        }

                        // The picker returns DateTime.MinValue when no date is chosen; that result
                        // is tested just below.
                        DateTime data = FormDatePicker.popUp(dataConsegnaCheck, _ambienteScelto, this, TranslateManager.Traduci("Data consegna richiesta:"), null, CurrentCliente.sCodiceCliente, String.Empty, String.Empty, null, false, minNewDeliveryDate);
                        if (data != DateTime.MinValue)
                        {
                            CheckDateUnhandled(true);
                            checkBoxDataConsegnaRichiesta.Text = data.ToLongDateString();
                            CurrentPreventivo.dDataConsegnaRichiesta = data;
                        }
                        else if (!checkedValueOnFail)
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Outside WebService mode there is no lead-time computation, and the date always
                // comes from the picker with the same minimum-date rule.
                if (dataConsegnaCheck == DateTime.MinValue)
                {
                    checkedValueOnFail = false;
                    dataConsegnaCheck = DateTime.Today;
                }
                DateTime minNewDeliveryDate = DateTime.MinValue;
                var minNewDeliveryDateString = _settingsAmbiente.MinDeliveryDateDays;
                if (minNewDeliveryDateString >= 0)
                {
                    minNewDeliveryDate = DateTime.Today.AddDays(minNewDeliveryDateString);
                }
                DateTime data = FormDatePicker.popUp(dataConsegnaCheck, _ambienteScelto, this, TranslateManager.Traduci("Data consegna richiesta:"), null, CurrentCliente.sCodiceCliente, String.Empty, String.Empty, null, false, minNewDeliveryDate);
                if (data != DateTime.MinValue)
                {
                    CheckDateUnhandled(true);
                    checkBoxDataConsegnaRichiesta.Text = data.ToLongDateString();
                    CurrentPreventivo.dDataConsegnaRichiesta = data;
                }
                else if (!checkedValueOnFail)
                {
                    return false;
                }
            }

            // Reached when a date was set, or when an existing date was kept.
            return true;
        }

        /// <summary>
        /// Sets the checkbox without raising checkBoxDataConsegnaRichiesta_CheckedChanged.
        /// Otherwise checking it would call SetDataConsegnaRichiesta again and reopen the picker.
        /// </summary>
        void CheckDateUnhandled(bool value)
        {
            checkBoxDataConsegnaRichiesta.CheckedChanged -= checkBoxDataConsegnaRichiesta_CheckedChanged;
            checkBoxDataConsegnaRichiesta.Checked = value;
            checkBoxDataConsegnaRichiesta.CheckedChanged += checkBoxDataConsegnaRichiesta_CheckedChanged;
        }


        /// <summary>
        /// Prepares CurrentPreventivo for the lead-time check and returns that same instance: the
        /// customer id, or -1 with no customer. A new quote's id and workstation id are blanked.
        /// </summary>
        Preventivo GetParamPreventivo(Cliente cli)
        {
            if (cli != null)
            {
                CurrentPreventivo.iClienteId = cli.iId;
            }
            else
            {
                CurrentPreventivo.iClienteId = -1;
            }

            if (IsNew)
            {
                CurrentPreventivo.sId = String.Empty;
                CurrentPreventivo.sPostazioneId = String.Empty;
            }

            return CurrentPreventivo;
        }
        /// <summary>
        /// Shows the delivery-confirmation notice next to the checkbox when it is checked, except
        /// while the form is loading; the tooltip is cleared first so an unchecked box shows none.
        /// </summary>
        void SetTooltipDataConsegnaRichiesta()
        {
            toolTip1.SetToolTip(checkBoxDataConsegnaRichiesta, null);
            if (!_loadingform)
            {
                if (checkBoxDataConsegnaRichiesta.Checked)
                {
                    toolTip1.ToolTipTitle = labelDataConsegna.Text;
                    toolTip1.SetToolTip(this.checkBoxDataConsegnaRichiesta, TranslateManager.Traduci("MSG_DATACONFERMA", "Ti invitiamo a verificare l’effettiva conferma della data richiesta direttamente tramite i supporti online forniti dall’Azienda oppure attraverso la propria Agenzia di riferimento"));
                    toolTip1.Show(TranslateManager.Traduci("MSG_DATACONFERMA", "Ti invitiamo a verificare l’effettiva conferma della data richiesta direttamente tramite i supporti online forniti dall’Azienda oppure attraverso la propria Agenzia di riferimento"), checkBoxDataConsegnaRichiesta);
                    //messaggio per 5 sec e poi levo il messaggio
                    var timer = new Timer
                    {
                        Interval = (int)TimeSpan.FromSeconds(5).TotalMilliseconds
                    };
                    // The notice is hidden after 5 seconds (5000 ms), and the timer stops itself
                    // after its first tick.
                    timer.Tick += (s, eventarg) =>
                    {
                        toolTip1.Hide(this.checkBoxDataConsegnaRichiesta);
                        timer.Stop();
                    };
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// Checking the box asks for a date. If none is obtained, the stored date is cleared and
        /// the box is unchecked again, which re-enters this handler with the box unchecked and only
        /// refreshes the tooltip.
        /// </summary>
        private void checkBoxDataConsegnaRichiesta_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBoxDataConsegnaRichiesta.Checked)
            {
                if (!SetDataConsegnaRichiesta())
                {
                    CurrentPreventivo.dDataConsegnaRichiesta = new DateTime();
                    checkBoxDataConsegnaRichiesta.Checked = false;
                }
            }
            SetTooltipDataConsegnaRichiesta();
        }

        /// <summary>
        /// Owner-draws each address entry with its DisplayView text. Any exception while drawing an
        /// entry is swallowed, so painting of the combo carries on.
        /// </summary>
        private void comboBoxSelectIndirizzi_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                if (sender is ComboBox)
                {
                    if (e.Index >= 0)
                    {
                        try
                        {
                            var indirizzo = comboBoxSelectIndirizzi.Items[e.Index] as Indirizzo;
                            var clienteEsistente = false;
                            using (SolidBrush myBrush = new SolidBrush(e.ForeColor))
                            {
                                Font f = e.Font;
                                // A new Font is derived from the item font with the style chosen
                                // by clienteEsistente, which here is set to false just above.
                                f = new Font(f, clienteEsistente ? FontStyle.Underline : FontStyle.Regular);
                                e.DrawBackground();
                                e.Graphics.DrawString(indirizzo.DisplayView.ToString(), f, myBrush, e.Bounds);
                                e.DrawFocusRectangle();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch { }
        }



        /// <summary>
        /// Returns at once while _loadingData is set, as during the customer insert in
        /// SalvaCliente.
        /// </summary>
        private void comboBoxPV_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loadingData)
            {
                return;
            }
        }
    }
}
