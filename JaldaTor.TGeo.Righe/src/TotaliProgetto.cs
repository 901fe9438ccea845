using System;
using System.Collections.Generic;
using System.Linq;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// The totals of a project: the totals of its printed quotes, then the project's own
    /// discounts, credits and charges, rounding and currency, in the order TotaliPreventivo uses.
    /// </summary>
    class TotaliProgetto : TotaliBase
    {
        private readonly List<TotaliBase> preventivi;

        /// <summary>
        /// Credits and charges already inside the quotes' totals: charges less credits.
        /// </summary>
        public decimal TotaleAccAddPreventivi { get; private set; }

        public TotaliProgetto(string connectionstring, RallaTec.TGeo.Objects.Preventivo preventivo, List<TotaliBase> preventivi, string c_ambiente)
            : base(connectionstring, preventivo, c_ambiente)
        {
            // Calcola skips entries with IsProgetto set, so this object is never summed into
            // another project's totals.
            IsProgetto = true;
            this.preventivi = preventivi;
        }

        public override void Ricalcolo()
        {
            Flags.RefreshData();
            FlagsDefault.RefreshData();
            getDati();
            Calcola();
        }

        /// <summary>
        /// The arithmetic of Ricalcolo on the lists already read.
        /// </summary>
        internal void Calcola()
        {
            var f = Flags.DatiRow;
            // Only quotes that are printed and are not projects add to the totals; with none,
            // every sum below starts at zero before the project's own lines are applied.
            var stampati = preventivi.Where(i => i.Stampa && !i.IsProgetto).ToList();

            ListIva.Clear();
            MultiIva = stampati.Any(i => i.MultiIva);
            TotArticoliImp = 0;
            TotArticoli = 0;
            TotaleAccAddPreventivi = 0;
            foreach (TotaliBase p in stampati)
            {
                TotArticoliImp += p.Imponibile;
                TotArticoli += p.Totale;
                // fg_iva_su_tot chooses whether the quotes' credits and charges are summed gross
                // or net.
                TotaleAccAddPreventivi += f.fg_iva_su_tot ? p.Addebiti - p.Accrediti : p.AddebitiImp - p.AccreditiImp;
                foreach (tIva i in p.ListIva.Values)
                    ListIva.Aggiungi(i.ValoreIva, i.TotaleImpo);
            }

            // Project discounts are applied in sequence on what the previous one left, and lower
            // the default VAT rate in the summary.
            decimal netto = TotArticoliImp;
            ScontiImp = 0;
            foreach (dati d in ScontiDati)
            {
                // Example: 10% then 5% on 1000 gives 100 and then 45, so 145 in all rather than
                // 150.
                decimal s = netto * (d.Valore / 100);
                ScontiImp += s;
                netto -= s;
                ListIva.Aggiungi(f.valore_iva, 0 - s);
            }
            Sconti = ScontiImp * (1 + f.valore_iva / 100);

            AccreditiImp = 0;
            Accrediti = 0;
            foreach (dati d in AccreditiDati)
            {
                // Percentages apply to TotArticoliImp, before the project discounts. A fixed
                // amount is taken as gross at valore_iva_listino, so 122 at 22% becomes 100.
                decimal imp = d.Precentuale ? TotArticoliImp * (d.Valore / 100) : d.Valore / (1 + f.valore_iva_listino / 100);
                AccreditiImp += imp;
                Accrediti += imp * (1 + d.ValoreIva / 100);
                d.ValoreImp = 0 - imp;
                ListIva.Aggiungi(d.ValoreIva, 0 - imp);
            }

            AddebitiImp = 0;
            Addebiti = 0;
            foreach (dati d in AddebitiDati)
            {
                decimal imp = d.Precentuale ? TotArticoliImp * (d.Valore / 100) : d.Valore / (1 + f.valore_iva_listino / 100);
                AddebitiImp += imp;
                Addebiti += imp * (1 + d.ValoreIva / 100);
                d.ValoreImp = imp;
                ListIva.Aggiungi(d.ValoreIva, imp);
            }

            if (ListIva.Count > 1)
                MultiIva = true;

            ValoreIva = f.valore_iva;
            Totale = ListIva.Values.Sum(i => i.TotaleImpo * (1 + i.ValoreIva / 100));
            decimal iTotale = Totale;
            // Example: a step of 0.05 turns 10.07 into 10.05. Math.Round on decimal sends an exact
            // half to the even multiple.
            if (f.arrotondamento != 0)
                Totale = Math.Round(Totale / f.arrotondamento, 0) * f.arrotondamento;
            // The rounding difference is booked net at the default rate, so the VAT summary still
            // adds up to the rounded Totale.
            ListIva.Aggiungi(f.valore_iva, (Totale - iTotale) / (1 + f.valore_iva / 100));

            TotaleIva = ListIva.Values.Sum(i => i.TotaleIva);
            Imponibile = ListIva.Values.Sum(i => i.TotaleImpo);

            if (f.arrotondamento != 0)
                TotValuta = Math.Round(Totale * f.cambio_valuta / f.arrotondamento, 0) * f.arrotondamento;
            else
                TotValuta = Totale * f.cambio_valuta;
        }
    }
}
