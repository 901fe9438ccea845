using System;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Forms;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo
{
    public partial class FormMain : Form
    {
        #region Funzioni

        /// <summary>
        /// Returns true only when every reseller setting is null or empty; a single filled field
        /// makes it false.
        /// </summary>
        public static bool IsPropRivNullOrEmpty()
        {
            if (
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreCAP)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreCitta)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreCodiceFiscale)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreCognome)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreEmail)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreFax)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreNazione)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreNome)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreNote)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreNumeroCivico)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreOrarioApertura)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditorePartitaIva)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreProvincia)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreQuartiere)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreRagioneSociale)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreTelefono)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreTipologia)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreVia)) &&
                  (String.IsNullOrEmpty(Properties.Settings.Default.RivenditoreLogoPath))
                  )
            {
                return true;
            }
            else
                return false;
        }

        private void InitializeServerManagers()
        {
            // Any failure here is swallowed. The assignments after the failing one are skipped,
            // and the handlers below are still attached.
            try
            {
                ServerManager.AttributiStatici["db_guid"] = _library.TGeoDA.GetDBGuid();
                ServerManager.AttributiStatici["db_version"] = _library.TGeoDA.getDatabaseVersion();
                ServerManager.AttributiStatici["tgeo_version"] = Properties.Settings.Default.ApplicationVersion;
                ServerManager.ClientLanguage = Properties.Settings.Default.LanguageCode;
            }
            catch { }

            // Aggancia gli slot (contenuti online) che i server manager scaricano al nodo "Contenuti online"
            TGeOSlotManager.Manager.OnSlotItemsUpdated += new TGeOSlotManager.TGeOSlotManagerEventHandler(SlotManager_OnSlotItemsUpdated);
            TGeOSlotManager.Manager.OnSlotSummaryItemsUpdated += new TGeOSlotManager.TGeOSlotManagerEventHandler(Manager_OnSlotSummaryItemsUpdated);

            // Inizializza i server manager dei vari ambienti
            // NB: Questa lista include anche gli ambienti non attivi, perché per il pregresso potrebbe esistere un file di preventivo salvato
            //     con questo ambiente, quindi dobbiamo mantenere un server manager per poter gestire anche questi preventivi "incompatibili" (la funzione servizi DEVE ESISTERE)
            foreach (Ambiente amb in AmbientiManager.Manager.AmbientiConUserIdentityValida)
            {
                // Each environment can have its own server manager and a head-office one; both get
                // the same two handlers, and a null manager is simply skipped.
                ServerManager sm = amb.GetServerManager(DestinazioneConnessione.NONDEFINITO);
                if (sm != null)
                {
                    // Aggancia la procedura di attesa finché non finisce l'inizializzazione del server manager e istanzia
                    // SlotOptionsEditors e GlobalOptionsEditors
                    sm.OnServerWork += new ServerManagerEventHandler(serverManager1_OnServerManagerWork);

                    // Aggancia la procedura di allineamento del server manager per spostare i documenti pre-esistenti
                    sm.OnAlignmentCompleted += new ServerManagerEventHandler(serverManager1_OnAlignmentCompleted);
                }

                sm = amb.AmbTGeo().GetServerManagerSedeCentrale();
                if (sm != null)
                {
                    // Aggancia la procedura di attesa finché non finisce l'inizializzazione del server manager e istanzia
                    // SlotOptionsEditors e GlobalOptionsEditors
                    sm.OnServerWork += new ServerManagerEventHandler(serverManager1_OnServerManagerWork);

                    // Aggancia la procedura di allineamento del server manager per spostare i documenti pre-esistenti
                    sm.OnAlignmentCompleted += new ServerManagerEventHandler(serverManager1_OnAlignmentCompleted);
                }
            }
        }

        /// <summary>
        /// Crea un URL ad hoc a partire da un oggetto slot di tipo _link (che sarebbe poi a sua volta l'URL completo),
        /// gestisce gli eventuali parametri passati in sFileNomeInvio e alla fine fa anche l'espansione delle macro.
        /// </summary>
        /// <param name="o">Oggetto di tipo _link da formattare. L'update svia http inserisce malamente il nome del
        /// link nella property sFileNome (la GUID nell'InstanceId), quindi l'update di sFileNomeInvio lo intercetto
        /// e me lo copio dove serve.</param>
        /// <returns>Il link formattato, null se non si è trovato il descrittore corrispondente.</returns>
        private string formatSlotItemUri(object source, Oggetto o)
        {
            // Anything that is not a _link object gives null before any lookup is done.
            if (o == null || !o.IsTipo("_link"))
                return null;

            try
            {
                Ambiente amb = this.AmbienteSelezionato;
                ServerManager sm = AmbientiManager.Manager.getServerManager(amb, DestinazioneConnessione.NONDEFINITO);

                TGeOSlotItemDescriptor current = null;

                foreach (TGeOSlotItemDescriptor slot in TGeOSlotManager.Manager.getSlotItems(amb))
                {
                    // A descriptor matches only when both the item ID and the instance ID agree
                    // with the link object; the first match wins.
                    if (slot.SlotItemID == o.sFileNome)
                    {
                        if (slot.SlotInstanceID.ToString() == o.sFileNomeInvio)
                        {
                            current = slot;
                            break;
                        }
                    }
                }

                // Se non ho un descrittore per il link corrente segnalo l'errore
                if (current == null)
                    throw new Exception("Descrittore del link non trovato");

                // When no quote is selected the method returns null without logging anything.
                Preventivo prev;
                if (!this.GetPreventivoSelezionatoPrev(false, out prev))
                    return null;

                // Preparo il context dell'istanza di tGeOSlot
                TGeOSlotContext ctx = sm.getNoPasswordSlotContext();

                // Seleziona il primo profilo di sicurezza accettato
                ctx.securityProfile = TGeOSlotManager.Manager.findAcceptedProfile(current);
                // Costruisce il preventivo cliente completo
                ctx.prev = prev;
                // Costruisce il cliente corrente
                ctx.cli = _library.TGeoDA.CreateClienteFromClienteId(prev.iClienteId);

                // Costruisce l'URL del link
                return TGeOSlotManager.Manager.getDestinationURL(current, ctx, null);
            }
            catch (Exception ex)
            {
                Logger.Error("Errore nella formattazione URL del link:\r\nMessaggio: {0} \r\n ST: {1}", ex.Message, ex.StackTrace);
            }

            return null;
        }

        private void Manager_OnSlotSummaryItemsUpdated(object source, TGeOSlotManager.TGeOSlotManagerEvent e)
        {
            // Invoke is synchronous, so the worker thread waits while the same handler runs again
            // on the UI thread, where the controls may be touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => Manager_OnSlotSummaryItemsUpdated(source, e)));

                return;
            }

            setSlotSummaryItems(e.ambiente, TGeOSlotManager.Manager.getSummaryInfos(e.ambiente));
        }

        private void SlotManager_OnSlotItemsUpdated(object source, TGeOSlotManager.TGeOSlotManagerEvent e)
        {
            // Same UI-thread marshalling as the summary handler above.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => SlotManager_OnSlotItemsUpdated(source, e)));

                return;
            }

            addSlotItemsDescriptors(e.ambiente, TGeOSlotManager.Manager.getSlotItems(e.ambiente));
        }

        private void ShutdownServerManagers()
        {
            try
            {
                // This walks AmbientiValidi, not the AmbientiConUserIdentityValida list that
                // InitializeServerManagers attaches to, so the two sets of environments need not
                // match.
                foreach (Ambiente amb in AmbientiManager.Manager.AmbientiValidi)
                {
                    ServerManager sm = amb.GetServerManager(DestinazioneConnessione.NONDEFINITO);
                    if (sm != null)
                    {
                        // Sgancia le procedure del server manager e lo chiude
                        try
                        {
                            // Removing with a new delegate instance still works, because delegates
                            // compare equal when they wrap the same method on the same target
                            // object.
                            sm.OnServerWork -= new ServerManagerEventHandler(serverManager1_OnServerManagerWork);
                            sm.OnAlignmentCompleted -= new ServerManagerEventHandler(serverManager1_OnAlignmentCompleted);
                            sm.Finish();
                        }
                        catch { }
                    }

                    // Unlike the block above, there is no inner try here: an exception from the
                    // head-office manager reaches the outer catch and ends the loop, so the
                    // remaining environments are not shut down.
                    sm = amb.AmbTGeo().GetServerManagerSedeCentrale();
                    if (sm != null)
                    {
                        sm.OnServerWork -= new ServerManagerEventHandler(serverManager1_OnServerManagerWork);

                        sm.OnAlignmentCompleted -= new ServerManagerEventHandler(serverManager1_OnAlignmentCompleted);
                        sm.Finish();
                    }                    
                }
            }
            catch { }
        }

        private void SistemaBottoneClienti()
        {
            // Only one of each pair of buttons is shown: the M1 buttons with per-environment
            // dropdowns, or the plain buttons.
            if (GlobalHelper.IsMetronOne())
            {
                this.toolStripButtonScaricaListaClienti.Visible = false;
                this.toolStripButtonScaricaListaClientiM1.Visible = true;
                TranslateManager.Traduci(toolStripButtonScaricaListaClientiM1, "Aggiorna clienti");
                this.toolStripButtonScaricaListaClientiM1.ToolTipText = TranslateManager.Traduci("Aggiorna clienti");
                TranslateManager.Traduci(tuttiToolStripMenuItemTuttiCli, "Tutti");

                this.toolStripButtonScaricaPreventivi.Visible = false;
                this.toolStripButtonScaricaPreventiviM1.Visible = true;
                TranslateManager.Traduci(toolStripButtonScaricaPreventiviM1, "Scarica preventivi");
                this.toolStripButtonScaricaPreventiviM1.ToolTipText = TranslateManager.Traduci("Scarica preventivi");
                TranslateManager.Traduci(toolStripButtonScaricaPreventiviTutti, "Tutti");

                // Items are added without clearing DropDownItems first, so every call appends
                // another set of environment entries.
                foreach (AmbienteTGeo amb in AmbientiManager.Manager.AmbientiValidi.Select(a => a.AmbTGeo())
                                                                           .OrderBy(a => a.NomeVisibile))
                {
                    // The doubled ampersand keeps the text literal: ToolStrip treats a single & as
                    // a mnemonic prefix, so "A&B" would show as "AB" with B underlined.
                    ToolStripMenuItem ts = new ToolStripMenuItem()
                    {
                        Text = amb.NomeVisibile.Replace("&", "&&")
                    };

                    // The lambda captures this iteration's amb; foreach gives each iteration its
                    // own variable, so every menu item acts on its own environment.
                    ts.Click += (object sender, EventArgs e) =>
                    {
                        // A click on a busy environment is ignored with no message to the user.
                        if (!MetronHelperFactory.Instance.IsMetronAmbienteOccupato(amb))
                            AmbientiManager.Manager.AggiornaClientiAmbiente(amb, true);
                    };

                    this.toolStripButtonScaricaListaClientiM1.DropDownItems.Add(ts);

                    // Every valid environment gets a customer-refresh entry, but a quote-download
                    // entry is added only where downloading is enabled.
                    if (amb.IsScaricaPreventivoEnabled())
                    {
                        ts = new ToolStripMenuItem()
                        {
                            Text = amb.NomeVisibile.Replace("&", "&&")
                        };

                        ts.Click += (object sender, EventArgs e) =>
                        {
                            if (!MetronHelperFactory.Instance.IsMetronAmbienteOccupato(amb))
                                this.ScaricaPreventivi(amb);
                        };

                        this.toolStripButtonScaricaPreventiviM1.DropDownItems.Add(ts);
                    }
                }
            }
            else
            {
                this.toolStripButtonScaricaListaClienti.Visible = true;
                this.toolStripButtonScaricaListaClientiM1.Visible = false;
                TranslateManager.Traduci(toolStripButtonScaricaListaClienti, "Aggiorna clienti");
                this.toolStripButtonScaricaListaClienti.ToolTipText = TranslateManager.Traduci("Aggiorna clienti");

                this.toolStripButtonScaricaPreventivi.Visible = true;
                this.toolStripButtonScaricaPreventiviM1.Visible = false;
                TranslateManager.Traduci(toolStripButtonScaricaPreventivi, "Scarica preventivi");
                this.toolStripButtonScaricaPreventivi.ToolTipText = TranslateManager.Traduci("Scarica preventivi");
            }
        }

        #endregion
    }
}
