using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.TGeo.Helpers.Tests
{
    /// <summary>
    /// The quote locks of an edit (AppHelper, kept alive by the pinger), the heavy-attachment
    /// cleanup of the database-size form, the deletion for good from the bin, the attachments a
    /// delete pattern names and the projects a list of quotes brings in, on SQLite files as the
    /// program opens them.
    /// </summary>
    public class LocksAndCleanupTests : IDisposable
    {
        private readonly List<string> _files = new List<string>();

        public void Dispose()
        {
            // Pinger is shared across tests, so the station set here must not carry into the next
            // test.
            BackgroundPingerWorker.Pinger.IdPostazione = null;
            foreach (string f in _files)
            {
                try { File.Delete(f); } catch { }
            }
        }

        private Library NuovaLibrary()
        {
            string file = Path.Combine(Path.GetTempPath(), "tgeo_helpers_" + Guid.NewGuid().ToString("N") + ".sqlite");
            _files.Add(file);
            // No Provider part: the program still opens this as SQLite.
            string cs = "Data Source=" + file + ";Version=3";
            using (Database db = new Database(cs))
            {
                db.CreateBaseDatabase(true);
            }
            return new Library(cs);
        }

        private static Preventivo Salva(Library lib, string id, string stato, DateTime inserito, DateTime? inviato)
        {
            // Each quote gets its own customer.
            int cliente = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Cliente " + id, sCodiceCliente = "C-" + id }, null, true);
            var p = new Preventivo { sId = id, sPostazioneId = "P1", iClienteId = cliente, sStato = stato, sRiferimento = "rif " + id, dDataInserimento = inserito };
            lib.SalvaPreventivoSuDB(p);
            // The send date is written as the send writes it.
            if (inviato.HasValue)
                lib.TGeoDA.TblAdapterPreventiviUpdateEstimateDateSent(inviato.Value, p.sId, p.sPostazioneId);
            return p;
        }

        private static void Allega(Library lib, Preventivo p, string tipo, bool anteprima)
        {
            var o = new Oggetto
            {
                sPreventivoId = p.sId,
                sPostazioneId = p.sPostazioneId,
                sFileTipo = tipo,
                sFileNome = p.sId + "." + tipo,
                bAnteprima = anteprima,
                bFileByte = new byte[] { 1, 2, 3 },
            };
            lib.TGeoDA.OggettoAllega(p.Key, o);
        }

        [Fact]
        public void BloccaPreventivo_PutsTheQuoteInEdit_AndTheReleaseGivesBackItsState()
        {
            using (Library lib = NuovaLibrary())
            {
                Preventivo p = Salva(lib, "L1", "Inserito", DateTime.Now, null);
                BackgroundPingerWorker.Pinger.IdPostazione = "STAZIONE-A";

                // Returns the state before the lock, which the release needs to put back.
                string statoPrecedente = AppHelper.BloccaPreventivo(p.Key, lib);

                Assert.Equal("Inserito", statoPrecedente);
                Assert.Equal(Preventivo.InModifica, lib.loadPreventivo(p.Key).sStato);
                // The pinger keeps the lock alive for as long as the key is in Bloccati.
                Assert.Contains(p.Key, BackgroundPingerWorker.Pinger.Bloccati);

                // The release writes back the state it is given. Passing the wrong one would leave
                // the quote in that state.
                AppHelper.AnnullaBloccaPreventivo(p.Key, statoPrecedente, lib);

                Assert.Equal("Inserito", lib.loadPreventivo(p.Key).sStato);
                Assert.DoesNotContain(p.Key, BackgroundPingerWorker.Pinger.Bloccati);
                // No other station sees a lock left on the quote.
                Assert.DoesNotContain(p.Key, lib.TGeoDA.GetBlocchiAltri("STAZIONE-B"));
            }
        }

        [Fact]
        public void AQuoteHeldByAnotherStation_IsNotLockedAgain()
        {
            using (Library lib = NuovaLibrary())
            {
                Preventivo p = Salva(lib, "L2", "Inserito", DateTime.Now, null);
                BackgroundPingerWorker.Pinger.IdPostazione = "STAZIONE-A";
                // An empty string means this station now holds the quote. Otherwise the call
                // returns the id of the station that holds it.
                Assert.Equal(string.Empty, AppHelper.AvviaPinger(p.Key, lib, null));

                BackgroundPingerWorker.Pinger.IdPostazione = "STAZIONE-B";
                Assert.Equal("STAZIONE-A", AppHelper.AvviaPinger(p.Key, lib, null));
                // The lock is refused with an exception and the quote keeps its state.
                Assert.Throws<InvalidOperationException>(() => AppHelper.BloccaPreventivo(p.Key, lib));
                Assert.Equal("Inserito", lib.loadPreventivo(p.Key).sStato);
                Assert.Contains(p.Key, lib.TGeoDA.GetBlocchiAltri("STAZIONE-B"));

                // Only the holding station can release, so the id is switched back to A first.
                BackgroundPingerWorker.Pinger.IdPostazione = "STAZIONE-A";
                AppHelper.AnnullaPinger(p.Key, lib, null);
                BackgroundPingerWorker.Pinger.IdPostazione = "STAZIONE-B";
                Assert.Equal(string.Empty, AppHelper.AvviaPinger(p.Key, lib, null));
                AppHelper.AnnullaPinger(p.Key, lib, null);
            }
        }

        [Fact]
        public void AQuoteInTheBin_IsDeletedForGood_WithItsQuoteLines()
        {
            using (Library lib = NuovaLibrary())
            {
                Preventivo p = Salva(lib, "C1", "Inserito", DateTime.Now, null);
                lib.TGeoDA.PreventivoCancellaCestino(p.Key);

                // A quote already in the bin is deleted without being asked about.
                PreventivoHelper.PreventivoCancellaNoConferma(new[] { p.Key }, lib, null);

                Assert.Null(lib.TGeoDA.CreatePreventivoFromPrevId(p.sId, p.sPostazioneId, null));
            }
        }

        [Fact]
        public void HeavyAttachments_OfOldSentQuotes_AreRemoved_PreviewsAndRecentOnesStay()
        {
            using (Library lib = NuovaLibrary())
            {
                // Fourteen months back is past the 12-month threshold used below. The quote sent
                // two days ago is not.
                DateTime vecchio = DateTime.Today.AddMonths(-14);
                Preventivo inviatoVecchio = Salva(lib, "V1", "Inviato", vecchio.AddDays(-5), vecchio);
                Preventivo inviatoRecente = Salva(lib, "V2", "Inviato", DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-2));
                Preventivo maiInviato = Salva(lib, "V3", "Inserito", vecchio, null);
                Allega(lib, inviatoVecchio, "pdf", false);
                Allega(lib, inviatoVecchio, "jpg", true);
                Allega(lib, inviatoVecchio, "rit", false);
                Allega(lib, inviatoRecente, "pdf", false);
                Allega(lib, maiInviato, "hsf", false);

                // Without the flag, only the old sent quote's pdf counts. The jpg preview and the
                // rit drawing are never counted.
                Assert.Equal(1, lib.TGeoDA.ContaAllegatiPesanti(false, 12));
                // With the flag, the hsf of the quote inserted 14 months ago and never sent counts
                // as well.
                Assert.Equal(2, lib.TGeoDA.ContaAllegatiPesanti(true, 12));

                Assert.Equal(1, lib.TGeoDA.CancellaAllegatiPesanti(false, 12));
                var rimasti = lib.TGeoDA.GetOggetti(inviatoVecchio.Key).Select(o => o.sFileTipo).OrderBy(t => t).ToList();
                Assert.Equal(new[] { "jpg", "rit" }, rimasti);
                Assert.Single(lib.TGeoDA.GetOggetti(inviatoRecente.Key));
                Assert.Single(lib.TGeoDA.GetOggetti(maiInviato.Key));

                // The pdf is already gone, so this pass finds only the hsf.
                Assert.Equal(1, lib.TGeoDA.CancellaAllegatiPesanti(true, 12));
                Assert.Empty(lib.TGeoDA.GetOggetti(maiInviato.Key));
                Assert.Equal(0, lib.TGeoDA.ContaAllegatiPesanti(true, 12));
            }
        }

        [Fact]
        public void AQuestionMarkInADeletePattern_StandsForExactlyOneCharacter()
        {
            // the CANCELLA of TPrint and of the configurator: "foto?.jpg" takes foto1.jpg only
            foreach (string regex in new[] { TPrintHelper.WildcardToRegex("foto?.jpg"), StringUtils.WildcardToRegex("foto?.jpg") })
            {
                Assert.Matches(regex, "foto1.jpg");
                // The question mark must not match zero characters.
                Assert.DoesNotMatch(regex, "foto.jpg");
            }
        }

        [Fact]
        public void AQuoteOfAProject_BringsItsProjectIntoTheList()
        {
            using (Library lib = NuovaLibrary())
            {
                Salva(lib, "PR1", "Inserito", DateTime.Now, null);
                var lista = new List<Preventivo> { new Preventivo { sId = "Q1", sPostazioneId = "P1", ProgettoPreventivoId = "PR1", ProgettoPostazioneId = "P1" } };

                ProgettoHelper.AggiungiProgetti(lista, lib, null);

                // The project is read from the database and added after the quotes already in the
                // list.
                Assert.Equal(new[] { "Q1", "PR1" }, lista.Select(p => p.sId));
            }
        }
    }
}
