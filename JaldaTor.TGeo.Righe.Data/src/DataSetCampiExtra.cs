using System;
using System.Data;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Typed DataSet of the extra fields of the quote lines and of the quote header.
    /// </summary>
    public partial class DataSetCampiExtra : DataSet
    {
        #region preventivi_righe_extra

        public partial class preventivi_righe_extraDataTable : TabellaTipizzata<preventivi_righe_extraRow>
        {
            public preventivi_righe_extraDataTable() : base("preventivi_righe_extra")
            {
                // The four key columns are NOT NULL, so a row added to Rows before all four are
                // set throws NoNullAllowedException.
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                Colonna("riga_id", typeof(string), false);
                Colonna("c_campo", typeof(string), false);
                // The only nullable column, and a null valore reads as null.
                Colonna("valore", typeof(string));
                // One value per field code per quote line. A second row for the same field on the
                // same line throws ConstraintException.
                Chiave("preventivo_id", "postazione_id", "riga_id", "c_campo");
            }

            public preventivi_righe_extraRow Newpreventivi_righe_extraRow()
            {
                // The row stays detached until it is added to Rows, and Update saves it only after
                // that.
                return (preventivi_righe_extraRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_righe_extraRow(builder);
            }
        }

        public partial class preventivi_righe_extraRow : RigaTipizzata
        {
            internal preventivi_righe_extraRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public string riga_id { get { return Valore<string>("riga_id"); } set { this["riga_id"] = value; } }
            public string c_campo { get { return Valore<string>("c_campo"); } set { this["c_campo"] = value; } }
            public string valore { get { return Valore<string>("valore"); } set { this["valore"] = value; } }
        }

        #endregion

        #region preventivi_righe_extra_testa

        public partial class preventivi_righe_extra_testaDataTable : TabellaTipizzata<preventivi_righe_extra_testaRow>
        {
            public preventivi_righe_extra_testaDataTable() : base("preventivi_righe_extra_testa")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                Colonna("c_campo", typeof(string), false);
                Colonna("valore", typeof(string));
                // As in the line table but without riga_id: one value per field code per quote.
                Chiave("preventivo_id", "postazione_id", "c_campo");
            }

            public preventivi_righe_extra_testaRow Newpreventivi_righe_extra_testaRow()
            {
                return (preventivi_righe_extra_testaRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_righe_extra_testaRow(builder);
            }
        }

        public partial class preventivi_righe_extra_testaRow : RigaTipizzata
        {
            internal preventivi_righe_extra_testaRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public string c_campo { get { return Valore<string>("c_campo"); } set { this["c_campo"] = value; } }
            public string valore { get { return Valore<string>("valore"); } set { this["valore"] = value; } }
        }

        #endregion
    }
}

namespace JaldaTor.TGeo.Righe.Data.DataSetCampiExtraTableAdapters
{
    public partial class preventivi_righe_extraTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_righe_extra"; } }

        protected override DataTable Schema() { return new DataSetCampiExtra.preventivi_righe_extraDataTable(); }

        public int Fill(DataSetCampiExtra.preventivi_righe_extraDataTable dataTable, string preventivo_id, string postazione_id, string riga_id)
        {
            // The values follow the ? order: quote, then postazione_id, then line.
            return Riempi(dataTable, "preventivo_id = ? AND postazione_id = ? AND riga_id = ?", "", preventivo_id, postazione_id, riga_id);
        }

        public int FillByPreventivo(DataSetCampiExtra.preventivi_righe_extraDataTable dataTable, string preventivo_id, string postazione_id)
        {
            // Loads the fields of every line of the quote. With ClearBeforeFill on, this replaces
            // whatever a per-line Fill loaded before.
            return Riempi(dataTable, "preventivo_id = ? AND postazione_id = ?", "", preventivo_id, postazione_id);
        }
    }

    public partial class preventivi_righe_extra_testaTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_righe_extra_testa"; } }

        protected override DataTable Schema() { return new DataSetCampiExtra.preventivi_righe_extra_testaDataTable(); }

        public int Fill(DataSetCampiExtra.preventivi_righe_extra_testaDataTable dataTable, string preventivo_id, string postazione_id)
        {
            // With ClearBeforeFill on, this replaces the header fields of any quote loaded before.
            return Riempi(dataTable, "preventivo_id = ? AND postazione_id = ?", "", preventivo_id, postazione_id);
        }
    }
}
