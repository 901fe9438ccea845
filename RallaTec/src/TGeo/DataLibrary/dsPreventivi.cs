/*
 * Defines the typed table that holds preventivi rows inside the dsPreventivi DataSet. InitClass
 * builds the schema from scratch: it creates and adds each column, sets the composite primary key
 * and applies null, length, default and caption rules. InitVars instead binds the typed column
 * fields by name to columns the table already holds. InitExpressions turns contatto and
 * cliente_codice into computed columns that read a parent row, so it only works once the table's
 * parent relations exist. The remaining overrides make every row a preventiviRow and re-raise the
 * base row events as typed events.
 */
#pragma warning disable 1591

namespace RallaTec.TGeo.DataLibrary {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsPreventivi : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class preventiviDataTable : global::System.Data.TypedTableBase<preventiviRow> {
            /// <summary>
            /// Binds each typed column field to the column of the same name already in the base
            /// Columns collection, rather than creating new columns as InitClass does. This suits a
            /// table whose columns were built some other way and only need the field references
            /// restored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                // The string indexer of DataColumnCollection returns null for a name it cannot
                // find, so a renamed or missing column leaves its field null here without any
                // error at this point.
                this.columnvenditore_id = base.Columns["venditore_id"];
                this.columnpreventivo_id = base.Columns["preventivo_id"];
                this.columnpostazione_id = base.Columns["postazione_id"];
                this.columncliente_id = base.Columns["cliente_id"];
                this.columnordine_id = base.Columns["ordine_id"];
                this.columngraficato = base.Columns["graficato"];
                this.columndata_inserimento = base.Columns["data_inserimento"];
                this.columndata_consegna_richiesta = base.Columns["data_consegna_richiesta"];
                this.columndata_richiamo = base.Columns["data_richiamo"];
                this.columndata_invio = base.Columns["data_invio"];
                this.columnstato = base.Columns["stato"];
                this.columnutente_creatore = base.Columns["utente_creatore"];
                this.columnriferimento = base.Columns["riferimento"];
                this.columntipo = base.Columns["tipo"];
                this.columnmodalita_pagamento = base.Columns["modalita_pagamento"];
                this.columnvaluta_pagamento = base.Columns["valuta_pagamento"];
                this.columncondizioni_particolari = base.Columns["condizioni_particolari"];
                this.columninfo = base.Columns["info"];
                this.columncampo01 = base.Columns["campo01"];
                this.columncampo02 = base.Columns["campo02"];
                this.columncampo03 = base.Columns["campo03"];
                this.columncartella_id = base.Columns["cartella_id"];
                this.columnnote_aperte = base.Columns["note_aperte"];
                this.columnbloccato = base.Columns["bloccato"];
                this.columncontatto = base.Columns["contatto"];
                this.columnscarico_via = base.Columns["scarico_via"];
                this.columnscarico_civico = base.Columns["scarico_civico"];
                this.columnscarico_citta = base.Columns["scarico_citta"];
                this.columnscarico_cap = base.Columns["scarico_cap"];
                this.columnscarico_provincia = base.Columns["scarico_provincia"];
                this.columnscarico_nazione = base.Columns["scarico_nazione"];
                this.columncliente_codice = base.Columns["cliente_codice"];
                this.columnpriorita = base.Columns["priorita"];
                this.columndata_stacco_ordine = base.Columns["data_stacco_ordine"];
                this.columndata_protocollo = base.Columns["data_protocollo"];
                // The name strings must match exactly those passed to the DataColumn constructors
                // in InitClass, or the lookup returns null.
                this.columndata_preventivo = base.Columns["data_preventivo"];
                this.columntestata_modificata = base.Columns["testata_modificata"];
                this.columncodice_azienda = base.Columns["codice_azienda"];
                this.columndescrizione_azienda = base.Columns["descrizione_azienda"];
                this.columncodice_modello = base.Columns["codice_modello"];
                this.columndescrizione_modello = base.Columns["descrizione_modello"];
                this.columncodice_collezione = base.Columns["codice_collezione"];
                this.columndescrizione_collezione = base.Columns["descrizione_collezione"];
                this.columndata_consegna_prevista = base.Columns["data_consegna_prevista"];
                this.columnin_verifica = base.Columns["in_verifica"];
                this.columncodice_tipo_invio = base.Columns["codice_tipo_invio"];
                this.columndescrizione_tipo_invio = base.Columns["descrizione_tipo_invio"];
                this.columncodice_tipo = base.Columns["codice_tipo"];
                this.columncodice_indirizzo = base.Columns["codice_indirizzo"];
                this.columncodice_puntovendita = base.Columns["codice_puntovendita"];
                this.columndescrizione_puntovendita = base.Columns["descrizione_puntovendita"];
                this.columndata_invio_massimo = base.Columns["data_invio_massimo"];
                this.columninfo_consegna = base.Columns["info_consegna"];
                this.columnprogetto_preventivo_id = base.Columns["progetto_preventivo_id"];
                this.columnprogetto_postazione_id = base.Columns["progetto_postazione_id"];
                this.columnprogetto = base.Columns["progetto"];
                this.columnvettore = base.Columns["vettore"];
                this.columnalternativa_attiva = base.Columns["alternativa_attiva"];
                this.columnnon_inviabile = base.Columns["non_inviabile"];
                this.columnexpo = base.Columns["expo"];
                this.columndata_scarico_ordine = base.Columns["data_scarico_ordine"];
                this.columnscarico_quartiere = base.Columns["scarico_quartiere"];
                this.columnscarico_tipologia = base.Columns["scarico_tipologia"];
                this.columnstato_avanzamento = base.Columns["stato_avanzamento"];
                this.columndata_conferma_ordine = base.Columns["data_conferma_ordine"];
                this.columndescrizione_stato_azienda = base.Columns["descrizione_stato_azienda"];
                this.columnconferma_produzione = base.Columns["conferma_produzione"];
                this.columnstanza = base.Columns["stanza"];
                this.columncodice_marchio = base.Columns["codice_marchio"];
                this.columncodice_listino = base.Columns["codice_listino"];
                this.columncodice_valuta = base.Columns["codice_valuta"];
                this.columncodice_area_listino = base.Columns["codice_area_listino"];
                this.columnowner = base.Columns["owner"];
                this.columnalternativa = base.Columns["alternativa"];
                this.columncospedizione = base.Columns["cospedizione"];
                this.columnprec_preventivo_id = base.Columns["prec_preventivo_id"];
                this.columnprec_postazione_id = base.Columns["prec_postazione_id"];
                this.columnprec_ordine_id = base.Columns["prec_ordine_id"];
                this.columnid_reclamo = base.Columns["id_reclamo"];
                this.columnflag_sost_compl = base.Columns["flag_sost_compl"];
                // DataInvioTransito, RiferimentoProgetto and NPrevInProgetto use mixed case while
                // the other names are lower case with underscores; lookups go by the exact strings
                // written here.
                this.columnDataInvioTransito = base.Columns["DataInvioTransito"];
                this.columnpriorita_progetto = base.Columns["priorita_progetto"];
                this.columnguid_cospedizione = base.Columns["guid_cospedizione"];
                this.columnda_rivedere = base.Columns["da_rivedere"];
                this.columnRiferimentoProgetto = base.Columns["RiferimentoProgetto"];
                // Contains one assignment for each column InitClass creates, 86 in all, so a
                // column added to InitClass also needs its own lookup line here.
                this.columnNPrevInProgetto = base.Columns["NPrevInProgetto"];
            }
            
            /// <summary>
            /// Builds the table schema: each column is created with its CLR type and added in turn,
            /// then the primary key is declared, then the per-column rules are applied. The order
            /// of the Add calls sets each column's ordinal, so inserting a column in the middle
            /// shifts the position of every column after it for any code that reads by index.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                // MappingType.Element makes the column write out as a child XML element when the
                // DataSet is serialized to XML. The null third argument means the column is
                // stored, not computed; contatto and cliente_codice become computed only when
                // InitExpressions sets their Expression.
                this.columnvenditore_id = new global::System.Data.DataColumn("venditore_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvenditore_id);
                this.columnpreventivo_id = new global::System.Data.DataColumn("preventivo_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpreventivo_id);
                this.columnpostazione_id = new global::System.Data.DataColumn("postazione_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpostazione_id);
                // cliente_id is typed int while the other identifier columns are strings, so it
                // only accepts values that convert to Int32.
                this.columncliente_id = new global::System.Data.DataColumn("cliente_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncliente_id);
                this.columnordine_id = new global::System.Data.DataColumn("ordine_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordine_id);
                // Boolean columns such as this one start out nullable. Where InitClass sets no
                // DefaultValue for one, a new row holds DBNull until a value is assigned.
                this.columngraficato = new global::System.Data.DataColumn("graficato", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngraficato);
                // DateTime columns get no default or null rule here, so a new row holds DBNull in
                // each of them until a value is set.
                this.columndata_inserimento = new global::System.Data.DataColumn("data_inserimento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_inserimento);
                this.columndata_consegna_richiesta = new global::System.Data.DataColumn("data_consegna_richiesta", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_consegna_richiesta);
                this.columndata_richiamo = new global::System.Data.DataColumn("data_richiamo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_richiamo);
                this.columndata_invio = new global::System.Data.DataColumn("data_invio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_invio);
                this.columnstato = new global::System.Data.DataColumn("stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato);
                this.columnutente_creatore = new global::System.Data.DataColumn("utente_creatore", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnutente_creatore);
                this.columnriferimento = new global::System.Data.DataColumn("riferimento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnriferimento);
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columnmodalita_pagamento = new global::System.Data.DataColumn("modalita_pagamento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodalita_pagamento);
                this.columnvaluta_pagamento = new global::System.Data.DataColumn("valuta_pagamento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaluta_pagamento);
                this.columncondizioni_particolari = new global::System.Data.DataColumn("condizioni_particolari", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncondizioni_particolari);
                this.columninfo = new global::System.Data.DataColumn("info", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninfo);
                this.columncampo01 = new global::System.Data.DataColumn("campo01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncampo01);
                this.columncampo02 = new global::System.Data.DataColumn("campo02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncampo02);
                this.columncampo03 = new global::System.Data.DataColumn("campo03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncampo03);
                this.columncartella_id = new global::System.Data.DataColumn("cartella_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncartella_id);
                this.columnnote_aperte = new global::System.Data.DataColumn("note_aperte", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnote_aperte);
                this.columnbloccato = new global::System.Data.DataColumn("bloccato", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbloccato);
                this.columncontatto = new global::System.Data.DataColumn("contatto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontatto);
                this.columnscarico_via = new global::System.Data.DataColumn("scarico_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_via);
                this.columnscarico_civico = new global::System.Data.DataColumn("scarico_civico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_civico);
                this.columnscarico_citta = new global::System.Data.DataColumn("scarico_citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_citta);
                this.columnscarico_cap = new global::System.Data.DataColumn("scarico_cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_cap);
                this.columnscarico_provincia = new global::System.Data.DataColumn("scarico_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_provincia);
                this.columnscarico_nazione = new global::System.Data.DataColumn("scarico_nazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_nazione);
                this.columncliente_codice = new global::System.Data.DataColumn("cliente_codice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncliente_codice);
                this.columnpriorita = new global::System.Data.DataColumn("priorita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriorita);
                this.columndata_stacco_ordine = new global::System.Data.DataColumn("data_stacco_ordine", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_stacco_ordine);
                this.columndata_protocollo = new global::System.Data.DataColumn("data_protocollo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_protocollo);
                this.columndata_preventivo = new global::System.Data.DataColumn("data_preventivo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_preventivo);
                this.columntestata_modificata = new global::System.Data.DataColumn("testata_modificata", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntestata_modificata);
                this.columncodice_azienda = new global::System.Data.DataColumn("codice_azienda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_azienda);
                this.columndescrizione_azienda = new global::System.Data.DataColumn("descrizione_azienda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione_azienda);
                this.columncodice_modello = new global::System.Data.DataColumn("codice_modello", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_modello);
                this.columndescrizione_modello = new global::System.Data.DataColumn("descrizione_modello", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione_modello);
                this.columncodice_collezione = new global::System.Data.DataColumn("codice_collezione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_collezione);
                this.columndescrizione_collezione = new global::System.Data.DataColumn("descrizione_collezione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione_collezione);
                this.columndata_consegna_prevista = new global::System.Data.DataColumn("data_consegna_prevista", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_consegna_prevista);
                this.columnin_verifica = new global::System.Data.DataColumn("in_verifica", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_verifica);
                this.columncodice_tipo_invio = new global::System.Data.DataColumn("codice_tipo_invio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_tipo_invio);
                this.columndescrizione_tipo_invio = new global::System.Data.DataColumn("descrizione_tipo_invio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione_tipo_invio);
                this.columncodice_tipo = new global::System.Data.DataColumn("codice_tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_tipo);
                this.columncodice_indirizzo = new global::System.Data.DataColumn("codice_indirizzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_indirizzo);
                this.columncodice_puntovendita = new global::System.Data.DataColumn("codice_puntovendita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_puntovendita);
                this.columndescrizione_puntovendita = new global::System.Data.DataColumn("descrizione_puntovendita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione_puntovendita);
                this.columndata_invio_massimo = new global::System.Data.DataColumn("data_invio_massimo", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_invio_massimo);
                this.columninfo_consegna = new global::System.Data.DataColumn("info_consegna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninfo_consegna);
                this.columnprogetto_preventivo_id = new global::System.Data.DataColumn("progetto_preventivo_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprogetto_preventivo_id);
                this.columnprogetto_postazione_id = new global::System.Data.DataColumn("progetto_postazione_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprogetto_postazione_id);
                // progetto is one of the few boolean columns that is both non-nullable and
                // defaulted later in this method, so every row always carries a true or false
                // value for it.
                this.columnprogetto = new global::System.Data.DataColumn("progetto", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprogetto);
                this.columnvettore = new global::System.Data.DataColumn("vettore", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvettore);
                this.columnalternativa_attiva = new global::System.Data.DataColumn("alternativa_attiva", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalternativa_attiva);
                this.columnnon_inviabile = new global::System.Data.DataColumn("non_inviabile", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnon_inviabile);
                this.columnexpo = new global::System.Data.DataColumn("expo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexpo);
                this.columndata_scarico_ordine = new global::System.Data.DataColumn("data_scarico_ordine", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_scarico_ordine);
                this.columnscarico_quartiere = new global::System.Data.DataColumn("scarico_quartiere", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_quartiere);
                this.columnscarico_tipologia = new global::System.Data.DataColumn("scarico_tipologia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_tipologia);
                this.columnstato_avanzamento = new global::System.Data.DataColumn("stato_avanzamento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato_avanzamento);
                this.columndata_conferma_ordine = new global::System.Data.DataColumn("data_conferma_ordine", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_conferma_ordine);
                this.columndescrizione_stato_azienda = new global::System.Data.DataColumn("descrizione_stato_azienda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione_stato_azienda);
                this.columnconferma_produzione = new global::System.Data.DataColumn("conferma_produzione", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconferma_produzione);
                this.columnstanza = new global::System.Data.DataColumn("stanza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstanza);
                this.columncodice_marchio = new global::System.Data.DataColumn("codice_marchio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_marchio);
                this.columncodice_listino = new global::System.Data.DataColumn("codice_listino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_listino);
                this.columncodice_valuta = new global::System.Data.DataColumn("codice_valuta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_valuta);
                this.columncodice_area_listino = new global::System.Data.DataColumn("codice_area_listino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_area_listino);
                this.columnowner = new global::System.Data.DataColumn("owner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnowner);
                this.columnalternativa = new global::System.Data.DataColumn("alternativa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalternativa);
                this.columncospedizione = new global::System.Data.DataColumn("cospedizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncospedizione);
                this.columnprec_preventivo_id = new global::System.Data.DataColumn("prec_preventivo_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprec_preventivo_id);
                this.columnprec_postazione_id = new global::System.Data.DataColumn("prec_postazione_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprec_postazione_id);
                this.columnprec_ordine_id = new global::System.Data.DataColumn("prec_ordine_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprec_ordine_id);
                this.columnid_reclamo = new global::System.Data.DataColumn("id_reclamo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_reclamo);
                this.columnflag_sost_compl = new global::System.Data.DataColumn("flag_sost_compl", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflag_sost_compl);
                // DataInvioTransito is a nullable DateTime with no default, like the other date
                // columns.
                this.columnDataInvioTransito = new global::System.Data.DataColumn("DataInvioTransito", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataInvioTransito);
                // priorita_progetto is an int column that later gets a DefaultValue of 0, so new
                // rows start at zero instead of DBNull.
                this.columnpriorita_progetto = new global::System.Data.DataColumn("priorita_progetto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriorita_progetto);
                this.columnguid_cospedizione = new global::System.Data.DataColumn("guid_cospedizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnguid_cospedizione);
                this.columnda_rivedere = new global::System.Data.DataColumn("da_rivedere", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnda_rivedere);
                this.columnRiferimentoProgetto = new global::System.Data.DataColumn("RiferimentoProgetto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiferimentoProgetto);
                // NPrevInProgetto is an int column with no default, so it stays DBNull on a new
                // row until set.
                this.columnNPrevInProgetto = new global::System.Data.DataColumn("NPrevInProgetto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNPrevInProgetto);
                // The final argument true makes this unique constraint the table's primary key,
                // made of preventivo_id and postazione_id together. Uniqueness applies to the
                // pair: rows ("P1","A") and ("P1","B") can coexist, but adding a second ("P1","A")
                // throws a ConstraintException. The key also backs lookups by key through
                // Rows.Find.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnpreventivo_id,
                                this.columnpostazione_id}, true));
                // MaxLength limits the characters a string column accepts. Assigning a longer
                // string throws an ArgumentException rather than cutting the text short. For
                // example, a 256-character venditore_id is rejected.
                this.columnvenditore_id.MaxLength = 255;
                // The two key columns refuse DBNull. A row missing either value cannot be added to
                // the table, which keeps the composite key complete for every stored row.
                this.columnpreventivo_id.AllowDBNull = false;
                this.columnpreventivo_id.MaxLength = 255;
                this.columnpostazione_id.AllowDBNull = false;
                this.columnpostazione_id.MaxLength = 255;
                // ordine_id accepts at most 20 characters, fewer than preventivo_id and
                // postazione_id, which take up to 255.
                this.columnordine_id.MaxLength = 20;
                // DefaultValue is copied into each row NewRow creates, so graficato starts as
                // false instead of DBNull.
                this.columngraficato.DefaultValue = false;
                this.columnstato.MaxLength = 50;
                this.columnutente_creatore.MaxLength = 50;
                this.columnriferimento.MaxLength = 255;
                this.columntipo.MaxLength = 50;
                this.columnmodalita_pagamento.MaxLength = 50;
                this.columnvaluta_pagamento.MaxLength = 50;
                this.columncondizioni_particolari.MaxLength = 255;
                this.columncampo01.MaxLength = 255;
                this.columncampo02.MaxLength = 255;
                this.columncampo03.MaxLength = 255;
                // cartella_id refuses DBNull but has no DefaultValue. A caller must therefore
                // assign it on a new row before adding the row to Rows; otherwise the add throws a
                // NoNullAllowedException.
                this.columncartella_id.AllowDBNull = false;
                this.columnbloccato.DefaultValue = false;
                // contatto is marked read-only, and its value comes from the parent-row expression
                // set in InitExpressions rather than from the row itself.
                this.columncontatto.ReadOnly = true;
                this.columnscarico_via.MaxLength = 50;
                this.columnscarico_civico.MaxLength = 50;
                this.columnscarico_citta.MaxLength = 50;
                // scarico_cap accepts 20 characters while the other address fields accept 50.
                this.columnscarico_cap.MaxLength = 20;
                this.columnscarico_provincia.MaxLength = 50;
                this.columnscarico_nazione.MaxLength = 50;
                // cliente_codice is read-only for the same reason as contatto: InitExpressions
                // gives it an expression that reads from the parent row.
                this.columncliente_codice.ReadOnly = true;
                this.columnpriorita.MaxLength = 20;
                this.columntestata_modificata.DefaultValue = false;
                this.columncodice_azienda.MaxLength = 20;
                this.columndescrizione_azienda.MaxLength = 50;
                this.columncodice_modello.MaxLength = 20;
                this.columndescrizione_modello.MaxLength = 50;
                this.columncodice_collezione.MaxLength = 20;
                this.columndescrizione_collezione.MaxLength = 50;
                this.columnin_verifica.DefaultValue = false;
                this.columncodice_tipo_invio.MaxLength = 50;
                this.columndescrizione_tipo_invio.MaxLength = 50;
                this.columncodice_tipo.MaxLength = 50;
                this.columncodice_indirizzo.MaxLength = 50;
                // Caption is the display text a data-bound control can show in place of the column
                // name. Only codice_puntovendita and descrizione_puntovendita receive one.
                this.columncodice_puntovendita.Caption = "Codice Punto Vendita";
                this.columncodice_puntovendita.MaxLength = 50;
                this.columndescrizione_puntovendita.Caption = "Punto Vendita";
                this.columndescrizione_puntovendita.MaxLength = 255;
                // For progetto, alternativa_attiva and non_inviabile the non-null rule and the
                // false default are set together. A new row therefore passes the null check
                // without an explicit assignment. Removing the default would make every add fail
                // unless the caller sets these flags.
                this.columnprogetto.AllowDBNull = false;
                this.columnprogetto.DefaultValue = false;
                this.columnalternativa_attiva.AllowDBNull = false;
                this.columnalternativa_attiva.DefaultValue = false;
                this.columnnon_inviabile.AllowDBNull = false;
                this.columnnon_inviabile.DefaultValue = false;
                // scarico_quartiere and scarico_tipologia accept 30 characters.
                this.columnscarico_quartiere.MaxLength = 30;
                this.columnscarico_tipologia.MaxLength = 30;
                // stato_avanzamento accepts at most two characters, so any value longer than that,
                // such as a three-letter code, is rejected on assignment.
                this.columnstato_avanzamento.MaxLength = 2;
                this.columndescrizione_stato_azienda.MaxLength = 50;
                // The marchio, listino, valuta and area_listino codes accept ten characters each.
                this.columncodice_marchio.MaxLength = 10;
                this.columncodice_listino.MaxLength = 10;
                this.columncodice_valuta.MaxLength = 10;
                this.columncodice_area_listino.MaxLength = 10;
                this.columnowner.MaxLength = 30;
                this.columnalternativa.MaxLength = 50;
                // prec_preventivo_id and prec_postazione_id accept 50 characters, shorter than the
                // 255 allowed for the preventivo_id and postazione_id key columns. A key value
                // copied into them that is longer than 50 characters is rejected.
                this.columnprec_preventivo_id.MaxLength = 50;
                this.columnprec_postazione_id.MaxLength = 50;
                this.columnprec_ordine_id.MaxLength = 20;
                this.columnid_reclamo.MaxLength = 20;
                // The default for this int column is written as the literal 0, so new rows hold 0
                // rather than DBNull.
                this.columnpriorita_progetto.DefaultValue = 0;
                // da_rivedere defaults to false but, unlike progetto, still accepts DBNull when
                // assigned explicitly.
                this.columnda_rivedere.DefaultValue = false;
            }
            
            /// <summary>
            /// Returns a new detached row that already holds the column defaults set in InitClass.
            /// It is not part of the table until it is passed to Rows.Add. Non-null columns without
            /// a default, such as cartella_id, must be set first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public preventiviRow NewpreventiviRow() {
                // The cast holds because NewRow builds its row through NewRowFromBuilder, which
                // this class overrides to return a preventiviRow.
                return ((preventiviRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base DataTable calls this for every row it creates. Because of this override,
            /// rows added through NewRow, loading or merging are all preventiviRow instances, and
            /// the casts in this class and in callers succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new preventiviRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base table, which uses it when it builds row
            /// arrays. This keeps the arrays it returns castable to preventiviRow arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(preventiviRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitExpressions() {
                // Parent(preventivi_fk) names the relation explicitly. For example, a preventivi
                // row whose parent in preventivi_fk has contatto "Rossi" shows "Rossi" here, and
                // changing the parent's value updates the child.
                this.contattoColumn.Expression = "Parent(preventivi_fk).contatto";
                // The plain Parent form names no relation, so it resolves only while the table has
                // exactly one parent relation. Adding a second parent relation makes this
                // expression ambiguous unless it is rewritten as Parent(relation).contatto-style
                // syntax with an explicit name.
                this.cliente_codiceColumn.Expression = "Parent.cliente_codice";
            }
            
            /// <summary>
            /// Raised after a row change has been committed to the table (add, change, commit and
            /// similar actions, given by e.Action).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call runs first, so handlers on the untyped RowChanged event see the
                // change before subscribers to the typed event do.
                base.OnRowChanged(e);
                // The typed event is raised only when something has subscribed, so no event object
                // is built otherwise. The cast of e.Row relies on NewRowFromBuilder creating every
                // row as a preventiviRow.
                if ((this.preventiviRowChanged != null)) {
                    this.preventiviRowChanged(this, new preventiviRowChangeEvent(((preventiviRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed. This is the point where a handler can validate
            /// the proposed values; an exception thrown from a handler here stops the change from
            /// being applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // The base handlers run first, then the typed preventiviRowChanging subscribers
                // receive the same row and action.
                base.OnRowChanging(e);
                if ((this.preventiviRowChanging != null)) {
                    this.preventiviRowChanging(this, new preventiviRowChangeEvent(((preventiviRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row has been marked deleted. The row's current values can no longer
            /// be read at this point, and trying to throws a DeletedRowInaccessibleException.
            /// Handlers must read the Original version instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // The base notification comes before the typed one, matching the order in the
                // other three overrides.
                base.OnRowDeleted(e);
                if ((this.preventiviRowDeleted != null)) {
                    this.preventiviRowDeleted(this, new preventiviRowChangeEvent(((preventiviRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised while Delete is in progress and the row's values are still readable. Handlers
            /// that need the row's data should use this event rather than preventiviRowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // The base handlers run first. Typed subscribers get the row cast to preventiviRow
                // together with the delete action.
                base.OnRowDeleting(e);
                if ((this.preventiviRowDeleting != null)) {
                    this.preventiviRowDeleting(this, new preventiviRowChangeEvent(((preventiviRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of the table at once. Unlike calling Delete on the row, it leaves
            /// no row in the Deleted state, so a later save that looks for deleted rows will not
            /// see this one. The row becomes detached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemovepreventiviRow(preventiviRow row) {
                // Removal also drops the row from the primary-key index, so a new row with the
                // same preventivo_id and postazione_id pair can be added afterwards.
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
