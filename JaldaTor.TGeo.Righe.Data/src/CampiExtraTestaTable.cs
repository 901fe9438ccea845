/*
 * Keeps the header-level extra fields of one quote and station as c_campo/valore rows, filled
 * through an OleDb adapter on the first DataTable read. GetValue and GetRow find a field by code
 * with a Select filter. SetData inserts, updates or removes the field and saves immediately.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace JaldaTor.TGeo.Righe.Data
{
    public class CampiExtraTestaTable : IDisposable
    {
        DataSetCampiExtraTableAdapters.preventivi_righe_extra_testaTableAdapter t = null;
        DataSetCampiExtra.preventivi_righe_extra_testaDataTable dt = null;
        string connectionString = "";
        readonly string preventivo_id = "";
        readonly string postazione_id = "";

        public CampiExtraTestaTable(string connectionstring, string preventivo_id, string postazione_id)
        {
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }


        public string GetValue(string c_campo)
        {
            var r = GetRow(c_campo);
            if (r == null)
            {
                return "";
            }
            return r.valore;
        }
        
        public DataSetCampiExtra.preventivi_righe_extra_testaRow GetRow(string c_campo)
        {
            // Single quotes are doubled to keep the code inside the quoted filter literal. A null
            // code produces the filter c_campo = ''.
            var rows = DataTable.Select("c_campo = '" + c_campo?.Replace("'", "''") + "'");
            if (rows.Length == 0)
            {
                return null;
            }
            return (DataSetCampiExtra.preventivi_righe_extra_testaRow)rows[0];
        }
        
        /// <summary>
        /// A blank value means remove: an existing row is deleted and a missing one is left alone.
        /// Otherwise the value overwrites the field, or a new row is added with the quote and
        /// station ids. Update then sends the whole table, including any other pending edits.
        /// </summary>
        public void SetData(string c_campo, string valore)
        {
            var r = GetRow(c_campo);
            if (r == null && string.IsNullOrWhiteSpace(valore))
            {
                return;
            }
            if (r == null)
            {
                r = DataTable.Newpreventivi_righe_extra_testaRow();
                r.preventivo_id = preventivo_id;
                r.postazione_id = postazione_id;
                r.c_campo = c_campo;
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
        /// Builds the table and adapter once. Only the call that creates the adapter runs the fill.
        /// </summary>
        void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetCampiExtra.preventivi_righe_extra_testaDataTable();
            }

            if (t != null)
            {
                return;
            }

            t = new DataSetCampiExtraTableAdapters.preventivi_righe_extra_testaTableAdapter();
            t.Connection.ConnectionString = connectionString;
            t.Fill(dt, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Needs a prior DataTable read to have created dt and t. Unsaved edits are lost.
        /// </summary>
        public void RefreshData()
        {
            dt.Clear();

            t.Fill(dt, preventivo_id, postazione_id);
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

        public DataSetCampiExtra.preventivi_righe_extra_testaDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }
        /// <summary>
        /// Returns false when nothing was ever loaded.
        /// </summary>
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
