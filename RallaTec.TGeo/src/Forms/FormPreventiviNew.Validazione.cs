/*
 * Drives the customer and quote pages of a two-page quote form. It switches the customer fields
 * between view, edit and new modes, deletes customers, fills the fields from the selected list row
 * and validates each page. The mode lives in _nuovoModificaCliente and the InEditing flag that
 * AbilitaControlliCliente sets. Selecting a list row always resets the mode to View and reloads
 * the fields. Validation records its messages in the shared errorProvider, and IsFormValidata
 * gathers them from the whole control tree for page two. ValidaSecondaPagina copies accepted
 * values into CurrentPreventivo while it checks them, so it changes the quote even when it reports
 * errors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using System.Text.RegularExpressions;
using RallaTec.TGeo.EasyStore;
using static RallaTec.TGeo.Helpers.Metron.AmbientiManager;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventiviNew : Form
    {
        /// <summary>
        /// The same button both starts editing and saves. In View mode it switches to Edit and
        /// enables the fields. In Edit or New mode it calls SalvaCliente, matching the save icon
        /// and "Salva" label that AbilitaControlliCliente shows while editing.
        /// </summary>
        private void buttonModificaCliente_Click(object sender, EventArgs e)
        {
            if (_nuovoModificaCliente != NewEditCli.View)
                SalvaCliente();
            else
            {
                _nuovoModificaCliente = NewEditCli.Edit;
                AbilitaControlliCliente(true);
                textBoxCognomeCliente.Select();
            }
        }

        private void buttonNuovoCliente_Click(object sender, EventArgs e)
        {
            // The mode is set to New before the fields are cleared, so the next click on the
            // modify/save button calls SalvaCliente instead of entering Edit mode.
            _nuovoModificaCliente = NewEditCli.New;
            AbilitaControlliCliente(true);
            textBoxContatto.Clear();
            textBoxCognomeCliente.Clear();
            textBoxNomeCliente.Clear();
            textBoxTelefonoCliente.Clear();
            textBoxEmailCliente.Clear();
            textBoxViaCliente.Clear();
            textBoxCivicoCliente.Clear();
            // With the comuni list enabled, the address fields are lists and are cleared by
            // removing the selection. Otherwise they are free text and are cleared through Text.
            if (IsComuniEnabled())
            {
                textBoxNazioneCliente.SelectedItem = null;
                textBoxCAPCliente.SelectedItem = null;
                textBoxCittaCliente.SelectedItem = null;
                textBoxProvinciaCliente.SelectedItem = null;
            }
            else
            {
                textBoxNazioneCliente.Text = string.Empty;
                textBoxCAPCliente.Text = string.Empty;
                textBoxCittaCliente.Text = string.Empty;
                textBoxProvinciaCliente.Text = string.Empty;
            }
            textBoxNoteCliente.Clear();
            // The privacy flags start unchecked rather than indeterminate, because
            // AbilitaControlliCliente already ran at the start of this handler and will not
            // convert them again.
            checkBoxInformativa.Checked = false;
            checkBoxFlag1.Checked = false;
            checkBoxFlag2.Checked = false;
            textBoxCognomeCliente.Select();
        }

        private void buttonEliminaCliente_Click(object sender, EventArgs e)
        {
            DeleteCustomer();
        }

        /// <summary>
        /// Does nothing when no customer is selected or the user answers No. A false result from
        /// ClienteElimina is reported as the customer still having linked quotes, and the list is
        /// left untouched. Only after a successful delete is the entry removed from _clienti and
        /// the list view rebound. Any exception is shown in a message box, and the list stays as it
        /// was.
        /// </summary>
        void DeleteCustomer()
        {
            if (CurrentCliente != null)
            {
                if (MessageBox.Show(TranslateManager.Traduci("Eliminare il contatto selezionato?"), TranslateManager.Traduci("Eliminazione contatto"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        if (!_library.TGeoDA.ClienteElimina(CurrentCliente.iId))
                        {
                            MessageBox.Show(TranslateManager.Traduci("Impossibile eliminare il contatto, esistono uno o piu' preventivi ad esso associati."), TranslateManager.Traduci("Errore eliminazione contatto"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        _clienti.Remove(CurrentCliente);
                        dataListViewClienti.SetObjects(_clienti);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Errore!");
                    }
                }
            }
        }

        /// <summary>
        /// Passing true enters editing and false returns to read-only. Besides the Enabled states,
        /// it sets InEditing, the required-field colours and the caption and icon of the
        /// modify/save button.
        /// </summary>
        private void AbilitaControlliCliente(bool b)
        {
            InEditing = b;
            textBoxCognomeCliente.Enabled = b;
            textBoxNomeCliente.Enabled = b;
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

            SettaColoreObbligatori(b);

            buttonModificaCliente.Image = !b ? Properties.Resources.tgeo3_modifica : Properties.Resources.tgeo3_save_floppy_icon;
            TranslateManager.Traduci(buttonModificaCliente, !b ? "Modifica" : "Salva");
            buttonModificaCliente.Update();


            checkBoxFlag1.Visible = RichiestoFlagPrivacy1;
            checkBoxFlag2.Visible = RichiestoFlagPrivacy2;
            // The privacy checkboxes are shown only when the environment requires them. An
            // indeterminate state means the customer has no setting for the current environment.
            // On entering edit it becomes unchecked, so editing starts from an explicit value.
            if (RichiestoFlagPrivacy1)
            {
                checkBoxFlag1.Enabled = b;
                if (b && checkBoxFlag1.CheckState == CheckState.Indeterminate)
                    checkBoxFlag1.Checked = false;
            }
            if (RichiestoFlagPrivacy2)
            {
                // The second flag can only be edited while the first is checked. For example, with
                // flag 1 unchecked, flag 2 stays disabled even in edit mode.
                checkBoxFlag2.Enabled = b && checkBoxFlag1.Checked;
                if (b && checkBoxFlag2.CheckState == CheckState.Indeterminate)
                    checkBoxFlag2.Checked = false;
            }

            // This block runs last, so it overrides the enabling above. While EasyStoreManager
            // reports a call in progress, surname, name, reference and EDProgetto stay disabled
            // and panel1 stays hidden, even in edit mode.
            if (EasyStoreManager.Instance.IsChiamataInCorso())
            {
                this.panel1.Visible = false;

                this.textBoxCognomeCliente.Enabled = false;
                this.textBoxNomeCliente.Enabled = false;
                this.textBoxRiferimento.Enabled = false;
                this.EDProgetto.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only when none of the eight unload-address columns holds text. The first
        /// non-empty column returns false at once. Each Is...Null test comes first because a typed
        /// DataSet column getter throws StrongTypingException when the value is DBNull.
        /// </summary>
        private bool IsPreventivoIndirizzoScaricoEmpty(dsPreventivi.preventiviRow preventivo)
        {
            if (!preventivo.Isscarico_capNull() && !string.IsNullOrEmpty(preventivo.scarico_cap))
                return false;
            if (!preventivo.Isscarico_cittaNull() && !string.IsNullOrEmpty(preventivo.scarico_citta))
                return false;
            if (!preventivo.Isscarico_civicoNull() && !string.IsNullOrEmpty(preventivo.scarico_civico))
                return false;
            if (!preventivo.Isscarico_nazioneNull() && !string.IsNullOrEmpty(preventivo.scarico_nazione))
                return false;
            if (!preventivo.Isscarico_provinciaNull() && !string.IsNullOrEmpty(preventivo.scarico_provincia))
                return false;
            if (!preventivo.Isscarico_quartiereNull() && !string.IsNullOrEmpty(preventivo.scarico_quartiere))
                return false;
            if (!preventivo.Isscarico_tipologiaNull() && !string.IsNullOrEmpty(preventivo.scarico_tipologia))
                return false;
            if (!preventivo.Isscarico_viaNull() && !string.IsNullOrEmpty(preventivo.scarico_via))
                return false;

            return true;
        }

        private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Every Selecting event is cancelled, so clicking a tab header never changes the page.
            e.Cancel = true;
        }

        private void buttonAnnulla_Click(object sender, EventArgs e)
        {
            // Setting DialogResult ends a modal ShowDialog. DialogResultCustom carries the form's
            // own, finer-grained result next to it for the caller.
            DialogResultCustom = PreventivoResult.Annulla;
            this.DialogResult = DialogResult.Cancel;
        }


        private void ResettaErrorProvider(Control elem)
        {
            // Errors are cleared on all the descendants of the control (the tab page holds none
            // itself).
            foreach (Control child in ControlliFigli(elem))
            {
                // The error is cleared on the child before recursing, so every level of nesting is
                // reset. Leaf controls end the recursion because their child list is empty.
                errorProvider.SetError(child, null);
                ResettaErrorProvider(child);
            }
        }

        /// <summary>
        /// A copy of the child controls, without the error windows that Mono's ErrorProvider adds
        /// to a parent's controls whenever an error is set or read.
        /// </summary>
        private static Control[] ControlliFigli(Control parent)
        {
            // The error windows are recognised as types nested in ErrorProvider. ToArray takes a
            // snapshot, so windows added while the caller loops over it do not change the
            // collection being enumerated.
            return parent.Controls.Cast<Control>().Where(c => c.GetType().DeclaringType != typeof(ErrorProvider)).ToArray();
        }
        private void dataListViewClienti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mode is set to View and errors are cleared before the fields are filled, so
            // stale markers and edit state from another customer do not carry over. When no row is
            // selected, CurrentCliente is null: the ?. operators blank every field and the consent
            // checkbox becomes false.
            _nuovoModificaCliente = NewEditCli.View;
            ResettaErrorProvider(tabPageCliente);
            AbilitaControlliCliente(false);
            textBoxContatto.Text = CurrentCliente?.Contatto;
            textBoxCognomeCliente.Text = CurrentCliente?.sCognome;
            textBoxNomeCliente.Text = CurrentCliente?.sNome;
            textBoxTelefonoCliente.Text = CurrentCliente?.sTelefonoCasa;
            textBoxCAPCliente.SelectedItem = CurrentCliente?.sCap;
            textBoxEmailCliente.Text = CurrentCliente?.sEmail;
            textBoxViaCliente.Text = CurrentCliente?.sVia;
            textBoxCivicoCliente.Text = CurrentCliente?.sNumeroCivico;
            checkBoxInformativa.Checked = CurrentCliente?.bTrattamentoDati ?? false;
            if (IsComuniEnabled())
            {
                textBoxNazioneCliente.SelectedItem = CurrentCliente?.sNazione;
                textBoxProvinciaCliente.SelectedItem = CurrentCliente?.sProvincia;
                textBoxCittaCliente.SelectedItem = CurrentCliente?.sCitta;
                textBoxCAPCliente.SelectedItem = CurrentCliente?.sCap;
            }
            else
            {
                textBoxCAPCliente.Text = CurrentCliente?.sCap;
                textBoxCittaCliente.Text = CurrentCliente?.sCitta;
                textBoxProvinciaCliente.Text = CurrentCliente?.sProvincia;
                textBoxNazioneCliente.Text = CurrentCliente?.sNazione;
            }
            textBoxNoteCliente.Text = CurrentCliente?.sNotaFiscale;
            // The privacy flags are loaded only when flag 1 is required and a customer is
            // selected. Otherwise they keep their previous state. Flag values above zero count as
            // checked: 2 gives Checked, while 0 or a negative value gives Unchecked.
            if (RichiestoFlagPrivacy1 && CurrentCliente != null)
            {
                var settingAmbiente = CurrentCliente.GetSettingAmbiente(_ambienteScelto.CodAmbiente);
                if (settingAmbiente == null)
                {
                    checkBoxFlag1.CheckState = CheckState.Indeterminate;
                    checkBoxFlag2.CheckState = CheckState.Indeterminate;
                }
                else
                {
                    checkBoxFlag1.CheckState = settingAmbiente.Flag1 > 0 ? CheckState.Checked : CheckState.Unchecked;
                    checkBoxFlag2.CheckState = settingAmbiente.Flag2 > 0 ? CheckState.Checked : CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Page one returns ValidaPrimaPagina's result as is and shows no summary box. Page two
        /// inverts the result because ValidaSecondaPagina returns true when it found errors. Any
        /// other page value counts as valid.
        /// </summary>
        private bool IsFormValidata()
        {
            bool isvalidated = true;
            if (Pagina == 1)
                isvalidated = ValidaPrimaPagina();
            else if (Pagina == 2)
            {
                isvalidated = !ValidaSecondaPagina();
                if (!isvalidated)
                {
                    string Messaggio = $"{TranslateManager.Traduci("Verificare che i campi evidenziati nella form siano valorizzati correttamente.")}";
                    // The summary starts with the generic text and gets one "- message" line for
                    // each distinct error set anywhere on the form.
                    GetAllErrorMessages(ref Messaggio, this);
                    MessageBox.Show(Messaggio, TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            return isvalidated;
        }

        /// <summary>
        /// Walks the control tree depth first and appends each error once. If the four address
        /// fields all fail with "campi obbligatori", the message is added for the first one. The
        /// Contains check then skips the other three.
        /// </summary>
        private void GetAllErrorMessages(ref string Msg, Control parent)
        {
            // Under Mono reading an error adds an error window to the parent's controls, and a
            // TabControl refuses it, so the tab pages are not asked.
            foreach (var tmp in ControlliFigli(parent))
            {
                // Tab pages are not asked for their own error, but the recursive call below still
                // visits their children.
                string Errore = tmp is TabPage ? null : errorProvider.GetError((Control)tmp);
                if (!string.IsNullOrEmpty(Errore) && !Msg.Contains($"- {Errore}"))
                    Msg += $"\r\n- {Errore}";
                GetAllErrorMessages(ref Msg, tmp as Control);
            }
        }

        /// <summary>
        /// Page one is valid only when a customer is selected and IsClienteValid accepts it. When
        /// no customer is selected, the error is attached to the customer list.
        /// </summary>
        private bool ValidaPrimaPagina()
        {
            if (CurrentCliente == null)
            {
                errorProvider.SetError(dataListViewClienti, TranslateManager.Traduci("Selezionare o inserire un nuovo cliente"));
                return false;
            }
            return IsClienteValid();
        }

        /// <summary>
        /// Returns true when at least one check failed, which is the opposite of ValidaPrimaPagina.
        /// The checks do not stop at the first failure, so every faulty field is marked in one
        /// pass. These four errors are cleared first so that markers from an earlier attempt do not
        /// remain. The delivery-date error is cleared later, inside its own branch.
        /// </summary>
        private bool ValidaSecondaPagina()
        {
            
            bool error = false;

            errorProvider.SetError(comboBoxPV, null);
            errorProvider.SetError(comboBoxSelectIndirizzi, null);
            errorProvider.SetError(comboBoxTipo, null);
            errorProvider.SetError(textBoxRiferimento, null);

            

            // Choosing an address is required only when the list is visible, enabled and has
            // items. In every other case the quote's address code is reset to empty.
            if (comboBoxSelectIndirizzi.Visible && comboBoxSelectIndirizzi.Enabled && comboBoxSelectIndirizzi.Items.Count > 0)
            {
                if (comboBoxSelectIndirizzi.SelectedIndex < 0)
                {
                    errorProvider.SetError(comboBoxSelectIndirizzi, TranslateManager.Traduci("Selezionare indirizzo"));
                    error = true;
                }
                else
                {
                    CurrentPreventivo.CodiceIndirizzo = comboBoxSelectIndirizzi.SelectedValue.ToString();
                }
            }
            else
                CurrentPreventivo.CodiceIndirizzo = string.Empty;
            //UTENTE CHE HA INSERITO IL PREVENTIVO
            if (!CurrentPreventivo.Progetto && string.IsNullOrEmpty(textBoxUtenteCreatore.Text))
            {
                // The operator is required only for quotes that are not projects. For a project,
                // whatever text is present is copied, even an empty string.
                errorProvider.SetError(textBoxUtenteCreatore, TranslateManager.Traduci("Inserire operatore"));
                error = true;
            }
            else
            {
                CurrentPreventivo.sUtenteCreatore = textBoxUtenteCreatore.Text;
            }
            // The sales point follows the same rule as the address. The code comes from
            // SelectedValue and the description from the displayed text. When the list is disabled
            // or empty, both are cleared.
            if (comboBoxPV.Enabled && comboBoxPV.Items.Count > 0)
            {
                if (comboBoxPV.SelectedIndex < 0)
                {
                    errorProvider.SetError(comboBoxPV, TranslateManager.Traduci("Selezionare il punto vendita"));
                    error = true;
                }
                else
                {
                    CurrentPreventivo.sCodicePuntoVendita = comboBoxPV.SelectedValue.ToString();
                    CurrentPreventivo.sDescrizionePuntoVendita = comboBoxPV.Text;
                }
            }
            else
            {
                CurrentPreventivo.sCodicePuntoVendita = string.Empty;
                CurrentPreventivo.sDescrizionePuntoVendita = string.Empty;
            }

            if (comboBoxTipo.DropDownStyle == ComboBoxStyle.Simple)
            {
                // In free-text (Simple) mode, the type code is cleared only when the text differs
                // from the stored description, so unchanged text keeps its code.
                if (CurrentPreventivo.sTipo != comboBoxTipo.Text)
                {
                    CurrentPreventivo.CodiceTipo = string.Empty;
                    CurrentPreventivo.sTipo = comboBoxTipo.Text;
                }
            }
            else
            {
                // Index 0 counts as no choice, so the first list entry acts as a placeholder. For
                // example, SelectedIndex 0 or -1 both raise the "tipo ordine" error.
                if (comboBoxTipo.SelectedIndex <= 0)
                {
                    errorProvider.SetError(comboBoxTipo, TranslateManager.Traduci("Selezionare il tipo ordine"));
                    error = true;
                }
                else
                {
                    TipoOrdine t = (TipoOrdine)comboBoxTipo.SelectedItem;
                    if (t != null)
                    {
                        CurrentPreventivo.CodiceTipo = t.CodiceTipoOrdine;
                        CurrentPreventivo.sTipo = t.DescrTipoOrdine;
                    }
                    else
                    {
                        CurrentPreventivo.CodiceTipo = string.Empty;
                        CurrentPreventivo.sTipo = string.Empty;
                    }
                }
            }



            // An unchecked picker stores the default DateTime value, which stands for no recall
            // date.
            if (!dateTimePickerDataRichiamo.Checked)
                CurrentPreventivo.dDataRichiamo = new DateTime();
            else
                CurrentPreventivo.dDataRichiamo = dateTimePickerDataRichiamo.Value;

            if (comboBoxPriorita.DropDownStyle == ComboBoxStyle.Simple)
            {
                CurrentPreventivo.Priorita = comboBoxPriorita.Text;
            }
            else
            {
                // The priority is assigned only when the selected item's Value differs from the
                // stored one. No selection stores null.
                if (comboBoxPriorita.SelectedValue != null)
                {
                    if (CurrentPreventivo.Priorita != ((PriorityComboItem)comboBoxPriorita.SelectedValue).Value)
                    {
                        CurrentPreventivo.Priorita = ((PriorityComboItem)comboBoxPriorita.SelectedValue).Value;
                    }
                }
                else
                {
                    CurrentPreventivo.Priorita = null;
                }
            }

            // The reference checks below read textBoxRiferimento after CheckRiferimento has run.
            CheckRiferimento();

            if (string.IsNullOrEmpty(textBoxRiferimento.Text))
            {
                errorProvider.SetError(textBoxRiferimento, TranslateManager.Traduci("Bisogna inserire un riferimento"));
                error = true;
            }
            else if (!CurrentPreventivo.Progetto && !string.IsNullOrEmpty(_settingsAmbiente.ReferenceFieldValidationRegEx))
            {
                Regex r = new Regex(_settingsAmbiente.ReferenceFieldValidationRegEx);
                if (!r.IsMatch(textBoxRiferimento.Text))
                {
                    string msg = string.Empty;
                    if (_settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations != null)
                    {
                        string curLang = RallaTec.TGeo.Properties.Settings.Default.LanguageCode;
                        if (!_settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations.ContainsKey(curLang))
                        {
                            curLang = "EN";
                        }
                        if (_settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations.ContainsKey(curLang))
                        {
                            msg = _settingsAmbiente.ReferenceFieldValidationErrorMessageTranslations[curLang];
                        }
                    }
                    // The textbox is re-enabled so the user can correct the value, since
                    // AbilitaControlliCliente disables it during an EasyStore call.
                    textBoxRiferimento.Enabled = true;
                    errorProvider.SetError(textBoxRiferimento, string.IsNullOrEmpty(msg) ? TranslateManager.Traduci("Bisogna inserire un riferimento per il preventivo") : msg);
                    error = true;
                }
            }

            // The delivery-date rules apply only to quotes that are not projects. All three checks
            // can fire, and each SetError replaces the previous message on the same checkbox. With
            // DaysToDeliver = 3, a date earlier than insertion day + 3 fails. If it is also before
            // today, the "successiva a oggi" message is the one shown.
            if (!CurrentPreventivo.Progetto)
            {
                errorProvider.SetError(checkBoxDataConsegnaRichiesta, null);
                if (!checkBoxDataConsegnaRichiesta.Checked && _settingsAmbiente.MandatoryScheduledDeliveryDate)
                {
                    errorProvider.SetError(checkBoxDataConsegnaRichiesta, TranslateManager.Traduci("Inserire una data valida"));
                    error = true;
                }
                if (checkBoxDataConsegnaRichiesta.Checked && _settingsAmbiente.DaysToDeliver > 0)
                {
                    if (DataConsegnaCheck < CurrentPreventivo.dDataInserimento.AddDays(_settingsAmbiente.DaysToDeliver).Date)
                    {
                        errorProvider.SetError(checkBoxDataConsegnaRichiesta, string.Format(TranslateManager.Traduci("Inserire una data superiore al {0}"), CurrentPreventivo.dDataInserimento.AddDays(_settingsAmbiente.DaysToDeliver).Date));
                        error = true;
                    }
                }
                if (checkBoxDataConsegnaRichiesta.Checked)
                {
                    if (!DataConsegnaCheck.IsValid() || DataConsegnaCheck < DateTime.Today)
                    {
                        errorProvider.SetError(checkBoxDataConsegnaRichiesta, TranslateManager.Traduci("Inserire una data successiva a oggi"));
                        error = true;
                    }
                }
            }

            if (campiPersonalizzatiBuilder != null)
            {
                // The OR-assignment keeps any earlier failure. A true result from checkValidate
                // adds an error, matching this method's convention.
                error |= campiPersonalizzatiBuilder.checkValidate(errorProvider);
            }

            return error;
        }

        private bool CheckPresenzaCliente(string cognome, string nome)
        {
            // Looks only in the loaded _clienti list and needs exact, case-sensitive equality of
            // both surname and name.
            return _clienti.Any(c => c.sCognome == cognome && c.sNome == nome);
        }

        /// <summary>
        /// Refills the address lists one level at a time from ListaComuni. TUTTI loads the
        /// provinces and empties the cities and CAPs. PROVINCIA loads the cities of the current
        /// province. COMUNE loads the CAPs of the current city. Does nothing unless the comuni list
        /// is enabled.
        /// </summary>
        private void AggiornaComuni(TAggComune aggComune)
        {
            if (!IsComuniEnabled())
            {
                return;
            }
            textBoxNazioneCliente.DropDownStyle = ComboBoxStyle.DropDownList;
            // The current texts are read before any Items.Clear, which can reset a combo box's
            // selection and text.
            string Prov = textBoxProvinciaCliente.Text;
            string Comune = textBoxCittaCliente.Text;
            if (aggComune == TAggComune.TUTTI)
            {
                textBoxProvinciaCliente.Items.Clear();
                textBoxCittaCliente.Items.Clear();
                textBoxCAPCliente.Items.Clear();
                textBoxProvinciaCliente.Items.AddRange(ListaComuni.Select(c => c.PROVINCIA).Distinct().OrderBy(c => c).ToArray());
            }
            else if (aggComune == TAggComune.PROVINCIA)
            {
                textBoxCittaCliente.Items.Clear();
                textBoxCAPCliente.Items.Clear();
                textBoxCittaCliente.Items.AddRange(ListaComuni.Where(c => c.PROVINCIA == Prov).Select(c => c.COMUNE).Distinct().OrderBy(c => c).ToArray());
                // A province with exactly one city selects it and cascades straight to its CAPs.
                // If that city has a single CAP, it ends up selected too, so one province choice
                // can fill all three fields.
                if (textBoxCittaCliente.Items.Count == 1)
                {
                    textBoxCittaCliente.SelectedIndex = 0;
                    AggiornaComuni(TAggComune.COMUNE);
                }
            }
            else if (aggComune == TAggComune.COMUNE)
            {
                textBoxCAPCliente.Items.Clear();
                textBoxCAPCliente.Items.AddRange(ListaComuni.Where(c => c.COMUNE == Comune).Select(c => c.CAP).Distinct().OrderBy(c => c).ToArray());
                if (textBoxCAPCliente.Items.Count == 1)
                    textBoxCAPCliente.SelectedIndex = 0;
            }
        }

        private bool IsControlloOK(Control controllo, TipoObbligo tipoObbligo, bool flagPrivacyChecked)
        {
            // Blank or whitespace text fails only for SI, or for SOLO_SE_PRIVACY when the
            // privacy flag is checked. Any other obligation type always passes.
            if (string.IsNullOrWhiteSpace(controllo.Text))
            {
                if (tipoObbligo == TipoObbligo.SI || (tipoObbligo == TipoObbligo.SOLO_SE_PRIVACY && flagPrivacyChecked))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when the server sent no obligations. Otherwise all four fields are checked
        /// without short-circuiting, so each failing field gets its own marker. Street and house
        /// number share the Indirizzo obligation. An indeterminate flag 1 counts as not checked.
        /// </summary>
        private bool SettaObbligatoritaDaServer()
        {
            if (_obblighiDaServer == null)
            {
                return true;
            }

            bool isControlloOK;
            bool retVal = true;

            isControlloOK = IsControlloOK(textBoxEmailCliente, _obblighiDaServer.EMail, checkBoxFlag1.CheckState == CheckState.Checked);
            errorProvider.SetError(textBoxEmailCliente, isControlloOK ? null : TranslateManager.Traduci("campi obbligatori"));
            retVal &= isControlloOK;

            isControlloOK = IsControlloOK(textBoxTelefonoCliente, _obblighiDaServer.Telefono, checkBoxFlag1.CheckState == CheckState.Checked);
            errorProvider.SetError(textBoxTelefonoCliente, isControlloOK ? null : TranslateManager.Traduci("campi obbligatori"));
            retVal &= isControlloOK;

            isControlloOK = IsControlloOK(textBoxViaCliente, _obblighiDaServer.Indirizzo, checkBoxFlag1.CheckState == CheckState.Checked);
            errorProvider.SetError(textBoxViaCliente, isControlloOK ? null : TranslateManager.Traduci("campi obbligatori"));
            retVal &= isControlloOK;

            isControlloOK = IsControlloOK(textBoxCivicoCliente, _obblighiDaServer.Indirizzo, checkBoxFlag1.CheckState == CheckState.Checked);
            errorProvider.SetError(textBoxCivicoCliente, isControlloOK ? null : TranslateManager.Traduci("campi obbligatori"));
            retVal &= isControlloOK;

            return retVal;
        }

        /// <summary>
        /// Mirrors SettaObbligatoritaDaServer but only colours the fields and leaves errorProvider
        /// alone. A failing field turns yellow when setta is true and reverts to the window colour
        /// otherwise. A passing field always gets the window colour.
        /// </summary>
        private void SettaColoreObbligatoritaDaServer(bool setta)
        {
            if (_obblighiDaServer == null)
            {
                return;
            }

            bool isControlloOK;
            Color clr = setta ? GIALLO_OBBLIGATORIO : SystemColors.Window;

            isControlloOK = IsControlloOK(textBoxEmailCliente, _obblighiDaServer.EMail, checkBoxFlag1.CheckState == CheckState.Checked);
            textBoxEmailCliente.BackColor = isControlloOK ? SystemColors.Window : clr;
            
            isControlloOK = IsControlloOK(textBoxTelefonoCliente, _obblighiDaServer.Telefono, checkBoxFlag1.CheckState == CheckState.Checked);
            textBoxTelefonoCliente.BackColor = isControlloOK ? SystemColors.Window : clr;
            
            isControlloOK = IsControlloOK(textBoxViaCliente, _obblighiDaServer.Indirizzo, checkBoxFlag1.CheckState == CheckState.Checked);
            textBoxViaCliente.BackColor = isControlloOK ? SystemColors.Window : clr;
            
            isControlloOK = IsControlloOK(textBoxCivicoCliente, _obblighiDaServer.Indirizzo, checkBoxFlag1.CheckState == CheckState.Checked);
            textBoxCivicoCliente.BackColor = isControlloOK ? SystemColors.Window : clr;
        }
    }
}
