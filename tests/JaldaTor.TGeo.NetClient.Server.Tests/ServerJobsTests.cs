using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using JaldaTor.TGeo.NetClient.WebLibrary;
using RallaTec.TGeo;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeo.NetClient.Server.Tests
{
    // RallaTec.TGeo brings in the namespace JaldaTor.TGeo.Library, which would hide the data library's class.
    using Library = RallaTec.TGeo.DataLibrary.Library;

    /// <summary>
    /// One test a server job, through ServerManager, the transfer workers and the pinger of JaldaTor.TGeo.NetClient as
    /// the program joins them, against the order server's replacement.
    /// </summary>
    [Collection("server")]
    public class ServerJobsTests
    {
        private static int _ultimoId = 100;
        private readonly ServerOrdini _server;

        public ServerJobsTests(ServerOrdini server)
        {
            _server = server;
        }

        private static string NuovoId()
        {
            return DateTime.Now.Year + "_DEALER1_" + Interlocked.Increment(ref _ultimoId).ToString("00000");
        }

        /// <summary>
        /// Runs the worker as the program's transfer form does and hands on its error.
        /// </summary>
        private static void Esegui(BackgroundWorker worker)
        {
            Exception errore = null;
            using (ManualResetEvent fine = new ManualResetEvent(false))
            {
                worker.RunWorkerCompleted += (s, e) => { errore = e.Error; fine.Set(); };
                worker.RunWorkerAsync();
                Assert.True(fine.WaitOne(60000), "worker non terminato");
            }
            if (errore != null) throw errore;
        }

        private static void Attendi(Func<bool> condizione)
        {
            for (int i = 0; i < 100 && !condizione(); i++) Thread.Sleep(100);
            Assert.True(condizione());
        }

        private ImpostazioniInvio Impostazioni()
        {
            ImpostazioniInvio s = new ImpostazioniInvio();
            s["WebServiceUrl"] = _server.Url;
            return s;
        }

        /// <summary>
        /// A quote of P1 with one attachment, in the workstation's database.
        /// </summary>
        private static Preventivo NuovoPreventivo(Library lib, byte[] allegato, string file)
        {
            int clienteId = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi", sCodiceCliente = "CR1" }, null, true);
            Preventivo p = new Preventivo { sId = NuovoId(), sPostazioneId = "P1", iClienteId = clienteId, sStato = Preventivo.Inserito, sRiferimento = "rif", dDataInserimento = DateTime.Now };
            lib.TGeoDA.InsertPreventivo(p, null);
            File.WriteAllBytes(file, allegato);
            lib.TGeoDA.OggettoAllegaDaFile(p.Key, file, "disegno");
            return p;
        }

        /// <summary>
        /// The WebService send of a quote, or its return to the dealer, as PreventivoHelper
        /// starts it.
        /// </summary>
        private void Invia(ServerManager sm, Library lib, Preventivo p, string cartella, bool ritorno = false)
        {
            PreventivoVersion v;
            using (ReplicationManager rm = lib.CreaReplicationManager())
            {
                v = new PreventivoVersion(p.Key, rm.getCreationTick(p.Key), new ReplicaVersion(rm.getDatasourceId(), rm.getTick()), false);
            }
            TransferManagerContext ctx = new TransferManagerContext(false)
            {
                Settings = Impostazioni(),
                ServerManager = sm,
                Library = lib,
                TmpDirectory = Directory.CreateDirectory(cartella),
                Credentials = WebServiceCredentials.Empty,
                PreventivoInvio = p,
                ClienteInvio = lib.TGeoDA.GetClientePerId(p.iClienteId),
                Versione = v,
                OggettiInvio = lib.TGeoDA.GetOggetti(p.Key, false, "").ToList(),
                ChunkSize = 16 * 1024,
                SendBack = ritorno
            };
            BackgroundWorker worker = WorkerFactory.getFileTransferWorker(ctx);
            Esegui(worker);
            ((IFileTransferWorker)worker).doConfirmUpload();
        }

        /// <summary>
        /// The environment's server manager with the server's capabilities read once, as its
        /// getter reads them, without the background handshake (which would run on for the
        /// whole test run).
        /// </summary>
        private ServerManager Collegato(Programma programma, string idPostazione)
        {
            ServerManager sm = new ServerManager();
            sm.SetConfig(programma.Ambiente, _server.Url, null, idPostazione, null, "it", false, 0, false, DestinazioneConnessione.Principale);
            Assert.NotNull(sm.ServerCapabilities);
            programma.Aggancia(sm);
            return sm;
        }

        [Fact]
        public void LinkReadsTheServerCapabilities()
        {
            ServerManager sm = _server.Postazione("P1");

            Assert.True(sm.TestWebService());
            Assert.True(sm.EnableStaccoOrdine);
            Assert.True(sm.EnableCospedizione);
            Assert.False(sm.EnablePassword);
            Assert.Equal(1, sm.MOLVersion);
        }

        [Fact]
        public void OrderNumberIsCountedOncePerQuote()
        {
            ServerManager sm = _server.Postazione("P1");
            Cliente cli = new Cliente { sCodiceCliente = "C1" };
            Preventivo a = new Preventivo { sId = NuovoId(), sPostazioneId = "P1" };
            Preventivo b = new Preventivo { sId = NuovoId(), sPostazioneId = "P1" };

            string numero = sm.GetNumeroOrdine(a, cli, WebServiceCredentials.Empty, null);

            Assert.False(string.IsNullOrEmpty(numero));
            Assert.Equal(numero, sm.GetNumeroOrdine(a, cli, WebServiceCredentials.Empty, null));
            Assert.NotEqual(numero, sm.GetNumeroOrdine(b, cli, WebServiceCredentials.Empty, null));
            Assert.Contains(sm.CheckInvioStaccoOrdine(a, cli, ServerManager.CheckSendOrStacco.Stacco), m => m.Description.Contains(numero));
        }

        [Fact]
        public void SentQuoteBecomesAnOrderWithItsAttachment()
        {
            byte[] dati = Enumerable.Range(0, 50000).Select(i => (byte)(i * 7)).ToArray();
            using (Archivio p1 = new Archivio())
            {
                ServerManager sm = _server.Postazione("P1");
                Preventivo p = NuovoPreventivo(p1.Library, dati, Path.Combine(_server.Cartella, "disegno_" + NuovoId() + ".bin"));

                Invia(sm, p1.Library, p, Path.Combine(_server.Cartella, "invio_" + p.sId));

                dsPreventivi.preventiviDataTable ordine = sm.WebService.GetPreventivo(p.sId, p.sPostazioneId);
                Assert.Equal(Preventivo.Inviato, ordine[0].stato);
                Assert.Equal("CR1", ordine[0].cliente_codice);
                Assert.EndsWith("_" + sm.GetServerPrevID().ToString("00000"), p.sId);
                string nome = sm.WebService.GetPreventivoAllegati(p.sId, p.sPostazioneId).Single(n => !n.EndsWith(".xml"));
                Assert.Equal(dati.Length, sm.WebService.GetPreventivoFileSize(p.sId, p.sPostazioneId, nome));
            }
        }

        /// <summary>
        /// The confirmation of a header update, with the null versions PreventivoHelper sends;
        /// empty means every quote was there, null that the call failed.
        /// </summary>
        [Fact]
        public void HeaderUpdateOfAnOrderIsConfirmed()
        {
            ServerManager sm = _server.Postazione("P1");
            Preventivo p = new Preventivo { sId = NuovoId(), sPostazioneId = "P1" };
            sm.WebService.SavePreventivoClienteUserId(p, new Cliente { sCodiceCliente = "C1" }, "P1");

            Assert.Equal(string.Empty, sm.PreventivoConfermaAggiornamentoTestate(new List<PreventivoKey> { p.Key }, null, null));
        }

        [Fact]
        public void QuoteReturnedToTheDealerWaitsForItsWorkstation()
        {
            using (Archivio agente = new Archivio())
            {
                ServerManager sm = _server.Postazione("A1");
                Preventivo p = NuovoPreventivo(agente.Library, new byte[] { 4, 5, 6 }, Path.Combine(_server.Cartella, "disegno_" + NuovoId() + ".bin"));
                AmbientData p1 = new AmbientData { WSUrl = _server.Url, Postazione = "P1" };
                int prima = TGeoMonitorHelper.QueryPreventiviDownload(p1);

                Invia(sm, agente.Library, p, Path.Combine(_server.Cartella, "ritorno_" + p.sId), true);

                Assert.Equal(Preventivo.Inserito, sm.WebService.GetPreventivo(p.sId, p.sPostazioneId)[0].stato);
                Assert.Equal(prima + 1, TGeoMonitorHelper.QueryPreventiviDownload(p1));
                Assert.Equal(0, TGeoMonitorHelper.QueryPreventiviDownload(new AmbientData { WSUrl = _server.Url, Postazione = "A1" }));
            }
        }

        [Fact]
        public void OrderIsDownloadedByAnotherWorkstation()
        {
            byte[] dati = Enumerable.Range(0, 40000).Select(i => (byte)(i * 3)).ToArray();
            using (Archivio p1 = new Archivio())
            using (Archivio p2 = new Archivio())
            {
                Preventivo p = NuovoPreventivo(p1.Library, dati, Path.Combine(_server.Cartella, "disegno_" + NuovoId() + ".bin"));
                Invia(_server.Postazione("P1"), p1.Library, p, Path.Combine(_server.Cartella, "invio_" + p.sId));

                ServerManager sm2 = _server.Postazione("P2");
                TransferManagerContext ctx = new TransferManagerContext(false)
                {
                    Settings = Impostazioni(),
                    ServerManager = sm2,
                    Library = p2.Library,
                    TmpDirectory = new DirectoryInfo(Path.Combine(_server.Cartella, "scarico_" + p.sId)),
                    Credentials = WebServiceCredentials.Empty,
                    PreventivoInvio = new Preventivo { sId = p.sId, sPostazioneId = p.sPostazioneId },
                    ChunkSize = 16 * 1024
                };
                WebServiceTransferDownload download = new WebServiceTransferDownload();
                download.setContext(ctx);
                Esegui(download);
                download.doConfirmDownload();

                Assert.Equal(Preventivo.Inviato, download.getPrevRow().stato);
                Oggetto allegato = Assert.Single(ctx.OggettiInvio);
                Assert.Equal(dati, File.ReadAllBytes(allegato.sFileNome));
            }
        }

        /// <summary>
        /// The update of a quote whose local attachment no longer matches the server's hash.
        /// </summary>
        [Fact]
        public void ChangedAttachmentIsFetchedOnceByTheUpdate()
        {
            using (Archivio p1 = new Archivio())
            {
                ServerManager sm = _server.Postazione("P1");
                Preventivo p = NuovoPreventivo(p1.Library, new byte[] { 1, 2, 3 }, Path.Combine(_server.Cartella, "disegno_" + NuovoId() + ".bin"));
                Invia(sm, p1.Library, p, Path.Combine(_server.Cartella, "invio_" + p.sId));
                p1.Library.TGeoDA.OggettoSetCheckSum(Enumerable.Repeat((byte)9, 16).ToArray(), p1.Library.TGeoDA.GetOggetti(p.Key, false, "").Single().iId, null);
                sm.UpdateWithHashCheck = true;
                TransferManagerContext ctx = new TransferManagerContext(false)
                {
                    Settings = Impostazioni(),
                    ServerManager = sm,
                    Library = p1.Library,
                    TmpDirectory = new DirectoryInfo(Path.Combine(_server.Cartella, "aggiorna_" + p.sId)),
                    Credentials = WebServiceCredentials.Empty,
                    PreventivoInvio = new Preventivo { sId = p.sId, sPostazioneId = p.sPostazioneId }
                };
                WebServiceTransferDownload download = new WebServiceTransferDownload();
                download.setContext(ctx);
                download.isUpdate(true);
                Esegui(download);

                Assert.Single(ctx.OggettiInvio);
            }
        }

        [Fact]
        public void ProductionStartsOnlyOnAConfirmedOrder()
        {
            ServerManager sm = _server.Postazione("P1");
            Preventivo p = new Preventivo { sId = NuovoId(), sPostazioneId = "P1", StatoAvanzamento = Preventivo.Stato_Azienda_Confermato };
            sm.WebService.SavePreventivoClienteUserId(p, new Cliente { sCodiceCliente = "C1" }, "P1");
            int prima = TGeoMonitorHelper.QueryPreventiviUpdates(new AmbientData { WSUrl = _server.Url, Postazione = "P1" }, new ReplicaKnowledge());

            sm.PreventivoAvviaProduzione(p.Key);

            Assert.Equal(Preventivo.Stato_Azienda_Produzione, sm.WebService.GetPreventivo(p.sId, p.sPostazioneId)[0].stato_avanzamento);
            Assert.Equal(prima + 1, TGeoMonitorHelper.QueryPreventiviUpdates(new AmbientData { WSUrl = _server.Url, Postazione = "P1" }, new ReplicaKnowledge()));
            Assert.Throws<SoapException>(() => sm.PreventivoAvviaProduzione(p.Key));
        }

        [Fact]
        public void AgentBlockIsSentAndCancelled()
        {
            using (Archivio agente = new Archivio())
            {
                ServerManager sm = _server.Postazione("A1", new Ambiente("Agenti", null));
                Preventivo p = NuovoPreventivo(agente.Library, new byte[] { 1 }, Path.Combine(_server.Cartella, "disegno_" + NuovoId() + ".bin"));
                // The send dialog offers the blocks the link downloaded, from the cache it reads.
                Blocco blocco = Assert.Single(WebCacher2.Cache.GetBlocchi("Agenti"));
                blocco.PreventivoID = p.sId;
                blocco.PostazioneID = p.sPostazioneId;
                blocco.IDBlocco = sm.GetMaxIDBlocco();

                Assert.True(sm.SendBlocco(agente.Library, blocco));

                dsPreventivi.blocchiDataTable blocchi = sm.WebService.GetBlocchi(p.sId, p.sPostazioneId, null, null, "A1");
                Assert.Equal("B7", Assert.Single(blocchi).codice_blocco);
                Assert.Equal(blocco.IDBlocco + 1, sm.GetMaxIDBlocco());

                Assert.True(sm.RemoveBlocco(agente.Library, blocchi[0]));
                Assert.Empty(sm.WebService.GetBlocchi(p.sId, p.sPostazioneId, null, null, "A1"));
            }
        }

        /// <summary>
        /// The form applies what step 3 downloaded (a setting, an ini file for the program's
        /// folder) and the link goes on to Idle.
        /// </summary>
        [Fact]
        public void LinkAppliesTheDownloadedSettingAndIniThenGoesIdle()
        {
            using (Programma programma = new Programma(_server.Url))
            {
                ServerManager sm = _server.Postazione("P7", programma.Ambiente, programma.Aggancia);

                Assert.Equal(77, programma.Ambiente.Settings["DimPagina"]);
                Assert.Equal("si", new IniFile(Path.Combine(programma.Cartella, "server.ini")).IniReadValue("Server", "Scaricato"));
                FieldInfo stato = typeof(ServerManager).GetField("_statoHandshakeServer", BindingFlags.NonPublic | BindingFlags.Instance);
                Attendi(() => (ServerManagerEventType)stato.GetValue(sm) == ServerManagerEventType.Idle);
            }
        }

        /// <summary>
        /// The server's slots under the main form's "Contenuti online" node.
        /// </summary>
        [Fact]
        public void ServerSlotsShowUnderOnlineContents()
        {
            using (Programma programma = new Programma(_server.Url))
            {
                typeof(FormMain).GetMethod("InitializeServerManagers", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(programma.Form, null);

                _server.Postazione("P8", programma.Ambiente, programma.Aggancia);

                TreeNode ambiente = Assert.Single(programma.Form.NodoSlots.Nodes.Cast<TreeNode>());
                Assert.Equal("Catalogo online", Assert.Single(ambiente.Nodes.Cast<TreeNode>()).Text);
            }
        }

        /// <summary>
        /// A note answered in its dialog is sent to the server.
        /// </summary>
        [Fact]
        public void AnsweredNoteReachesTheServer()
        {
            using (Programma programma = new Programma(_server.Url))
            using (Archivio archivio = new Archivio())
            {
                ServerManager sm = _server.Postazione("A3", programma.Ambiente, programma.Aggancia);
                Preventivo p = NuovoPreventivo(archivio.Library, new byte[] { 1 }, Path.Combine(_server.Cartella, "disegno_" + NuovoId() + ".bin"));
                NotaChiarimento nota = new NotaChiarimento { Id = Guid.NewGuid(), Preventivo = p.Key, StatoNota = NotaChiarimento.StatoNotaChiarimento_Inserita, Descrizione = "Misure?" };
                using (IxteriaDbAutoTransaction t = archivio.Library.CreaTransaction())
                {
                    archivio.Library.TGeoDA.SaveNotaChiarimento(nota, t.Tran);
                    t.Commit();
                }

                using (FormRispondiNota risposta = new FormRispondiNota(nota, archivio.Library, "Mario"))
                {
                    risposta.Controls.Find("textBoxRisposta", true)[0].Text = "90x60";
                    typeof(FormRispondiNota).GetMethod("buttonOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(risposta, new object[] { risposta, EventArgs.Empty });
                }

                Assert.Equal("90x60", Assert.Single(sm.WebService.GetNoteChiarimento(p.sId, p.sPostazioneId)).Risposta);
            }
        }

        /// <summary>
        /// A replacement from an order number, begun behind the environment's licence check:
        /// PreventivoBuilder's step after it, with the builder as CreaPreventivoSostAsync leaves it.
        /// The quote dialog is saved as it opens; an unknown number is refused by the server.
        /// </summary>
        [Fact]
        public void ReplacementFromOrderNumberTakesTheOrdersCustomerAndDrawing()
        {
            byte[] dati = Enumerable.Range(0, 30000).Select(i => (byte)(i * 11)).ToArray();
            using (Archivio archivio = new Archivio())
            {
                // Quote A, with its drawing, gets its order number and is sent before the form
                // exists (the form's context would hold the worker's completion).
                Library lib = archivio.Library;
                ServerManager sm = _server.Postazione("P6");
                Preventivo a = NuovoPreventivo(lib, dati, Path.Combine(_server.Cartella, "disegno_" + NuovoId() + ".rit"));
                string numero = sm.GetNumeroOrdine(a, lib.TGeoDA.GetClientePerId(a.iClienteId), WebServiceCredentials.Empty, null);
                Invia(sm, lib, a, Path.Combine(_server.Cartella, "invio_" + a.sId));

                using (Programma programma = new Programma(_server.Url))
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    _server.Postazione("P6", programma.Ambiente, programma.Aggancia);
                    RallaTec.TGeo.Helpers.MetronHelperFactory.Instance.Init(lib, programma.Form);
                    List<string> visti = new List<string>();
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            RallaTec.TGeo.Forms.FormPreventiviNew d = f as RallaTec.TGeo.Forms.FormPreventiviNew;
                            visti.Add(d != null ? d.CurrentCliente.sCodiceCliente + " " + d.Controls.Find("textBoxRiferimento", true)[0].Text
                                : f.Text + string.Concat(f.Controls.Find("listViewMessaggi", true).OfType<ListView>().SelectMany(l => l.Items.Cast<ListViewItem>()).Select(i => ": " + i.SubItems[1].Text)));
                            if (d != null) ((Button)d.Controls.Find("buttonSalva", true)[0]).PerformClick();
                            else f.Close();
                        }
                    };
                    timer.Start();
                    Func<string, PreventivoKey> sostituisci = n =>
                    {
                        RallaTec.TGeo.Helpers.PreventivoBuilder b = new RallaTec.TGeo.Helpers.PreventivoBuilder(lib, programma.Form, true, new Preventivo { FlagSostCompl = true }, Cartella.Preventivi)
                        {
                            SostituzioneDaNumeroOrdine = true,
                            PreventivoSorgente = new Preventivo { sNumeroOrdine = n, Owner = programma.Ambiente.OwnerAmbiente }
                        };
                        b.GetType().GetField("ambienteScelto", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(b, programma.Ambiente);
                        b.GetType().GetMethod("CreaPreventivoEffettivo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, null);
                        return b.PreventivoKeyCreata;
                    };

                    PreventivoKey chiave = sostituisci(numero);
                    int quanti = lib.TGeoDA.GetListaPreventiviRiferimento("rif").Count();
                    sostituisci("ORD-9999");
                    timer.Stop();

                    Preventivo nuovo = lib.TGeoDA.CreatePreventivoFromPrevId(chiave.PreventivoId, chiave.PostazioneId);
                    Assert.Equal("CR1 rif", visti[0]);
                    Assert.Equal(numero, nuovo.PrecedenteOrdineId);
                    Assert.True(nuovo.FlagSostCompl);
                    Assert.Equal(dati, lib.TGeoDA.getOggettoBytes(lib.TGeoDA.GetOggettoTipo(nuovo.Key, "rit", false).iId, null));
                    Assert.Contains("Segnalazioni del server: Ordine originale non presente sul server", visti);
                    Assert.Equal(quanti, lib.TGeoDA.GetListaPreventiviRiferimento("rif").Count());
                }
            }
        }

        [Fact]
        public void PingerHoldsTheLockUntilReleased()
        {
            ServerManager sm1 = _server.Postazione("P1");
            ServerManager sm2 = _server.Postazione("P2");
            Preventivo p = new Preventivo { sId = NuovoId(), sPostazioneId = "P1" };
            Cliente cli = new Cliente { sCodiceCliente = "C1" };
            Func<bool> inUso = () => sm2.CheckInvioStaccoOrdine(p, cli, ServerManager.CheckSendOrStacco.Send).Any(m => m.Description.Contains("P1"));
            WebPinger pinger = WebPingerManager.Singleton[new TransferManagerContext(false) { ServerManager = sm1, Credentials = WebServiceCredentials.Empty }];

            pinger.BloccaPreventivo(p.Key);
            Attendi(inUso);

            pinger.AnnullaBlocco(p.Key);
            Attendi(() => !inUso());
        }

        [Fact]
        public void ClarificationNoteReachesTheQuoteWorkstation()
        {
            using (Archivio agente = new Archivio())
            {
                ServerManager sm = _server.Postazione("A1");
                Preventivo p = new Preventivo { sId = NuovoId(), sPostazioneId = "P1" };
                sm.WebService.SavePreventivoClienteUserId(p, new Cliente { sCodiceCliente = "C1" }, "P1");
                AmbientData p1 = new AmbientData { WSUrl = _server.Url, Postazione = "P1" };
                int prima = TGeoMonitorHelper.QueryNoteDownload(p1, new ReplicaKnowledge());

                NotaChiarimento nota = new NotaChiarimento { Id = Guid.NewGuid(), Preventivo = p.Key, StatoNota = NotaChiarimento.StatoNotaChiarimento_In_Creazione, Descrizione = "Misure?" };
                ImpostazioniInvio impostazioni = Impostazioni();
                impostazioni["UserIdentity"] = "A1";
                NoteTransferManagerContext ctx = new NoteTransferManagerContext
                {
                    configuration = impostazioni,
                    ServerManager = sm,
                    Credentials = WebServiceCredentials.Empty,
                    library = agente.Library
                };
                ctx.NoteChiarimento.Add(nota);
                ctx.AllegatiNoteInvio.Add(new AllegatoNota { Id = Guid.NewGuid(), IdNota = nota.Id, Nome = "schizzo.png", DataBytes = new byte[] { 1, 2, 3 } });
                WebServiceTransferUploadNotes worker = new WebServiceTransferUploadNotes();
                worker.setContext(ctx);
                Esegui(worker);
                worker.doConfirmUpload();

                Assert.Equal(prima + 1, TGeoMonitorHelper.QueryNoteDownload(p1, new ReplicaKnowledge()));
                Assert.Equal(NotaChiarimento.StatoNotaChiarimento_Inserita, Assert.Single(sm.WebService.GetNoteChiarimento(p.sId, p.sPostazioneId)).StatoNota);
                Assert.Equal(new byte[] { 1, 2, 3 }, Assert.Single(sm.WebService.GetAllegatiPreventivo(p.sId, p.sPostazioneId, null)).DataBytes);
            }
        }

        /// <summary>
        /// After a customer download, the customers it lacks stay as they are when the server
        /// does not ask to block them.
        /// </summary>
        [Fact]
        public void MissingCustomersStayUnblockedWhenTheServerDoesNotAskIt()
        {
            using (Programma programma = new Programma(_server.Url))
            using (Archivio archivio = new Archivio())
            {
                Collegato(programma, "P9");
                Library lib = archivio.Library;
                int scaricato = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi", sCodiceCliente = "CR1" }, null, true);
                int mancante = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Bianchi", sCodiceCliente = "CB1" }, null, true);

                ClienteHelper.BloccaClientiNonScaricati(programma.Ambiente, new List<int> { scaricato }, lib);

                Assert.NotEqual("Bloccato", lib.TGeoDA.GetClientePerId(mancante).sStatoContatto);
            }
        }

        /// <summary>
        /// A customer's validation on a server that asks for a password ends with the cancelled
        /// login: the server is not asked and no further dialog opens.
        /// </summary>
        [Fact]
        public void CustomerValidationStopsWhenTheLoginIsCancelled()
        {
            using (Programma programma = new Programma(_server.Url))
            using (Archivio archivio = new Archivio())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                ServerManager sm = Collegato(programma, "P10");
                sm.EnablePassword = true;
                sm.EnableGestioneCentralizzataClienti = true;
                programma.Ambiente.Settings["EnableRemoteCustomerValidation"] = true;
                Library lib = archivio.Library;
                Cliente cliente = lib.TGeoDA.GetClientePerId(lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi", sCodiceCliente = "CR1" }, null, true));
                List<string> visti = new List<string>();
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        visti.Add(f.GetType().Name);
                        f.Close();
                    }
                };
                timer.Start();
                try
                {
                    CustomerValidationMessage cvm = ClienteHelper.ValidazioneCliente(cliente, lib, programma.Ambiente, programma.Form, null, null);

                    Assert.Equal(ValidationMessage.ValidazioneResult.Errore, cvm.Result);
                    Assert.Equal(new[] { "FormWebServiceRequestPassword" }, visti);
                }
                finally
                {
                    timer.Stop();
                    programma.Ambiente.Settings["EnableRemoteCustomerValidation"] = false;
                }
            }
        }
    }
}
