using System;
using System.Data;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Typed DataSet of the quote-line registries: articles, categories, suppliers, discounts,
    /// charges, credits and currencies. The DataSet itself holds the articles table, which the
    /// articles form binds by name.
    /// </summary>
    public partial class DataSetAnag : DataSet
    {
        /// <summary>
        /// This DataSet contains only the articles table. The other typed tables are built on their
        /// own and belong to no DataSet unless a caller adds them.
        /// </summary>
        public DataSetAnag()
        {
            DataSetName = "DataSetAnag";
            Tables.Add(new anag_articoliDataTable());
        }

        #region anag_articoli

        public partial class anag_articoliDataTable : TabellaTipizzata<anag_articoliRow>
        {
            /// <summary>
            /// The table name must stay equal to NomeTabella in anag_articoliTableAdapter; both are
            /// the literal "anag_articoli".
            /// </summary>
            public anag_articoliDataTable() : base("anag_articoli")
            {
                // These column names must match the names the row properties pass to Valore and to
                // the indexer. Renaming one means changing both.
                Colonna("c_fornitore", typeof(string), false);
                Colonna("c_articolo", typeof(string), false);
                Colonna("ds_articolo", typeof(string));
                Colonna("c_um", typeof(string));
                Colonna("prezzo", typeof(decimal));
                Colonna("valore_iva", typeof(decimal));
                Colonna("c_categoria", typeof(string));
                Colonna("alt", typeof(decimal));
                Colonna("larg", typeof(decimal));
                Colonna("prof", typeof(decimal));
                Colonna("peso", typeof(decimal));
                Colonna("volume", typeof(decimal));
                Colonna("note", typeof(string));
                Colonna("fg_attivo", typeof(bool));
                Colonna("dt_modifica", typeof(DateTime));
                // The key column order is c_fornitore then c_articolo. FindByc_fornitorec_articolo
                // passes its values in that same order.
                Chiave("c_fornitore", "c_articolo");
            }

            public anag_articoliRow Newanag_articoliRow()
            {
                // The cast holds because NewRow builds rows through NewRowFromBuilder, which
                // returns anag_articoliRow.
                return (anag_articoliRow)NewRow();
            }

            public anag_articoliRow FindByc_fornitorec_articolo(string c_fornitore, string c_articolo)
            {
                return Trova(c_fornitore, c_articolo);
            }

            /// <summary>
            /// Every row this table creates or loads is an anag_articoliRow, which the typed casts
            /// and Find methods rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new anag_articoliRow(builder);
            }
        }

        public partial class anag_articoliRow : RigaTipizzata
        {
            /// <summary>
            /// The constructor is internal, so rows come only from the table's NewRow or from
            /// fills.
            /// </summary>
            internal anag_articoliRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Each getter reads through Valore&lt;T&gt; with the type declared for its column.
            /// Each setter writes straight to the column of the same name.
            /// </summary>
            public string c_fornitore { get { return Valore<string>("c_fornitore"); } set { this["c_fornitore"] = value; } }
            public string c_articolo { get { return Valore<string>("c_articolo"); } set { this["c_articolo"] = value; } }
            public string ds_articolo { get { return Valore<string>("ds_articolo"); } set { this["ds_articolo"] = value; } }
            public string c_um { get { return Valore<string>("c_um"); } set { this["c_um"] = value; } }
            public decimal prezzo { get { return Valore<decimal>("prezzo"); } set { this["prezzo"] = value; } }
            public decimal valore_iva { get { return Valore<decimal>("valore_iva"); } set { this["valore_iva"] = value; } }
            public string c_categoria { get { return Valore<string>("c_categoria"); } set { this["c_categoria"] = value; } }
            public decimal alt { get { return Valore<decimal>("alt"); } set { this["alt"] = value; } }
            public decimal larg { get { return Valore<decimal>("larg"); } set { this["larg"] = value; } }
            public decimal prof { get { return Valore<decimal>("prof"); } set { this["prof"] = value; } }
            public decimal peso { get { return Valore<decimal>("peso"); } set { this["peso"] = value; } }
            public decimal volume { get { return Valore<decimal>("volume"); } set { this["volume"] = value; } }
            public string note { get { return Valore<string>("note"); } set { this["note"] = value; } }
            public bool fg_attivo { get { return Valore<bool>("fg_attivo"); } set { this["fg_attivo"] = value; } }
            public DateTime dt_modifica { get { return Valore<DateTime>("dt_modifica"); } set { this["dt_modifica"] = value; } }
        }

        #endregion

        #region anag_categorie

        public partial class anag_categorieDataTable : TabellaTipizzata<anag_categorieRow>
        {
            public anag_categorieDataTable() : base("anag_categorie")
            {
                Colonna("c_categoria", typeof(string), false);
                Colonna("ds_categoria", typeof(string));
                // Only this valore_iva column gets a fourth argument, -1m. The valore_iva columns
                // of the articles, charges and credits tables pass none.
                Colonna("valore_iva", typeof(decimal), true, -1m);
                Colonna("st_sequenza", typeof(int));
                Chiave("c_categoria");
            }

            /// <summary>
            /// This searches on the single key set by Chiave("c_categoria").
            /// </summary>
            public anag_categorieRow FindByc_categoria(string c_categoria)
            {
                return Trova(c_categoria);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new anag_categorieRow(builder);
            }
        }

        public partial class anag_categorieRow : RigaTipizzata
        {
            internal anag_categorieRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string c_categoria { get { return Valore<string>("c_categoria"); } set { this["c_categoria"] = value; } }
            public string ds_categoria { get { return Valore<string>("ds_categoria"); } set { this["ds_categoria"] = value; } }
            public decimal valore_iva { get { return Valore<decimal>("valore_iva"); } set { this["valore_iva"] = value; } }
            public int st_sequenza { get { return Valore<int>("st_sequenza"); } set { this["st_sequenza"] = value; } }
        }

        #endregion

        #region anag_fornitori

        public partial class anag_fornitoriDataTable : TabellaTipizzata<anag_fornitoriRow>
        {
            public anag_fornitoriDataTable() : base("anag_fornitori")
            {
                Colonna("c_fornitore", typeof(string), false);
                Colonna("ds_fornitore", typeof(string));
                Colonna("lk_logo", typeof(string));
                Colonna("fg_attivo", typeof(bool));
                Colonna("note", typeof(string));
                Chiave("c_fornitore");
            }

            /// <summary>
            /// Suppliers have a typed NewRow but no Find method. Discounts, charges and credits
            /// have neither, so callers cast the result of NewRow themselves.
            /// </summary>
            public anag_fornitoriRow Newanag_fornitoriRow()
            {
                return (anag_fornitoriRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new anag_fornitoriRow(builder);
            }
        }

        public partial class anag_fornitoriRow : RigaTipizzata
        {
            internal anag_fornitoriRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string c_fornitore { get { return Valore<string>("c_fornitore"); } set { this["c_fornitore"] = value; } }
            public string ds_fornitore { get { return Valore<string>("ds_fornitore"); } set { this["ds_fornitore"] = value; } }
            public string lk_logo { get { return Valore<string>("lk_logo"); } set { this["lk_logo"] = value; } }
            public bool fg_attivo { get { return Valore<bool>("fg_attivo"); } set { this["fg_attivo"] = value; } }
            public string note { get { return Valore<string>("note"); } set { this["note"] = value; } }
        }

        #endregion

        #region anag_sconti

        public partial class anag_scontiDataTable : TabellaTipizzata<anag_scontiRow>
        {
            public anag_scontiDataTable() : base("anag_sconti")
            {
                Colonna("c_sconto", typeof(string), false);
                Colonna("ds_sconto", typeof(string));
                Colonna("valore", typeof(decimal));
                Chiave("c_sconto");
            }

            /// <summary>
            /// This table has no typed NewRow or Find helper; its rows are still anag_scontiRow
            /// through this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new anag_scontiRow(builder);
            }
        }

        public partial class anag_scontiRow : RigaTipizzata
        {
            internal anag_scontiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string c_sconto { get { return Valore<string>("c_sconto"); } set { this["c_sconto"] = value; } }
            public string ds_sconto { get { return Valore<string>("ds_sconto"); } set { this["ds_sconto"] = value; } }
            public decimal valore { get { return Valore<decimal>("valore"); } set { this["valore"] = value; } }
        }

        #endregion

        #region anag_addebiti

        public partial class anag_addebitiDataTable : TabellaTipizzata<anag_addebitiRow>
        {
            public anag_addebitiDataTable() : base("anag_addebiti")
            {
                Colonna("c_addebito", typeof(string), false);
                Colonna("ds_addebito", typeof(string));
                Colonna("valore", typeof(decimal));
                Colonna("fg_percentuale", typeof(bool));
                Colonna("valore_iva", typeof(decimal));
                // flag is an int column, unlike the bool fg_ columns beside it.
                Colonna("flag", typeof(int));
                Chiave("c_addebito");
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new anag_addebitiRow(builder);
            }
        }

        public partial class anag_addebitiRow : RigaTipizzata
        {
            internal anag_addebitiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string c_addebito { get { return Valore<string>("c_addebito"); } set { this["c_addebito"] = value; } }
            public string ds_addebito { get { return Valore<string>("ds_addebito"); } set { this["ds_addebito"] = value; } }
            public decimal valore { get { return Valore<decimal>("valore"); } set { this["valore"] = value; } }
            public bool fg_percentuale { get { return Valore<bool>("fg_percentuale"); } set { this["fg_percentuale"] = value; } }
            public decimal valore_iva { get { return Valore<decimal>("valore_iva"); } set { this["valore_iva"] = value; } }
            public int flag { get { return Valore<int>("flag"); } set { this["flag"] = value; } }
        }

        #endregion

        #region anag_accrediti

        public partial class anag_accreditiDataTable : TabellaTipizzata<anag_accreditiRow>
        {
            public anag_accreditiDataTable() : base("anag_accrediti")
            {
                Colonna("c_accredito", typeof(string), false);
                Colonna("ds_accredito", typeof(string));
                Colonna("valore", typeof(decimal));
                Colonna("fg_percentuale", typeof(bool));
                Colonna("valore_iva", typeof(decimal));
                Chiave("c_accredito");
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new anag_accreditiRow(builder);
            }
        }

        public partial class anag_accreditiRow : RigaTipizzata
        {
            internal anag_accreditiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string c_accredito { get { return Valore<string>("c_accredito"); } set { this["c_accredito"] = value; } }
            public string ds_accredito { get { return Valore<string>("ds_accredito"); } set { this["ds_accredito"] = value; } }
            public decimal valore { get { return Valore<decimal>("valore"); } set { this["valore"] = value; } }
            public bool fg_percentuale { get { return Valore<bool>("fg_percentuale"); } set { this["fg_percentuale"] = value; } }
            public decimal valore_iva { get { return Valore<decimal>("valore_iva"); } set { this["valore_iva"] = value; } }
        }

        #endregion

        #region anag_valute

        public partial class anag_valuteDataTable : TabellaTipizzata<anag_valuteRow>
        {
            public anag_valuteDataTable() : base("anag_valute")
            {
                Colonna("c_sigla", typeof(string), false);
                Colonna("ds_valuta", typeof(string));
                Colonna("cambio", typeof(decimal));
                Colonna("valuta_listino", typeof(bool));
                Chiave("c_sigla");
            }

            /// <summary>
            /// This searches on the single key set by Chiave("c_sigla").
            /// </summary>
            public anag_valuteRow FindByc_sigla(string c_sigla)
            {
                return Trova(c_sigla);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new anag_valuteRow(builder);
            }
        }

        public partial class anag_valuteRow : RigaTipizzata
        {
            internal anag_valuteRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string c_sigla { get { return Valore<string>("c_sigla"); } set { this["c_sigla"] = value; } }
            public string ds_valuta { get { return Valore<string>("ds_valuta"); } set { this["ds_valuta"] = value; } }
            public decimal cambio { get { return Valore<decimal>("cambio"); } set { this["cambio"] = value; } }
            public bool valuta_listino { get { return Valore<bool>("valuta_listino"); } set { this["valuta_listino"] = value; } }
        }

        #endregion
    }
}

namespace JaldaTor.TGeo.Righe.Data.DataSetAnagTableAdapters
{
    public partial class anag_articoliTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// This must stay equal to the name given to the anag_articoliDataTable base constructor.
        /// </summary>
        protected override string NomeTabella { get { return "anag_articoli"; } }

        /// <summary>
        /// Each call returns a new, empty typed table with the same columns and key.
        /// </summary>
        protected override DataTable Schema() { return new DataSetAnag.anag_articoliDataTable(); }

        public int Fill(DataSetAnag.anag_articoliDataTable dataTable)
        {
            // The second argument is empty here, while FillAttivi passes "fg_attivo = 1". The
            // third lists the key columns in key order.
            return Riempi(dataTable, "", "c_fornitore, c_articolo");
        }

        public int FillAttivi(DataSetAnag.anag_articoliDataTable dataTable)
        {
            // The bool column fg_attivo is compared with 1 in this text.
            return Riempi(dataTable, "fg_attivo = 1", "c_fornitore, c_articolo");
        }
    }

    public partial class anag_categorieTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "anag_categorie"; } }

        protected override DataTable Schema() { return new DataSetAnag.anag_categorieDataTable(); }

        public int Fill(DataSetAnag.anag_categorieDataTable dataTable)
        {
            // Ordered by the table's single key column, as in the other registry Fill methods.
            return Riempi(dataTable, "", "c_categoria");
        }
    }

    public partial class anag_fornitoriTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "anag_fornitori"; } }

        protected override DataTable Schema() { return new DataSetAnag.anag_fornitoriDataTable(); }

        public int Fill(DataSetAnag.anag_fornitoriDataTable dataTable)
        {
            return Riempi(dataTable, "", "c_fornitore");
        }
    }

    public partial class anag_scontiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "anag_sconti"; } }

        protected override DataTable Schema() { return new DataSetAnag.anag_scontiDataTable(); }

        public int Fill(DataSetAnag.anag_scontiDataTable dataTable)
        {
            return Riempi(dataTable, "", "c_sconto");
        }
    }

    public partial class anag_addebitiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "anag_addebiti"; } }

        protected override DataTable Schema() { return new DataSetAnag.anag_addebitiDataTable(); }

        public int Fill(DataSetAnag.anag_addebitiDataTable dataTable)
        {
            return Riempi(dataTable, "", "c_addebito");
        }
    }

    public partial class anag_accreditiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "anag_accrediti"; } }

        protected override DataTable Schema() { return new DataSetAnag.anag_accreditiDataTable(); }

        public int Fill(DataSetAnag.anag_accreditiDataTable dataTable)
        {
            return Riempi(dataTable, "", "c_accredito");
        }
    }

    public partial class anag_valuteTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "anag_valute"; } }

        protected override DataTable Schema() { return new DataSetAnag.anag_valuteDataTable(); }

        public int Fill(DataSetAnag.anag_valuteDataTable dataTable)
        {
            return Riempi(dataTable, "", "c_sigla");
        }
    }
}
