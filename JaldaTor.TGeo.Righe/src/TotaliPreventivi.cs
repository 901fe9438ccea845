/*
 * Computes the totals of a quote from its row table. Each recalculation first restores row prices
 * from their stored real values and sums them net of the list VAT. It then builds per-category
 * totals, applies category, unassigned and global discounts, and adds credits and charges.
 * ListaIva collects the net amount for each VAT rate, and the final Imponibile, TotaleIva and
 * Totale are read from it. Flags and FlagsDefault are refreshed first, and getDati runs before
 * ScontiDati, AccreditiDati and AddebitiDati are read. At the end every row price is rewritten net
 * of list VAT and saved through Righe.Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System.Data;
using System.Diagnostics;
using System.Threading.Tasks;
using JaldaTor.TGeo.Righe;
using JaldaTor.TGeo.Righe.Library;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Totals for one category: TotaleImpo and TotaleScontoImpo are net amounts, while Totale and
    /// TotaleSconto are the same amounts with ValoreIva added.
    /// </summary>
    class tCategoria
    {
        public string Codice { get; set; }
        public string Descrizione { get; set; }
        public decimal Totale { get; set; }
        public decimal TotaleSconto { get; set; }
        public decimal TotaleImpo { get; set; }
        public decimal TotaleScontoImpo { get; set; }
        public decimal ValoreIva { get; set; }

    }
    /// <summary>
    /// Accumulator for one VAT rate: TotaleImpo is the running net base and TotaleIva is derived
    /// from it.
    /// </summary>
    public class tIva
    {

        public decimal ValoreIva { get; set; }

        public decimal TotaleImpo { get; set; }

        public decimal TotaleIva {get;set;}
    }

    /// <summary>
    /// Keyed by the VAT rate as a percentage, so each rate has one entry.
    /// </summary>
    public class ListaIva : Dictionary<decimal, tIva>
    {

        /// <summary>
        /// Adds a net amount, negative for discounts and credits, to the entry for valore_iva,
        /// creating it on first use. Example: Aggiungi(22, 100) then Aggiungi(22, -10) leaves
        /// TotaleImpo 90 and TotaleIva 90 * 0.22 = 19.8.
        /// </summary>
        public void Aggiungi(decimal valore_iva, decimal totale_imp)
        {
            tIva l;


            if (this.ContainsKey(valore_iva))
                l = this[valore_iva];
            else
                l = new tIva { ValoreIva = valore_iva };


            l.TotaleImpo += totale_imp;
            // Tax is recomputed from the whole accumulated base on each call, so it always matches
            // TotaleImpo.
            l.TotaleIva =l.TotaleImpo * (valore_iva / 100);
            // tIva is a class, so this write only matters for a newly created entry.
            this[valore_iva] = l;
        }


    }


    class TotaliPreventivo : TotaliBase
    {

        public RigheTable Righe { get; private set; }
        public string CodiceMarchio { get; private set; }

        /// <summary>
        /// Totali per categoria - Sconti e totali
        /// </summary>
        public List<tCategoria> TotaliPerCategoria { get; set; } = new List<tCategoria>();

        /// <summary>
        /// Guards row writes inside the Parallel.ForEach of RipristinoPrezzi, since a DataTable
        /// does not support concurrent writes.
        /// </summary>
        private object LockObject = new object();

        /// <summary>
        /// Loads the rows for the quote and station ids and runs a full recalculation right away,
        /// so totals are ready once the object is built.
        /// </summary>
        public TotaliPreventivo(string connectionstring, RallaTec.TGeo.Objects.Preventivo preventivo, string  c_ambiente )
            : base(connectionstring, preventivo, c_ambiente)
        {
            IsProgetto = false;
            Righe = new RigheTable(connectionstring, preventivo.sId, preventivo.sPostazioneId);
            CodiceMarchio = preventivo.CodiceMarchio + "_" + preventivo.CodiceCollezione;
            Ricalcolo();
        }

        public override void Ricalcolo()
        {
            decimal sconti = 0;
            decimal accrediti = 0;
            decimal accrediti_imp = 0;

            Flags.RefreshData();
            FlagsDefault.RefreshData();
            // Restores prices from the *_reale columns, undoing the rewrite at the end of the
            // previous run; without it list VAT would be stripped again on every call.
            RipristinoPrezzi();


            // Riclacolo solo le categorie
            TotArticoliImp = 0;
            TotArticoli = 0;

            MultiIva = false;
            ListIva.Clear();
            using (AnagCategorieTable anas = new AnagCategorieTable(connectionString))
            {
                // Rows whose price is carried by a parent row are left out here and in every later
                // selection.
                foreach (DataSetRighe.preventivi_righeRow r in this.Righe.DataTable.Select("fg_prz_nel_padre = 0"))
                {
                    
                 
                    // Any error on a row leaves that row out of the totals.
                    try
                    {
                        //cerco la cat dell'articolo per il valore dell'iva
                        DataSetAnag.anag_categorieRow cat = anas.DataTable.FindByc_categoria(r.Isc_categoriaNull() ? "" : r.c_categoria);
                        // A row takes the default VAT when its category is not found, is marked -1
                        // or equals the default; otherwise it takes the category rate. Rows not
                        // printed still get their rate set before being skipped.
                        if (cat == null || cat.valore_iva == -1 || cat.valore_iva == Flags.DatiRow.valore_iva)
                            r.valore_iva = Flags.DatiRow.valore_iva;
                        else
                            r.valore_iva = cat.valore_iva;
                        if (!r.fg_stampa)
                            continue;

                        if (Flags.DatiRow.valore_iva != r.valore_iva)
                            MultiIva = true;
                        //Aggiumo il prezzo al totale imponibile
                        //Tolgo IVA Listino
                        decimal p =  r.prezzo_totale / (1 + Flags.DatiRow.valore_iva_listino / 100);

                        TotArticoliImp += p;
                        TotArticoli += p * (1 + r.valore_iva / 100);

                        ListIva.Aggiungi(r.valore_iva,p);

                    }
                    catch
                    { 
                    }
                }
            }
            decimal TotArticoliCategorieImp = 0;

            //Tengo prezzi senza iva per calcolare sconti categorie

            TotArticoliCategorieImp = TotArticoliImp;



            // The new-import flag is cleared and saved by the first recalculation that sees it.
            if (Flags.DatiRow.fg_new_import)
            {
                Flags.DatiRow.fg_new_import = false;
                Flags.Update();
            }

            getDati();


            //preparo totali
            
            TotaliPerCategoria.Clear();


#region Applico Sconti Per Categoria
            using (AnagCategorieTable antipreventivi = new AnagCategorieTable(connectionString))
            {
               
                // One tCategoria per category record; a record with an empty code gets the net
                // total of all articles instead of a sum of its own rows.
                foreach (DataSetAnag.anag_categorieRow row in antipreventivi.DataTable.Rows)
                {
                    decimal d=0;
                    tCategoria c =  new tCategoria { Codice = row.c_categoria, Descrizione = row.ds_categoria };
                    TotaliPerCategoria.Add(c);
                    if (row.IsNull("c_categoria") || row.c_categoria == "")
                    {
                        d = TotArticoliCategorieImp;
                    }
                    else
                    {
                        // Apostrophes are doubled to fit the DataTable.Select filter syntax.
                        foreach (DataSetRighe.preventivi_righeRow r in this.Righe.DataTable.Select("c_categoria = '" + row.c_categoria.Replace("'", "''") + "' AND fg_stampa = 1 AND fg_prz_nel_padre = 0"))
                        {
                            try
                            {
                                //tolgo iva listino
                                d = d + r.prezzo_totale / (1 + Flags.DatiRow.valore_iva_listino / 100);
                            }
                            catch{}
                        }
                    }
                    c.TotaleImpo = d;

                    if (row.valore_iva == -1 || row.valore_iva == Flags.DatiRow.valore_iva)
                    {
                        c.ValoreIva = Flags.DatiRow.valore_iva;
                    }
                    else
                    {
                        c.ValoreIva = row.valore_iva;
                    }
                    c.Totale = d * (1 + c.ValoreIva / 100);
                }


                // Discounts of a category are applied in cascade, each on what the previous one
                // left. Example: base 1000 with 10% then 5% removes 100 then 45, d ends at 855 and
                // the category shows a discount of 145.
                foreach (IGrouping<string,dati> cat in  (from i in ScontiDati group i by i.Categoria)) 
                {
                    tCategoria c = TotaliPerCategoria.Where(i => i.Codice == cat.First().Categoria).FirstOrDefault();
                    // Discounts whose code matches no category are ignored.
                    if (c == null) continue;
                    // TotaleImpo is already net of the list VAT, so it is the discount base.
                    decimal d = c.TotaleImpo;
                    foreach (dati s in cat)
                    { 
                        c.TotaleScontoImpo = d * (s.Valore / 100);
                        sconti = sconti + c.TotaleScontoImpo;
                        // Each step lowers the net base of the category's VAT rate.
                        ListIva.Aggiungi(c.ValoreIva, 0 - c.TotaleScontoImpo);
                        d= d - c.TotaleScontoImpo ;
             
                    }
                    // The category shows all its discounts together: what they took from its total.
                    c.TotaleScontoImpo = c.TotaleImpo - d;
                    c.TotaleSconto = c.TotaleScontoImpo * (1 + c.ValoreIva / 100);
                 }


            }

         #endregion
#region Applico Sconti Per gli articoli non assegnati a nessuna categoria
            // The ALL entry shows the net total of all articles before any discount, made gross
            // with the default VAT.
            tCategoria ArticoliSenzaCategoria = new tCategoria
            {
                Codice = "ALL",
                Descrizione = TranslateManager.Traduci("Tutti gli articoli"),
                TotaleImpo = TotArticoliCategorieImp,
                Totale = TotArticoliCategorieImp * (1 + Flags.DatiRow.valore_iva / 100),
                ValoreIva = Flags.DatiRow.valore_iva
            };
            // Global discounts later work on what is left after the category discounts.
            TotArticoliCategorieImp = TotArticoliCategorieImp - sconti;
            
            //Mostro anche i non assegnati
            decimal td = 0;
            // Rows with a null or empty category form the unassigned group.
            foreach (DataSetRighe.preventivi_righeRow r in this.Righe.DataTable.Select("ISNULL(c_categoria,'') = '' AND fg_stampa = 1 AND fg_prz_nel_padre = 0"))
            {
                try
                {
                    //tolgo iva line
                    td = td + r.prezzo_totale / (1 + Flags.DatiRow.valore_iva_listino / 100);
                }
                catch { }
            }

            tCategoria AZero = new tCategoria
            {
                Codice = "",
                Descrizione = TranslateManager.Traduci("Non assegnati"),
                TotaleImpo = td,
                Totale = td * (1 + Flags.DatiRow.valore_iva / 100),
                ValoreIva = Flags.DatiRow.valore_iva
            };
            ScontiImp = sconti;
            sconti = 0;
            
            // Discounts with an empty category each act on the unassigned total td, not in
            // cascade. Example: td 200 with two 10% discounts removes 20 twice, 40 in all.
            foreach (dati d in ScontiDati.Where(c=>String.IsNullOrEmpty(c.Categoria)))
            {
                sconti = sconti + (td * (d.Valore / 100));
                TotArticoliCategorieImp = TotArticoliCategorieImp - (td * (d.Valore / 100));
                ListIva.Aggiungi(Flags.DatiRow.valore_iva, 0 - (td * (d.Valore / 100)));
            }
            ScontiImp =ScontiImp + sconti;
            AZero.TotaleScontoImpo = sconti;
            AZero.TotaleSconto = sconti * (1 + Flags.DatiRow.valore_iva / 100);
            TotaliPerCategoria.Add(AZero);


            sconti = 0;
            // ALL discounts cascade on the total left after the category and unassigned discounts.
            // Example: 900 left with a 10% discount removes 90, leaving 810.
            foreach (dati d in ScontiDati.Where(c=>c.Categoria.Equals("ALL")))
            {
                decimal s1 = TotArticoliCategorieImp * (d.Valore / 100);
                sconti = sconti + s1;
                ListIva.Aggiungi(Flags.DatiRow.valore_iva, 0 - s1);
                TotArticoliCategorieImp = TotArticoliCategorieImp - (s1);
            }
            ArticoliSenzaCategoria.TotaleScontoImpo = sconti;
            ArticoliSenzaCategoria.TotaleSconto = sconti * (1 + Flags.DatiRow.valore_iva / 100);


            TotaliPerCategoria.Add(ArticoliSenzaCategoria);

            ScontiImp = ScontiImp + sconti;
            // The gross discount uses the default VAT even when categories have other rates.
            Sconti = ScontiImp * (1 + Flags.DatiRow.valore_iva / 100);




#endregion
#region Accrediti
            accrediti = 0;
            accrediti_imp = 0;
            // Percentage credits use TotArticoliImp, the net total before any discount, as their
            // base. Fixed credits are entered gross of list VAT and have it removed. Example: a
            // fixed 122 with list VAT 22 gives ValoreImp -100.
            foreach (dati d in AccreditiDati)
            {
                if (d.Precentuale)
                {
                    accrediti_imp += TotArticoliImp * (d.Valore / 100);
                    accrediti += TotArticoliImp * (d.Valore / 100) * (1 + Flags.DatiRow.valore_iva  / 100);

                    ListIva.Aggiungi(d.ValoreIva, 0 - TotArticoliImp * (d.Valore / 100));

                    d.ValoreImp = 0 - TotArticoliImp * (d.Valore / 100);
                }
                else
                {
               
                    // Tolgo Iva Listino 
                    d.ValoreImp = 0 - d.Valore / (1 + Flags.DatiRow.valore_iva_listino / 100);
                    accrediti_imp += d.Valore  / (1 + Flags.DatiRow.valore_iva_listino / 100);
                    accrediti += (d.Valore / (1 + Flags.DatiRow.valore_iva_listino / 100)) * (1 + d.ValoreIva/ 100) ;
                    ListIva.Aggiungi(d.ValoreIva, d.ValoreImp);

                    if (d.ValoreIva != Flags.DatiRow.valore_iva)
                        MultiIva = true;

                }

            }
            AccreditiImp = accrediti_imp;
            Accrediti = accrediti;
            TotArticoliCategorieImp = TotArticoliCategorieImp - accrediti_imp;
            #endregion
#region Addebiti
            accrediti = 0;
            accrediti_imp = 0;
            // Charges follow the credit rules with the opposite sign; here the gross amount of a
            // percentage charge uses the charge's own VAT rate.
            foreach (dati d in AddebitiDati)
            {
                if (d.Precentuale)
                {
                    accrediti_imp += TotArticoliImp * (d.Valore / 100);
                    accrediti += TotArticoliImp * (d.Valore / 100) * (1 + d.ValoreIva / 100);

                    ListIva.Aggiungi(d.ValoreIva, TotArticoliImp * (d.Valore / 100));

                }
                else
                {
                    accrediti_imp +=  d.Valore / (1 + Flags.DatiRow.valore_iva_listino / 100);
                    accrediti += (d.Valore / (1 + Flags.DatiRow.valore_iva_listino / 100)) * (1 + d.ValoreIva / 100) ;

                    ListIva.Aggiungi(d.ValoreIva,  d.Valore / (1 + Flags.DatiRow.valore_iva_listino / 100));

                    if (d.ValoreIva != Flags.DatiRow.valore_iva)
                        MultiIva = true;

                }
                

            }

            AddebitiImp = accrediti_imp;
            Addebiti = accrediti;
            TotArticoliCategorieImp = TotArticoliCategorieImp + accrediti_imp;
            #endregion

            Imponibile = TotArticoliCategorieImp;
            ValoreIva = Flags.DatiRow.valore_iva;
            TotaleIva = 0;
            Totale = 0;
            Imponibile = 0;
            // The totals are taken from ListIva, so each VAT rate adds its own base and tax.
            foreach (tIva i in ListIva.Values)
            {
                TotaleIva += i.TotaleIva;
                Totale += i.TotaleImpo * (1 + i.ValoreIva / 100);
                Imponibile += i.TotaleImpo;
            }




            decimal iTotale = Totale;
            // Rounds the gross total to the nearest multiple of arrotondamento, with midpoints
            // going to the even multiple. Example: 1234.56 with step 5 gives Round(246.912) = 247,
            // so 1235.
            if (Flags.DatiRow.arrotondamento != 0)
                Totale = Math.Round((Totale / Flags.DatiRow.arrotondamento), 0) * Flags.DatiRow.arrotondamento;

          

            // The rounding difference is booked as a net amount at the default VAT, so the buckets
            // add up to the rounded total again. Example: a difference of 0.44 at VAT 22 adds
            // about 0.3607 net.
            ListIva.Aggiungi(Flags.DatiRow.valore_iva,(Totale - iTotale) / (1 + Flags.DatiRow.valore_iva / 100) );

            //Ricalcolo i valori delle iva per via dell'arrotondamento
            TotaleIva = 0;
            Imponibile = 0;
            foreach (tIva i in ListIva.Values)
            {
                TotaleIva += i.TotaleIva;
                Imponibile += i.TotaleImpo;
            }
            


            // The currency total is converted with cambio_valuta and rounded to the same step.
            if (Flags.DatiRow.arrotondamento != 0)
                TotValuta = Math.Round((Totale * Flags.DatiRow.cambio_valuta / Flags.DatiRow.arrotondamento), 0) * Flags.DatiRow.arrotondamento;
            else
                TotValuta = Totale * Flags.DatiRow.cambio_valuta;

            //Se voglio il listino senza iva devo togliere iva A listino a tutti i prezzi
            //Devo togliere l'iva a tutti gli articoli per le successive regenerazioni, perchè tanto poi viene aggiunta in funzione dell'iva del cliente

            foreach (DataSetRighe.preventivi_righeRow r in this.Righe.DataTable)
            {
                // Deleted rows are skipped because reading their fields throws.
                if (r.RowState != DataRowState.Deleted)
                {

                    r.prezzo_totale = r.prezzo_totale / (1 + Flags.DatiRow.valore_iva_listino / 100);
                    // With fg_iva_su_tot the stored price is made gross of the row's own VAT;
                    // otherwise it stays net of list VAT.
                    if (Flags.DatiRow.fg_iva_su_tot)
                          r.prezzo_totale = r.prezzo_totale * (1 + r.valore_iva / 100);


                }
            }

            try
            {
                // A failed save is caught and ignored, so the computed totals stay even if the
                // rows are not stored.
                Righe.Update();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        ///  Ripristo prezzi per poter ricalcolare iva e quant'altro
        /// </summary>
        public void RipristinoPrezzi()
        {
            // Recomputes each shown price from its *_reale column through calcoloDato, and the
            // total also takes the row's own pc_sconto. Example: prezzo_totale_reale 100 with
            // pc_sconto 10, no default discount and no rounding gives 90.
            try
            {
                // Righe is null after Dispose.
                if (Righe == null) return;
                Parallel.ForEach<DataSetRighe.preventivi_righeRow>(Righe.DataTable, r =>
                {
                    try
                    {
                        // The lock makes the parallel loop write one row at a time; an error on a
                        // row only skips that row.
                        lock (LockObject)
                        {
                            r.prezzo_base = calcoloDato(r.prezzo_base_reale);
                            r.prezzo_forzato = calcoloDato(r.prezzo_forzato_reale);
                            r.prezzo_unitario = calcoloDato(r.prezzo_unitario_reale);
                            r.prezzo_totale = calcoloDato(r.prezzo_totale_reale) * (1 - (Utility.ToDecimal(r.pc_sconto, 0) / 100));
                        }
                    }
                    catch
                    {
                    }
                });
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
        }


        /// <summary>
        /// Applies the default line discount, then, when arr_totali_righe is set, rounds to the
        /// arrotondamento step. Example: 200 with sconto_riga 15 gives 170; with step 5, 172 would
        /// become 170.
        /// </summary>
        private decimal calcoloDato(decimal d)
        {
            decimal d1;
            //Sconto su riga
            if (FlagsDefault.DatiRow.sconto_riga != 0)
                d1 = d - ((d * FlagsDefault.DatiRow.sconto_riga) / 100);
            else
                d1 = d;

            if (Flags.DatiRow.arr_totali_righe && Flags.DatiRow.arrotondamento != 0)
                d1 = Math.Round(d1 / Flags.DatiRow.arrotondamento, 0) * Flags.DatiRow.arrotondamento;


            return d1;
        }



        /// <summary>
        /// Releases the row table and clears it, so a later RipristinoPrezzi returns at once.
        /// </summary>
        public override void Dispose()
        {
            if (this.Righe != null)
            {
                this.Righe.Dispose();
                this.Righe = null;
            }
        }
   
    }
}
