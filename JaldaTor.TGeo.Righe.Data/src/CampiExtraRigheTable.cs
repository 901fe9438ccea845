/*
 * Stores extra key/value fields (c_campo, valore) for the lines of one quote and station, loaded
 * through an OleDb adapter on the first DataTable read. It loads either the whole quote or, when a
 * line id is given at construction, only that line. Lookups build DataTable.Select filter strings.
 * SetData inserts, changes or deletes a field and then saves the whole table.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace JaldaTor.TGeo.Righe.Data
{
    public class CampiExtraRigheTable : IDisposable
    {
        DataSetCampiExtraTableAdapters.preventivi_righe_extraTableAdapter t = null;
        DataSetCampiExtra.preventivi_righe_extraDataTable dt = null;
        string connectionString = "";
        readonly string preventivo_id = "";
        readonly string postazione_id = "";
        /// <summary>
        /// An empty value selects the whole-quote scope. It is also the riga_id written on rows
        /// that SetData creates.
        /// </summary>
        readonly string riga_id = "";

        public CampiExtraRigheTable(string connectionstring, string preventivo_id, string postazione_id)
        {
           
            riga_id = "";
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }
        public CampiExtraRigheTable(string connectionstring, string preventivo_id, string postazione_id, string riga_id )
        {
            this.riga_id = riga_id;
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }
        

        public string GetValue(string c_campo)
        {
            var r = GetRow(c_campo);
            if(r == null)
            {
                return "";
            }
            return r.valore;
        }
        /// <summary>
        /// Filters by the given line id within the rows already loaded. With a single-line scope,
        /// any other line returns an empty string.
        /// </summary>
        public string GetValue(string c_campo,string riga_id)
        {
            var r = GetRow(c_campo, riga_id);
            if (r == null)
            {
                return "";
            }
            return r.valore;
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted Select literal, for example
        /// O'Neil becomes O''Neil. Null stays null, which turns the literal into an empty one.
        /// </summary>
        static string Escape(string s)
        {
            return s?.Replace("'", "''");
        }

        /// <summary>
        /// Returns the first match among the loaded rows, or null. In the whole-quote scope the
        /// same field can exist on several lines, and this takes whichever row Select returns
        /// first.
        /// </summary>
        public DataSetCampiExtra.preventivi_righe_extraRow GetRow(string c_campo)
        {
            var rows = DataTable.Select("c_campo = '" + Escape(c_campo) + "'");
            if (rows.Length == 0)
            {
                return null;
            }
            return (DataSetCampiExtra.preventivi_righe_extraRow)rows[0];
        }
        public DataSetCampiExtra.preventivi_righe_extraRow GetRow(string c_campo,string riga_id)
        {
            var rows = DataTable.Select("c_campo = '" + Escape(c_campo) + "' AND riga_id = '" + Escape(riga_id) + "'");
            if (rows.Length == 0)
            {
                return null;
            }
            return (DataSetCampiExtra.preventivi_righe_extraRow)rows[0];
        }
        
        /// <summary>
        /// A blank or whitespace value deletes an existing field and is ignored for a missing one,
        /// so no empty rows are stored. Any other value updates the field or inserts it. Every call
        /// that gets past the first check ends with Update.
        /// </summary>
        public void SetData(string c_campo,string valore)
        {
            var r = GetRow(c_campo);
            if(r==null && string.IsNullOrWhiteSpace(valore))
            {
                return;
            }
            if (r == null)
            {
                r = DataTable.Newpreventivi_righe_extraRow();
                r.preventivo_id = preventivo_id;
                r.postazione_id = postazione_id;
                r.c_campo = c_campo;
                r.riga_id = riga_id;
                r.valore = valore;
                DataTable.Rows.Add(r);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(valore))
                {
                    r.Delete();
                }
                else
                {
                    r.valore = valore;
                }
            }
            Update();
        }


        /// <summary>
        /// Builds the table and adapter once. The fill query depends on whether riga_id is empty.
        /// </summary>
        void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetCampiExtra.preventivi_righe_extraDataTable();
            }

            if (t != null)
            {
                return;
            }

            t = new DataSetCampiExtraTableAdapters.preventivi_righe_extraTableAdapter();
            t.Connection.ConnectionString = connectionString;
            if (string.IsNullOrEmpty(riga_id))
            {
                t.FillByPreventivo(dt, preventivo_id, postazione_id);
            }
            else
            {
                t.Fill(dt, preventivo_id, postazione_id, riga_id);
            }
        }

        /// <summary>
        /// Refills with the same scope the table was loaded with.
        /// </summary>
        public void RefreshData()
        {
            dt.Clear();

            if (string.IsNullOrEmpty(riga_id))
            {
                t.FillByPreventivo(dt, preventivo_id, postazione_id);
            }
            else
            {
                t.Fill(dt, preventivo_id, postazione_id, riga_id);
            }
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

        public DataSetCampiExtra.preventivi_righe_extraDataTable DataTable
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
