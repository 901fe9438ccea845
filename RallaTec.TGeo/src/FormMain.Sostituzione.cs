/*
 * Menu, toolbar and status-bar handlers on the main form for quote operations and for switching
 * the database in use. Quote handlers get the selected quote and pass it to PreventivoHelper:
 * releasing it to a TPRINT cache folder, creating a replacement quote, or restoring quotes from
 * the trash. Replacement creation first moves the selection to the Preventivi root folder and
 * holds InEdit true until a finally block clears it and reloads the grid. The network-database
 * handlers and the history menu refuse to run while any Metron instance has an open quote; the
 * connection handlers then store the new connection string in Settings.Default, save it and call
 * AfterUpdateConfiguration. CheckLicenzeMetron walks every environment, offers activation for
 * invalid Metron licenses and returns how many end up valid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.EasyStore;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI.Error;

namespace RallaTec.TGeo
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts MyIxteriaRegister.exe from the TGeo start directory; when the file is not there
        /// the click silently does nothing.
        /// </summary>
        private void PortaleMyIxteriaToolStripMenuItem_Click(object sender,
            System.EventArgs e)
        {
            System.String fileToSearch = System.IO.Path.Combine(RallaTec.TGeo.Helpers.GlobalHelper.TGeoStartDir,
                "MyIxteriaRegister.exe");
            if (System.IO.File.Exists(fileToSearch))
            {
                System.Diagnostics.Process.Start(fileToSearch);
            }
        }

        /// <summary>
        /// Rilascio un ordine su Virtouch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void virtuoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Every step runs inside the try, so any failure is shown through ErrorMng, and the
            // finally block refreshes the current attachments even after the early return below.
            try
            {
                //Aggiorno il path TXE
                _tPrintHelper.RefreshPathTXE();
                // The TPRINT subfolder of the cache directory is the destination whose full path
                // is handed to PreventivoTPrint, so it is created when missing.
                System.IO.DirectoryInfo destinationDir =
                    new System.IO.DirectoryInfo(System.IO.Path.Combine(
                        RallaTec.TGeo.Helpers.GlobalHelper.GetCacheDir(),
                        "TPRINT"));
                if (!destinationDir.Exists)
                {
                    destinationDir.Create();
                }

                //Calcolo il preventivo azionato
                Preventivo currPrev;
                // Without a selected quote the handler stops here; because the return is inside
                // the try, RefreshAllegatiCorrenti still runs.
                if (!GetPreventivoSelezionatoPrev(true, out currPrev))
                    return;

                //Rilascio le info su virtoch
                PreventivoHelper.PreventivoTPrint(currPrev, _tPrintHelper, destinationDir.FullName, this,
                    TPrintAppName.VIRTUO);
            }
            catch (System.Exception exc)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, exc);
            }
            finally
            {
                RefreshAllegatiCorrenti();
            }
        }

        /// <summary>
        /// Aggiungo un preventivo di sostituzione
        /// </summary>
        private void CreaSostituzionePreventivo()
        {
            try
            {
                // Returns without action when no quote is selected or when the selected one is a
                // project; these returns are inside the try, so the finally block still sets
                // InEdit to false and reloads the grid.
                Preventivo currSub;
                if (!GetPreventivoSelezionatoPrev(false, out currSub)) return;
                if (currSub.Progetto) return;
                // InEdit is raised only after the checks pass, but the finally block lowers it in
                // every case.
                InEdit = true;
                // imposto la directory di destinazione dopo averla creata
                if (_library.TGeoDA.CartellaRoot(IdCartellaSelezionata) != Cartella.Preventivi)
                    SelezionaCartella(Cartella.Preventivi);
                // IdCartellaSelezionata is read after the possible folder switch, so the new quote
                // goes under the Preventivi root.
                PreventivoHelper.PreventivoCreaSostituzione(currSub, _library, this, IdCartellaSelezionata);
            }
            catch (Exception exc)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, exc);
            }
            finally
            {
                InEdit = false;
                RicaricaGriglia(null);
            }
        }

        /// <summary>
        /// Aggiungo un preventivo di sostituzione da ordine
        /// </summary>
        private async void sostituzioneReclamoDaOrdine_Click(object sender, System.EventArgs e)
        {
            // The await is inside the try, so an exception from the awaited order-based creation
            // reaches the catch; the finally block runs only after the task completes, so InEdit
            // stays true for the whole asynchronous operation and the grid reloads afterwards.
            try
            {
                // The source is chosen by PreventivoCreaSostituzioneDaOrdine rather than from the
                // grid selection, so no quote check precedes it.
                InEdit = true;
                // imposto la directory di destinazione dopo averla creata
                if (_library.TGeoDA.CartellaRoot(IdCartellaSelezionata) != Cartella.Preventivi)
                    SelezionaCartella(Cartella.Preventivi);
                await PreventivoHelper.PreventivoCreaSostituzioneDaOrdine(_library, this, IdCartellaSelezionata);
            }
            catch (Exception exc)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), this, exc);
            }
            finally
            {
                InEdit = false;
                RicaricaGriglia(null);
            }
        }

        /// <summary>
        /// A double-click on a related quote in the notes preview selects that quote on the grid; a
        /// null or Empty key is ignored.
        /// </summary>
        private void panelAnteprimeNote1_DoppioClickSuFratello(object sender,
            JaldaTor.TGeO.GUI.Preview.PanelAnteprimeNote.DoppioClickSuFratelloEventArgs e)
        {
            if (e.KeyPrev != null
                && e.KeyPrev != PreventivoKey.Empty)
            {
                SelezionaSuGriglia(e.KeyPrev);
            }
        }

       /// <summary>
       /// Click su ripristina
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void ripristinaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Each selected quote is restored from the trash independently: a failure shows a
            // message with its reference and the loop continues with the rest.
            var prevDele = GetPreventiviSelezionatiPrev(true);

            foreach (var item in prevDele)
            {
                if (!_library.TGeoDA.RipristinaDaCestino(item.Key))
                    System.Windows.Forms.MessageBox.Show(
                        TranslateManager.Traduci("Ripristino non possibile.") + " " + item.sRiferimento + " ",
                        "TGeo - Ixteria Software S.r.l.");
            }

            // With exactly one quote it is selected on the grid and no summary is shown; with any
            // other count, zero included, the grid is reloaded and a completion message appears.
            // Example: three selected, one fails, giving one failure message, then a reload and
            // "Ripristino terminato.".
            if (prevDele.Count == 1)
            {
                SelezionaSuGriglia(prevDele.First().Key);
            }
            else
            {
                RicaricaGriglia(null);
                System.Windows.Forms.MessageBox.Show(TranslateManager.Traduci("Ripristino terminato."), "TGeo - Ixteria Software S.r.l.");
            }
        }

        /// <summary>
        /// The executable path comes from the menu item's Tag; the launch is skipped when that file
        /// does not exist.
        /// </summary>
        private void myIxteriaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // avvio myIxteria
            var filePath = myIxteriaToolStripMenuItem.Tag.ToString();
            if (!System.IO.File.Exists(filePath))
                return;

            ProcessUtils.LaunchCommandLineApp(filePath, false);
        }

        private void copiaDatoCellaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Copies the value of the grid cell last right-clicked. Clipboard.SetText throws
                // on null or empty text and when the clipboard is unavailable; every such
                // exception is swallowed, so the command then does nothing.
                System.Windows.Forms.Clipboard.SetText(usrGrigliaPreventivi.LastValueRighClicked);
            }
            catch
            {
                // ignore
            }

            
        }

        private void toolStripTrasfSempl_Click(object sender, System.EventArgs e)
        {
            // Transferring is refused while any Metron instance still has a quote open; the same
            // guard opens the other two connection handlers below.
            if (MetronHelperFactory.Instance.HoAlmenoUnMetronOccupato())
            {
                System.Windows.Forms.MessageBox.Show(this,
                    TranslateManager.Traduci("Ci sono preventivi aperti in Metron. Terminare le modifiche eseguendo un fine ordine."),
                    TranslateManager.Traduci("Attenzione!"), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // cerco il nome del server
            var compName =
                FormCollezioniInputBox.InputBox("Inserire il nome del server",
                    "Trasferimento su DB in rete", "", true);

            // A null or empty server name, as when the input box is left empty, ends the
            // operation.
            if (System.String.IsNullOrEmpty(compName))
                return;

            // provo a connettermi
            System.String remoteConnString;
            // The wait cursor covers building the remote connection string; the finally block
            // restores the default cursor even if GetConnectionStringRete throws, and that
            // exception is not caught here, so it leaves the handler.
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                var dbName = _library.TGeoDA.GetDBName();
                remoteConnString = Database.GetConnectionStringRete(compName, dbName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            // An empty connection string is treated as a failed connection: an error box is shown
            // and no import is started; otherwise ImportNow receives both the local and the remote
            // connection strings.
            if (System.String.IsNullOrEmpty(remoteConnString))
            {
                System.Windows.Forms.MessageBox.Show(
                    "Connessione fallita. Verificare se il DB in rete è correttamente condiviso o tentare con il sistema avanzato di trasferimento",
                    "Trasferimento TGEO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // visualizzo la form
            PreventivoHelper.ImportNow(_library.ConnectionString, remoteConnString, this);
        }

        /// <summary>
        /// Unlike the transfer handler, this one switches the application itself onto the network
        /// database instead of importing from it.
        /// </summary>
        private void toolStripCollegaDBReteSempl_Click(object sender, System.EventArgs e)
        {
            if (MetronHelperFactory.Instance.HoAlmenoUnMetronOccupato())
            {
                System.Windows.Forms.MessageBox.Show(this,
                    TranslateManager.Traduci("Ci sono preventivi aperti in Metron. Terminare le modifiche eseguendo un fine ordine."),
                    TranslateManager.Traduci("Attenzione!"), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // cerco il nome del server
            var compName =
                FormCollezioniInputBox.InputBox(TranslateManager.Traduci("Inserire il nome del server di rete"), TranslateManager.Traduci("Connessione a DB in rete"), "", true);

            if (System.String.IsNullOrEmpty(compName))
                return;

            // provo a connettermi
            System.String remoteConnString;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                remoteConnString = Database.GetConnectionStringRete(compName, _library.TGeoDA.GetDBName());
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            if (System.String.IsNullOrEmpty(remoteConnString))
            {
                System.Windows.Forms.MessageBox.Show(
                    "Connessione fallita. Verificare se il DB in rete è correttamente condiviso o tentare con il sistema avanzato di connessione",
                    "Condivisione TGEO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // salvo la user connection string
            CurrentConnectionString = remoteConnString;
            // The remote string is stored as the user connection string and written by Save before
            // AfterUpdateConfiguration runs.
            Settings.Default.SetUserConnectionString(remoteConnString);

            Settings.Default.Save();
            AfterUpdateConfiguration();
        }

        /// <summary>
        /// Setta il menu di sistema per la history
        /// </summary>
        private void SettaDbHistory()
        {
            // The drop-down is cleared first so that repeated calls do not accumulate duplicate
            // entries.
            dBHistoryToolStripMenuItem.DropDownItems.Clear();

            // recupero la history
            var history = Settings.Default.GetConnectionStringHistory();


            foreach (var item in history)
            {
                // Each history entry becomes an item whose Tag holds the entry's Index as an
                // Int32, the value dBHistoryToolStripMenuItem_Click casts back to choose the
                // connection.
                var newItem = new System.Windows.Forms.ToolStripMenuItem()
                {
                    Tag = item.Index,
                    Text = item.ConnectionStringDisplay
                };
                newItem.Click += new System.EventHandler(dBHistoryToolStripMenuItem_Click);
                dBHistoryToolStripMenuItem.DropDownItems.Add(newItem);
            }

            // se non ho nulla visualizzo il comando tanto per
            if (dBHistoryToolStripMenuItem.DropDownItems.Count == 0)
            {
                // The "< Empty >" placeholder gets neither a Tag nor a Click handler, so choosing
                // it does nothing.
                var newItem = new System.Windows.Forms.ToolStripMenuItem()
                {
                    Text = "< Empty >"
                };
                dBHistoryToolStripMenuItem.DropDownItems.Add(newItem);
            }
        }

        private void dBHistoryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Switching database from the history is blocked while Metron has open quotes.
            if (MetronHelperFactory.Instance.HoAlmenoUnMetronOccupato())
            {
                System.Windows.Forms.MessageBox.Show(this,
                    TranslateManager.Traduci("Ci sono preventivi aperti in Metron. Terminare le modifiche eseguendo un fine ordine."),
                    TranslateManager.Traduci("Attenzione!"), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // The handler acts only for a ToolStripMenuItem sender, whose Tag carries the history
            // index.
            var c = sender as System.Windows.Forms.ToolStripMenuItem;
            if (c == null)
                return;
            
            try
            {
                // A false result and an exception both show the same failure message and return
                // before anything is saved, leaving the current connection in place.
                if (!Settings.Default.SetUserConnectionString((System.Int32)c.Tag))
                {
                    System.Windows.Forms.MessageBox.Show(TranslateManager.Traduci("Connessione al database non riuscita."),
                        "TGeo - Ixteria Software S.r.l.");
                    return;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(TranslateManager.Traduci("Connessione al database non riuscita."),
                    "TGeo - Ixteria Software S.r.l.");
                return;
            }
            

            // The current connection string is rebuilt from the newly chosen UserConnectionString,
            // then settings are saved and configuration reloaded, the same final steps as the
            // network connection handler.
            CurrentConnectionString = Database.RefreshCurrentConnectionString(Settings.Default.UserConnectionString);

            Settings.Default.Save();
            AfterUpdateConfiguration();
        }

        private void toolStripStatusLabelEasyStore_DoubleClick(
            System.Object sender,
            System.EventArgs e)
        {
            // The EasyStore log opens only when EasyStore is not Inattiva; the dialog is modal and
            // disposed by the using block.
            if (EasyStoreManager.Instance.IsActive() == ModalitaEasy.Inattiva)
                return;

            using (var f = new FormVariabili("Log EasyStore"))
            {
                f.SetLabels("EasyStore", "Log Attivita");
                f.AddStrings(EasyStoreManager.Instance.GetLogs());
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Returns the number of environments whose Metron license is valid or becomes valid after
        /// activation. Example: three environments, one invalid; answering Yes with a successful
        /// CheckMetronLic returns 3, answering No returns 2 and sets that environment's
        /// ValidationError. A Yes followed by a failed check adds nothing and sets no
        /// ValidationError here.
        /// </summary>
        private System.Int32 CheckLicenzeMetron(out bool isLicenzeCambiate)
        {
            var valide = 0;
            // The out flag becomes true as soon as any invalid license is found, whatever the user
            // answers.
            isLicenzeCambiate = false;
            foreach (var ambiente in AmbientiManager.Manager.AmbientiTutti)
            {
                if (!ambiente.Metron.m_licenza.IsValida())
                {
                    // succede se le licenze hanno delle regole speciali
                    isLicenzeCambiate = true;
                    // The main form is brought to the front before the question and the splash
                    // window afterwards.
                    ProcessUtils.MandaInPrimoPiano(this.Handle);
                    // In OneIni mode the question omits the environment name; otherwise
                    // NomeVisibile is inserted into the translated text.
                    if (System.Windows.Forms.MessageBox.Show(
                            Settings.Default.MetronMode == MetronMode.OneIni
                                ? TranslateManager.Traduci("La licenza per l'ambiente non è valida. Attivarla ora?")
                                : String.Format(
                                    TranslateManager.Traduci("La licenza per l'ambiente {0} non è valida. Attivarla ora?"),
                                    ambiente.NomeVisibile),
                            "METRON " + TranslateManager.Traduci("Verifica licenza"),
                            System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (PreventivoHelper.CheckMetronLic(ambiente))
                        {
                            valide++;
                        }
                    }
                    else
                    {
                        ambiente.ValidationError = TranslateManager.Traduci("La licenza non è valida");
                    }

                    ProcessUtils.MandaInPrimoPiano(FormSplash.GetHandle());
                }
                else
                {
                    valide++;
                }
            }

            return valide;
        }
    }
}
