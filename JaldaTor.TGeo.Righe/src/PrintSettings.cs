/*
 * Holds the print options for a quote document: logo size, which codes, prices, discounts and
 * totals to show, the currency, the header and footer text with where they go, and how VAT is
 * shown.
 */
namespace JaldaTor.TGeo.Righe
{
    public class PrintSettings
    {
 
        public int LogoDimX {set;  get; }
        public int LogoDimY { set; get; }
        /// <summary>
        /// From here on most options have internal setters, so only this assembly can change them;
        /// LogoDimX, LogoDimY, TotaliConIva, VisualizzaIVA and VisualizzaDistinta can be set
        /// publicly.
        /// </summary>
        public bool OrdinaPerCategoria { get; internal set; }
        public bool VisualizzaCodici{ get; internal set; }
        public bool VisualizzaPrezziRiga { get; internal set; }
        public bool VisualizzaSconti { get; internal set; }
        public bool VisualizzaTotCategoria { get; internal set; }
        public string ValutaListino { get; internal set; }
        public bool TotaliConIva { get; set; }
        public bool VisualizzaAllestimento { get; internal set; }
        public bool VisualizzaRighe { get; internal set; }
        public string PiePagina { get; internal set; }
        public bool PiePaginaUltima { get; internal set; }
        public string Intestazione { get; internal set; }
        public bool IntestazionePrima { get;internal set; }
        public bool Allestimento { get; internal  set; }
        public bool VisualizzaIVA { get; set; }
        public bool VisualizzaDistinta { get; set; }
       
        public string TestoIva { get; internal set; }

    }
}
