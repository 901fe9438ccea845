/*
 * Sets up the main form's user-facing behaviour around startup and shutdown. TraduciForm passes
 * each menu item, button and label through Traduci with its Italian source text, and also resolves
 * the user-manual PDF path into _manualeFileName. HideComponents sets which menu entries are
 * visible from settings and files on disk. FormMain_FormClosing asks for confirmation, then saves
 * settings and shuts down Metron, caches and background work. Two System.Threading timers run on
 * pool threads: one periodically reads database info, and one sends statistics for every enabled
 * environment. FormMain_LoadErrore reports a failed server connection and exits the application.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms.VisualStyles;

using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Forms;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.DataLibrary.Utils;

using JaldaTor.TGeO.GUI;

using ConfigurationLib;
using RallaTec.TGeo;
using System.Threading;


namespace RallaTec.TGeo
{
    #region Form Main

    public partial class FormMain : Form
    {

        #region Internationalization

        /// <summary>
        /// Visible texts are assigned in source order, so when an item appears twice the later call
        /// runs last. Besides texts, this sets _manualeFileName, so calling it again after a
        /// language change also refreshes the manual path.
        /// </summary>
        public void TraduciForm()
        {

            //MENU TOOLS
            informazioniFileToolStripMenuItem.Traduci("Informazioni file");
            // Each Traduci call receives the Italian text for that control; the & marks the
            // keyboard mnemonic letter where present.
            toolStripMenuItemAmbienti.Traduci("Ambienti");
            trasferisciToolStripMenuItem.Traduci("Trasferimento SQL > SQL");

            //Menu principale (file, ..)
            fileToolStripMenuItem.Traduci("&Azioni");
            newToolStripMenuItem.Traduci("&Nuovo");
            optionsToolStripMenuItem.Traduci("&Configura");
            ToolStripMenuItemDatiRivenditore.Traduci("Dati rivenditore");

            // Both trash items get the same label because the command is reachable from two
            // different menus.
            emptyTrashToolStripMenuItem.Traduci("S&vuota cestino");
            svuotaCestinoToolStripMenuItem.Traduci("S&vuota cestino");

            saveToolStripMenuItem.Traduci("&Esporta allegato");
            printToolStripMenuItem.Traduci("&Stampa");
            printPreviewToolStripMenuItem.Traduci("&Anteprima di stampa");

            exitToolStripMenuItem.Traduci("&Uscita");

            //Menu strumenti
            toolsToolStripMenuItem.Traduci("&Strumenti");
            importaOrdiniToolStripMenuItem.Traduci("Importa ordini");
            backupDatabaseToolStripMenuItem.Traduci("Backup database");
            importaToolStripMenuItem.Traduci("Importa");
            esportaToolStripMenuItem.Traduci("Esporta");
            esportaListaClientiToolStripMenuItem.Traduci("Esporta lista clienti");
            terminaMetronToolStripMenuItem.Traduci("Termina Metron");


            //Menu Help
            helpToolStripMenuItem.Traduci("&Aiuto");
            aboutToolStripMenuItem.Traduci("Informazioni su TGeo");
            if (GlobalHelper.IsMetronOne())
            {
                // The replace runs on the text already produced by Traduci, so it only takes
                // effect if that text still contains the literal "TGeo".
                aboutToolStripMenuItem.Text = aboutToolStripMenuItem.Text.Replace("TGeo", "Metron One");
            }
            toolStripALTRI.Traduci("Altro");

            // Tool Strip Menu
            toolStripMenuItemTeamViewer.Traduci("Assistenza");

            languageItem.Traduci("Language...");
            linguaToolStripMenuItem.Traduci("Language");

            //Cospedizioni
            gestioneCospedizioniToolStripMenuItem.Traduci("Gestione cospedizioni");
            toolStripMenuItemCospedizione.Traduci("Aggiungi a cospedizione");

            /// Toolstrip
            toolStripButtonNuovoPreventivo.Traduci("Nuovo");
            // Buttons get their tooltip separately by translating a string directly, because
            // Traduci on the control sets only the label.
            toolStripButtonNuovoPreventivo.ToolTipText = "Nuovo preventivo".Traduci();
            toolStripButtonModificaPreventivo.Traduci("Modifica");
            toolStripButtonModificaPreventivo.ToolTipText = "Modifica preventivo".Traduci();
            toolStripButtonGraficaPreventivo.Traduci("Metron");
            toolStripButtonGraficaPreventivo.ToolTipText = "Metron".Traduci();

            toolStripMenuItemTPrint.Traduci("Editor stampe");
            toolStripMenuItemTPrint.ToolTipText = "Editor stampe".Traduci();

            toolStripMenuItemTWalk.Traduci("Camminata");
            toolStripMenuItemTWalk.ToolTipText = "Camminata".Traduci();
            toolStripButtonRecuperaGraficaPreventivo.Traduci("Recupera grafica");
            toolStripButtonRecuperaGraficaPreventivo.ToolTipText = "Recupera grafica".Traduci();
            graficaSingoloPreventivoToolStripMenuItem.Traduci("Grafica singolo preventivo");
            graficaSingoloPreventivoToolStripMenuItem.ToolTipText = "Grafica singolo preventivo".Traduci();
            toolStripMenuItemControllaLicenze.Traduci("Controlla licenze");
            toolStripMenuItemControllaLicenze.ToolTipText = "Controlla licenze".Traduci();
            toolStripSplitButtonInviaPreventivo.Traduci("Invia");
            toolStripSplitButtonInviaPreventivo.ToolTipText = "Invia preventivo".Traduci();
            toolStripButtonPrintTots.Traduci("Stampa righe");

            // This item is passed through Traduci("Invia") again further down, and that later call
            // runs after this assignment.
            toolStripMenuItemPreventivoInvia.Text = "Invia preventivo".Traduci();
            toolStripMenuItemPreventivoConsegnato.Text = "Consegnato".Traduci();
            toolStripMenuItemPreventivoConsegnato.ToolTipText = "Consegnato".Traduci();

            btnClientiElenco.Traduci("Elenco clienti");
            btnClientiElenco.ToolTipText = "Elenco clienti".Traduci();

            toolStripButtonAggiornaPreventivi.Traduci("Aggiorna preventivi");
            toolStripButtonAggiornaPreventivi.ToolTipText = "Aggiorna preventivi".Traduci();

            //Archivio
            lblCartelle.Traduci("Archivio");
            tsmCartellaInserisci.Traduci("Crea cartella");
            tsmCartellaCancella.Traduci("Rimuovi cartella");
            tsmCartellaRinomina.Traduci("Rinomina cartella");

            reportOrdersToolStripMenuItem.Traduci("Report ordini inviati");
            trasfAccessSQLMenu.Traduci("Trasferimento Access > SQL");
            compactAccessMenu.Traduci("Compattazione Archivio Access");
            sincroPrevIDtoolStripMenuItem.Traduci("Sincronizza ID");

            toolStripMenuItemPreventivoModifica.Traduci("Modifica");
            toolStripMenuItemPreventivoInvia.Traduci("Invia");
            toolStripMenuItemPreventivoInviaAllegati.Traduci("Invia allegati");
            toolStripMenuItemPreventivoCancella.Traduci("Cancella");
            toolStripMenuItemPreventivoAggiorna.Traduci("Aggiorna");
            toolStripMenuItemPreventivoCopiaGrafica.Traduci("Duplica");
            toolStripMenuItemClienteModifica.Traduci("Modifica cliente");

            toolStripMenuItemPreventivoStaccaNrOdine.Traduci("Stacca nr. ordine");
            toolStripMenuItemAggiornaTestateServer.Traduci("Aggiorna testate server");
            toolStripMenuItemPreventivoStampa.Traduci("Stampa");
            toolStripMenuItemPreventivoVerifica.Traduci("Verifica preventivo");

            toolStripMenuItemImpostaVisti.Traduci("Togli evidenza al contenuto");
            toolStripMenuItemImpostaDaRivedere.Traduci("Metti in evidenza il contenuto");
            toolStripMenuItemPreventivoDaRivedere.Traduci("Imposta da rivedere");
            toolStripMenuItemPreventivoVisto.Traduci("Imposta come già visto");

            toolStripMenuItemImportaDaFile.Traduci("Importa preventivo da file .tgeo");
            esportaPreventivoCompletoSuFiletgeoToolStripMenuItem.Traduci("Esporta preventivo completo su file .tgeo");

            toolsStripDropDownButtonTools.Traduci("Applicazioni");

            //Menu Progetto/preventivo
            toolStripMenuItemProgetto.Traduci("Progetto");
            toolStripMenuItemProgettoCancella.Traduci("Cancella");
            toolStripMenuItemProgettoInvia.Traduci("Invia");
            toolStripMenuItemProgettoAggiornaTestateServer.Traduci("Aggiorna testate server");
            toolStripMenuItemExport.Traduci("Esporta");
            toolStripMenuItemImport.Traduci("Importa");
            toolStripMenuItemProgettoEsporta.Traduci("Esporta");

            toolStripMenuItemRighePreventivi.Traduci("Righe preventivi");
            toolStripMenuItemRighePreventivo.Traduci("Righe preventivo");
            toolStripMenuCampiExtra.Traduci("Campi Extra");
            sostituzionereclamoMenuItem.Traduci("Crea Completamento/Sostituzione/Reclamo...");
            sostituzioneReclamoDaOrdineMenuItem.Traduci("Crea Completamento/Sostituzione/Reclamo da numero ordine...");

            // Manuale utente
            toolStripMenuItemManual.Traduci("Manuale");
            // The manual file name is built from product and language: with an empty LanguageCode
            // on Metron One it becomes "MetronOne_Manuale_Utente_IT.pdf" in the Manuale folder
            // resolved by MetronInfo.GetRealPath.
            string lang = Properties.Settings.Default.LanguageCode;
            if (String.IsNullOrWhiteSpace(lang))
                lang = "IT";
            String TGeoOrMetronOne = GlobalHelper.IsMetronOne() ? "MetronOne" : "TGeo";
            string fileName = TGeoOrMetronOne + "_Manuale_Utente_" + lang + ".pdf";
            _manualeFileName = Path.Combine(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, "Manuale"), fileName);
            // When no manual exists for the current language, the English file of the same product
            // is used instead; that fallback path is not checked again.
            if (!File.Exists(_manualeFileName))
            {
                _manualeFileName = Path.Combine(MetronInfo.GetRealPath(GlobalHelper.TGeoStartDir, "Manuale"), TGeoOrMetronOne + "_Manuale_Utente_EN.pdf");
            }

            MIFineOrdinePrec.Traduci("Fine Ordine Precedenti");
            dBHistoryToolStripMenuItem.Traduci("DB History");
            importaPreventiviDaVersionePrecedenteToolStripMenuItem.Traduci("Importa preventivi da versione precedente");

            //Menu Licensing - Simply v8
            toolStripTrasfSempl.Traduci(toolStripTrasfSempl.Text);
            toolStripCollegaDBReteSempl.Traduci(toolStripCollegaDBReteSempl.Text);

            //edit note
            panelAnteprimeNote1.TraduciControllo();
        }

        #endregion

        #region HideComponent

        /// <summary>
        /// Hides the export and print entries with their separators, and sets the other entries
        /// from settings and files on disk. Everything runs inside one try, so an exception skips
        /// the remaining steps silently. ResumeLayout sits in finally so layout is always resumed
        /// after SuspendLayout, even when a step throws.
        /// </summary>
        void HideComponents()
        {
            try
            {

                this.SuspendLayout();
                toolStripSeparator.Visible = false;
                saveToolStripMenuItem.Visible = false;
                toolStripSeparator1.Visible = false;
                printToolStripMenuItem.Visible = false;
                printPreviewToolStripMenuItem.Visible = false;
                toolStripSeparator2.Visible = false;

                // The MyIxteria entry starts hidden and is shown only if the registration
                // executable exists under the start directory and the language is empty or "IT".
                // The executable path is stored in Tag.
                myIxteriaToolStripMenuItem.Visible = false;
                //menu myIxteria
                string s = System.IO.Path.Combine(GlobalHelper.TGeoStartDir, "MyIxteriaRegister", "MyIxteriaRegister.exe");
                string lang = Properties.Settings.Default.LanguageCode;
                if (File.Exists(s))
                    if (String.IsNullOrEmpty(lang) || lang == "IT")
                    {
                        myIxteriaToolStripMenuItem.Tag = s;
                        myIxteriaToolStripMenuItem.Visible = true;
                    }


                //validate menu impoortaOrdini
                importaOrdiniToolStripMenuItem.Visible = Properties.Settings.Default.EnableImport;

                // Runs after the import-orders entry is configured and before the status text is
                // set, inside the same try.
                SistemaImportazionePreventiviDaVersionePrecedente();

                reportOrdersToolStripMenuItem.Visible = true;

                // Initial status text shown until a server message replaces it.
                toolStripStatusLabelServerMsg.Text = "Connecting ...";
                graficaSingoloPreventivoToolStripMenuItem.Visible = Properties.Settings.Default.EnableMultiOrder;
            }
            catch
            {
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        #endregion

        /// <summary>
        /// Stores the selected preventivo key in LastPrevId first, before any decision to cancel.
        /// Only user-initiated closes prompt. When at least one Metron is busy, either the close is
        /// blocked (DenyExitOnMetron) or the user confirms losing changes; otherwise a plain exit
        /// confirmation is asked. On Yes it saves state and runs cleanup steps, each guarded so a
        /// failure does not stop the close. On No it cancels the close.
        /// </summary>
        void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Preventivo auxprev;
            // LastPrevId is set on the settings object here but reaches disk only through the Save
            // call on the Yes path.
            if (GetPreventivoSelezionatoPrev(false, out auxprev))
            {
                Properties.Settings.Default.LastPrevId = auxprev.Key.ToString();
            }

            // Starts at Yes so that closes not started by the user, such as Application.Exit or a
            // Windows shutdown, proceed without any prompt.
            DialogResult r = DialogResult.Yes;
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (MetronHelperFactory.Instance.HoAlmenoUnMetronOccupato())
                {
                    if (Properties.Settings.Default.DenyExitOnMetron)
                    {
                        MessageBox.Show(this, "Ci sono preventivi aperti in Metron. Terminare le modifiche eseguendo un fine ordine.".Traduci(), "Attenzione!".Traduci(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Forcing No makes the final else branch set e.Cancel.
                        r = DialogResult.No;
                    }
                    else
                    {
                        r = MessageBox.Show(this, "Ci sono preventivi aperti in Metron. Le modifiche in corso verranno perse.\nChiudere ugualmente l'applicazione?".Traduci(), "Attenzione!".Traduci(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    r = MessageBox.Show("Chiudere l'applicazione?".Traduci(), "Uscita".Traduci(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
            }

            if (r == DialogResult.Yes)
            {
                //Garantisce che i vecchi valori vengano salvati anche se non andati a buon fine (bug salvataggio impostazioni)
                if (Properties.Settings.Default.PipeConnectionAttempts == 0)
                    Properties.Settings.Default.PipeConnectionAttempts = 10;
                // A value of zero is treated as unset: attempts become 10 and the timeout becomes
                // 60000 ms before the settings are saved.
                if (Properties.Settings.Default.PipeConnectionTimeOut == 0)
                    Properties.Settings.Default.PipeConnectionTimeOut = 60000;
                // Salvo Dimensioni form
                GuiSettingManager.saveFormSize("FormMain", this, Properties.Settings.Default);
                // Salvo splitter
                if (LayoutType == MainFormLayoutType.PreventiviView)
                {
                    // Splitter positions are saved only in PreventiviView layout; in other layouts
                    // the previously saved values stay as they were.
                    GuiSettingManager.saveSplitterSize("FormMain.TreeSplitter", splitContainerMain_v, Properties.Settings.Default);
                    GuiSettingManager.saveSplitterSize("FormMain.WholwSplitter", splitContainerWhole, Properties.Settings.Default);
                }

                //Eliminazione cache
                try
                {
                    // The cache folder's subfolders are removed on exit; any failure is ignored so
                    // closing continues.
                    FileUtils.DeleteAllSubFolders(GlobalHelper.GetCacheDir());
                }
                catch
                { }

                //Salva impostazioni
                Properties.Settings.Default.Save();

                // Shuttingdown ServerManager (InvioManager and Folderwatcher)
                ShutdownServerManagers();

                // Log compaction runs after the server managers are shut down and is skipped when
                // the library or its data access object is null.
                if (_library != null)
                {
                    if (_library.TGeoDA != null)
                        _library.TGeoDA.CompattaLog();
                }

                try
                {
                    if (BackgroundPingerWorker.Pinger != null)
                    {
                        // CancelAsync only requests cancellation of the pinger; the close does not
                        // wait for it to stop.
                        BackgroundPingerWorker.Pinger.CancelAsync();
                    }
                }
                catch { }

                // closeMetron stays false unless CloseMetronOnExit is set and CloseAll(false)
                // returns true. The result of CloseAll(true) is not used.
                bool closeMetron = false;

                if (Properties.Settings.Default.CloseMetronOnExit)
                {
                    closeMetron = MetronHelperFactory.Instance.CloseAll(false);
                }
                else
                {
                    MetronHelperFactory.Instance.CloseAll(true);
                }

                if (closeMetron)
                {
                    // Blocks the UI thread for 5 seconds before continuing with the remaining
                    // cleanup.
                    System.Threading.Thread.Sleep(5000);
                }
                // Copio la lista ambienti nella directory di Metron da usare come ambiente preferenziale
                try { WebCacher2.Cache.SalvaListaAmbienti(); } catch { }
                // Each cache write has its own try, so a failure in the environment-list save does
                // not skip this one.
                try { WebCacher.Cache.WriteCache(); } catch { }

                try
                {
                    // Errors from the BelbeRix integration are swallowed so that the close is not
                    // stopped at this point.
                    Helpers.BelbeRix.BelberixIntegration.EndProgram();
                }
                catch { }

                // Chiude applicazione
                System.Diagnostics.Trace.WriteLine("Chiusura TGEO");
            }
            else
            {
                // Annulla chiusura
                e.Cancel = true;
            }
        }

        #region Statistiche

        /// <summary>
        /// Timer callback on a thread-pool thread. It opens a separate Library on _library's
        /// connection string, and the using block disposes it after GetInfoDB. Any exception,
        /// including a null _library, is traced instead of escaping the timer thread.
        /// </summary>
        void timerDBProc(object s)
        {
            try
            {
                using (RallaTec.TGeo.DataLibrary.Library l = new DataLibrary.Library(_library.ConnectionString))
                    l.TGeoDA.GetInfoDB();
            }
            catch (System.Exception err)
            {
                Trace.TraceError(err.ToString());
            }
        }

        /// <summary>
        /// The only reference to the database timer; SettaTimerDB uses null here to mean "not
        /// started yet".
        /// </summary>
        System.Threading.Timer timerDB = null;
        /// <summary>
        /// Calling this again has no effect once the timer exists. The first tick comes after 10
        /// minutes, then one every 5 minutes.
        /// </summary>
        void SettaTimerDB()
        {
            if (timerDB != null)
                return;
            timerDB = new System.Threading.Timer(timerDBProc, null, TimeSpan.FromMinutes(10),
                TimeSpan.FromMinutes(5));
        }

        /// <summary>
        /// Does nothing unless at least one valid environment has statistics enabled. It shows the
        /// info dialog once, then starts the send timer in tstat. Errors are traced, not shown to
        /// the user.
        /// </summary>
        void statistiche()
        {
            try
            {
                /// Escludo informazioni per pezzo non disponibile
                bool almenoUnoAbilitato = false;
                // Stops at the first enabled environment; one is enough to continue.
                foreach (var amb in AmbientiManager.Manager.AmbientiValidi)
                {
                    if (AmbientiManager.GetStatistiche(amb).Abilitato)
                    {
                        almenoUnoAbilitato = true;
                        break;
                    }
                }
                if (!almenoUnoAbilitato)
                    return;

                // Informazioni ad inizio utilizzo programma (opzionale attivata)
                if (Properties.Settings.Default.InfoInvio2)
                {
                    using (FormInfoInvio frm = new FormInfoInvio())
                    {
                        frm.ShowDialog();
                    }
                    // The flag is cleared and saved right after the dialog, so it is shown only
                    // once across runs.
                    Properties.Settings.Default.InfoInvio2 = false;
                    Properties.Settings.Default.Save();
                }

                // Dato che non faccio più l'invio statistiche all'ambiente (che dipendeva dalla richiesta ordine)
                // ma all'uninstall, invio statistiche dopo un minuto e poi ogni 20 minuti
                tstat = new System.Threading.Timer(timerInvioStat, null, 60000, 1200000);
            }
            catch (System.Exception err)
            {
                Trace.TraceError(err.ToString());
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Each enabled environment is sent with its own Statistiche
        /// instance on CurrentConnectionString. The per-environment try means one failed send does
        /// not stop the others. Exceptions from enumeration or GetStatistiche are outside that try.
        /// </summary>
        void timerInvioStat(object s)
        {
            foreach (var amb in AmbientiManager.Manager.AmbientiValidi)
            {
                var stat = AmbientiManager.GetStatistiche(amb);
                if (stat.Abilitato)
                {
                    try
                    {
                        // The using block disposes the sender after each environment's Send.
                        using (JaldaTor.TGeo.Righe.Library.Statistiche invio = new JaldaTor.TGeo.Righe.Library.Statistiche(CurrentConnectionString))
                        {
                            invio.Send(stat, amb);
                        }
                    }
                    catch (System.Exception err)
                    {
                        Trace.TraceError(err.ToString());
                    }
                }
            }
        }
        #endregion

        #region Gestione Load

        /// <summary>
        /// Closes the splash screen before showing the message, which appends msg to the fixed
        /// text. Application.Exit runs only after the modal box is dismissed.
        /// </summary>
        void FormMain_LoadErrore(string msg)
        {
            FormSplash.CloseSplashScreen();
            MessageBox.Show($"Connessione al Server TGeoCLoud Fallita {msg}");
            Application.Exit();
        }

        #endregion
    }

    #endregion
}
