using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.SQLite.Tests
{
    /// <summary>
    /// The data jobs on a SQLite file, through Library and its TGeoDA as the program builds them.
    /// </summary>
    public class SQLiteDataAccessTests : IDisposable
    {
        private readonly string _file;
        private readonly string _connectionString;

        public SQLiteDataAccessTests()
        {
            _file = Path.Combine(Path.GetTempPath(), "tgeo_" + Guid.NewGuid().ToString("N") + ".sqlite");
            // the form the program's cloud spaces use
            _connectionString = "Provider=SQLite;Data Source=" + _file + ";Version=3;BinaryGUID=False";
        }

        public void Dispose()
        {
            try { File.Delete(_file); } catch { }
        }

        private Library NuovaLibrary()
        {
            using (Database db = new Database(_connectionString))
            {
                db.CreateBaseDatabase(true);
            }
            return new Library(_connectionString);
        }

        private static int NuovoCliente(ITGeoDataAccess da, string ragioneSociale)
        {
            Cliente cli = new Cliente { sRagioneSociale = ragioneSociale };
            return da.InsertClienteDetailed(cli, null, true);
        }

        private static PreventivoKey NuovoPreventivo(ITGeoDataAccess da, int clienteId, string id)
        {
            Preventivo p = new Preventivo { sId = id, sPostazioneId = "P1", iClienteId = clienteId, sStato = "Inserito", sRiferimento = "rif " + id, dDataInserimento = DateTime.Now };
            da.InsertPreventivo(p, null);
            return p.Key;
        }

        [Theory]
        [InlineData("Data Source=/tmp/a.sqlite;Version=3", DatabaseType.SQLite)]
        [InlineData("Provider=SQLite;Data Source=/tmp/a.sqlite", DatabaseType.SQLite)]
        [InlineData("Data Source=srv;Initial Catalog=TGeo", DatabaseType.Unknown)]
        [InlineData("Provider=MSDASQL;Data Source=tgeo", DatabaseType.Unknown)]
        public void SQLiteKindIsReadFromTheConnectionString(string connectionString, DatabaseType tipo)
        {
            Assert.Equal(tipo, Database.getDBType(connectionString));
            if (tipo == DatabaseType.SQLite)
            {
                Assert.Equal(connectionString, Database.RefreshCurrentConnectionString(connectionString));
            }
        }

        [Fact]
        public void SchemaCreatedAndFoundAgain()
        {
            using (Database db = new Database(_connectionString))
            {
                Assert.False(db.CreateBaseDatabase(false));
                Assert.True(db.CreateBaseDatabase(true));
            }
            using (Database db = new Database(_connectionString))
            {
                Assert.True(db.CreateBaseDatabase(false));
            }
            using (Library lib = new Library(_connectionString))
            {
                Assert.Equal("SQLiteTgeoDataAccess", lib.TGeoDA.GetType().Name);
                Assert.Equal("10.34", lib.TGeoDA.getDatabaseVersion(null));
                Assert.Equal(Cartella.Cestino, lib.TGeoDA.GetIdCartellaSistema("Cestino"));
                Assert.True(lib.TGeoDA.IsCartellaSistema(Cartella.Preventivi));
            }
        }

        [Fact]
        public void UpgradeAddsTheQuoteLineTablesAFileLacks()
        {
            using (Library lib = NuovaLibrary())
            using (var cmd = lib.Connection.CreateCommand())
            {
                cmd.CommandText = "DROP TABLE preventivi_righe";
                cmd.ExecuteNonQuery();
                using (Database db = new Database(_connectionString))
                {
                    db.UpdateDatabase();
                }
                cmd.CommandText = "SELECT COUNT(*) FROM preventivi_righe";
                Assert.Equal(0L, cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void FoldersAreCreatedMovedAndDeleted()
        {
            using (Library lib = NuovaLibrary())
            {
                ITGeoDataAccess da = lib.TGeoDA;
                da.CreaCartella(Cartella.Preventivi, "Cantiere", "cartella utente");
                Cartella mia = da.GetCartelleFiglie(Cartella.Preventivi).Single(c => c.Nome == "Cantiere");
                Assert.False(mia.IsSistema);
                Assert.Equal(Cartella.Preventivi, da.CartellaRoot(mia.Id));

                PreventivoKey pk = NuovoPreventivo(da, NuovoCliente(da, "Rossi"), "2024_A_00001");
                Assert.Equal(Cartella.Preventivi, da.GetCartellaFromPreventivo(pk));
                da.CartellaSpostaPreventivo(da.CreatePreventivoFromPrevId(pk.PreventivoId, pk.PostazioneId, null), mia.Id);
                Assert.Equal(1, da.ContaPreventiviCartellaID(mia.Id));
                Assert.False(da.IsCartellaVuota(mia.Id));

                da.InserisciPrevInCartella(pk, Cartella.Preventivi);
                Assert.True(da.IsCartellaVuota(mia.Id));
                Assert.True(da.CartellaCancella(mia.Id));
                Assert.False(da.CartellaCancella(Cartella.Cestino));
                Assert.Null(da.GetCartella(mia.Id));
            }
        }

        [Fact]
        public void QuotesAreNumberedStoredAndRead()
        {
            using (Library lib = NuovaLibrary())
            {
                ITGeoDataAccess da = lib.TGeoDA;
                string id = da.GetPreventivoId("P1", false, null);
                Assert.Equal(DateTime.Now.Year + "_P1_00001", id);
                Assert.Equal(DateTime.Now.Year + "_P1_00002", da.GetPreventivoId("P1", false, null));

                int cli = NuovoCliente(da, "Bianchi");
                PreventivoKey pk = NuovoPreventivo(da, cli, id);
                Preventivo letto = da.CreatePreventivoFromPrevId(pk.PreventivoId, pk.PostazioneId, null);
                Assert.Equal("rif " + id, letto.sRiferimento);
                Assert.Equal(cli, letto.iClienteId);
                Assert.Equal(Cartella.Preventivi, letto.Cartella_id);

                letto.sRiferimento = "cambiato";
                letto.sNumeroOrdine = "ORD-7";
                da.UpdatePreventivo(letto, null);
                Assert.Equal("cambiato", da.GetListaPreventiviFromCartellaID(Cartella.Preventivi).Single().sRiferimento);
                Assert.Equal("ORD-7", da.CreatePreventivoFromPrevId(pk.PreventivoId, pk.PostazioneId, null).sNumeroOrdine);
                Assert.Single(da.GetListaPreventiviSearch("cambia", null, null, null, null, false));
                Assert.Empty(da.GetListaPreventiviSearch("cambia", null, "nessuno", null, null, false));
                Assert.Single(da.GetListaPreventiviSearch("cambia", null, "nessuno", null, null, true));
            }
        }

        [Fact]
        public void CustomersKeepTheirCollectionsAndAddresses()
        {
            using (Library lib = NuovaLibrary())
            {
                ITGeoDataAccess da = lib.TGeoDA;
                Cliente cli = new Cliente { sRagioneSociale = "Verdi srl", sCodiceFiscale = "VRDXXX" };
                cli.Collezioni["C1"] = "nota";
                cli.Indirizzi = new List<Indirizzo> { new Indirizzo { Codice = "SEDE", Via = "Via Roma", Citta = "Torino" } };
                int id = da.InsertClienteDetailed(cli, null, false);

                Cliente letto = da.CreateClienteFromClienteId(id, null);
                Assert.Equal("Verdi srl", letto.sRagioneSociale);
                Assert.Equal("nota", letto.Collezioni["C1"]);
                Assert.Equal("Torino", letto.Indirizzi.Single().Citta);
                Assert.Equal(id, da.GetClientePerId(id).iId);
                Assert.Contains(lib.DsPreventivi.clienti.Rows.Cast<System.Data.DataRow>(), r => (int)r["cliente_id"] == id);

                Assert.Equal(new[] { id }, da.RemoveClientiSenzaPreventivi().ToArray());
                Assert.Null(da.CreateClienteFromClienteId(id, null));
            }
        }

        [Fact]
        public void AttachmentBlobIsStoredAndExportedWhole()
        {
            using (Library lib = NuovaLibrary())
            {
                ITGeoDataAccess da = lib.TGeoDA;
                PreventivoKey pk = NuovoPreventivo(da, NuovoCliente(da, "Neri"), "2024_A_00002");
                byte[] dati = Enumerable.Range(0, 3 * 1024 * 1024).Select(i => (byte)(i % 251)).ToArray();
                string sorgente = _file + ".bin";
                string destinazione = _file + ".out";
                try
                {
                    File.WriteAllBytes(sorgente, dati);
                    int idOggetto = da.OggettoAllegaDaFile(pk, sorgente, "disegno");
                    Assert.True(da.EsisteAllegatoNome(pk, Path.GetFileName(sorgente), null, null));

                    da.OggettoEsporta(destinazione, idOggetto, null);
                    Assert.Equal(dati, File.ReadAllBytes(destinazione));
                    Assert.Equal(da.GetOggetto(idOggetto, false).CheckSum, new Guid(da.CalcolaHashOggetto(idOggetto, null)));

                    da.CancellaAllegatoNome(pk, Path.GetFileName(sorgente), null, null);
                    Assert.Empty(da.GetOggetti(pk, false));
                }
                finally
                {
                    File.Delete(sorgente);
                    File.Delete(destinazione);
                }
            }
        }

        [Fact]
        public void DrawingVersionIsStoredWithTheRitAlone()
        {
            using (Library lib = NuovaLibrary())
            {
                ITGeoDataAccess da = lib.TGeoDA;
                int cliente = NuovoCliente(da, "Bruni");
                PreventivoKey pk = NuovoPreventivo(da, cliente, "2024_A_00003");
                Assert.Equal(0, da.GetVersioneRit(pk));

                int idRit = da.OggettoAllega(pk, new Oggetto { sFileNome = "disegno.rit", sFileTipo = "rit", bFileByte = new byte[] { 1 }, Versione = 4 });
                da.OggettoAllega(pk, new Oggetto { sFileNome = "vista.jpg", sFileTipo = "jpg", bFileByte = new byte[] { 2 }, Versione = 9 });

                Assert.Equal(4, da.GetVersioneRit(pk));
                Assert.Equal(4, da.GetOggetto(idRit, false).Versione);
                Assert.Equal(0, da.GetVersioneRit(NuovoPreventivo(da, cliente, "2024_A_00004")));
            }
        }

        [Fact]
        public void TrashKeepsFolderAndStateForTheRestore()
        {
            using (Library lib = NuovaLibrary())
            {
                ITGeoDataAccess da = lib.TGeoDA;
                PreventivoKey pk = NuovoPreventivo(da, NuovoCliente(da, "Gialli"), "2024_A_00003");
                Assert.False(da.RipristinaDaCestino(pk));

                da.PreventivoCancellaCestino(pk);
                Preventivo cestinato = da.CreatePreventivoFromPrevId(pk.PreventivoId, pk.PostazioneId, null);
                Assert.Equal(Cartella.Cestino, cestinato.Cartella_id);
                Assert.Equal("Cancellato", cestinato.sStato);

                Assert.True(da.RipristinaDaCestino(pk));
                Preventivo ripristinato = da.CreatePreventivoFromPrevId(pk.PreventivoId, pk.PostazioneId, null);
                Assert.Equal(Cartella.Preventivi, ripristinato.Cartella_id);
                Assert.Equal("Inserito", ripristinato.sStato);

                da.EliminaPreventivoDefinitivamente(pk);
                Assert.False(da.IsPreventivoExists(pk));
            }
        }

        [Fact]
        public void JointShipmentGathersQuotes()
        {
            using (Library lib = NuovaLibrary())
            {
                ITGeoDataAccess da = lib.TGeoDA;
                int cli = NuovoCliente(da, "Blu");
                PreventivoKey a = NuovoPreventivo(da, cli, "2024_A_00004");
                PreventivoKey b = NuovoPreventivo(da, cli, "2024_A_00005");
                Cospedizione c = new Cospedizione { Guid = Guid.NewGuid(), Descrizione = "spedizione" };
                da.InsertCospedizione(c, null);
                Assert.True(da.AddToCospedizione(a, c.Guid, null));
                Assert.True(da.AddToCospedizione(b, c.Guid, null));
                Assert.Equal(2, da.GetListaPreventiviFromCartellaID(Cartella.Preventivi).Count(p => p.Cospedizione == "spedizione"));
                Assert.Equal(c.Guid.ToString(), da.CreatePreventivoFromPrevId(a.PreventivoId, a.PostazioneId, null).CospedizioneGuid, true);

                Cospedizione conta = new Cospedizione { Guid = c.Guid };
                da.CountTotaliCospedizione(a, ref conta, null);
                Assert.Equal(2, conta.Totale);
                Assert.Equal("spedizione", da.SearchCospedizionePreventivo(b, null).Descrizione);
                Assert.Equal(2, da.GetAllCospedizioni().Count());

                da.RemoveCospedizionePreventivo(b, null);
                Assert.Null(da.SearchCospedizionePreventivo(b, null));
                da.RemoveCospedizione(c.Guid, null);
                Assert.Null(da.SearchCospedizione(c.Guid));
                Assert.Null(da.SearchCospedizionePreventivo(a, null));
            }
        }
    }
}
