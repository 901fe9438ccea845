/*
 * Manages the supplier master table through an OleDb adapter filled on first use. It answers
 * questions about one supplier code: whether it exists, how many articles reference it, and
 * whether any quote line uses it. CodiceGEN ensures a generic supplier with code GEN is present,
 * inserting and saving it when missing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace JaldaTor.TGeo.Righe.Data
{
    public class AnagFornitoriTable : IDisposable
    {
        DataSetAnagTableAdapters.anag_fornitoriTableAdapter t = null;
        DataSetAnag.anag_fornitoriDataTable dt = null;

        string connectionString = "";
        public AnagFornitoriTable(string connectionstring)
        {
            connectionString = connectionstring;
        }

        /// <summary>
        /// Matches GEN ignoring case and returns the stored spelling. Otherwise it inserts a GEN
        /// row with the given description, saves only that row, reloads and searches again. It
        /// returns an empty string only if the reload still lacks the row.
        /// </summary>
        public string CodiceGEN(string desc)
        {
            creaAdapter();

            var r = dt.FirstOrDefault(i => i.c_fornitore.Equals("GEN", StringComparison.InvariantCultureIgnoreCase));
            if (r != null)
            {
                return r.c_fornitore;
            }

            r = dt.Newanag_fornitoriRow();
            r.c_fornitore = "GEN";
            r.ds_fornitore = desc;
            r.lk_logo = "";
            r.note = "";
            r.fg_attivo = true;
            dt.Rows.Add(r);
            // Updating the single row writes just this insert. The RefreshData that follows then
            // discards any other unsaved edits in the table.
            t.Update(r);

            RefreshData();

            r = dt.FirstOrDefault(i => i.c_fornitore.Equals("GEN", StringComparison.InvariantCultureIgnoreCase));
            if (r != null)
            {
                return r.c_fornitore;
            }


            return "";
        }

        void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetAnag.anag_fornitoriDataTable();
            }

            if (t != null)
            {
                return;
            }

            t = new DataSetAnagTableAdapters.anag_fornitoriTableAdapter();
            t.Connection.ConnectionString = connectionString;
            t.Fill(dt);
        }
        public void RefreshData()
        {
            dt.Clear();
            t.Fill(dt);
        }
        #region IDisposable Support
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
        #endregion

        /// <summary>
        /// This comparison is ordinal and case-sensitive, unlike the GEN lookup.
        /// </summary>
        public bool Exists(string c_fornitore)
        {
            return DataTable.FirstOrDefault(i => i.c_fornitore.Equals(c_fornitore)) != null;
        }
        /// <summary>
        /// Ritorna il numero di articoli associati al fornitore
        /// L'anagrafica articoli viene letta completa
        /// </summary>
        /// <param name="c_fornitore"></param>
        /// <returns></returns>
        public int HaArticoli(string c_fornitore)
        {
            // Uses a separate article table in all-articles mode, so inactive articles are counted
            // too. It is disposed once the count is done.
            using (var t = new AnagArticoliTable(connectionString, false))
            {
                return t.DataTable.Where(i => i.c_fornitore == c_fornitore).Count();
            }
        }

        /// <summary>
        /// Runs a direct COUNT on preventivi_righe with a positional OleDb parameter. A null code
        /// is sent as an empty string. A result that does not parse as an int gives false, and so
        /// does a count of 0.
        /// </summary>
        public bool HaRighe(string c_fornitore)
        {
            using (var conn = new OleDbConnection(connectionString))
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT(*) FROM preventivi_righe WHERE c_fornitore = ?";
                    cmd.Parameters.AddWithValue("@c_fornitore", c_fornitore ?? "");
                    conn.Open();
                    int i=0;
                    if (!int.TryParse(cmd.ExecuteScalar()?.ToString(), out i))
                        return false;
                    return (i > 0);
                }
            }
        }

        public DataSetAnag.anag_fornitoriDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }
        public bool Update()
        {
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
