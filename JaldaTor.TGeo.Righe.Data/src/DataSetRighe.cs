using System;
using System.Data;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Typed DataSet of the quote lines: lines and their options, fittings and their options,
    /// discounts, charges, credits, flags and the report history of a quote.
    /// </summary>
    public partial class DataSetRighe : DataSet
    {
        #region preventivi_righe

        public partial class preventivi_righeDataTable : TabellaTipizzata<preventivi_righeRow>
        {
            public preventivi_righeDataTable() : base("preventivi_righe")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                Colonna("riga_id", typeof(string), false);
                // Nullable; reads as null when the line has none.
                Colonna("riga_id_padre", typeof(string));
                // Nullable int: the getter throws on DBNull. FillByPreventivo orders the lines by
                // it.
                Colonna("num_riga", typeof(int));
                Colonna("c_allestimento", typeof(string));
                Colonna("fg_tipo", typeof(int));
                Colonna("c_articolo", typeof(string));
                Colonna("ds_articolo", typeof(string));
                Colonna("c_fornitore", typeof(string));
                Colonna("c_marchio", typeof(string));
                Colonna("c_linea_prodotto", typeof(string));
                Colonna("c_categoria", typeof(string));
                Colonna("c_um", typeof(string));
                // qta, the sizes, peso, volume and every price are nullable decimals. Reading one
                // that is DBNull throws StrongTypingException, so a new line needs them set before
                // they are read.
                Colonna("qta", typeof(decimal));
                Colonna("alt", typeof(decimal));
                Colonna("larg", typeof(decimal));
                Colonna("prof", typeof(decimal));
                Colonna("alt_gest", typeof(decimal));
                Colonna("larg_gest", typeof(decimal));
                Colonna("prof_gest", typeof(decimal));
                Colonna("peso", typeof(decimal));
                Colonna("volume", typeof(decimal));
                Colonna("note", typeof(string));
                Colonna("prezzo_base", typeof(decimal));
                Colonna("prezzo_unitario", typeof(decimal));
                Colonna("prezzo_forzato", typeof(decimal));
                Colonna("prezzo_totale", typeof(decimal));
                Colonna("prezzo_base_reale", typeof(decimal));
                Colonna("prezzo_unitario_reale", typeof(decimal));
                Colonna("prezzo_forzato_reale", typeof(decimal));
                Colonna("prezzo_totale_reale", typeof(decimal));
                Colonna("pc_sconto", typeof(decimal));
                Colonna("maggiorazione", typeof(decimal));
                // NOT NULL with a default of -1, so a new line that never sets it still passes the
                // check and is stored as -1.
                Colonna("valore_iva", typeof(decimal), false, -1m);
                // fg_stampa is nullable and its getter throws on DBNull; fg_grafica alone has an
                // Is...Null check.
                Colonna("fg_stampa", typeof(bool));
                Colonna("fg_grafica", typeof(bool));
                // NOT NULL with a default of false, so new lines start with it off.
                Colonna("fg_prz_nel_padre", typeof(bool), false, false);
                Colonna("idx_gest", typeof(string));
                // Read from the registries (see the adapter's SELECT), not stored.
                ColonnaCalcolata("ds_categoria", typeof(string));
                ColonnaCalcolata("ds_fornitore", typeof(string));
                // This order is the argument order of FindBy and the order of the key values in
                // the UPDATE and DELETE WHERE.
                Chiave("preventivo_id", "postazione_id", "riga_id");
            }

            public preventivi_righeRow Newpreventivi_righeRow()
            {
                // A new line starts with valore_iva at -1 and fg_prz_nel_padre false. Its three
                // key columns must be set before it is added to Rows.
                return (preventivi_righeRow)NewRow();
            }

            public preventivi_righeRow FindBypreventivo_idpostazione_idriga_id(string preventivo_id, string postazione_id, string riga_id)
            {
                // Returns null when the line is not loaded, for instance when only another quote
                // has been filled.
                return Trova(preventivo_id, postazione_id, riga_id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_righeRow(builder);
            }
        }

        public partial class preventivi_righeRow : RigaTipizzata
        {
            internal preventivi_righeRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public string riga_id { get { return Valore<string>("riga_id"); } set { this["riga_id"] = value; } }
            public string riga_id_padre { get { return Valore<string>("riga_id_padre"); } set { this["riga_id_padre"] = value; } }
            /// <summary>
            /// Throws StrongTypingException on DBNull; IsNull("num_riga") tells that case apart.
            /// </summary>
            public int num_riga { get { return Valore<int>("num_riga"); } set { this["num_riga"] = value; } }
            public string c_allestimento { get { return Valore<string>("c_allestimento"); } set { this["c_allestimento"] = value; } }
            public int fg_tipo { get { return Valore<int>("fg_tipo"); } set { this["fg_tipo"] = value; } }
            public string c_articolo { get { return Valore<string>("c_articolo"); } set { this["c_articolo"] = value; } }
            public string ds_articolo { get { return Valore<string>("ds_articolo"); } set { this["ds_articolo"] = value; } }
            public string c_fornitore { get { return Valore<string>("c_fornitore"); } set { this["c_fornitore"] = value; } }
            public string c_marchio { get { return Valore<string>("c_marchio"); } set { this["c_marchio"] = value; } }
            public string c_linea_prodotto { get { return Valore<string>("c_linea_prodotto"); } set { this["c_linea_prodotto"] = value; } }
            public string c_categoria { get { return Valore<string>("c_categoria"); } set { this["c_categoria"] = value; } }
            public string c_um { get { return Valore<string>("c_um"); } set { this["c_um"] = value; } }
            public decimal qta { get { return Valore<decimal>("qta"); } set { this["qta"] = value; } }
            public decimal alt { get { return Valore<decimal>("alt"); } set { this["alt"] = value; } }
            public decimal larg { get { return Valore<decimal>("larg"); } set { this["larg"] = value; } }
            public decimal prof { get { return Valore<decimal>("prof"); } set { this["prof"] = value; } }
            public decimal alt_gest { get { return Valore<decimal>("alt_gest"); } set { this["alt_gest"] = value; } }
            public decimal larg_gest { get { return Valore<decimal>("larg_gest"); } set { this["larg_gest"] = value; } }
            public decimal prof_gest { get { return Valore<decimal>("prof_gest"); } set { this["prof_gest"] = value; } }
            public decimal peso { get { return Valore<decimal>("peso"); } set { this["peso"] = value; } }
            public decimal volume { get { return Valore<decimal>("volume"); } set { this["volume"] = value; } }
            public string note { get { return Valore<string>("note"); } set { this["note"] = value; } }
            public decimal prezzo_base { get { return Valore<decimal>("prezzo_base"); } set { this["prezzo_base"] = value; } }
            public decimal prezzo_unitario { get { return Valore<decimal>("prezzo_unitario"); } set { this["prezzo_unitario"] = value; } }
            public decimal prezzo_forzato { get { return Valore<decimal>("prezzo_forzato"); } set { this["prezzo_forzato"] = value; } }
            public decimal prezzo_totale { get { return Valore<decimal>("prezzo_totale"); } set { this["prezzo_totale"] = value; } }
            public decimal prezzo_base_reale { get { return Valore<decimal>("prezzo_base_reale"); } set { this["prezzo_base_reale"] = value; } }
            public decimal prezzo_unitario_reale { get { return Valore<decimal>("prezzo_unitario_reale"); } set { this["prezzo_unitario_reale"] = value; } }
            public decimal prezzo_forzato_reale { get { return Valore<decimal>("prezzo_forzato_reale"); } set { this["prezzo_forzato_reale"] = value; } }
            public decimal prezzo_totale_reale { get { return Valore<decimal>("prezzo_totale_reale"); } set { this["prezzo_totale_reale"] = value; } }
            public decimal pc_sconto { get { return Valore<decimal>("pc_sconto"); } set { this["pc_sconto"] = value; } }
            public decimal maggiorazione { get { return Valore<decimal>("maggiorazione"); } set { this["maggiorazione"] = value; } }
            /// <summary>
            /// Never DBNull: the column rejects nulls and new rows get the default, so this getter
            /// does not throw.
            /// </summary>
            public decimal valore_iva { get { return Valore<decimal>("valore_iva"); } set { this["valore_iva"] = value; } }
            public bool fg_stampa { get { return Valore<bool>("fg_stampa"); } set { this["fg_stampa"] = value; } }
            public bool fg_grafica { get { return Valore<bool>("fg_grafica"); } set { this["fg_grafica"] = value; } }
            public bool fg_prz_nel_padre { get { return Valore<bool>("fg_prz_nel_padre"); } set { this["fg_prz_nel_padre"] = value; } }
            public string idx_gest { get { return Valore<string>("idx_gest"); } set { this["idx_gest"] = value; } }
            public string ds_categoria { get { return Valore<string>("ds_categoria"); } set { this["ds_categoria"] = value; } }
            public string ds_fornitore { get { return Valore<string>("ds_fornitore"); } set { this["ds_fornitore"] = value; } }

            /// <summary>
            /// Isfg_graficaNull is the one that prevents a throw. The string checks match what the
            /// getters return as null.
            /// </summary>
            public bool Isc_categoriaNull() { return IsNull("c_categoria"); }
            public bool Isc_fornitoreNull() { return IsNull("c_fornitore"); }
            public bool Isfg_graficaNull() { return IsNull("fg_grafica"); }
            public bool Isidx_gestNull() { return IsNull("idx_gest"); }
        }

        #endregion

        #region preventivi_righe_varianti

        public partial class preventivi_righe_variantiDataTable : TabellaTipizzata<preventivi_righe_variantiRow>
        {
            public preventivi_righe_variantiDataTable() : base("preventivi_righe_varianti")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                Colonna("riga_id", typeof(string), false);
                // NOT NULL and part of the key: one row per option code per line.
                Colonna("c_variante", typeof(string), false);
                Colonna("ds_variante", typeof(string));
                Colonna("c_valore", typeof(string));
                Colonna("ds_valore", typeof(string));
                // presente, forzato and stampa are nullable flags whose getters throw on DBNull.
                Colonna("presente", typeof(bool));
                Colonna("forzato", typeof(bool));
                Colonna("stampa", typeof(bool));
                Chiave("preventivo_id", "postazione_id", "riga_id", "c_variante");
            }

            public preventivi_righe_variantiRow Newpreventivi_righe_variantiRow()
            {
                return (preventivi_righe_variantiRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_righe_variantiRow(builder);
            }
        }

        public partial class preventivi_righe_variantiRow : RigaTipizzata
        {
            internal preventivi_righe_variantiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public string riga_id { get { return Valore<string>("riga_id"); } set { this["riga_id"] = value; } }
            public string c_variante { get { return Valore<string>("c_variante"); } set { this["c_variante"] = value; } }
            public string ds_variante { get { return Valore<string>("ds_variante"); } set { this["ds_variante"] = value; } }
            public string c_valore { get { return Valore<string>("c_valore"); } set { this["c_valore"] = value; } }
            public string ds_valore { get { return Valore<string>("ds_valore"); } set { this["ds_valore"] = value; } }
            public bool presente { get { return Valore<bool>("presente"); } set { this["presente"] = value; } }
            public bool forzato { get { return Valore<bool>("forzato"); } set { this["forzato"] = value; } }
            public bool stampa { get { return Valore<bool>("stampa"); } set { this["stampa"] = value; } }
        }

        #endregion

        #region preventivi_allestimenti

        public partial class preventivi_allestimentiDataTable : TabellaTipizzata<preventivi_allestimentiRow>
        {
            public preventivi_allestimentiDataTable() : base("preventivi_allestimenti")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                // Part of the key, so each fitting appears once per quote and postazione.
                Colonna("c_allestimento", typeof(string), false);
                Colonna("ds_allestimento", typeof(string));
                Colonna("c_linea_prodotto", typeof(string));
                Colonna("ds_linea_prodotto", typeof(string));
                Colonna("c_modello", typeof(string));
                Colonna("ds_modello", typeof(string));
                Chiave("preventivo_id", "postazione_id", "c_allestimento");
            }

            public preventivi_allestimentiRow Newpreventivi_allestimentiRow()
            {
                return (preventivi_allestimentiRow)NewRow();
            }

            public void Addpreventivi_allestimentiRow(preventivi_allestimentiRow row)
            {
                // Throws ConstraintException on a repeated key and NoNullAllowedException when a
                // key column is null.
                Rows.Add(row);
            }

            public preventivi_allestimentiRow FindBypreventivo_idpostazione_idc_allestimento(string preventivo_id, string postazione_id, string c_allestimento)
            {
                // Returns null when the fitting is not loaded.
                return Trova(preventivo_id, postazione_id, c_allestimento);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_allestimentiRow(builder);
            }
        }

        public partial class preventivi_allestimentiRow : RigaTipizzata
        {
            internal preventivi_allestimentiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public string c_allestimento { get { return Valore<string>("c_allestimento"); } set { this["c_allestimento"] = value; } }
            public string ds_allestimento { get { return Valore<string>("ds_allestimento"); } set { this["ds_allestimento"] = value; } }
            public string c_linea_prodotto { get { return Valore<string>("c_linea_prodotto"); } set { this["c_linea_prodotto"] = value; } }
            public string ds_linea_prodotto { get { return Valore<string>("ds_linea_prodotto"); } set { this["ds_linea_prodotto"] = value; } }
            public string c_modello { get { return Valore<string>("c_modello"); } set { this["c_modello"] = value; } }
            public string ds_modello { get { return Valore<string>("ds_modello"); } set { this["ds_modello"] = value; } }
        }

        #endregion

        #region preventivi_allestimenti_varianti

        public partial class preventivi_allestimenti_variantiDataTable : TabellaTipizzata<preventivi_allestimenti_variantiRow>
        {
            public preventivi_allestimenti_variantiDataTable() : base("preventivi_allestimenti_varianti")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                Colonna("c_allestimento", typeof(string), false);
                Colonna("c_variante", typeof(string), false);
                Colonna("ds_variante", typeof(string));
                Colonna("c_valore", typeof(string));
                Colonna("ds_valore", typeof(string));
                Colonna("presente", typeof(bool));
                Colonna("forzato", typeof(bool));
                Colonna("stampa", typeof(bool));
                // Nullable int. The Fills order by it, but its getter throws on DBNull.
                Colonna("n_pos", typeof(int));
                // One row per option code per fitting.
                Chiave("preventivo_id", "postazione_id", "c_allestimento", "c_variante");
            }

            public preventivi_allestimenti_variantiRow Newpreventivi_allestimenti_variantiRow()
            {
                return (preventivi_allestimenti_variantiRow)NewRow();
            }

            public preventivi_allestimenti_variantiRow FindBypreventivo_idpostazione_idc_allestimentoc_variante(string preventivo_id, string postazione_id, string c_allestimento, string c_variante)
            {
                return Trova(preventivo_id, postazione_id, c_allestimento, c_variante);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_allestimenti_variantiRow(builder);
            }
        }

        public partial class preventivi_allestimenti_variantiRow : RigaTipizzata
        {
            internal preventivi_allestimenti_variantiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public string c_allestimento { get { return Valore<string>("c_allestimento"); } set { this["c_allestimento"] = value; } }
            public string c_variante { get { return Valore<string>("c_variante"); } set { this["c_variante"] = value; } }
            public string ds_variante { get { return Valore<string>("ds_variante"); } set { this["ds_variante"] = value; } }
            public string c_valore { get { return Valore<string>("c_valore"); } set { this["c_valore"] = value; } }
            public string ds_valore { get { return Valore<string>("ds_valore"); } set { this["ds_valore"] = value; } }
            public bool presente { get { return Valore<bool>("presente"); } set { this["presente"] = value; } }
            public bool forzato { get { return Valore<bool>("forzato"); } set { this["forzato"] = value; } }
            public bool stampa { get { return Valore<bool>("stampa"); } set { this["stampa"] = value; } }
            public int n_pos { get { return Valore<int>("n_pos"); } set { this["n_pos"] = value; } }
        }

        #endregion

        #region preventivi_sconti

        public partial class preventivi_scontiDataTable : TabellaTipizzata<preventivi_scontiRow>
        {
            public preventivi_scontiDataTable() : base("preventivi_sconti")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                // NOT NULL and the last key column, so the rows of one quote must differ in it.
                // The Fills order by it.
                Colonna("n_posizione", typeof(int), false);
                Colonna("c_sconto", typeof(string));
                Colonna("ds_sconto", typeof(string));
                Colonna("valore", typeof(decimal));
                // Nullable int: the getter throws on DBNull.
                Colonna("flag", typeof(int));
                Colonna("c_categoria", typeof(string));
                Colonna("c_imp_sconto", typeof(string));
                Chiave("preventivo_id", "postazione_id", "n_posizione");
            }

            public preventivi_scontiRow Newpreventivi_scontiRow()
            {
                return (preventivi_scontiRow)NewRow();
            }

            public void Addpreventivi_scontiRow(preventivi_scontiRow row)
            {
                // Throws ConstraintException when the quote already uses that n_posizione.
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_scontiRow(builder);
            }
        }

        public partial class preventivi_scontiRow : RigaTipizzata
        {
            internal preventivi_scontiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public int n_posizione { get { return Valore<int>("n_posizione"); } set { this["n_posizione"] = value; } }
            public string c_sconto { get { return Valore<string>("c_sconto"); } set { this["c_sconto"] = value; } }
            public string ds_sconto { get { return Valore<string>("ds_sconto"); } set { this["ds_sconto"] = value; } }
            public decimal valore { get { return Valore<decimal>("valore"); } set { this["valore"] = value; } }
            public int flag { get { return Valore<int>("flag"); } set { this["flag"] = value; } }
            public string c_categoria { get { return Valore<string>("c_categoria"); } set { this["c_categoria"] = value; } }
            public string c_imp_sconto { get { return Valore<string>("c_imp_sconto"); } set { this["c_imp_sconto"] = value; } }

            public bool Isc_categoriaNull() { return IsNull("c_categoria"); }
        }

        #endregion

        #region preventivi_addebiti

        public partial class preventivi_addebitiDataTable : TabellaTipizzata<preventivi_addebitiRow>
        {
            public preventivi_addebitiDataTable() : base("preventivi_addebiti")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                // Same key and ordering as the discounts: n_posizione must be unique within the
                // quote.
                Colonna("n_posizione", typeof(int), false);
                Colonna("c_addebito", typeof(string));
                Colonna("ds_addebito", typeof(string));
                Colonna("valore", typeof(decimal));
                // fg_percentuale and flag are nullable, and their getters throw on DBNull.
                Colonna("fg_percentuale", typeof(bool));
                Colonna("valore_iva", typeof(decimal));
                Colonna("flag", typeof(int));
                Colonna("c_imp_addebito", typeof(string));
                Chiave("preventivo_id", "postazione_id", "n_posizione");
            }

            public preventivi_addebitiRow Newpreventivi_addebitiRow()
            {
                return (preventivi_addebitiRow)NewRow();
            }

            public void Addpreventivi_addebitiRow(preventivi_addebitiRow row)
            {
                // Throws ConstraintException when the quote already uses that n_posizione.
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_addebitiRow(builder);
            }
        }

        public partial class preventivi_addebitiRow : RigaTipizzata
        {
            internal preventivi_addebitiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public int n_posizione { get { return Valore<int>("n_posizione"); } set { this["n_posizione"] = value; } }
            public string c_addebito { get { return Valore<string>("c_addebito"); } set { this["c_addebito"] = value; } }
            public string ds_addebito { get { return Valore<string>("ds_addebito"); } set { this["ds_addebito"] = value; } }
            public decimal valore { get { return Valore<decimal>("valore"); } set { this["valore"] = value; } }
            public bool fg_percentuale { get { return Valore<bool>("fg_percentuale"); } set { this["fg_percentuale"] = value; } }
            public decimal valore_iva { get { return Valore<decimal>("valore_iva"); } set { this["valore_iva"] = value; } }
            public int flag { get { return Valore<int>("flag"); } set { this["flag"] = value; } }
            public string c_imp_addebito { get { return Valore<string>("c_imp_addebito"); } set { this["c_imp_addebito"] = value; } }
        }

        #endregion

        #region preventivi_accrediti

        public partial class preventivi_accreditiDataTable : TabellaTipizzata<preventivi_accreditiRow>
        {
            public preventivi_accreditiDataTable() : base("preventivi_accrediti")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                // Same key and ordering as the charges.
                Colonna("n_posizione", typeof(int), false);
                Colonna("c_accredito", typeof(string));
                Colonna("ds_accredito", typeof(string));
                Colonna("valore", typeof(decimal));
                Colonna("fg_percentuale", typeof(bool));
                Colonna("valore_iva", typeof(decimal));
                Colonna("flag", typeof(int));
                Colonna("c_imp_accredito", typeof(string));
                Chiave("preventivo_id", "postazione_id", "n_posizione");
            }

            public preventivi_accreditiRow Newpreventivi_accreditiRow()
            {
                return (preventivi_accreditiRow)NewRow();
            }

            public void Addpreventivi_accreditiRow(preventivi_accreditiRow row)
            {
                // Throws ConstraintException when the quote already uses that n_posizione.
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_accreditiRow(builder);
            }
        }

        public partial class preventivi_accreditiRow : RigaTipizzata
        {
            internal preventivi_accreditiRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public int n_posizione { get { return Valore<int>("n_posizione"); } set { this["n_posizione"] = value; } }
            public string c_accredito { get { return Valore<string>("c_accredito"); } set { this["c_accredito"] = value; } }
            public string ds_accredito { get { return Valore<string>("ds_accredito"); } set { this["ds_accredito"] = value; } }
            public decimal valore { get { return Valore<decimal>("valore"); } set { this["valore"] = value; } }
            public bool fg_percentuale { get { return Valore<bool>("fg_percentuale"); } set { this["fg_percentuale"] = value; } }
            public decimal valore_iva { get { return Valore<decimal>("valore_iva"); } set { this["valore_iva"] = value; } }
            public int flag { get { return Valore<int>("flag"); } set { this["flag"] = value; } }
            public string c_imp_accredito { get { return Valore<string>("c_imp_accredito"); } set { this["c_imp_accredito"] = value; } }
        }

        #endregion

        #region preventivi_flags

        public partial class preventivi_flagsDataTable : TabellaTipizzata<preventivi_flagsRow>
        {
            public preventivi_flagsDataTable() : base("preventivi_flags")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                Colonna("stampa", typeof(bool));
                Colonna("fg_qualita", typeof(int));
                Colonna("fg_new_import", typeof(bool));
                Colonna("valore_iva", typeof(decimal));
                Colonna("valore_iva_listino", typeof(decimal));
                Colonna("fg_iva_su_tot", typeof(bool));
                // NOT NULL with a default of true, so a new flags row has it on unless it is set.
                Colonna("fg_visualizza_iva", typeof(bool), false, true);
                Colonna("sconto_riga", typeof(decimal));
                Colonna("arrotondamento", typeof(decimal));
                Colonna("arr_totali_righe", typeof(bool));
                Colonna("sigla_valuta", typeof(string));
                Colonna("ds_valuta", typeof(string));
                Colonna("cambio_valuta", typeof(decimal));
                Colonna("valore_valuta", typeof(decimal));
                Colonna("fg_st_righe", typeof(bool));
                Colonna("fg_st_prezzi_righe", typeof(bool));
                Colonna("fg_st_codici", typeof(bool));
                Colonna("fg_st_allestimenti", typeof(bool));
                Colonna("fg_st_tot_sconti", typeof(bool));
                Colonna("fg_st_tot_categoria", typeof(bool));
                Colonna("fg_st_ordina_categorie", typeof(bool));
                // NOT NULL with a default of true; the next column defaults to false.
                Colonna("fg_st_nota_ultima", typeof(bool), false, true);
                Colonna("fg_st_vis_distinta", typeof(bool), false, false);
                Colonna("st_intestazione", typeof(string));
                Colonna("st_pie_pagina", typeof(string));
                Colonna("st_ds_iva", typeof(string));
                Colonna("progetto", typeof(bool));
                Colonna("tot_articoli", typeof(decimal));
                Colonna("tot_sconti", typeof(decimal));
                Colonna("tot_addebiti", typeof(decimal));
                Colonna("tot_accrediti", typeof(decimal));
                Colonna("tot_iva", typeof(decimal));
                Colonna("tot_valuta", typeof(decimal));
                Colonna("totale", typeof(decimal));
                // Handed to the printout only, not stored.
                ColonnaCalcolata("multi_iva", typeof(bool));
                // At most one row per quote and postazione. FillDefault's rows all share
                // preventivo_id DEFAULT and differ only in postazione_id.
                Chiave("preventivo_id", "postazione_id");
            }

            public preventivi_flagsRow Newpreventivi_flagsRow()
            {
                return (preventivi_flagsRow)NewRow();
            }

            public void Addpreventivi_flagsRow(preventivi_flagsRow row)
            {
                Rows.Add(row);
            }

            public preventivi_flagsRow FindBypreventivo_idpostazione_id(string preventivo_id, string postazione_id)
            {
                // Returns null when no row with that key is loaded.
                return Trova(preventivo_id, postazione_id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_flagsRow(builder);
            }
        }

        public partial class preventivi_flagsRow : RigaTipizzata
        {
            internal preventivi_flagsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public bool stampa { get { return Valore<bool>("stampa"); } set { this["stampa"] = value; } }
            public int fg_qualita { get { return Valore<int>("fg_qualita"); } set { this["fg_qualita"] = value; } }
            public bool fg_new_import { get { return Valore<bool>("fg_new_import"); } set { this["fg_new_import"] = value; } }
            /// <summary>
            /// Unlike the lines' valore_iva, this one has no default, and its getter throws on
            /// DBNull.
            /// </summary>
            public decimal valore_iva { get { return Valore<decimal>("valore_iva"); } set { this["valore_iva"] = value; } }
            public decimal valore_iva_listino { get { return Valore<decimal>("valore_iva_listino"); } set { this["valore_iva_listino"] = value; } }
            public bool fg_iva_su_tot { get { return Valore<bool>("fg_iva_su_tot"); } set { this["fg_iva_su_tot"] = value; } }
            public bool fg_visualizza_iva { get { return Valore<bool>("fg_visualizza_iva"); } set { this["fg_visualizza_iva"] = value; } }
            public decimal sconto_riga { get { return Valore<decimal>("sconto_riga"); } set { this["sconto_riga"] = value; } }
            public decimal arrotondamento { get { return Valore<decimal>("arrotondamento"); } set { this["arrotondamento"] = value; } }
            public bool arr_totali_righe { get { return Valore<bool>("arr_totali_righe"); } set { this["arr_totali_righe"] = value; } }
            public string sigla_valuta { get { return Valore<string>("sigla_valuta"); } set { this["sigla_valuta"] = value; } }
            public string ds_valuta { get { return Valore<string>("ds_valuta"); } set { this["ds_valuta"] = value; } }
            public decimal cambio_valuta { get { return Valore<decimal>("cambio_valuta"); } set { this["cambio_valuta"] = value; } }
            public bool fg_st_righe { get { return Valore<bool>("fg_st_righe"); } set { this["fg_st_righe"] = value; } }
            public bool fg_st_prezzi_righe { get { return Valore<bool>("fg_st_prezzi_righe"); } set { this["fg_st_prezzi_righe"] = value; } }
            public bool fg_st_codici { get { return Valore<bool>("fg_st_codici"); } set { this["fg_st_codici"] = value; } }
            public bool fg_st_allestimenti { get { return Valore<bool>("fg_st_allestimenti"); } set { this["fg_st_allestimenti"] = value; } }
            public bool fg_st_tot_sconti { get { return Valore<bool>("fg_st_tot_sconti"); } set { this["fg_st_tot_sconti"] = value; } }
            public bool fg_st_tot_categoria { get { return Valore<bool>("fg_st_tot_categoria"); } set { this["fg_st_tot_categoria"] = value; } }
            public bool fg_st_ordina_categorie { get { return Valore<bool>("fg_st_ordina_categorie"); } set { this["fg_st_ordina_categorie"] = value; } }
            public bool fg_st_nota_ultima { get { return Valore<bool>("fg_st_nota_ultima"); } set { this["fg_st_nota_ultima"] = value; } }
            public bool fg_st_vis_distinta { get { return Valore<bool>("fg_st_vis_distinta"); } set { this["fg_st_vis_distinta"] = value; } }
            public string st_intestazione { get { return Valore<string>("st_intestazione"); } set { this["st_intestazione"] = value; } }
            public string st_pie_pagina { get { return Valore<string>("st_pie_pagina"); } set { this["st_pie_pagina"] = value; } }
            public string st_ds_iva { get { return Valore<string>("st_ds_iva"); } set { this["st_ds_iva"] = value; } }
            public bool progetto { get { return Valore<bool>("progetto"); } set { this["progetto"] = value; } }
            public decimal tot_articoli { get { return Valore<decimal>("tot_articoli"); } set { this["tot_articoli"] = value; } }
            public decimal tot_sconti { get { return Valore<decimal>("tot_sconti"); } set { this["tot_sconti"] = value; } }
            public decimal tot_addebiti { get { return Valore<decimal>("tot_addebiti"); } set { this["tot_addebiti"] = value; } }
            public decimal tot_accrediti { get { return Valore<decimal>("tot_accrediti"); } set { this["tot_accrediti"] = value; } }
            public decimal tot_iva { get { return Valore<decimal>("tot_iva"); } set { this["tot_iva"] = value; } }
            public decimal tot_valuta { get { return Valore<decimal>("tot_valuta"); } set { this["tot_valuta"] = value; } }
            public decimal totale { get { return Valore<decimal>("totale"); } set { this["totale"] = value; } }
            /// <summary>
            /// Not returned by the flags SELECT, so on a filled row it stays DBNull and the getter
            /// throws until it is set.
            /// </summary>
            public bool multi_iva { get { return Valore<bool>("multi_iva"); } set { this["multi_iva"] = value; } }
        }

        #endregion

        #region preventivi_storico_report

        public partial class preventivi_storico_reportDataTable : TabellaTipizzata<preventivi_storico_reportRow>
        {
            public preventivi_storico_reportDataTable() : base("preventivi_storico_report")
            {
                Colonna("preventivo_id", typeof(string), false);
                Colonna("postazione_id", typeof(string), false);
                Colonna("n_posizione", typeof(int), false);
                // Nullable; saved as DBTimeStamp, and its getter throws on DBNull.
                Colonna("data", typeof(DateTime));
                Colonna("note", typeof(string));
                Colonna("oggetti_id", typeof(int));
                // n_posizione must be unique within the quote, and the Fill orders by it.
                Chiave("preventivo_id", "postazione_id", "n_posizione");
            }

            public preventivi_storico_reportRow Newpreventivi_storico_reportRow()
            {
                return (preventivi_storico_reportRow)NewRow();
            }

            public void Addpreventivi_storico_reportRow(preventivi_storico_reportRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new preventivi_storico_reportRow(builder);
            }
        }

        public partial class preventivi_storico_reportRow : RigaTipizzata
        {
            internal preventivi_storico_reportRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string preventivo_id { get { return Valore<string>("preventivo_id"); } set { this["preventivo_id"] = value; } }
            public string postazione_id { get { return Valore<string>("postazione_id"); } set { this["postazione_id"] = value; } }
            public int n_posizione { get { return Valore<int>("n_posizione"); } set { this["n_posizione"] = value; } }
            public DateTime data { get { return Valore<DateTime>("data"); } set { this["data"] = value; } }
            public string note { get { return Valore<string>("note"); } set { this["note"] = value; } }
            public int oggetti_id { get { return Valore<int>("oggetti_id"); } set { this["oggetti_id"] = value; } }
        }

        #endregion
    }
}

namespace JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters
{
    /// <summary>
    /// Filters shared by the adapters of the quote tables.
    /// </summary>
    internal static class Filtri
    {
        /// <summary>
        /// The values go in this order: preventivo_id, then postazione_id. Any condition appended
        /// after this takes its values after these two.
        /// </summary>
        public const string Preventivo = "preventivo_id = ? AND postazione_id = ?";
    }

    public partial class preventivi_righeTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_righe"; } }

        /// <summary>
        /// A fresh table on each Update. Its columns and key build the commands, which is why the
        /// two computed columns stay out of them.
        /// </summary>
        protected override DataTable Schema() { return new DataSetRighe.preventivi_righeDataTable(); }

        /// <summary>
        /// The lines with the names of their supplier and category, which the lines tree shows.
        /// </summary>
        protected override string Selezione
        {
            get
            {
                // preventivi_righe.* fills the stored columns, and the two names land in the
                // computed columns. The LEFT JOINs keep lines whose supplier or category code is
                // null or has no registry entry, with a null name. Should a registry hold a code
                // twice, the repeated line merges into one row by key instead of being added.
                return "SELECT preventivi_righe.*, anag_fornitori.ds_fornitore, anag_categorie.ds_categoria FROM preventivi_righe"
                    + " LEFT JOIN anag_fornitori ON anag_fornitori.c_fornitore = preventivi_righe.c_fornitore"
                    + " LEFT JOIN anag_categorie ON anag_categorie.c_categoria = preventivi_righe.c_categoria";
            }
        }

        public int FillByPreventivo(DataSetRighe.preventivi_righeDataTable dataTable, string preventivo_id, string postazione_id)
        {
            // Lines come back ordered by num_riga.
            return Riempi(dataTable, Filtri.Preventivo, "num_riga", preventivo_id, postazione_id);
        }

        /// <summary>
        /// 1 when no flags row of the quote has printing (the active alternative) switched off.
        /// </summary>
        public object spedibile(string preventivo_id, string postazione_id)
        {
            // Only rows with stampa = 0 count. A null stampa, or a quote with no flags rows at
            // all, gives 1. The result comes back as whatever object the provider returns.
            return Scalare("SELECT CASE WHEN EXISTS(SELECT * FROM preventivi_flags WHERE " + Filtri.Preventivo + " AND stampa = 0) THEN 0 ELSE 1 END", preventivo_id, postazione_id);
        }
    }

    public partial class preventivi_righe_variantiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_righe_varianti"; } }

        protected override DataTable Schema() { return new DataSetRighe.preventivi_righe_variantiDataTable(); }

        public int Fill(DataSetRighe.preventivi_righe_variantiDataTable dataTable)
        {
            // No filter: every row of the table.
            return Riempi(dataTable, "", "");
        }

        public int FillByPreventivo(DataSetRighe.preventivi_righe_variantiDataTable dataTable, string preventivo_id, string postazione_id)
        {
            return Riempi(dataTable, Filtri.Preventivo, "", preventivo_id, postazione_id);
        }

        public int FillByRiga(DataSetRighe.preventivi_righe_variantiDataTable dataTable, string preventivo_id, string postazione_id, string riga_id)
        {
            // riga_id takes the third value, after the two of the shared filter.
            return Riempi(dataTable, Filtri.Preventivo + " AND riga_id = ?", "", preventivo_id, postazione_id, riga_id);
        }
    }

    public partial class preventivi_allestimentiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_allestimenti"; } }

        protected override DataTable Schema() { return new DataSetRighe.preventivi_allestimentiDataTable(); }

        public int Fill(DataSetRighe.preventivi_allestimentiDataTable dataTable)
        {
            return Riempi(dataTable, "", "");
        }

        public int FillByPreventivo(DataSetRighe.preventivi_allestimentiDataTable dataTable, string preventivo_id, string postazione_id)
        {
            return Riempi(dataTable, Filtri.Preventivo, "", preventivo_id, postazione_id);
        }
    }

    public partial class preventivi_allestimenti_variantiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_allestimenti_varianti"; } }

        protected override DataTable Schema() { return new DataSetRighe.preventivi_allestimenti_variantiDataTable(); }

        public int Fill(DataSetRighe.preventivi_allestimenti_variantiDataTable dataTable)
        {
            // The whole table, ordered by n_pos.
            return Riempi(dataTable, "", "n_pos");
        }

        public int FillByPreventivo(DataSetRighe.preventivi_allestimenti_variantiDataTable dataTable, string preventivo_id, string postazione_id)
        {
            return Riempi(dataTable, Filtri.Preventivo, "n_pos", preventivo_id, postazione_id);
        }

        public int FillByAllestimento(DataSetRighe.preventivi_allestimenti_variantiDataTable dataTable, string preventivo_id, string postazione_id, string c_allestimento)
        {
            // c_allestimento takes the third value.
            return Riempi(dataTable, Filtri.Preventivo + " AND c_allestimento = ?", "n_pos", preventivo_id, postazione_id, c_allestimento);
        }
    }

    public partial class preventivi_scontiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_sconti"; } }

        protected override DataTable Schema() { return new DataSetRighe.preventivi_scontiDataTable(); }

        public int FillByPreventivo(DataSetRighe.preventivi_scontiDataTable dataTable, string preventivo_id, string postazione_id)
        {
            return Riempi(dataTable, Filtri.Preventivo, "n_posizione", preventivo_id, postazione_id);
        }
    }

    public partial class preventivi_addebitiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_addebiti"; } }

        protected override DataTable Schema() { return new DataSetRighe.preventivi_addebitiDataTable(); }

        public int FillByPreventivo(DataSetRighe.preventivi_addebitiDataTable dataTable, string preventivo_id, string postazione_id)
        {
            return Riempi(dataTable, Filtri.Preventivo, "n_posizione", preventivo_id, postazione_id);
        }
    }

    public partial class preventivi_accreditiTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_accrediti"; } }

        protected override DataTable Schema() { return new DataSetRighe.preventivi_accreditiDataTable(); }

        public int FillByPreventivo(DataSetRighe.preventivi_accreditiDataTable dataTable, string preventivo_id, string postazione_id)
        {
            return Riempi(dataTable, Filtri.Preventivo, "n_posizione", preventivo_id, postazione_id);
        }
    }

    public partial class preventivi_flagsTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_flags"; } }

        protected override DataTable Schema() { return new DataSetRighe.preventivi_flagsDataTable(); }

        public int FillByPreventivo(DataSetRighe.preventivi_flagsDataTable dataTable, string preventivo_id, string postazione_id)
        {
            return Riempi(dataTable, Filtri.Preventivo, "", preventivo_id, postazione_id);
        }

        /// <summary>
        /// The default rows: the shared one and one per environment, all with preventivo_id DEFAULT.
        /// </summary>
        public int FillDefault(DataSetRighe.preventivi_flagsDataTable dataTable)
        {
            // Filters on preventivo_id only, so every postazione_id comes back. With
            // ClearBeforeFill on, this replaces rows already loaded, so loading these and a
            // quote's own row into one table needs ClearBeforeFill off.
            return Riempi(dataTable, "preventivo_id = ?", "", "DEFAULT");
        }
    }

    public partial class preventivi_storico_reportTableAdapter : TableAdapterBase
    {
        protected override string NomeTabella { get { return "preventivi_storico_report"; } }

        protected override DataTable Schema() { return new DataSetRighe.preventivi_storico_reportDataTable(); }

        public int FillByPreventivo(DataSetRighe.preventivi_storico_reportDataTable dataTable, string preventivo_id, string postazione_id)
        {
            return Riempi(dataTable, Filtri.Preventivo, "n_posizione", preventivo_id, postazione_id);
        }
    }
}
