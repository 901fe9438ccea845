using System;
using System.Data;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Typed DataSet of the quote statistics and of the drawing times sent to the statistics API.
    /// </summary>
    public partial class DataSetStatistiche : DataSet
    {
        #region preventivi_statistiche

        public partial class preventivi_statisticheDataTable : TabellaTipizzata<preventivi_statisticheRow>
        {
            public preventivi_statisticheDataTable() : base("preventivi_statistiche")
            {
                // The four columns given false are exactly the four key columns declared below;
                // valore is the only column without that argument.
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                Colonna("progressivo", typeof(int), false);
                Colonna("codice", typeof(string), false);
                Colonna("valore", typeof(string));
                // One quote, workstation and progressive number can hold many statistics rows, one
                // per codice, and a second row with the same four values breaks this key.
                Chiave("preventivo_id", "postazione_id", "progressivo", "codice");
            }

            public preventivi_statisticheRow Newpreventivi_statisticheRow()
            {
                return (preventivi_statisticheRow)NewRow();
            }

            public void Addpreventivi_statisticheRow(preventivi_statisticheRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_statisticheRow(builder);
            }
        }

        public partial class preventivi_statisticheRow : RigaTipizzata
        {
            internal preventivi_statisticheRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public int progressivo { get { return Valore<int>("progressivo"); } set { this["progressivo"] = value; } }
            public string codice { get { return Valore<string>("codice"); } set { this["codice"] = value; } }
            public string valore { get { return Valore<string>("valore"); } set { this["valore"] = value; } }
        }

        #endregion

        #region preventivi_tempi

        public partial class preventivi_tempiDataTable : TabellaTipizzata<preventivi_tempiRow>
        {
            public preventivi_tempiDataTable() : base("preventivi_tempi")
            {
                // This key stops at progressivo, so each quote, workstation and progressive number
                // has one timing row.
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                Colonna("progressivo", typeof(int), false);
                Colonna("data_inizio", typeof(DateTime));
                Colonna("tempo_graficazione", typeof(int));
                Colonna("chiusura", typeof(string));
                // FillByApiNonSpediti reads flag as bits: only values whose two lowest bits are
                // both clear count as unsent.
                Colonna("flag", typeof(int));
                Colonna("api", typeof(string));
                Colonna("dt_invio", typeof(DateTime));
                Colonna("ord", typeof(string));
                Chiave("preventivo_id", "postazione_id", "progressivo");
            }

            public preventivi_tempiRow Newpreventivi_tempiRow()
            {
                return (preventivi_tempiRow)NewRow();
            }

            public void Addpreventivi_tempiRow(preventivi_tempiRow row)
            {
                Rows.Add(row);
            }

            public preventivi_tempiRow FindBypreventivo_idpostazione_idprogressivo(string preventivo_id, string postazione_id, int progressivo)
            {
                // The values are passed in the order of the key declared in the constructor.
                return Trova(preventivo_id, postazione_id, progressivo);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_tempiRow(builder);
            }
        }

        public partial class preventivi_tempiRow : RigaTipizzata
        {
            internal preventivi_tempiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public int progressivo { get { return Valore<int>("progressivo"); } set { this["progressivo"] = value; } }
            public DateTime data_inizio { get { return Valore<DateTime>("data_inizio"); } set { this["data_inizio"] = value; } }
            public int tempo_graficazione { get { return Valore<int>("tempo_graficazione"); } set { this["tempo_graficazione"] = value; } }
            public string chiusura { get { return Valore<string>("chiusura"); } set { this["chiusura"] = value; } }
            public int flag { get { return Valore<int>("flag"); } set { this["flag"] = value; } }
            public string api { get { return Valore<string>("api"); } set { this["api"] = value; } }
            public DateTime dt_invio { get { return Valore<DateTime>("dt_invio"); } set { this["dt_invio"] = value; } }
            public string ord { get { return Valore<string>("ord"); } set { this["ord"] = value; } }

            /// <summary>
            /// ord is the only column given a null test and a null setter here.
            /// </summary>
            public bool IsordNull() { return IsNull("ord"); }
            public void SetordNull() { this["ord"] = DBNull.Value; }
        }

        #endregion
    }
}

namespace JaldaTor.TGeo.Righe.Data.DataSetStatisticheTableAdapters
{
    public partial class preventivi_statisticheTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Kept equal to the name passed to the DataTable that Schema returns.
        /// </summary>
        protected override string NomeTabella { get { return "preventivi_statistiche"; } }

        protected override DataTable Schema() { return new DataSetStatistiche.preventivi_statisticheDataTable(); }

        public int Fill(DataSetStatistiche.preventivi_statisticheDataTable dataTable, string preventivo_id, string postazione_id, int progressivo)
        {
            // The ? placeholders are positional, so the values must follow the order of the
            // filter; rows come back sorted by codice.
            return Riempi(dataTable, "preventivo_id = ? AND postazione_id = ? AND progressivo = ?", "codice", preventivo_id, postazione_id, progressivo);
        }
    }

    public partial class preventivi_tempiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_tempi"; } }

        protected override DataTable Schema() { return new DataSetStatistiche.preventivi_tempiDataTable(); }

        /// <summary>
        /// The closed times of one API still to send: flag 0, or 4 when an earlier post failed.
        /// Open times (-1), sent ones (bit 1) and those whose message could not be built (2) stay out.
        /// </summary>
        public int FillByApiNonSpediti(DataSetStatistiche.preventivi_tempiDataTable dataTable, string api)
        {
            // Worked values: 0 & 3 = 0 and 4 & 3 = 0 are loaded, 6 & 3 = 2 is not, and -1 & 3 = 3
            // is not, since -1 has every bit set.
            return Riempi(dataTable, "api = ? AND (flag & 3) = 0", "preventivo_id, postazione_id, progressivo", api);
        }

        public int FillByPrevPostProg(DataSetStatistiche.preventivi_tempiDataTable dataTable, string preventivo_id, string postazione_id, int progressivo)
        {
            // The filter covers the whole three-column key, so at most one row is expected, and no
            // sort column is given.
            return Riempi(dataTable, "preventivo_id = ? AND postazione_id = ? AND progressivo = ?", "", preventivo_id, postazione_id, progressivo);
        }

        public object MaxProg(string postazione_id, string preventivo_id)
        {
            // With no matching rows MAX yields NULL rather than 0, so the result is returned
            // untyped for the caller to convert.
            return Scalare("SELECT MAX(progressivo) FROM preventivi_tempi WHERE postazione_id = ? AND preventivo_id = ?", postazione_id, preventivo_id);
        }
    }
}
