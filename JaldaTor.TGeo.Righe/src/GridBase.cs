/*
 * Serves as the base control for the parameter grids: each virtual member does nothing, returns
 * false or returns null until a subclass overrides it. Callers set up a grid with InitData, may
 * store a filter with Filtro, and then call OnShow, which applies that filter to the subclass's
 * View. SetReadOnly, OnShow and the navigator property all depend on View, which is null here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using JaldaTor.TGeo.Righe.Data;
using JaldaTor.TGeo.Righe.Library;

namespace JaldaTor.TGeo.Righe
{
    internal class GridBase : XtraUserControl
    {
        protected string connectionString;
        public object RetObject = null;
        public EventHandler Chiudi;
        public EventHandler Modifica;
        string campo;
        string valore;
        RallaTec.TGeo.Objects.Preventivo preventivo;
        private System.ComponentModel.IContainer components;

        public GridBase()
        {
            InitializeComponent();
        }

        // ritorna true se si vuole annullare il delete
        public virtual bool OnDeleting(int rowHandle, int listIndex, object row, ref bool cancel)
        {
            // By default nothing is cancelled.
            return false;
        }

        protected virtual void FireChiudi()
        {
            // Nothing is raised when no handler is attached.
            Chiudi?.Invoke(this, new EventArgs());
        }

        protected virtual void FireModifica()
        {
            Modifica?.Invoke(this, new EventArgs());
        }
        
        public virtual void Filtro(string campo, string valore)
        {
            // The filter is only stored here; OnShow applies it.
            this.valore = valore;
            this.campo = campo;
        }

        public virtual CustomGridView View => null;

        public virtual bool InitData(string connectionstring)
        {
            connectionString = connectionstring;
            // Subclasses call this to keep the connection string and then return their own result.
            return false;
        }

        public virtual bool InitData(string connectionstring, RallaTec.TGeo.Objects.Preventivo preventivo)
        {
            this.preventivo = preventivo;
            connectionString = connectionstring;
            return false;
        }

        public virtual void SetServerFlags(ServerFlags serverFlag) { }

        public virtual List<BarItem> AddButtons()
        {
            return null;
        }

        public void SetReadOnly()
        {
            // Throws if a subclass has not overridden View; hidden columns are included.
            foreach (GridColumn c in View.Columns)
            {
                c.OptionsColumn.ReadOnly = true;
            }
        }

        public virtual bool UseEmbeddedNavigator
        {
            get
            {
                // Yields false when View is null.
                return View ?.GridControl.UseEmbeddedNavigator??false;
            }

            set
            {
                if (View != null)
                {
                    View.GridControl.UseEmbeddedNavigator = value;
                }
            }
        }

        public virtual void RefreshData() { }

        public virtual bool UpdateData()
        { return false; }

        /// <summary>
        /// Name of the field used for ordering; subclasses may return another.
        /// </summary>
        public virtual string CampoSequenza => "n_posizione";

        #region INTERFACCIA PARAMETRI
        public virtual List<dati> Dati => null;

        public virtual bool InsertData(string descrizione, decimal valore, bool precentuale, decimal iva)
        {
            return false;
        }

        public virtual bool InsertData(Tuple<string, string, decimal, bool, decimal> data)
        {
            return false;
        }

        public virtual Tuple<string, string, decimal, bool, decimal> GetData() { return null; }

        public virtual void Rinumerazione() { }
        #endregion

        public virtual void OnShow()
        {
            // Runs only when both parts are set, and campo must name a column field. Quotes are
            // doubled: campo "c_tipo" with valore "l'x" gives [c_tipo] == 'l''x'.
            if (!string.IsNullOrEmpty(campo) && !string.IsNullOrEmpty(valore))
            {
                View.Columns[campo].FilterInfo = new ColumnFilterInfo("[" + campo + "] == '" + valore.Replace("'", "''") + "'");
            }
        }

        public virtual void OnAnnulla() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container is created in InitializeComponent, so it is normally non-null
                // here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
