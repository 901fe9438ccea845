using System;
using System.Data;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Classe che gestisce i dati presenti nella tabella anag_valute.
    /// </summary>
    public class AnagValuteTable : IDisposable
    {
        private DataSetAnagTableAdapters.anag_valuteTableAdapter t;
        private DataSetAnag.anag_valuteDataTable dt;
        private String connectionString;

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connectionstring">Connection String.</param>
        public AnagValuteTable(string connectionstring)
        {
            connectionString = connectionstring;
        }

        /// <summary>
        /// Restituisce la sigla della valuta che ha valuta_listino = true.
        /// </summary>
        /// <returns></returns>
        public string ValutaListino()
        {
            // If more than one row is marked, the first one found is used; none gives an empty
            // string.
            DataRow[] rows = DataTable.Select("valuta_listino = 1");
            if (rows.Length == 0)
            {
                return "";
            }
            else
            {
                return (rows[0] as DataSetAnag.anag_valuteRow).c_sigla;
            }
        }

        /// <summary>
        /// Restituisce il cambio valuta rispetto alla uro.
        /// </summary>
        /// <param name="c_sigla"></param>
        /// <returns></returns>
        public decimal GetValutaValore(string c_sigla)
        {
            // Single quotes are doubled so the code is read as a literal in the Select filter;
            // null becomes an empty code.
            DataRow[] rows = DataTable.Select("c_sigla = '" + (c_sigla ?? "").Replace("'", "''") + "'");
            if (rows.Length == 0)
            {
                // An unknown code gives rate 1, so amounts pass through unchanged instead of
                // failing.
                return 1;
            }
            else
            {
                return (rows[0] as DataSetAnag.anag_valuteRow).cambio;
            }
        }

        /// <summary>
        /// Restituisce la descrizione della valuta.
        /// </summary>
        /// <param name="c_sigla"></param>
        /// <returns></returns>
        public string GetValutaDesc(string c_sigla)
        {
            DataRow[] rows = DataTable.Select("c_sigla = '" + (c_sigla ?? "").Replace("'", "''") + "'");
            if (rows.Length == 0)
            {
                // An unknown code gives an empty description.
                return "";
            }
            else
            {
                return (rows[0] as DataSetAnag.anag_valuteRow).ds_valuta;
            }
        }

        /// <summary>
        /// Loads all currencies on first access.
        /// </summary>
        private void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetAnag.anag_valuteDataTable();
            }
            if (t == null)
            {
                t = new DataSetAnagTableAdapters.anag_valuteTableAdapter();
                t.Connection.ConnectionString = connectionString;
                t.Fill(dt);
            }
        }

        /// <summary>
        /// Aggiorna i dati referenziati.
        /// </summary>
        public void RefreshData()
        {
            // Throws if DataTable was never read, because dt and t are still null.
            dt.Clear();
            t.Fill(dt);
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            if (t != null)
            {
                t.Dispose();
                t = null;
            }
            if (dt != null)
            {
                dt.Dispose();
                dt = null;
            }
        }
        /// <summary>
        /// Proprietà DataTable.
        /// </summary>
        public DataSetAnag.anag_valuteDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }

        /// <summary>
        /// Update della tabella.
        /// </summary>
        /// <returns>True se ha eseguito l'update.</returns>
        public bool Update()
        {
            // False means nothing had been loaded, so no save ran.
            if (dt == null)
            {
                return false;
            }
            if (t == null)
            {
                return false;
            }
            t.Update(dt);
            return true;
        }
    }
}
