/*
 * Counts, for Clienti and Ordini, the records found, newly imported, updated and failed, and
 * builds a free-form log. LogLines combines the log and a summary table into one text, and Reset
 * clears everything for a new run.
 */
using System.Text;

namespace RallaTec.TGeo.Plugin.ArchivioADOImport
{
    public class ImportStatistics
    {

        protected StringBuilder _log = new StringBuilder();

        public int TotClienti { get; set; }
        public int TotOrdini { get; set; }
        public int ErrClienti { get; set; }
        public int ErrOrdini { get; set; }
        public int NewClienti { get; set; }
        public int NewOrdini { get; set; }
        public int UpdClienti { get; set; }
        public int UpdOrdini { get; set; }

        public string LogLines
        {
            get
            {
                // The summary comes after the logged lines. Each count is right-aligned to width
                // 4, so 7 prints as "   7" and the columns line up.
                return _log.ToString() + string.Format("Rapporto importazione:\r\nClienti:{0,4:G} presenti\t{1,4:G} importati\t{2,4:G} aggiornati\t{3,4:G} errori\r\nOrdini :{4,4:G} presenti\t{5,4:G} importati\t{6,4:G} aggiornati\t{7,4:G} errori\r\nDettagli:\r\n", 
                        TotClienti, NewClienti,UpdClienti,ErrClienti, 
                            TotOrdini, NewOrdini, UpdOrdini, ErrOrdini);
            }
        }

        public void Log(string s) { _log.AppendLine(s); }

        /// <summary>
        /// Replaces the StringBuilder rather than clearing it, and sets all eight counters to zero.
        /// </summary>
        public void Reset() { TotClienti = TotOrdini = ErrClienti = ErrOrdini = NewClienti= NewOrdini = UpdClienti = UpdOrdini = 0; _log = new StringBuilder(); }

    }
}
