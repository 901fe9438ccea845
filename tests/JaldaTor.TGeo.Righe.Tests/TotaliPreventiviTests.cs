using System.Linq;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters;
using Xunit;

namespace JaldaTor.TGeo.Righe.Tests
{
    /// <summary>
    /// The arithmetic of the quote totals: the VAT summary that every discount, credit, charge and
    /// rounding goes through, and the restore of the line prices that starts each recalculation.
    /// </summary>
    public class TotaliPreventiviTests
    {
        [Fact]
        public void ListaIva_KeepsOneEntryPerRate_NegativeAmountsLowerItAndTaxFollowsTheSum()
        {
            var lista = new ListaIva();

            // 100 - 10 = 90 at 22 % gives 19.8 of tax. 50 at 10 % gives 5.
            lista.Aggiungi(22m, 100m);
            lista.Aggiungi(22m, -10m);
            lista.Aggiungi(10m, 50m);

            Assert.Equal(2, lista.Count);
            Assert.Equal(90m, lista[22m].TotaleImpo);
            Assert.Equal(19.8m, lista[22m].TotaleIva);
            Assert.Equal(22m, lista[22m].ValoreIva);
            Assert.Equal(5m, lista[10m].TotaleIva);
        }

        private static DataSetRighe.preventivi_flagsRow Flag(DataSetRighe.preventivi_flagsDataTable dt, decimal sconto_riga, decimal arrotondamento, bool arr_totali_righe)
        {
            var f = dt.Newpreventivi_flagsRow();
            f.preventivo_id = "P1";
            f.postazione_id = "POST";
            f.sconto_riga = sconto_riga;
            f.arrotondamento = arrotondamento;
            f.arr_totali_righe = arr_totali_righe;
            dt.Addpreventivi_flagsRow(f);
            return f;
        }

        /// <summary>
        /// A quote's totals with its lines, its flags and the environment defaults already read.
        /// </summary>
        private static object Totali(DataSetRighe.preventivi_righeDataTable righe, decimal sconto_riga_default, decimal arrotondamento, bool arr_totali_righe)
        {
            // Built without its constructor. Only Righe, Flags, FlagsDefault and LockObject are
            // set below, and every other member stays null.
            object tot = Riflessione.Vuoto(Riflessione.Tipo("TotaliPreventivo"));

            var tabellaRighe = new RigheTable("", "P1", "POST");
            Riflessione.Imposta(tabellaRighe, "dt", righe);
            Riflessione.Imposta(tabellaRighe, "t", new preventivi_righeTableAdapter());

            var flags = new PreventivoFlagsTable("", "P1", "POST", "AMB");
            var dtFlags = new DataSetRighe.preventivi_flagsDataTable();
            // The quote's own flags carry line discount 0, so the 10 % comes only from the
            // defaults.
            Flag(dtFlags, 0, arrotondamento, arr_totali_righe);
            Riflessione.Imposta(flags, "dt", dtFlags);
            Riflessione.Imposta(flags, "t", new preventivi_flagsTableAdapter());

            object def = Riflessione.Vuoto(typeof(PreventivoDefaultFlagsTable));
            var d = Flag(new DataSetRighe.preventivi_flagsDataTable(), sconto_riga_default, 0, false);
            // The same row serves as both "r" and "rd".
            Riflessione.Imposta(def, "r", d);
            Riflessione.Imposta(def, "rd", d);

            Riflessione.Imposta(tot, "Righe", tabellaRighe);
            Riflessione.Imposta(tot, "Flags", flags);
            Riflessione.Imposta(tot, "FlagsDefault", def);
            Riflessione.Imposta(tot, "LockObject", new object());
            return tot;
        }

        private static DataSetRighe.preventivi_righeRow Riga(DataSetRighe.preventivi_righeDataTable dt, string id, decimal unitario, decimal totale, decimal pc_sconto)
        {
            var r = dt.Newpreventivi_righeRow();
            r.preventivo_id = "P1";
            r.postazione_id = "POST";
            r.riga_id = id;
            // The *_reale columns are the source. RipristinoPrezzi writes the other price columns
            // from them.
            r.prezzo_base_reale = unitario;
            r.prezzo_forzato_reale = 0;
            r.prezzo_unitario_reale = unitario;
            r.prezzo_totale_reale = totale;
            r.pc_sconto = pc_sconto;
            dt.Rows.Add(r);
            return r;
        }

        [Fact]
        public void RipristinoPrezzi_AppliesDefaultLineDiscountRoundingAndRowDiscountOnTotalOnly()
        {
            var righe = new DataSetRighe.preventivi_righeDataTable();
            var r = Riga(righe, "1", 50.4m, 201.6m, 5m);
            object tot = Totali(righe, 10m, 1m, true);

            Riflessione.Chiama(tot, "RipristinoPrezzi");

            // 10 % default line discount, then rounding to 1: 50.4 -> 45.36 -> 45; 201.6 ->
            // 181.44 -> 181, and only the total takes the row's 5 %: 171.95.
            Assert.Equal(45m, r.prezzo_base);
            Assert.Equal(45m, r.prezzo_unitario);
            Assert.Equal(0m, r.prezzo_forzato);
            Assert.Equal(171.95m, r.prezzo_totale);
        }

        [Fact]
        public void RipristinoPrezzi_WithoutRowRoundingKeepsTheDiscountedValues()
        {
            var righe = new DataSetRighe.preventivi_righeDataTable();
            var r = Riga(righe, "1", 50.4m, 201.6m, 0m);
            object tot = Totali(righe, 10m, 1m, false);

            Riflessione.Chiama(tot, "RipristinoPrezzi");

            // 50.4 × 0.9 = 45.36 and 201.6 × 0.9 = 181.44. With arr_totali_righe false nothing is
            // rounded, and pc_sconto 0 leaves the total as it is.
            Assert.Equal(45.36m, r.prezzo_unitario);
            Assert.Equal(181.44m, r.prezzo_totale);
        }
    }
}
