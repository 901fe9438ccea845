/*
 * Runs the customer step and the header step of the quote form: selecting, entering and deleting
 * customers, filling in collection notes, copying unload addresses, cascading the province, city
 * and postal-code lists, and validating the two pages. Saving goes from buttonSalva_Click to
 * IsFormValidata, which calls ValidaPrimaPagina or ValidaSecondaPagina. Any errors set on
 * errorProvider are gathered into one warning, and if there are none the binding edit is committed
 * and the form closes with OK. Several fields steer the handlers: _insertingNewCliente
 * (new-customer entry mode), _loadingData (stops the note reload in
 * bindingSourceClienti_CurrentChanged) and CurrentPreventivo, which the validators fill while they
 * check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Properties;
using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Forms
{
    /// <summary>
    /// Aggiunta o modifica di un preventivo
    /// </summary>
    public partial class FormPreventivi : Form
    {

        /// <summary>
        /// Prepara l'inserimento di un nuovo cliente
        /// </summary>
        private void buttonNuovoCliente_Click(object sender, EventArgs e)
        {
            // The mode is set before the fields are enabled. InsertNewCliente then leaves the list
            // buttons disabled until a list selection turns entry mode off again.
            _nuovoModificaCliente = NewEditCli.New;
            InsertNewCliente(true);

            // The fields are emptied after they are enabled, so the user starts from blank inputs.
            // The informativa box is cleared too, which forces the privacy consent to be confirmed
            // again for the new customer.
            textBoxRagioneSocialeCliente.Clear();
            textBoxTelefonoCliente.Clear();
            textBoxEmailCliente.Clear();
            textBoxViaCliente.Clear();
            textBoxCivicoCliente.Clear();
            textBoxCAPCliente.Text = string.Empty;
            textBoxCittaCliente.Text = string.Empty;
            textBoxProvinciaCliente.Text = string.Empty;
            textBoxNazioneCliente.Text = string.Empty;
            textBoxNoteCliente.Clear();
            checkBoxInformativa.Checked = false;

            // Focus goes to the name field, which is the only text field ValidaPrimaPagina
            // requires during entry.
            textBoxRagioneSocialeCliente.Select();
        }

        private void buttonEliminaCliente_Click(object sender, EventArgs e)
        {
            DeleteCustomer();
        }

        private void DeleteCustomer()
        {
            // Nothing happens when no customer is current, and nothing happens if the user answers
            // No to the confirmation.
            if (CurrentCliente != null)
            {
                // Counts a refused delete, so the explanation can be shown from the finally block
                // after the binding source has been refreshed.
                int errori = 0;
                if (MessageBox.Show(Translate.TranslateManager.Traduci("Eliminare il contatto selezionato?"), Translate.TranslateManager.Traduci("Eliminazione contatto"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // A false return from ClienteElimina is reported to the user as the case
                        // where quotes still refer to the customer. Only a true return removes the
                        // row from the binding source.
                        if (!_library.TGeoDA.ClienteElimina(CurrentCliente))
                        {
                            errori++;
                        }
                        else
                        {
                            bindingSourceClienti.RemoveCurrent();
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception shows its own message and leaves errori at zero, so the
                        // message about associated quotes is not shown as well.
                        MessageBox.Show(ex.Message, "Errore!");
                    }
                    finally
                    {
                        // Runs on success, refusal and exception alike, so the bound controls
                        // always show the current item again.
                        bindingSourceClienti.ResetCurrentItem();

                        if (errori > 0)
                        {
                            MessageBox.Show(Translate.TranslateManager.Traduci("Impossibile eliminare il contatto, esistono uno o piu' preventivi ad esso associati."), Translate.TranslateManager.Traduci("Errore eliminazione contatto"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Abilita o disabilita l'inserimento di un nuovo cliente
        /// </summary>
        private void InsertNewCliente(bool b)
        {
            // The controls are toggled only when the requested state differs from the current one.
            // Calling it twice with the same value does nothing.
            if (_insertingNewCliente != b)
            {
                // The new, delete and edit buttons work opposite to the input fields. While
                // entering a customer they are disabled, and the fields and the save button are
                // available.
                buttonNuovoCliente.Enabled = !b;
                buttonEliminaCliente.Enabled = !b;
                buttonModificaCliente.Enabled = !b;
                textBoxRagioneSocialeCliente.Enabled = b;
                textBoxTelefonoCliente.Enabled = b;
                textBoxEmailCliente.Enabled = b;
                textBoxViaCliente.Enabled = b;
                textBoxCivicoCliente.Enabled = b;
                textBoxCAPCliente.Enabled = b;
                textBoxCittaCliente.Enabled = b;
                textBoxProvinciaCliente.Enabled = b;
                textBoxNazioneCliente.Enabled = b;
                textBoxNoteCliente.Enabled = b;
                checkBoxInformativa.Enabled = b;
                buttonSalvaCliente.Visible = b;

                // Stored last. ValidaPrimaPagina, SetUnloadEditmode, buttonSalva_Click and the
                // CurrentChanged handler all branch on this flag.
                _insertingNewCliente = b;
            }
        }

        /// <summary>
        /// Reloads the collection note for the newly current customer. It runs only when
        /// collections are enabled in the environment settings, no bulk load is in progress
        /// (_loadingData) and no new customer is being typed in.
        /// </summary>
        private void bindingSourceClienti_CurrentChanged(object sender, EventArgs e)
        {
            //se sono in inserimento non devo caricare le note del cliente se abilitato per avere
            //solo i dati del cliente valorizzati nell'inserimento
            if (!_loadingData && _settingsAmbiente.EnableCollezioni && !_insertingNewCliente && CurrentCliente != null)
            {
                // The adapter is created inside the current transaction and disposed once the fill
                // has run.
                using (_library.CreaAdapter(DataLibrary.Library.TipoAdapter.ClientiCollezioniGlob, _transaction))
                {
                    _library.TGeoDA.TblAdapterClientiCollezioniFillByClienteId(_clientiCollezioni, CurrentCliente.cliente_id);

                    dsPreventivi.clienti_collezioniRow cliCol = null;
                    // A new quote takes its collection from _collezione. An existing quote uses
                    // the collection code stored on the quote itself.
                    if (IsNew)
                    {
                        if (_collezione != null && !string.IsNullOrEmpty(_collezione.codice))
                        {
                            cliCol = _clientiCollezioni.FindBycliente_idcodice_collezione(CurrentCliente.cliente_id, _collezione.codice);
                        }
                    }
                    else
                    {
                        cliCol = _clientiCollezioni.FindBycliente_idcodice_collezione(CurrentCliente.cliente_id, CurrentPreventivo.codice_collezione);
                    }

                    // When a note exists and _collezione has a code, the text becomes the fiscal
                    // note, a space and the note of the row matching _collezione's code. When
                    // there is no row or the note is null, only the fiscal note is shown.
                    if (cliCol != null && !cliCol.IsnotaNull())
                    {
                        if (_collezione != null && !string.IsNullOrEmpty(_collezione.codice))
                        {
                            textBoxNoteCliente.Text = ((dsPreventivi.clientiRow)((DataRowView)bindingSourceClienti.Current).Row).nota_fiscale + " " + _clientiCollezioni.FindBycliente_idcodice_collezione(CurrentCliente.cliente_id, _collezione.codice).nota;
                        }
                    }
                    else
                    {
                        textBoxNoteCliente.Text = ((dsPreventivi.clientiRow)((DataRowView)bindingSourceClienti.Current).Row).nota_fiscale;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when all eight unload-address fields of the quote (CAP, city, street
        /// number, country, province, district, type, street) are null or empty. One filled field
        /// makes it false.
        /// </summary>
        private bool IsPreventivoIndirizzoScaricoEmpty(dsPreventivi.preventiviRow preventivo)
        {
            if (!preventivo.Isscarico_capNull() && !string.IsNullOrEmpty(preventivo.scarico_cap))
            {
                return false;
            }

            if (!preventivo.Isscarico_cittaNull() && !string.IsNullOrEmpty(preventivo.scarico_citta))
            {
                return false;
            }

            if (!preventivo.Isscarico_civicoNull() && !string.IsNullOrEmpty(preventivo.scarico_civico))
            {
                return false;
            }

            if (!preventivo.Isscarico_nazioneNull() && !string.IsNullOrEmpty(preventivo.scarico_nazione))
            {
                return false;
            }

            if (!preventivo.Isscarico_provinciaNull() && !string.IsNullOrEmpty(preventivo.scarico_provincia))
            {
                return false;
            }

            if (!preventivo.Isscarico_quartiereNull() && !string.IsNullOrEmpty(preventivo.scarico_quartiere))
            {
                return false;
            }

            if (!preventivo.Isscarico_tipologiaNull() && !string.IsNullOrEmpty(preventivo.scarico_tipologia))
            {
                return false;
            }

            if (!preventivo.Isscarico_viaNull() && !string.IsNullOrEmpty(preventivo.scarico_via))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the environment's unload-address mode. It does nothing when no settings exist
        /// for _ambienteScelto, and nothing for CompleteWithAddressesData.
        /// </summary>
        private void SetUnloadEditmode(dsPreventivi.clientiRow cliente)
        {
            if(AmbientiManager.Manager.getSettings(_ambienteScelto) == null)
            {
                return;
            }

            switch ((FormPreventivi.AutoCompleteUnloadAddressModeEnum)AmbientiManager.Manager.getSettings(_ambienteScelto).AutoCompleteUnloadAddressMode)
            {
                // Read-only mode locks the unload text boxes and disables the country combo. The
                // values they already hold are left untouched.
                case AutoCompleteUnloadAddressModeEnum.CompleteWithAddressesDataReadOnly:
                    textBoxCAPScarico.ReadOnly = true;
                    textBoxCittaScarico.ReadOnly = true;
                    textBoxCivicoScarico.ReadOnly = true;
                    textBoxProvinciaScarico.ReadOnly = true;
                    textBoxViaScarico.ReadOnly = true;
                    textBoxQuartiereScarico.ReadOnly = true;
                    textBoxTipologiaScarico.ReadOnly = true;
                    comboNazioneScarico.Enabled = false;
                    break;
                case AutoCompleteUnloadAddressModeEnum.CompleteWithCustomerData:
                    // The address combo's selection handler is detached before the quote is
                    // overwritten. It is detached even when the read-only exit below is taken.
                    comboBoxSelectIndirizzi.SelectedIndexChanged -= new EventHandler(comboBoxSelectIndirizzi_SelectedIndexChanged);

                    if (_readOnly)
                    {
                        //Se sono read only non devo caricare i dati
                        return;
                    }

                    if (CurrentPreventivo != null)
                    {
                        // During new-customer entry the values come from the customer's
                        // main-address inputs, trimmed, because no stored row exists yet. Type and
                        // district are set to empty strings since those inputs do not exist.
                        if (_insertingNewCliente)
                        {
                            CurrentPreventivo.scarico_cap = textBoxCAPCliente.Text.Trim();
                            CurrentPreventivo.scarico_citta = textBoxCittaCliente.Text.Trim();
                            CurrentPreventivo.scarico_civico = textBoxCivicoCliente.Text.Trim();
                            CurrentPreventivo.scarico_provincia = textBoxProvinciaCliente.Text.Trim();
                            CurrentPreventivo.scarico_via = textBoxViaCliente.Text.Trim();
                            CurrentPreventivo.scarico_tipologia = string.Empty;
                            CurrentPreventivo.scarico_quartiere = string.Empty;
                            CurrentPreventivo.scarico_nazione = textBoxNazioneCliente.Text.Trim();
                        }
                        else
                        {
                            // A saved customer's own unload fields are copied one to one,
                            // including type and district.
                            CurrentPreventivo.scarico_cap = cliente.scarico_cap;
                            CurrentPreventivo.scarico_citta = cliente.scarico_citta;
                            CurrentPreventivo.scarico_civico = cliente.scarico_civico;
                            CurrentPreventivo.scarico_provincia = cliente.scarico_provincia;
                            CurrentPreventivo.scarico_via = cliente.scarico_via;
                            CurrentPreventivo.scarico_tipologia = cliente.scarico_tipologia;
                            CurrentPreventivo.scarico_quartiere = cliente.scarico_quartiere;
                            CurrentPreventivo.scarico_nazione = cliente.scarico_nazione;
                        }
                    }
                    break;
                case AutoCompleteUnloadAddressModeEnum.CompleteWithAddressesData:
                    break;
            }
        }

        /// <summary>
        /// Returns true only when all eight main-address fields of the customer row are null or
        /// empty.
        /// </summary>
        private bool IsClienteIndirizzoEmpty(dsPreventivi.clientiRow cliente)
        {
            if (!cliente.Isindirizzo_capNull() && !string.IsNullOrEmpty(cliente.indirizzo_cap))
            {
                return false;
            }

            if (!cliente.Isindirizzo_cittaNull() && !string.IsNullOrEmpty(cliente.indirizzo_citta))
            {
                return false;
            }

            if (!cliente.Isindirizzo_civicoNull() && !string.IsNullOrEmpty(cliente.indirizzo_civico))
            {
                return false;
            }

            if (!cliente.Isindirizzo_nazioneNull() && !string.IsNullOrEmpty(cliente.indirizzo_nazione))
            {
                return false;
            }

            if (!cliente.Isindirizzo_provinciaNull() && !string.IsNullOrEmpty(cliente.indirizzo_provincia))
            {
                return false;
            }

            if (!cliente.Isindirizzo_viaNull() && !string.IsNullOrEmpty(cliente.indirizzo_via))
            {
                return false;
            }

            if (!cliente.Isindirizzo_tipologiaNull() && !string.IsNullOrEmpty(cliente.indirizzo_tipologia))
            {
                return false;
            }

            if (!cliente.Isindirizzo_quartiereNull() && !string.IsNullOrEmpty(cliente.indirizzo_quartiere))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same check as IsClienteIndirizzoEmpty, applied to the customer's unload-address fields.
        /// </summary>
        private bool IsClienteScaricoIndirizzoEmpty(dsPreventivi.clientiRow cliente)
        {
            if (!cliente.Isscarico_capNull() && !string.IsNullOrEmpty(cliente.scarico_cap))
            {
                return false;
            }

            if (!cliente.Isscarico_cittaNull() && !string.IsNullOrEmpty(cliente.scarico_citta))
            {
                return false;
            }

            if (!cliente.Isscarico_civicoNull() && !string.IsNullOrEmpty(cliente.scarico_civico))
            {
                return false;
            }

            if (!cliente.Isscarico_nazioneNull() && !string.IsNullOrEmpty(cliente.scarico_nazione))
            {
                return false;
            }

            if (!cliente.Isscarico_provinciaNull() && !string.IsNullOrEmpty(cliente.scarico_provincia))
            {
                return false;
            }

            if (!cliente.Isscarico_viaNull() && !string.IsNullOrEmpty(cliente.scarico_via))
            {
                return false;
            }

            if (!cliente.Isscarico_tipologiaNull() && !string.IsNullOrEmpty(cliente.scarico_tipologia))
            {
                return false;
            }

            if (!cliente.Isscarico_quartiereNull() && !string.IsNullOrEmpty(cliente.scarico_quartiere))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Impedisco di cambiare tab
        /// </summary>
        private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Every selection change raised through this event is cancelled, so clicking a tab
            // header never switches pages.
            e.Cancel = true;
        }

        /// <summary>
        /// Quando l'utente preme su Annulla
        /// </summary>
        private void buttonAnnulla_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it and returns Cancel to the
            // caller.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Salva testata preventivo
        /// </summary>
        private void buttonSalva_Click(object sender, EventArgs e)
        {
            // On page 1 an invalid customer stops the save. A valid customer on page 1 falls
            // through without saving, because only page 2 completes the save.
            if (Pagina == 1 && !IsClienteValid())
            {
                return;
            }
            else
            {
                if (this.Pagina == 2)
                {
                    if (IsFormValidata())
                    {
                        // A row that is Modified or Detached (created but not yet added to its
                        // table) is marked as having a changed header. An Unchanged row is marked
                        // false.
                        if (CurrentPreventivo.RowState == DataRowState.Modified || CurrentPreventivo.RowState == DataRowState.Detached)
                        {
                            CurrentPreventivo.testata_modificata = true;
                        }
                        else
                        {
                            CurrentPreventivo.testata_modificata = false;
                        }

                        // Commits any pending edit on the quote binding, so the values written by
                        // the validators are kept.
                        this.bindingSourcePreventivi.EndEdit();

                        if (_insertingNewCliente)
                        {
                            //non devo gestire il cambio contatto dato che è il primo del preventivo
                            _loadingData = true;
                            InsertNewCustomer();
                            CurrentPreventivo.cliente_id = _nuovoCliente.cliente_id;
                            _loadingData = false;
                        }

                        // OK is returned only after validation has passed and any new customer has
                        // been linked.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// Quando cambia la riga selezionata dei clienti
        /// </summary>
        private void dataListViewClienti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a row in the list always leaves new-customer entry mode and clears the
            // address errors left over from a previous attempt.
            InsertNewCliente(false);
            errorProvider.SetError(textBoxNazioneCliente, null);
            errorProvider.SetError(textBoxProvinciaCliente, null);
            errorProvider.SetError(textBoxCittaCliente, null);
            errorProvider.SetError(textBoxCAPCliente, null);
            // The indices are reset before the texts are cleared, so no previous list item stays
            // selected under an empty text.
            textBoxCAPCliente.SelectedIndex = -1;
            textBoxCittaCliente.SelectedIndex = -1;
            textBoxProvinciaCliente.SelectedIndex = -1;
            textBoxNazioneCliente.SelectedIndex = -1;
            textBoxRagioneSocialeCliente.Text = string.Empty;
            textBoxTelefonoCliente.Text = string.Empty;
            textBoxEmailCliente.Text = string.Empty;
            textBoxViaCliente.Text = string.Empty;
            textBoxCivicoCliente.Text = string.Empty;
            textBoxCAPCliente.Text = string.Empty;
            textBoxCittaCliente.Text = string.Empty;
            textBoxProvinciaCliente.Text = string.Empty;
            textBoxNazioneCliente.Text = string.Empty;
            textBoxNoteCliente.Text = string.Empty;

            if (CurrentCliente != null)
            {
                textBoxRagioneSocialeCliente.Text = CurrentCliente.contatto;
                textBoxTelefonoCliente.Text = CurrentCliente.telefono_casa;
                textBoxEmailCliente.Text = CurrentCliente.email;
                textBoxViaCliente.Text = CurrentCliente.indirizzo_via;
                textBoxCivicoCliente.Text = CurrentCliente.indirizzo_civico;
                // When the municipality list is loaded, the values are set through SelectedItem,
                // so they show only if they are among the items the combos currently hold.
                // Otherwise they are written as free text.
                if (ListaComuni != null)
                {
                    textBoxNazioneCliente.SelectedItem = CurrentCliente.indirizzo_nazione;
                    textBoxProvinciaCliente.SelectedItem = CurrentCliente.indirizzo_provincia;
                    textBoxCittaCliente.SelectedItem = CurrentCliente.indirizzo_citta;
                    textBoxCAPCliente.SelectedItem = CurrentCliente.indirizzo_cap;
                }
                else
                {
                    textBoxCAPCliente.Text = CurrentCliente.indirizzo_cap;
                    textBoxCittaCliente.Text = CurrentCliente.indirizzo_citta;
                    textBoxProvinciaCliente.Text = CurrentCliente.indirizzo_provincia;
                    textBoxNazioneCliente.Text = CurrentCliente.indirizzo_nazione;
                }
                textBoxNoteCliente.Text = CurrentCliente.nota_fiscale;
            }
        }

        /// <summary>
        /// Controlliamo se tutti i campi necessari nel prvventivo sono completati e validi
        /// </summary>
        private bool IsFormValidata()
        {
            bool errore = true;

            if (Pagina == 1)
            {
                errore = !ValidaPrimaPagina();
            }
            else
            {
                if (Pagina == 2)
                {
                    errore = !ValidaSecondaPagina();
                    // The delivery date is required only for quotes that are not projects, and
                    // only when the environment demands it.
                    if (!CurrentPreventivo.progetto && _settingsAmbiente.MandatoryScheduledDeliveryDate)
                    {
                        if (!checkBoxDataConsegnaRichiesta.Checked)
                        {
                            errorProvider.SetError(checkBoxDataConsegnaRichiesta, Translate.TranslateManager.Traduci("Inserire una data valida"));
                            errore = false;
                        }
                        else
                        {
                            // A DaysToDeliver of -1 or less turns off the minimum-date check. For
                            // example, with DaysToDeliver 3 and a quote inserted at 14:30 on day
                            // D, the minimum is day D+3 at midnight, so a date on D+3 passes and
                            // one on D+2 fails.
                            if (_settingsAmbiente.DaysToDeliver > -1)
                            {
                                DateTime dataConsegna = DataConsegnaCheck;
                                DateTime dataMinimaValida = CurrentPreventivo.data_inserimento;
                                dataMinimaValida = dataMinimaValida.AddDays(_settingsAmbiente.DaysToDeliver);
                                if (dataConsegna >= dataMinimaValida.Date)
                                {
                                    errorProvider.SetError(checkBoxDataConsegnaRichiesta, null);
                                }
                                else
                                {
                                    errorProvider.SetError(checkBoxDataConsegnaRichiesta, string.Format(Translate.TranslateManager.Traduci("Inserire una data superiore al {0}"), CurrentPreventivo.data_inserimento.AddDays(_settingsAmbiente.DaysToDeliver).Date));
                                    errore = false;
                                }
                            }
                            else
                            {
                                errorProvider.SetError(checkBoxDataConsegnaRichiesta, null);
                            }
                        }
                    }

                    // The summary message is built only on page 2. On page 1 failures show only as
                    // the errorProvider icons.
                    if (!errore)
                    {
                        string msg = Translate.TranslateManager.Traduci("Verificare che i campi evidenziati nella form siano valorizzati correttamente.\r\n");

                        GetAllErrorMessages(ref msg, this);

                        MessageBox.Show(msg, Translate.TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return errore;
        }

        /// <summary>
        /// Walks the whole control tree depth first, following each Controls collection in order.
        /// For every control with a non-empty errorProvider message it appends a new line, a dash
        /// and that message to Msg.
        /// </summary>
        private void GetAllErrorMessages(ref string Msg, Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                string msg = errorProvider.GetError(ctrl);

                if (!string.IsNullOrEmpty(msg))
                {
                    Msg += string.Format("\r\n- {0}", msg);
                }

                GetAllErrorMessages(ref Msg, ctrl as Control);
            }
        }

        /// <summary>
        /// Returns true when the informativa box is not checked, which means validation must stop.
        /// When it is checked, the consent is written to the current customer row as a side effect.
        /// </summary>
        private bool IsDaValidarePrivacy()
        {
            errorProvider.SetError(checkBoxInformativa, null);
            if (!checkBoxInformativa.Checked)
            {
                errorProvider.SetError(checkBoxInformativa, Translate.TranslateManager.Traduci("Il cliente deve aver preso visione dell'informativa"));
                return true;
            }
            else
            {
                if (CurrentCliente != null)
                {
                    CurrentCliente.trattamento_dati = checkBoxInformativa.Checked;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when page 1 has an error. In entry mode, a missing name only flags the
        /// error, while missing consent returns at once. Otherwise the selected customer must pass
        /// IsClienteValid, and a new quote also needs a row selected in the list.
        /// </summary>
        private bool ValidaPrimaPagina()
        {
            bool errore = false;

            if (_insertingNewCliente)
            {
                errorProvider.SetError(dataListViewClienti, null);
                if (string.IsNullOrEmpty(textBoxRagioneSocialeCliente.Text))
                {
                    errorProvider.SetError(textBoxRagioneSocialeCliente, Translate.TranslateManager.Traduci("Bisogna associare al preventivo un cliente"));
                    errore = true;
                }
                else
                {
                    errorProvider.SetError(textBoxRagioneSocialeCliente, null);
                }

                if (IsDaValidarePrivacy())
                {
                    return true;
                }
            }
            else
            {
                if (!IsClienteValid())
                {
                    return true;
                }
                else if (IsNew)
                {
                    errorProvider.SetError(checkBoxInformativa, null);
                    if (dataListViewClienti.SelectedObject == null)
                    {
                        errorProvider.SetError(dataListViewClienti, Translate.TranslateManager.Traduci("Selezionare o inserire un nuovo cliente"));
                        errore = true;
                    }
                }
            }

            return errore;
        }

        /// <summary>
        /// Returns true when page 2 has an error. It also writes the selected values into
        /// CurrentPreventivo as it checks them, so fields that pass are stored even when another
        /// field fails.
        /// </summary>
        private bool ValidaSecondaPagina()
        {
            bool errore = false;

            // The four errors this method can raise are cleared first, so fixed fields lose their
            // icon on the next attempt.
            errorProvider.SetError(comboBoxPV, null);
            errorProvider.SetError(comboBoxSelectIndirizzi, null);
            errorProvider.SetError(comboBoxTipo, null);
            errorProvider.SetError(textBoxRiferimento, null);

            //lo salvo nel codice indirizzo sempre, così se non lo seleziono sarà vuoto
            if (comboBoxSelectIndirizzi.Visible && comboBoxSelectIndirizzi.Enabled && comboBoxSelectIndirizzi.Items.Count > 0)
            {
                // The address combo is checked only when it is visible, enabled and filled. In any
                // other state the quote's address code is forced to an empty string.
                if (comboBoxSelectIndirizzi.SelectedIndex < 0)
                {
                    errorProvider.SetError(comboBoxSelectIndirizzi, Translate.TranslateManager.Traduci("Selezionare indirizzo"));
                    errore = true;
                }
                else
                {
                    CurrentPreventivo.codice_indirizzo = comboBoxSelectIndirizzi.SelectedValue.ToString();
                }
            }
            else
            {
                CurrentPreventivo.codice_indirizzo = string.Empty;
            }

            // A selection is required only when the sales-point combo is enabled and has items.
            // Otherwise the code and description are cleared.
            if (comboBoxPV.Enabled && comboBoxPV.Items.Count > 0)
            {
                if (comboBoxPV.SelectedIndex < 0)
                {
                    errorProvider.SetError(comboBoxPV, Translate.TranslateManager.Traduci("Selezionare il punto vendita"));
                    errore = true;
                }
                else
                {
                    //lo salvo nel codice magazzino sempre, così se non lo seleziono sarà vuoto
                    CurrentPreventivo.codice_puntovendita = comboBoxPV.SelectedValue.ToString();
                    CurrentPreventivo.descrizione_puntovendita = comboBoxPV.Text; //lo faccio indipendentemente dal cambiamento così se cambio l'azienda posso mantenere la stessa descrizione
                }
            }
            else
            {
                CurrentPreventivo.codice_puntovendita = string.Empty;
                CurrentPreventivo.descrizione_puntovendita = string.Empty;
            }

            //non faccio controlli sui tipi di ordine se il preventivo fa parte di un progetto, dato che automaticamente verrà messo di tipo progetto
            if (comboBoxTipo.DropDownStyle == ComboBoxStyle.Simple)
            {
                // In Simple style the type is free text. Changing it clears the type code, because
                // typed text no longer matches a coded type.
                if (CurrentPreventivo.tipo != comboBoxTipo.Text)
                {
                    CurrentPreventivo.codice_tipo = string.Empty;
                    CurrentPreventivo.tipo = comboBoxTipo.Text;
                }
            }
            else
            {
                // Index 0 is rejected together with -1. Only the entries after the first count as
                // a chosen order type.
                if (comboBoxTipo.SelectedIndex <= 0)
                {
                    errorProvider.SetError(comboBoxTipo, Translate.TranslateManager.Traduci("Selezionare il tipo ordine"));
                    errore = true;
                }
                else
                {
                    TipoOrdine tipoOrdine = (TipoOrdine)comboBoxTipo.SelectedItem;
                    if (tipoOrdine != null)
                    {
                        CurrentPreventivo.codice_tipo = tipoOrdine.CodiceTipoOrdine;
                        CurrentPreventivo.tipo = tipoOrdine.DescrTipoOrdine;
                    }
                    else
                    {
                        CurrentPreventivo.Setcodice_tipoNull();
                        CurrentPreventivo.SettipoNull();
                    }
                }
            }

            // An unchecked recall picker stores null rather than the picker's default value.
            if(!dateTimePickerDataRichiamo.Checked)
            {
                CurrentPreventivo.Setdata_richiamoNull();
            }
            else
            {
                CurrentPreventivo.data_richiamo = dateTimePickerDataRichiamo.Value;
            }

            if (comboBoxPriorita.DropDownStyle == ComboBoxStyle.Simple)
            {
                CurrentPreventivo.priorita = comboBoxPriorita.Text;
            }
            else
            {
                // A list selection stores the item's Value, and only when it differs from the
                // current priority. No selection clears the priority to null.
                if (comboBoxPriorita.SelectedValue != null)
                {
                    if (CurrentPreventivo.priorita != ((PriorityComboItem)comboBoxPriorita.SelectedValue).Value)
                    {
                        CurrentPreventivo.priorita = ((PriorityComboItem)comboBoxPriorita.SelectedValue).Value;
                    }
                }
                else
                {
                    CurrentPreventivo.SetprioritaNull();
                }
            }


            // The reference is trimmed and stripped of control characters, and the cleaned text is
            // written back to the box. The checks and the saved value then both see the text the
            // user sees.
            textBoxRiferimento.Text = new string(textBoxRiferimento.Text.Trim().Where(c => !char.IsControl(c)).ToArray());

            if (string.IsNullOrEmpty(textBoxRiferimento.Text))
            {
                errorProvider.SetError(textBoxRiferimento, Translate.TranslateManager.Traduci("Bisogna inserire un riferimento"));
                errore = true;
            }
            else
            {
                CurrentPreventivo.riferimento = textBoxRiferimento.Text;

                if (!CurrentPreventivo.progetto)
                {
                    // The pattern check applies only to quotes that are not projects and only when
                    // the environment sets a pattern. IsMatch passes if the pattern matches any
                    // part of the reference, unless the pattern is anchored.
                    if (!string.IsNullOrEmpty(_settingsAmbiente.ReferenceFieldValidationRegEx))
                    {
                        Regex reg = new Regex(_settingsAmbiente.ReferenceFieldValidationRegEx);

                        bool isMatch = reg.IsMatch(textBoxRiferimento.Text);

                        if (!isMatch)
                        {
                            string errorMessage = string.Empty;

                            // The error text is taken from the translation for the current
                            // language code. Failing that, it is the first non-empty translation
                            // in the dictionary's order. Failing that, it is the default
                            // translated message.
                            if (_settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations != null)
                            {
                                if (_settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations.ContainsKey(Settings.Default.LanguageCode))
                                {
                                    errorMessage = _settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations[Settings.Default.LanguageCode];
                                }
                                else
                                {
                                    if (_settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations.Count > 0)
                                    {
                                        foreach (string key in _settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations.Keys)
                                        {
                                            if (!string.IsNullOrEmpty(_settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations[key]))
                                            {
                                                errorMessage = _settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations[key];
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            
                            errorProvider.SetError(textBoxRiferimento, string.IsNullOrEmpty(errorMessage) ? Translate.TranslateManager.Traduci("Bisogna inserire un riferimento per il preventivo") : errorMessage);
                            errore = true;
                        }
                    }
                }
            }

            // The requested delivery date is cleared when the box is unchecked. It is written only
            // when it is missing or differs from DataConsegnaCheck, so an unchanged date causes no
            // write.
            if (!checkBoxDataConsegnaRichiesta.Checked)
            {
                if (!CurrentPreventivo.Isdata_consegna_richiestaNull())
                {
                    CurrentPreventivo.Setdata_consegna_richiestaNull();
                }
            }
            else
            {
                if (!CurrentPreventivo.Isdata_consegna_richiestaNull())
                {
                    if (CurrentPreventivo.data_consegna_richiesta != DataConsegnaCheck)
                    {
                        CurrentPreventivo.data_consegna_richiesta = DataConsegnaCheck;
                    }
                }
                else
                {
                    CurrentPreventivo.data_consegna_richiesta = DataConsegnaCheck;
                }
            }

            return errore;
        }

        /// <summary>
        /// BindingSource.Find returns the index of the first row whose ragione_sociale equals the
        /// text, or -1, so any match counts as present.
        /// </summary>
        private bool CheckPresenzaCliente(string Contatto)
        {
            return bindingSourceClienti.Find("ragione_sociale", Contatto) >= 0;
        }

        private void buttonSalvaCliente_Click(object sender, EventArgs e)
        {
            SalvaCliente();
        }

        /// <summary>
        /// Refills the cascading address combos from ListaComuni and does nothing while that list
        /// is null. The province and city texts are read before any combo is cleared.
        /// </summary>
        private void AggiornaComuni(TAggComune aggComune)
        {
            if (ListaComuni == null)
            {
                return;
            }

            string Prov = textBoxProvinciaCliente.Text;
            string Comune = textBoxCittaCliente.Text;

            if (aggComune == TAggComune.CAP)
            {
                // The CAP step clears all three combos and reloads only the provinces, as distinct
                // sorted values.
                textBoxProvinciaCliente.Items.Clear();
                textBoxCittaCliente.Items.Clear();
                textBoxCAPCliente.Items.Clear();

                textBoxProvinciaCliente.Items.AddRange(ListaComuni.Select(c => c.PROVINCIA).Distinct().OrderBy(c => c).ToArray());
            }
            else if (aggComune == TAggComune.PROVINCIA)
            {
                textBoxCittaCliente.Items.Clear();
                textBoxCAPCliente.Items.Clear();

                // Cities are filtered by the province captured on entry. When exactly one city
                // remains it is selected, and the method calls itself for the COMUNE step, which
                // reads that city fresh from the box.
                textBoxCittaCliente.Items.AddRange(ListaComuni.Where(c => c.PROVINCIA == Prov).Select(c => c.COMUNE).Distinct().OrderBy(c => c).ToArray());

                if (textBoxCittaCliente.Items.Count == 1)
                {
                    textBoxCittaCliente.SelectedIndex = 0;
                    AggiornaComuni(FormPreventivi.TAggComune.COMUNE);
                }
            }
            else if (aggComune == TAggComune.COMUNE)
            {
                textBoxCAPCliente.Items.Clear();
                // Postal codes are filtered by city name alone, not by province. A single result
                // is selected automatically.
                textBoxCAPCliente.Items.AddRange(ListaComuni.Where(c => c.COMUNE == Comune).Select(c => c.CAP).Distinct().OrderBy(c => c).ToArray());

                if (textBoxCAPCliente.Items.Count == 1)
                {
                    textBoxCAPCliente.SelectedIndex = 0;
                }
            }
        }
    }
}
