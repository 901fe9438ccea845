using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.Tests
{
    /// <summary>
    /// Library's own jobs, on SQLite files as the program opens them.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        /// <summary>
        /// Every file made by NuovaLibrary, deleted when the test class is disposed.
        /// </summary>
        private readonly List<string> _files = new List<string>();

        public void Dispose()
        {
            foreach (string f in _files)
            {
                try { File.Delete(f); } catch { }
            }
        }

        /// <summary>
        /// A new SQLite file with the base schema; Database is disposed before Library opens the
        /// same string.
        /// </summary>
        private Library NuovaLibrary()
        {
            string file = Path.Combine(Path.GetTempPath(), "tgeo_lib_" + Guid.NewGuid().ToString("N") + ".sqlite");
            _files.Add(file);
            string cs = "Data Source=" + file + ";Version=3";
            using (Database db = new Database(cs))
            {
                db.CreateBaseDatabase(true);
            }
            return new Library(cs);
        }

        private static Preventivo NuovoPreventivo(Library lib, string id, string ragioneSociale)
        {
            // The customer code comes from the name, so each quote gets its own customer.
            int cliente = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = ragioneSociale, sCodiceCliente = "C-" + ragioneSociale }, null, true);
            return new Preventivo { sId = id, sPostazioneId = "P1", iClienteId = cliente, sStato = "Inserito", sRiferimento = "rif " + id, dDataInserimento = DateTime.Now };
        }

        [Fact]
        public void SalvaPreventivoSuDB_InsertsThenUpdates_InTheFolderGiven()
        {
            using (Library lib = NuovaLibrary())
            {
                Assert.Equal(DatabaseType.SQLite, lib.DBType);
                Preventivo p = NuovoPreventivo(lib, "A1", "Rossi");
                // Folder 3 is given only on the first save.
                lib.SalvaPreventivoSuDB(p, 3);
                Assert.Equal(3, lib.TGeoDA.GetCartellaFromPreventivo(p.Key));

                p.sStato = "Consegnato";
                // A save with no folder keeps folder 3 instead of moving the quote.
                lib.SalvaPreventivoSuDB(p);
                Assert.Equal("Consegnato", lib.loadPreventivo(p.Key).sStato);
                Assert.Equal(3, lib.TGeoDA.GetCartellaFromPreventivo(p.Key));
            }
        }

        [Fact]
        public void SaveDat_IsReadBackByLoadDat_AndReplacesTheOneBefore()
        {
            using (Library lib = NuovaLibrary())
            {
                Preventivo p = NuovoPreventivo(lib, "A2", "Bianchi");
                lib.SalvaPreventivoSuDB(p);
                // No data object exists before the first SaveDat.
                Assert.Null(lib.TGeoDA.LoadDat(p.Key));

                PreventivoData dati = new PreventivoData { LeadTimeConfiguration = new ConfigurationLib.ConfigState { CodiceArticolo = "ART1" } };
                lib.SaveDat(dati, p.Key, null);
                dati.LeadTimeConfiguration.CodiceArticolo = "ART2";
                // The second save replaces the first: one dat object remains, holding the later
                // value.
                lib.SaveDat(dati, p.Key, null);

                Assert.Equal("ART2", lib.TGeoDA.LoadDat(p.Key).LeadTimeConfiguration.CodiceArticolo);
                Assert.Single(lib.TGeoDA.GetOggetti(p.Key, false, Library.TipoOggettoDat));
            }
        }

        [Fact]
        public void SaveDat_KeepsEachCustomAnswerWithItsQuestion()
        {
            using (Library lib = NuovaLibrary())
            {
                Preventivo p = NuovoPreventivo(lib, "A5", "Gialli");
                lib.SalvaPreventivoSuDB(p);
                // Two answers in one group, one of them memo type; each must come back paired with
                // its own question.
                PreventivoData dati = new PreventivoData { ValoriCampiPersonalizzati = new Dictionary<ConfigurationLib.ConfigResponse, string>
                {
                    { new ConfigurationLib.ConfigResponse("COL", "Colore ante") { Gruppo = "G1" }, "bianco opaco" },
                    { new ConfigurationLib.ConfigResponse("PIANO", "Piano di lavoro") { Gruppo = "G1", TipoRisposta = ConfigurationLib.ConfigResponse.RespType.StrMemo }, "quarzo grigio" },
                } };
                lib.SaveDat(dati, p.Key, null);

                // Sorted, because the dictionary's order is not asserted.
                Assert.Equal(new[] { "G1 COL bianco opaco", "G1 PIANO quarzo grigio" },
                    lib.TGeoDA.LoadDat(p.Key).ValoriCampiPersonalizzati.Select(v => v.Key.Gruppo + " " + v.Key.Codice + " " + v.Value).OrderBy(v => v));
            }
        }

        [Fact]
        public void ReplicationManager_GivesEachChangeTheNextTickOfTheDatabase()
        {
            using (Library lib = NuovaLibrary())
            {
                Preventivo p = NuovoPreventivo(lib, "A3", "Verdi");
                lib.SalvaPreventivoSuDB(p);
                using (ReplicationManager rm = lib.CreaReplicationManager())
                {
                    Guid db = rm.getDatasourceId();
                    // Each change takes the next tick: the insert gets t0 + 1, the update t0 + 2,
                    // and the update leaves the creation version as it was.
                    int t0 = rm.getTick();
                    rm.PreventivoInserted(p.Key);
                    rm.PreventivoUpdated(p.Key);

                    PreventivoVersion v = rm.getPrevVersion(p.Key);
                    Assert.Equal(new ReplicaVersion(db, t0 + 1), v.CreationVersion);
                    Assert.Equal(new ReplicaVersion(db, t0 + 2), v.UpdateVersion);
                    Assert.Equal(new ReplicaVersion(db, t0 + 1), rm.getCreationTick(p.Key));
                    Assert.Equal(t0 + 2, rm.getTick());
                    Assert.Contains(new ReplicaVersion(db, t0 + 2), rm.getKnowledge());
                    // A quote never recorded has no version: null, not an exception.
                    Assert.Null(rm.getPrevVersion(new PreventivoKey("X", "P1")));
                }
            }
        }

        [Fact]
        public void UploadChanges_CopiesCustomersQuotesAndAttachments_AndKeepsTheQuotesAlreadyThere()
        {
            // The destination is created and closed here; only its connection string is kept.
            string dest;
            using (Library destinazione = NuovaLibrary())
            {
                dest = destinazione.ConnectionString;
            }
            using (Library lib = NuovaLibrary())
            {
                Preventivo p = NuovoPreventivo(lib, "A4", "Neri");
                lib.SalvaPreventivoSuDB(p, 3);
                // An attachment with content, which must arrive byte for byte.
                lib.TGeoDA.OggettoAllega(p.Key, new Oggetto { sPreventivoId = p.sId, sPostazioneId = p.sPostazioneId, sFileNome = "disegno.rit", sFileTipo = "rit", bFileByte = new byte[] { 1, 2, 3 } });

                int clientiReplicati = 0, preventiviReplicati = 0;
                using (ReplicationManager rm = lib.CreaReplicationManager())
                {
                    rm.ClienteReplicated += (s, e) => clientiReplicati++;
                    rm.PreventiviReplicated += (s, e) => preventiviReplicati++;
                    rm.UploadChanges(dest, false, false);
                    // On the first upload nothing is reported.
                    Assert.Equal("", rm.GetMessaggi());
                    // Uploading again finds the quote already there, keeps it and reports it by
                    // id; the events still fire once per upload.
                    rm.UploadChanges(dest, false, false);
                    Assert.Contains("A4", rm.GetMessaggi());
                }
                Assert.Equal(2, clientiReplicati);
                Assert.Equal(2, preventiviReplicati);
            }
            using (Library destinazione = new Library(dest))
            {
                PreventivoKey key = new PreventivoKey("A4", "P1");
                Preventivo copia = destinazione.loadPreventivo(key);
                Assert.Equal("rif A4", copia.sRiferimento);
                Assert.Equal("Neri", destinazione.TGeoDA.GetClientePerId(copia.iClienteId).sRagioneSociale);
                // The customer is not duplicated by the second upload.
                Assert.Single(destinazione.TGeoDA.GetClienti());
                // The folder travels with the quote.
                Assert.Equal(3, destinazione.TGeoDA.GetCartellaFromPreventivo(key));
                Oggetto allegato = destinazione.TGeoDA.GetOggetti(key, true).Single(o => o.IsTipo("rit"));
                Assert.Equal(new byte[] { 1, 2, 3 }, allegato.bFileByte);
            }
        }

        [Fact]
        public void ListClientiInsert_AddsTheNewCustomers_AndUpdatesTheKnownOnes()
        {
            using (Library lib = NuovaLibrary())
            {
                int esistente = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Gialli", sCodiceCliente = "C1" }, null, true);
                List<int> elaborati = new List<int>();
                int inseriti = 0, aggiornati = 0, errori = 0;
                // C1 is matched by code and renamed, C2 is added; the same code is the link
                // between the two.
                lib.ListClientiInsert(new Ambiente("DEALER1", null), new List<Cliente>
                {
                    new Cliente { sRagioneSociale = "Gialli spa", sCodiceCliente = "C1" },
                    new Cliente { sRagioneSociale = "Blu", sCodiceCliente = "C2" },
                }, elaborati, ref inseriti, ref aggiornati, ref errori, null);

                Assert.Equal(1, inseriti);
                Assert.Equal(1, aggiornati);
                Assert.Equal(0, errori);
                // Both customers' ids are recorded, each once.
                Assert.Equal(2, elaborati.Distinct().Count());
                Assert.Equal("Gialli spa", lib.TGeoDA.GetClientePerId(esistente).sRagioneSociale);
            }
        }

        [Fact]
        public void ListClientiInsert_FindsARenamedCustomerByItsCreationTick_InItsEnvironment()
        {
            using (Library lib = NuovaLibrary())
            {
                // No customer code, so the code cannot match it; only the environment and the
                // creation tick can.
                int id = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rame", NomeAmbiente = "DEALER1" }, null, true);
                ReplicaVersion creazione;
                using (ReplicationManager rm = lib.CreaReplicationManager())
                {
                    rm.ClienteInserted(id);
                    // Read right after ClienteInserted, so it is the creation version of this
                    // customer.
                    creazione = new ReplicaVersion(rm.getDatasourceId(), rm.getTick());
                }
                int inseriti = 0, aggiornati = 0, errori = 0;
                // A new name and no code: found only by creation tick within DEALER1. Passing null
                // for the processed list is allowed.
                lib.ListClientiInsert(new Ambiente("DEALER1", null), new List<Cliente> { new Cliente { sRagioneSociale = "Rame srl", CreationTick = creazione } },
                    null, ref inseriti, ref aggiornati, ref errori, null);

                Assert.Equal(1, aggiornati);
                Assert.Equal("Rame srl", lib.TGeoDA.GetClientePerId(id).sRagioneSociale);
            }
        }
        [Fact]
        public void SavePoint_BecomesTheDrawing_InPlaceOfTheRitsDeleted()
        {
            using (Library lib = NuovaLibrary())
            {
                Preventivo p = NuovoPreventivo(lib, "ES-7", "Viola");
                lib.SalvaPreventivoSuDB(p);
                lib.TGeoDA.OggettoAllega(p.Key, new Oggetto { sPreventivoId = p.sId, sPostazioneId = p.sPostazioneId, sFileNome = "vecchio.rit", sFileTipo = "rit", bFileByte = new byte[] { 1 } });
                // The save point is stored as type tmprit.
                int salvataggio = lib.TGeoDA.OggettoAllega(p.Key, new Oggetto { sPreventivoId = p.sId, sPostazioneId = p.sPostazioneId, sFileNome = "sp.rit", sFileTipo = "tmprit", bFileByte = new byte[] { 2 } });

                // Old drawings go first; IsTipo("rit") does not match tmprit, so the save point
                // survives the delete.
                lib.TGeoDA.EliminaAllegatiPerId(lib.TGeoDA.GetOggetti(p.Key).Where(o => o.IsTipo("rit")).Select(o => o.iId));
                // The save point then becomes the only drawing, with the given description and its
                // own bytes.
                lib.TGeoDA.UpgradeSavePointToRit(salvataggio, "Rit (SP)");

                Oggetto rit = lib.TGeoDA.GetOggetti(p.Key, true).Single();
                Assert.True(rit.IsTipo("rit"));
                Assert.Equal("Rit (SP)", rit.sFileDescrizione);
                Assert.Equal(new byte[] { 2 }, rit.bFileByte);

                lib.TGeoDA.TblAdapterOggettiUpdateQuerySetAnteprima(true, salvataggio);
                // The preview flag is cleared for every object of the quote.
                lib.TGeoDA.ResetAnteprimaOggetto(p.Key);
                Assert.False(lib.TGeoDA.GetOggetto(salvataggio, false).bAnteprima);

                // The key is found from the quote id alone; an unknown id gives
                // PreventivoKey.Empty, not null.
                Assert.Equal(p.Key, lib.TGeoDA.GetPreventivoKeyEasy("ES-7"));
                Assert.Equal(PreventivoKey.Empty, lib.TGeoDA.GetPreventivoKeyEasy("ES-8"));
            }
        }

        [Fact]
        public void FoldersAndLocksOfAQuote_AreListed()
        {
            using (Library lib = NuovaLibrary())
            {
                // The base schema includes the system folder Cestino.
                Assert.Contains(lib.TGeoDA.GetCartelle(), c => c.IsSistema && c.Nome == "Cestino");
                Preventivo p = NuovoPreventivo(lib, "A9", "Oro");
                lib.SalvaPreventivoSuDB(p);
                // 11 becomes IDBlocco and B1 the code.
                lib.TGeoDA.TblAdapterBlocchiInsert(11, p.sId, p.sPostazioneId, "B1", "fermo", "1");
                Blocco blocco = lib.TGeoDA.GetBlocchi(p.Key).Single();
                Assert.Equal(11, blocco.IDBlocco);
                Assert.Equal("B1", blocco.Codice);
                // A quote without locks gives an empty list.
                Assert.Empty(lib.TGeoDA.GetBlocchi(new PreventivoKey("A10", "P1")));
            }
        }
        [Fact]
        public void CartellaSpostamentoProgetto_FollowsTheStateOfTheDownloadedQuote()
        {
            using (Library lib = NuovaLibrary())
            {
                Preventivo p = NuovoPreventivo(lib, "A11", "Rame");
                lib.SalvaPreventivoSuDB(p);
                // The row is changed only in memory, so each call below sees just the fields set
                // so far.
                dsPreventivi.preventiviDataTable t = new dsPreventivi.preventiviDataTable();
                lib.TGeoDA.TblAdapterPreventiviFillByPrevId(t, p.sId, p.sPostazioneId);
                dsPreventivi.preventiviRow row = t[0];

                // No send date gives Preventivi, a send date gives Ordini, Consegnato wins over
                // the send date, and a quote in Cestino stays where it is.
                Assert.Equal(lib.TGeoDA.GetIdCartellaSistema("Preventivi"), lib.GetCartellaSpostamentoProgetto(row));
                row.data_invio = DateTime.Now;
                Assert.Equal(lib.TGeoDA.GetIdCartellaSistema("Ordini"), lib.GetCartellaSpostamentoProgetto(row));
                row.stato = "Consegnato";
                Assert.Equal(lib.TGeoDA.GetIdCartellaSistema("Consegnati"), lib.GetCartellaSpostamentoProgetto(row));
                row.cartella_id = lib.TGeoDA.GetIdCartellaSistema("Cestino");
                Assert.Equal(row.cartella_id, lib.GetCartellaSpostamentoProgetto(row));
            }
        }
    }
}
