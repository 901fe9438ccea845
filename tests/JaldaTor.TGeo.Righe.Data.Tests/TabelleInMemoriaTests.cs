using System.Data;
using System.Linq;
using System.Reflection;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Data.DataSetAnagTableAdapters;
using JaldaTor.TGeo.Righe.Data.DataSetCampiExtraTableAdapters;
using JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters;
using Xunit;

namespace JaldaTor.TGeo.Righe.Data.Tests
{
    /// <summary>
    /// The table classes' rules on rows already loaded. The quote-line tables live on SQL Server
    /// over OLE DB, which this machine lacks (Mono's OleDbConnection cannot even be built), so each
    /// test hands the class the rows and the adapter that its first read would load, and calls
    /// no method that saves.
    /// </summary>
    public class TabelleInMemoriaTests
    {
        /// <summary>
        /// Sets the private "dt" and "t" fields, so the table uses these rows and never loads its
        /// own. GetField with NonPublic only sees fields declared on the table's own class, not on
        /// a base class. A renamed field returns null and SetValue then throws.
        /// </summary>
        private static void Caricata(object tabella, DataTable dt, object adapter)
        {
            tabella.GetType().GetField("dt", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tabella, dt);
            tabella.GetType().GetField("t", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tabella, adapter);
        }

        [Fact]
        public void Sconti_AggiungiModifica_AddsNewCodeAndEditsExistingOne_GetListDatiFollowsPositions()
        {
            var dt = new DataSetRighe.preventivi_scontiDataTable();
            using (var sconti = new ScontiTable("", "P1", "POST"))
            {
                // Each test calls no saving method, so the adapter is never used to reach a
                // database.
                Caricata(sconti, dt, new preventivi_scontiTableAdapter());

                // Positions are given out of order (B 2, A 1), so GetListDati has to sort by
                // n_posizione.
                sconti.AggiungiModifica("B", "Sconto B", 5m, 2);
                sconti.AggiungiModifica("A", "Sconto A", 10m, 1);
                // Same code: description and value change, the position stays.
                sconti.AggiungiModifica("B", "Sconto B2", 7m, 9);
                // The category is set on the row after it is added, so GetListDati reads the
                // column and not a value kept from the call.
                dt.Single(i => i.c_imp_sconto == "A").c_categoria = "CAT";

                Assert.Equal(2, dt.Count);
                var b = dt.Single(i => i.c_imp_sconto == "B");
                Assert.Equal(2, b.n_posizione);
                Assert.Equal("Sconto B2", b.ds_sconto);
                // Both new and edited rows carry flag 0.
                Assert.Equal(0, b.flag);
                Assert.Equal("P1", b.preventivo_id);

                var lista = sconti.GetListDati();
                // A (position 1) comes before B (position 2). B shows the edited value 7, not 5.
                Assert.Equal(new[] { 10m, 7m }, lista.Select(i => i.Valore));
                // B's category was never set and reads as an empty string.
                Assert.Equal(new[] { "CAT", "" }, lista.Select(i => i.Categoria));
                Assert.All(lista, i => Assert.True(i.Precentuale));
                Assert.All(lista, i => Assert.Equal(0m, i.ValoreIva));
            }
        }

        [Fact]
        public void Addebiti_AggiungiModifica_KeepsPercentAndVatOfExistingCode()
        {
            var dt = new DataSetRighe.preventivi_addebitiDataTable();
            using (var addebiti = new AddebitiTable("", "P1", "POST"))
            {
                Caricata(addebiti, dt, new preventivi_addebitiTableAdapter());

                addebiti.AggiungiModifica("TRA", "Trasporto", 50m, 2, false, 22m);
                addebiti.AggiungiModifica("MON", "Montaggio", 3m, 1, true, 10m);
                // An existing code changes only its value and description. The percent flag and
                // VAT stay false and 22, though true and 4 are passed, and the position stays 2,
                // so MON at 1 comes first.
                addebiti.AggiungiModifica("TRA", "Trasporto 2", 60m, 5, true, 4m);

                var lista = addebiti.GetListDati();
                Assert.Equal(new[] { 3m, 60m }, lista.Select(i => i.Valore));
                Assert.Equal(new[] { true, false }, lista.Select(i => i.Precentuale));
                Assert.Equal(new[] { 10m, 22m }, lista.Select(i => i.ValoreIva));
            }
        }

        [Fact]
        public void Accrediti_GetListDati_FollowsPositionsWithPercentAndVat()
        {
            var dt = new DataSetRighe.preventivi_accreditiDataTable();
            using (var accrediti = new AccreditiTable("", "P1", "POST"))
            {
                Caricata(accrediti, dt, new preventivi_accreditiTableAdapter());

                accrediti.AggiungiModifica("PERM", "Permuta", 100m, 3, false, 22m);
                // Bonus has position 1, so it leads the list though it was added second.
                accrediti.AggiungiModifica("BON", "Bonus", 2m, 1, true, 0m);

                var lista = accrediti.GetListDati();
                Assert.Equal(new[] { 2m, 100m }, lista.Select(i => i.Valore));
                Assert.Equal(new[] { true, false }, lista.Select(i => i.Precentuale));
                Assert.Equal(new[] { 0m, 22m }, lista.Select(i => i.ValoreIva));
            }
        }

        /// <summary>
        /// Builds a currency table with its rows already loaded. The rows are left as Added,
        /// because only the lookups are tested.
        /// </summary>
        private static AnagValuteTable Valute(params (string sigla, string ds, decimal cambio, bool listino)[] righe)
        {
            var dt = new DataSetAnag.anag_valuteDataTable();
            foreach (var r in righe)
            {
                var row = (DataSetAnag.anag_valuteRow)dt.NewRow();
                row.c_sigla = r.sigla;
                row.ds_valuta = r.ds;
                row.cambio = r.cambio;
                row.valuta_listino = r.listino;
                dt.Rows.Add(row);
            }
            var valute = new AnagValuteTable("");
            Caricata(valute, dt, new anag_valuteTableAdapter());
            return valute;
        }

        [Fact]
        public void Valute_ValutaListino_IsTheFlaggedCurrency_EmptyWhenNone()
        {
            // The currency with valuta_listino set is the list currency, whatever its rate.
            using (var valute = Valute(("EUR", "Euro", 1m, false), ("CHF", "Franco", 0.95m, true)))
            {
                Assert.Equal("CHF", valute.ValutaListino());
            }
            using (var valute = Valute(("EUR", "Euro", 1m, false)))
            {
                // With no flagged currency the answer is "", not null.
                Assert.Equal("", valute.ValutaListino());
            }
        }

        [Fact]
        public void Valute_UnknownCode_GivesRateOneAndEmptyDescription_QuotesAreLiteral()
        {
            // "O'K" checks that a code holding a single quote is matched as it stands.
            using (var valute = Valute(("USD", "Dollaro", 1.08m, false), ("O'K", "Prova", 2m, false)))
            {
                Assert.Equal(1.08m, valute.GetValutaValore("USD"));
                Assert.Equal("Dollaro", valute.GetValutaDesc("USD"));
                Assert.Equal(2m, valute.GetValutaValore("O'K"));
                // An unknown code and a null code both give rate 1, so amounts stay unconverted.
                Assert.Equal(1m, valute.GetValutaValore("XXX"));
                Assert.Equal(1m, valute.GetValutaValore(null));
                Assert.Equal("", valute.GetValutaDesc("XXX"));
            }
        }

        [Fact]
        public void CampiExtraRighe_GetValue_ByFieldAndLine_MissingIsEmpty_BlankOnMissingChangesNothing()
        {
            var dt = new DataSetCampiExtra.preventivi_righe_extraDataTable();
            foreach (var (riga, campo, valore) in new[] { ("R1", "COL", "Rosso"), ("R2", "COL", "Blu"), ("R2", "NOTA", "x'y") })
            {
                var r = dt.Newpreventivi_righe_extraRow();
                r.preventivo_id = "P1";
                r.postazione_id = "POST";
                r.riga_id = riga;
                r.c_campo = campo;
                r.valore = valore;
                dt.Rows.Add(r);
            }
            // AcceptChanges leaves no pending changes, so any row that SetData adds or edits shows
            // up in GetChanges.
            dt.AcceptChanges();
            using (var campi = new CampiExtraRigheTable("", "P1", "POST"))
            {
                Caricata(campi, dt, new preventivi_righe_extraTableAdapter());

                Assert.Equal("Blu", campi.GetValue("COL", "R2"));
                Assert.Equal("Rosso", campi.GetValue("COL", "R1"));
                // Without a line id, the only NOTA row (line R2) is found.
                Assert.Equal("x'y", campi.GetValue("NOTA"));
                Assert.Equal("", campi.GetValue("ALTRO"));
                // NOTA exists only on R2, so asking for it on R1 gives "".
                Assert.Equal("", campi.GetValue("NOTA", "R1"));

                // A blank value for a field that has no row adds no row.
                campi.SetData("ALTRO", "  ");
                Assert.Equal(3, dt.Count);
                Assert.Null(dt.GetChanges());
            }
        }

        [Fact]
        public void Fornitori_Exists_IsCaseSensitive()
        {
            var dt = new DataSetAnag.anag_fornitoriDataTable();
            var r = dt.Newanag_fornitoriRow();
            r.c_fornitore = "GEN";
            r.ds_fornitore = "Generico";
            dt.Rows.Add(r);
            using (var fornitori = new AnagFornitoriTable(""))
            {
                Caricata(fornitori, dt, new anag_fornitoriTableAdapter());

                Assert.True(fornitori.Exists("GEN"));
                // "gen" does not match "GEN".
                Assert.False(fornitori.Exists("gen"));
            }
        }

        [Fact]
        public void Allestimenti_CreaAllestimentoVuoto_AddsNoSecondEmptyFitting()
        {
            var dt = new DataSetRighe.preventivi_allestimentiDataTable();
            var r = dt.Newpreventivi_allestimentiRow();
            r.preventivo_id = "P1";
            r.postazione_id = "POST";
            // The empty fitting already exists and is accepted, so any second insert would show up
            // as a change.
            r.c_allestimento = AllestimentiTable.COD_ALL_VUOTO;
            dt.Addpreventivi_allestimentiRow(r);
            dt.AcceptChanges();
            using (var allestimenti = new AllestimentiTable("", "P1", "POST"))
            {
                Caricata(allestimenti, dt, new preventivi_allestimentiTableAdapter());

                // CreaAllestimentoVuoto returns true when the empty fitting is already there,
                // without adding it again.
                Assert.True(allestimenti.CreaAllestimentoVuoto());
                Assert.Equal(1, dt.Count);
                Assert.Null(dt.GetChanges());
            }
        }

        /// <summary>
        /// 6 has the bit of value 1 clear and 7 has it set. Both also have bits 2 and 4 set, which
        /// therefore don't decide the result.
        /// </summary>
        [Theory]
        [InlineData(6, false)]
        [InlineData(7, true)]
        public void Flags_PrezzoModificato_IsBitOneOfQualita(int fg_qualita, bool atteso)
        {
            var dt = new DataSetRighe.preventivi_flagsDataTable();
            var r = dt.Newpreventivi_flagsRow();
            r.preventivo_id = "P1";
            r.postazione_id = "POST";
            r.fg_qualita = fg_qualita;
            dt.Addpreventivi_flagsRow(r);
            using (var flags = new PreventivoFlagsTable("", "P1", "POST", "AMB"))
            {
                Caricata(flags, dt, new preventivi_flagsTableAdapter());

                // DatiRow is the loaded row itself.
                Assert.Same(r, flags.DatiRow);
                Assert.Equal(atteso, flags.PrezzoModificato);
            }
        }
    }
}
