/*
 * Prepares the OLE DB commands that an adapter for the preventivi table runs. They cover reads
 * filtered by the preventivo_id and postazione_id pair, by cartella, ordine, progetto or agent,
 * plus row counts, two inserts, a delete, whole-row and single-column updates, and table-wide
 * stato sweeps. InitCommandCollection fills a 41-slot array, so each query is reached only by its
 * index. Every statement uses positional ? placeholders, so parameter values must follow the order
 * in which the parameters were added. Slot 0 uses the adapter's own Connection, and every later
 * slot gets its own connection object built from the DevConnectionString setting.
 */
namespace RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class preventiviTableAdapter : global::System.ComponentModel.Component, RallaTec.TGeo.DataLibrary.Data.ITransactionalAdapter {
        /// <summary>
        /// Creates every command object and its parameter list in one pass. It neither opens a
        /// connection nor executes SQL, so it can run before the database is reachable. Every
        /// parameter is built with the ten-argument OleDbParameter constructor and a null value. A
        /// caller, or an update driven from a DataRow, must therefore assign values before the
        /// command runs. Calling the method again replaces the whole array with new command and
        /// connection objects instead of reusing the earlier ones.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitCommandCollection() {
            // Forty-one slots, indices 0 to 40, and each one is assigned below. Commands are
            // addressed by position, so inserting a new command in the middle shifts the index of
            // every later one. Appending at the end and raising this length keeps existing
            // positions stable. A length smaller than the highest index used would throw
            // IndexOutOfRangeException at the first assignment past the end, before any later
            // command is built.
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[41];
            // Slot 0 is the broadest read here. It returns every preventivi row that has a
            // cartelle_preventivi entry, with no WHERE clause and no parameters, so its cost grows
            // with the whole table.
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            // Unlike slots 1 to 40, this command takes the adapter's Connection property instead
            // of a new OleDbConnection. It is bound to whatever connection the adapter holds when
            // this method runs, so it shares that connection's settings rather than rebuilding
            // them from the setting.
            this._commandCollection[0].Connection = this.Connection;
            // The INNER JOIN on both key columns has two effects. A preventivi row without any
            // cartelle_preventivi entry is left out. A row linked to two cartelle comes back
            // twice, once for each cartella_id. This column list ends with DataInvioTransito and
            // priorita_progetto, which most of the filtered reads below do not select. Loading
            // through one of those reads leaves these two fields unfilled.
            this._commandCollection[0].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_nazione, preventivi.scarico_provincia, 
                         preventivi.scarico_citta, preventivi.scarico_cap, preventivi.scarico_civico, preventivi.scarico_via, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo, 
                         preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl, preventivi.DataInvioTransito, preventivi.priorita_progetto
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id";
            // CommandType.Text sends the string to the provider as SQL, not as a stored procedure
            // or table name. Every slot in this array is set the same way, so all forty-one
            // entries are plain SQL text with ? markers.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.OleDb.OleDbCommand();
            // A new OleDbConnection is built from Settings.Default.DevConnectionString for this
            // command alone. The same line repeats for every slot from 1 to 40, so these commands
            // do not share one connection object with each other or with slot 0. Creating the
            // object does not open it, and no connection is opened anywhere in this method.
            this._commandCollection[1].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads only cliente_id for the preventivi row with the given key pair. If no row has
            // that pair the result set is empty. A caller that expects a single value back must
            // allow for getting none.
            this._commandCollection[1].CommandText = "SELECT cliente_id FROM preventivi WHERE (preventivo_id = ?) AND (postazione_id = ?" +
                ")";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // OLE DB binds ? markers by position, not by name. This first parameter fills the
            // first ?, the preventivo_id test, and the name string serves only as a label. A size
            // of 0 sets no fixed length, so the length follows the string supplied.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            // Added second, so it fills the second ?, the postazione_id test. Swapping these two
            // Add calls would not raise an error. It would compare each value against the other
            // column, and typically nothing would be found.
            this._commandCollection[1].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[2].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Counts preventivi rows for one cliente_id. COUNT(*) without GROUP BY always yields
            // exactly one row, so a cliente with no rows gives 0 rather than an empty result.
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM preventivi WHERE cliente_id = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // Integer is a fixed-width type, so the size of 0 declared here does not limit the
            // value sent. The cliente_id must be given as a number, not as text.
            this._commandCollection[2].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("cliente_id", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "cliente_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[3].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Counts preventivi rows with progetto = 1 that sit in cartella_id 2, using the same
            // two-column join as slot 0. Both values are literals in the SQL and there are no
            // parameters, so counting another cartella means editing this text. A progetto row
            // linked only under other cartella_id values is not counted.
            this._commandCollection[3].CommandText = "SELECT          COUNT(*)\r\nFROM            preventivi INNER JOIN\r\n                " +
                "       cartelle_preventivi ON cartelle_preventivi.preventivo_id = p" +
                "reventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.pos" +
                "tazione_id\r\nWHERE        (preventivi.progetto = 1) AND (cartelle_preventivi.ca" +
                "rtella_id = 2)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[4].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Counts rows with the given key pair. This is a presence test that reads no data
            // columns: 0 means the pair is absent, and any larger number means it exists.
            this._commandCollection[4].CommandText = "SELECT COUNT(*) FROM preventivi WHERE preventivo_id = ? AND postazione_id = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            // These key parameters use DataRowVersion.Current. The version matters only when the
            // command is driven from a DataRow, where it takes the row's present values. When the
            // command is called directly, each Value is used as assigned.
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[5].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Deletes the preventivi row that matches the key pair. Only preventivi is touched.
            // Rows in cartelle_preventivi, preventivi_agenti or note_chiarimento that carry the
            // same pair are left in place unless the database itself cascades the delete.
            this._commandCollection[5].CommandText = "DELETE FROM preventivi\r\n WHERE     (preventivo_id = ?) AND (postazione_id =" +
                " ?)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // Original row version. When this command is driven from a DataRow, the key comes from
            // the values the row was loaded with. A row whose key columns were edited in memory
            // therefore still deletes the stored record under its old key.
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[6] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[6].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads the preventivi rows in one stato that are linked to one cod_agente. The join
            // with clienti adds cliente_codice, and the join with preventivi_agenti filters by
            // agent. With both INNER JOINs, a row lacking a clienti or preventivi_agenti match is
            // dropped. A row with two preventivi_agenti entries for the same agent appears twice.
            // There is no cartelle_preventivi join, so cartella_id is returned as the constant -1
            // to keep that column in the result. DataInvioTransito and priorita_progetto are not
            // selected.
            this._commandCollection[6].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, preventivi.data_richiamo, 
                         preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, preventivi.condizioni_particolari, 
                         preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, preventivi.scarico_nazione, preventivi.scarico_provincia, preventivi.scarico_citta, preventivi.scarico_cap, preventivi.scarico_civico, 
                         preventivi.scarico_via, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo, preventivi.testata_modificata, preventivi.codice_azienda, 
                         preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, preventivi.descrizione_collezione, preventivi.data_consegna_prevista, 
                         preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, 
                         preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.cliente_id, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, preventivi.progetto, - 1 AS cartella_id, clienti.cliente_codice, 
                         preventivi.alternativa_attiva, preventivi.vettore, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_area_listino, preventivi.codice_valuta, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         clienti ON preventivi.cliente_id = clienti.cliente_id INNER JOIN
                         preventivi_agenti ON preventivi.preventivo_id = preventivi_agenti.preventivo_id AND preventivi.postazione_id = preventivi_agenti.postazione_id
WHERE        (preventivi.stato = ?) AND (preventivi_agenti.cod_agente = ?)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            // First ?, the stato comparison, declared as a string of up to 50 characters with
            // stato as its source column.
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            // Second ?, matched against preventivi_agenti.cod_agente. Its source column is empty,
            // so a DataRow cannot supply it and the caller must set Value directly. The Variant
            // type passes the value as an OLE DB variant, so the value carries its own type to the
            // provider.
            this._commandCollection[6].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param2", global::System.Data.OleDb.OleDbType.Variant, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[7].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Returns the children of one progetto together with the progetto row itself. The
            // first SELECT takes rows whose progetto_preventivo_id and progetto_postazione_id
            // point at the given pair. The second takes the row whose own key is the given pair.
            // UNION ALL keeps duplicates, so a row that points at itself and also matches its own
            // key appears twice. This is the one read that returns creation_db, update_db,
            // creation_tick and update_tick. It does not return DataInvioTransito or
            // priorita_progetto.
            this._commandCollection[7].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, preventivi.scarico_via, preventivi.scarico_civico, preventivi.scarico_cap, preventivi.scarico_citta, 
                         preventivi.scarico_provincia, preventivi.scarico_nazione, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo, preventivi.testata_modificata, 
                         preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, preventivi.descrizione_collezione, 
                         preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, preventivi.codice_puntovendita, 
                         preventivi.descrizione_puntovendita, preventivi.creation_db, preventivi.update_db, preventivi.creation_tick, preventivi.update_tick, preventivi.data_invio_massimo, preventivi.info_consegna, 
                         preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, 
                         preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, 
                         preventivi.conferma_produzione, preventivi.stanza, preventivi.alternativa, preventivi.codice_marchio, preventivi.codice_listino, preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, 
                         cartelle_preventivi.cartella_id, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (preventivi.progetto_preventivo_id = ?) AND (preventivi.progetto_postazione_id = ?)
UNION ALL
SELECT        preventivi_1.venditore_id, preventivi_1.preventivo_id, preventivi_1.postazione_id, preventivi_1.cliente_id, preventivi_1.ordine_id, preventivi_1.graficato, preventivi_1.data_inserimento, 
                         preventivi_1.data_consegna_richiesta, preventivi_1.data_richiamo, preventivi_1.data_invio, preventivi_1.stato, preventivi_1.utente_creatore, preventivi_1.riferimento, preventivi_1.tipo, 
                         preventivi_1.modalita_pagamento, preventivi_1.valuta_pagamento, preventivi_1.condizioni_particolari, preventivi_1.info, preventivi_1.campo01, preventivi_1.campo02, preventivi_1.campo03, 
                         preventivi_1.scarico_via, preventivi_1.scarico_civico, preventivi_1.scarico_cap, preventivi_1.scarico_citta, preventivi_1.scarico_provincia, preventivi_1.scarico_nazione, preventivi_1.priorita, 
                         preventivi_1.data_stacco_ordine, preventivi_1.data_protocollo, preventivi_1.data_preventivo, preventivi_1.testata_modificata, preventivi_1.codice_azienda, preventivi_1.descrizione_azienda, 
                         preventivi_1.codice_modello, preventivi_1.descrizione_modello, preventivi_1.codice_collezione, preventivi_1.descrizione_collezione, preventivi_1.data_consegna_prevista, preventivi_1.in_verifica, 
                         preventivi_1.codice_tipo_invio, preventivi_1.descrizione_tipo_invio, preventivi_1.codice_tipo, preventivi_1.codice_indirizzo, preventivi_1.codice_puntovendita, preventivi_1.descrizione_puntovendita, 
                         preventivi_1.creation_db, preventivi_1.update_db, preventivi_1.creation_tick, preventivi_1.update_tick, preventivi_1.data_invio_massimo, preventivi_1.info_consegna, preventivi_1.progetto_preventivo_id, 
                         preventivi_1.progetto_postazione_id, preventivi_1.progetto, preventivi_1.vettore, preventivi_1.alternativa_attiva, preventivi_1.non_inviabile, preventivi_1.expo, preventivi_1.data_scarico_ordine, 
                         preventivi_1.scarico_quartiere, preventivi_1.scarico_tipologia, preventivi_1.stato_avanzamento, preventivi_1.data_conferma_ordine, preventivi_1.descrizione_stato_azienda, preventivi_1.conferma_produzione, 
                         preventivi_1.stanza, preventivi_1.alternativa, preventivi_1.codice_marchio, preventivi_1.codice_listino, preventivi_1.codice_valuta, preventivi_1.codice_area_listino, preventivi_1.owner, 
                         cartelle_preventivi_1.cartella_id, preventivi_1.prec_preventivo_id, preventivi_1.prec_postazione_id, preventivi_1.prec_ordine_id, preventivi_1.id_reclamo, preventivi_1.flag_sost_compl
FROM            preventivi AS preventivi_1 INNER JOIN
                         cartelle_preventivi AS cartelle_preventivi_1 ON cartelle_preventivi_1.preventivo_id = preventivi_1.preventivo_id AND cartelle_preventivi_1.postazione_id = preventivi_1.postazione_id
WHERE        (preventivi_1.preventivo_id = ?) AND (preventivi_1.postazione_id = ?)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            // Four ? markers are bound in order: the two progetto columns of the first SELECT
            // first, then the two key columns of the second. For a progetto with key P and
            // postazione S, the caller passes P, S, P, S. These four are declared as fixed-length
            // WChar of 50 rather than VarWChar.
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_preventivo_id", global::System.Data.OleDb.OleDbType.WChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_postazione_id", global::System.Data.OleDb.OleDbType.WChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            // The third and fourth values filter only the second SELECT. Passing a pair that
            // differs from the first two returns the children of one progetto together with an
            // unrelated row.
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("preventivo_id", global::System.Data.OleDb.OleDbType.WChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("postazione_id", global::System.Data.OleDb.OleDbType.WChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[8].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads the rows linked to one cartella_id that also belong to one postazione_id. The
            // join already makes cartelle_preventivi.postazione_id equal preventivi.postazione_id,
            // so filtering on either column gives the same rows. DataInvioTransito and
            // priorita_progetto are not selected.
            this._commandCollection[8].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_via, preventivi.scarico_civico, 
                         preventivi.scarico_cap, preventivi.scarico_citta, preventivi.scarico_provincia, preventivi.scarico_nazione, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo,
                          preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (cartelle_preventivi.cartella_id = ?) AND (preventivi.postazione_id = ?)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            // The first ?, the cartella_id test, is a 4-byte Integer, and the second is a string.
            // Passing them in reverse order would compare text with the integer column and the
            // postazione value with a number.
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("cartella_id", global::System.Data.OleDb.OleDbType.Integer, 4, global::System.Data.ParameterDirection.Input, 0, 0, "cartella_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[9].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads rows whose data_invio is set and earlier than a given moment. The comparison
            // is strict, so a row sent exactly at the cutoff is not returned. Rows with a null
            // data_invio are excluded by the first test before the comparison is made.
            this._commandCollection[9].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_nazione, preventivi.scarico_provincia, 
                         preventivi.scarico_citta, preventivi.scarico_cap, preventivi.scarico_civico, preventivi.scarico_via, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo, 
                         preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (preventivi.data_invio IS NOT NULL) AND (preventivi.data_invio < ?)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            // Date parameter, 8 bytes, compared with data_invio. The time of day it carries counts
            // as well as the day. A cutoff at midnight excludes everything sent later on that same
            // day.
            this._commandCollection[9].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_invio", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[10].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads every row linked to one cartella_id, whatever its postazione. Along with slots
            // 0 and 15, this is one of the three reads whose column list ends with
            // DataInvioTransito and priorita_progetto.
            this._commandCollection[10].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_via, preventivi.scarico_civico, 
                         preventivi.scarico_cap, preventivi.scarico_citta, preventivi.scarico_provincia, preventivi.scarico_nazione, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo,
                          preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl, preventivi.DataInvioTransito, preventivi.priorita_progetto
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (cartelle_preventivi.cartella_id = ?)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            // The only parameter: a 4-byte Integer compared with cartelle_preventivi.cartella_id,
            // with cartella_id as its source column.
            this._commandCollection[10].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("cartella_id", global::System.Data.OleDb.OleDbType.Integer, 4, global::System.Data.ParameterDirection.Input, 0, 0, "cartella_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[11] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[11].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads rows linked to a cartella or to any cartella whose cartella_padreid is a given
            // id. The subquery on cartelle returns those ids, and the outer IN keeps rows linked
            // to one of them. It covers one level only. For cartella 5 with child 7 and grandchild
            // 9, where 9's parent is 7, rows in 5 and 7 are returned and rows in 9 are not. The
            // list also lacks alternativa, DataInvioTransito and priorita_progetto.
            this._commandCollection[11].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_civico, preventivi.scarico_cap, 
                         preventivi.scarico_citta, preventivi.scarico_provincia, preventivi.scarico_nazione, preventivi.scarico_via, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo, 
                         preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (cartelle_preventivi.cartella_id IN
                             (SELECT        cartella_id
                               FROM            cartelle
                               WHERE        (cartella_id = ?) OR
                                                         (cartella_padreid = ?)))";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            // Param1 fills the cartella_id = ? test and Param2 fills the cartella_padreid = ?
            // test. Both have empty source columns, so they are set by value. Passing 5 and 5
            // gives cartella 5 plus its direct children. Passing 5 and 8 gives cartella 5 plus the
            // children of 8, and nothing ties the two ids together.
            this._commandCollection[11].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param1", global::System.Data.OleDb.OleDbType.Integer, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[11].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param2", global::System.Data.OleDb.OleDbType.Integer, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[12] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[12].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads rows with a given ordine_id through the same join as slot 0. A row that has
            // the ordine_id but no cartelle_preventivi entry is not found, and a row in two
            // cartelle appears twice.
            this._commandCollection[12].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_nazione, preventivi.scarico_provincia, 
                         preventivi.scarico_citta, preventivi.scarico_cap, preventivi.scarico_civico, preventivi.scarico_via, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo, 
                         preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (preventivi.ordine_id = ?)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            // String of up to 20 characters, the same size ordine_id has in both inserts.
            this._commandCollection[12].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ordine_id", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[13] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[13].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads every row of one postazione_id that is linked to at least one cartella. There
            // is one result row per link, so rows in several cartelle repeat.
            this._commandCollection[13].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_nazione, preventivi.scarico_provincia, 
                         preventivi.scarico_citta, preventivi.scarico_cap, preventivi.scarico_civico, preventivi.scarico_via, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo, 
                         preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (preventivi.postazione_id = ?)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            // Declared as VarWChar of 50, the size postazione_id has in the inserts.
            this._commandCollection[13].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[14] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[14].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads all rows with progetto = 1 that are linked to a cartella. Unlike slot 3, it
            // does not narrow by cartella and returns the rows themselves rather than a count.
            this._commandCollection[14].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_nazione, preventivi.scarico_provincia, 
                         preventivi.scarico_citta, preventivi.scarico_cap, preventivi.scarico_civico, preventivi.scarico_via, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo, 
                         preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (preventivi.progetto = 1)";
            // No parameters are added: the only filter is the literal in the SQL text.
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[15].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads one row by its key pair with the full column list, including DataInvioTransito
            // and priorita_progetto. Its column order differs from slot 0, with alternativa_attiva
            // before vettore and the listino, valuta and marchio codes rearranged. This does no
            // harm when the result is loaded through a data adapter, because a data adapter
            // matches result columns to table columns by name.
            this._commandCollection[15].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_via, preventivi.scarico_civico, 
                         preventivi.scarico_cap, preventivi.scarico_citta, preventivi.scarico_provincia, preventivi.scarico_nazione, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo,
                          preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.alternativa_attiva, preventivi.vettore, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_area_listino, 
                         preventivi.codice_valuta, preventivi.codice_listino, preventivi.codice_marchio, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, 
                         preventivi.id_reclamo, preventivi.flag_sost_compl, preventivi.DataInvioTransito, preventivi.priorita_progetto
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (preventivi.preventivo_id = ?) AND (preventivi.postazione_id = ?)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            // Keys are bound in the text's order, preventivo_id then postazione_id, each a string
            // of up to 50 characters.
            this._commandCollection[15].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[15].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[16] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[16].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads the children of one progetto and skips those whose stato is 'Cancellato'. The
            // test uses <>, so a child whose stato is null is skipped too: comparing null gives
            // unknown, and WHERE keeps only true results. Unlike slot 7, this read does not add
            // the progetto row itself.
            this._commandCollection[16].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_via, preventivi.scarico_civico, 
                         preventivi.scarico_cap, preventivi.scarico_citta, preventivi.scarico_provincia, preventivi.scarico_nazione, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo,
                          preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.alternativa_attiva, preventivi.vettore, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_area_listino, 
                         preventivi.codice_valuta, preventivi.codice_listino, preventivi.alternativa, preventivi.codice_marchio, preventivi.owner, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, 
                         preventivi.id_reclamo, preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (preventivi.progetto_preventivo_id = ?) AND (preventivi.progetto_postazione_id = ?) AND (preventivi.stato <> 'Cancellato')";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            // First ? is progetto_preventivo_id and second is progetto_postazione_id. No third
            // parameter is needed because 'Cancellato' is a literal in the text.
            this._commandCollection[16].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[16].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[17] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[17].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Reads rows that have at least one qualifying note_chiarimento. AND binds tighter
            // than OR, so the subquery keeps notes where either richiede_traduzione equals Param1
            // and descrizione_lingua_cliente is null, or richiede_traduzione equals Param2,
            // risposta is set and risposta_tradotta is null. DISTINCT reduces several qualifying
            // notes to one pair. A row with three such notes is therefore returned once for each
            // cartella link, not three times.
            this._commandCollection[17].CommandText = @"SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi.data_inserimento, preventivi.data_consegna_richiesta, 
                         preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, preventivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.modalita_pagamento, preventivi.valuta_pagamento, 
                         preventivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.campo02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_nazione, preventivi.scarico_provincia, 
                         preventivi.scarico_citta, preventivi.scarico_cap, preventivi.scarico_civico, preventivi.scarico_via, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocollo, preventivi.data_preventivo, 
                         preventivi.testata_modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventivi.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, 
                         preventivi.descrizione_collezione, preventivi.data_consegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi.descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, 
                         preventivi.codice_puntovendita, preventivi.descrizione_puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi.progetto_preventivo_id, preventivi.progetto_postazione_id, 
                         preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preventivi.scarico_quartiere, preventivi.scarico_tipologia, 
                         preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descrizione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi.codice_marchio, preventivi.codice_listino, 
                         preventivi.codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.alternativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi.prec_ordine_id, preventivi.id_reclamo, 
                         preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id INNER JOIN
                             (SELECT DISTINCT preventivo_id, postazione_id
                               FROM            note_chiarimento
                               WHERE        (richiede_traduzione = ?) AND (descrizione_lingua_cliente IS NULL) OR
                                                         (richiede_traduzione = ?) AND (risposta IS NOT NULL) AND (risposta_tradotta IS NULL)) AS A ON preventivi.preventivo_id = A.preventivo_id AND preventivi.postazione_id = A.postazione_id";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            // Both markers are Booleans with empty source columns, set by value: Param1 for the
            // first branch and Param2 for the second. Passing true twice keeps notes whose
            // richiede_traduzione is true in either branch. Passing different values makes the two
            // branches test opposite flag values.
            this._commandCollection[17].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param1", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[17].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param2", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[18].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Inserts one preventivi row with 76 columns. The column list, the 76 ? markers and
            // the 76 parameters added below must stay in the same order, because OLE DB pairs them
            // by position. Adding a column means adding its name, one more ?, and its parameter at
            // the matching place in all three.
            this._commandCollection[18].CommandText = "INSERT INTO preventivi\r\n                         (venditore_id, preventivo_id, " +
                "postazione_id, cliente_id, ordine_id, graficato, data_inserimento, data_consegna" +
                "_richiesta, data_richiamo, data_invio, stato, utente_creatore, riferimento, tipo" +
                ", modalita_pagamento, \r\n                         valuta_pagamento, condizion" +
                "i_particolari, info, campo01, campo02, campo03, scarico_via, scarico_civico, sca" +
                "rico_cap, scarico_citta, scarico_provincia, scarico_nazione, priorita, data_stac" +
                "co_ordine, \r\n                         data_protocollo, data_preventivo, testa" +
                "ta_modificata, codice_azienda, descrizione_azienda, codice_modello, descrizione_" +
                "modello, codice_collezione, descrizione_collezione, data_consegna_prevista, \r\n  " +
                "                       in_verifica, codice_tipo_invio, descrizione_tipo_invio" +
                ", codice_tipo, codice_indirizzo, codice_puntovendita, descrizione_puntovendita, d" +
                "ata_invio_massimo, info_consegna, progetto_preventivo_id, \r\n                    " +
                "     progetto_postazione_id, progetto, vettore, alternativa_attiva, non_inviabile, ex" +
                "po, data_scarico_ordine, scarico_quartiere, scarico_tipologia, stato_avanzamento" +
                ", data_conferma_ordine, \r\n                         descrizione_stato_azienda" +
                ", conferma_produzione, stanza, codice_marchio, codice_listino, codice_valuta, cod" +
                "ice_area_listino, owner, alternativa, prec_preventivo_id, prec_postazione_id, pre" +
                "c_ordine_id, \r\n                         id_reclamo, flag_sost_compl, DataInvio" +
                "Transito, priorita_progetto)\r\nVALUES        (" +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            // Each parameter names its source column with the Current version, so this command can
            // be driven from a DataRow's present values. When it is called directly, every one of
            // the 76 Values must be assigned, with DBNull.Value for a column meant to be empty.
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("venditore_id", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "venditore_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            // cliente_id is the only Integer among the leading identifier columns, declared with 4
            // bytes. venditore_id, preventivo_id, postazione_id and ordine_id are strings.
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("cliente_id", global::System.Data.OleDb.OleDbType.Integer, 4, global::System.Data.ParameterDirection.Input, 0, 0, "cliente_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ordine_id", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            // Boolean parameters are declared with size 1, as for graficato here and the other
            // flags further down.
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("graficato", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "graficato", global::System.Data.DataRowVersion.Current, false, null));
            // Date parameters use size 8 throughout this insert, the fixed width of the OLE DB
            // date type.
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_inserimento", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_inserimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_consegna_richiesta", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_richiesta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_richiamo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_richiamo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_invio", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("utente_creatore", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "utente_creatore", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("riferimento", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "riferimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("tipo", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("modalita_pagamento", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "modalita_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("valuta_pagamento", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "valuta_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("condizioni_particolari", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "condizioni_particolari", global::System.Data.DataRowVersion.Current, false, null));
            // info is declared with a size of 1073741823, far above the 255 used for the other
            // free-text fields such as campo01 to campo03. Its value is therefore not capped at a
            // few hundred characters when sent.
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("info", global::System.Data.OleDb.OleDbType.VarWChar, 1073741823, global::System.Data.ParameterDirection.Input, 0, 0, "info", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("campo01", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo01", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("campo02", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo02", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("campo03", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo03", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_via", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_via", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_civico", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_civico", global::System.Data.DataRowVersion.Current, false, null));
            // scarico_cap is one of the shorter strings at 20 characters; the neighbouring scarico
            // fields are 50, and scarico_quartiere and scarico_tipologia are 30.
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_cap", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_cap", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_citta", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_citta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_provincia", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_provincia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_nazione", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_nazione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("priorita", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "priorita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_stacco_ordine", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_stacco_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_protocollo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_protocollo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_preventivo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_preventivo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("testata_modificata", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "testata_modificata", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_azienda", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_azienda", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_modello", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_modello", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_collezione", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_collezione", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_consegna_prevista", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("in_verifica", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "in_verifica", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_tipo_invio", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_tipo_invio", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_tipo", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_indirizzo", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_indirizzo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_puntovendita", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_puntovendita", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_invio_massimo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio_massimo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("info_consegna", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "info_consegna", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "progetto", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("vettore", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "vettore", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("alternativa_attiva", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa_attiva", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("non_inviabile", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "non_inviabile", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("expo", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "expo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_scarico_ordine", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_scarico_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_quartiere", global::System.Data.OleDb.OleDbType.VarWChar, 30, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_quartiere", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_tipologia", global::System.Data.OleDb.OleDbType.VarWChar, 30, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_tipologia", global::System.Data.DataRowVersion.Current, false, null));
            // stato_avanzamento has the smallest size of any string parameter in this insert, 2
            // characters.
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato_avanzamento", global::System.Data.OleDb.OleDbType.VarWChar, 2, global::System.Data.ParameterDirection.Input, 0, 0, "stato_avanzamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_conferma_ordine", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_conferma_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_stato_azienda", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_stato_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("conferma_produzione", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "conferma_produzione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stanza", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "stanza", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_marchio", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_marchio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_listino", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_valuta", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_valuta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_area_listino", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_area_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("owner", global::System.Data.OleDb.OleDbType.VarWChar, 30, global::System.Data.ParameterDirection.Input, 0, 0, "owner", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("alternativa", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("prec_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "prec_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("prec_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "prec_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("prec_ordine_id", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "prec_ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("id_reclamo", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "id_reclamo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("flag_sost_compl", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "flag_sost_compl", global::System.Data.DataRowVersion.Current, false, null));
            // DataInvioTransito and priorita_progetto close the list. Together with in_verifica,
            // they are the columns slot 19 leaves out. priorita_progetto, an Integer declared with
            // size 8, is the second integer column after cliente_id.
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("DataInvioTransito", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "DataInvioTransito", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("priorita_progetto", global::System.Data.OleDb.OleDbType.Integer, 8, global::System.Data.ParameterDirection.Input, 0, 0, "priorita_progetto", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[19].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Second insert with 73 columns: the list of slot 18 without in_verifica,
            // DataInvioTransito and priorita_progetto. The statement gives no value for those
            // three, so the new row gets whatever the table supplies for omitted columns. Its
            // markers and its 73 parameters follow the same positional rule as slot 18.
            this._commandCollection[19].CommandText = "INSERT INTO preventivi\r\n                         (venditore_id, preventivo_id, " +
                "postazione_id, cliente_id, ordine_id, graficato, data_inserimento, data_consegna" +
                "_richiesta, data_richiamo, data_invio, stato, utente_creatore, riferimento, tipo" +
                ", modalita_pagamento, \r\n                         valuta_pagamento, condizion" +
                "i_particolari, info, campo01, campo02, campo03, scarico_via, scarico_civico, sca" +
                "rico_cap, scarico_citta, scarico_provincia, scarico_nazione, priorita, data_stac" +
                "co_ordine, \r\n                         data_protocollo, data_preventivo, testa" +
                "ta_modificata, codice_azienda, descrizione_azienda, codice_modello, descrizione_" +
                "modello, codice_collezione, descrizione_collezione, data_consegna_prevista, \r\n  " +
                "                       codice_tipo_invio, descrizione_tipo_invio, codice_tipo," +
                " codice_indirizzo, codice_puntovendita, descrizione_puntovendita, data_invio_mass" +
                "imo, info_consegna, progetto_preventivo_id, progetto_postazione_id, \r\n           " +
                "              progetto, vettore, alternativa_attiva, non_inviabile, expo, data_" +
                "scarico_ordine, scarico_quartiere, scarico_tipologia, stato_avanzamento, data_conf" +
                "erma_ordine, descrizione_stato_azienda, conferma_produzione, \r\n                    " +
                "     stanza, codice_marchio, codice_listino, codice_valuta, codice_area_listino, ow" +
                "ner, alternativa, prec_preventivo_id, prec_postazione_id, prec_ordine_id, id_reclam" +
                "o, flag_sost_compl)\r\nVALUES        (" +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?," +
                "?,?,?,?,?,?,?,?,?,?,?,?,?)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("venditore_id", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "venditore_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("cliente_id", global::System.Data.OleDb.OleDbType.Integer, 4, global::System.Data.ParameterDirection.Input, 0, 0, "cliente_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ordine_id", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("graficato", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "graficato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_inserimento", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_inserimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_consegna_richiesta", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_richiesta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_richiamo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_richiamo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_invio", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("utente_creatore", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "utente_creatore", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("riferimento", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "riferimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("tipo", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("modalita_pagamento", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "modalita_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("valuta_pagamento", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "valuta_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("condizioni_particolari", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "condizioni_particolari", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("info", global::System.Data.OleDb.OleDbType.VarWChar, 1073741823, global::System.Data.ParameterDirection.Input, 0, 0, "info", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("campo01", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo01", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("campo02", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo02", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("campo03", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo03", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_via", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_via", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_civico", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_civico", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_cap", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_cap", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_citta", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_citta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_provincia", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_provincia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_nazione", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_nazione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("priorita", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "priorita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_stacco_ordine", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_stacco_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_protocollo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_protocollo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_preventivo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_preventivo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("testata_modificata", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "testata_modificata", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_azienda", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_azienda", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_modello", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_modello", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_collezione", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_collezione", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_collezione", global::System.Data.DataRowVersion.Current, false, null));
            // data_consegna_prevista is followed directly by codice_tipo_invio here because
            // in_verifica is absent from this insert. The parameter list skips it at exactly the
            // place where the column list does.
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_consegna_prevista", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_tipo_invio", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_tipo_invio", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_tipo", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_indirizzo", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_indirizzo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_puntovendita", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_puntovendita", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_invio_massimo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio_massimo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("info_consegna", global::System.Data.OleDb.OleDbType.VarWChar, 255, global::System.Data.ParameterDirection.Input, 0, 0, "info_consegna", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "progetto", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("vettore", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "vettore", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("alternativa_attiva", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa_attiva", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("non_inviabile", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "non_inviabile", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("expo", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "expo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_scarico_ordine", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_scarico_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_quartiere", global::System.Data.OleDb.OleDbType.VarWChar, 30, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_quartiere", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_tipologia", global::System.Data.OleDb.OleDbType.VarWChar, 30, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_tipologia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato_avanzamento", global::System.Data.OleDb.OleDbType.VarWChar, 2, global::System.Data.ParameterDirection.Input, 0, 0, "stato_avanzamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_conferma_ordine", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_conferma_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_stato_azienda", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_stato_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("conferma_produzione", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "conferma_produzione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stanza", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "stanza", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_marchio", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_marchio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_listino", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_valuta", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_valuta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_area_listino", global::System.Data.OleDb.OleDbType.VarWChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_area_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("owner", global::System.Data.OleDb.OleDbType.VarWChar, 30, global::System.Data.ParameterDirection.Input, 0, 0, "owner", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("alternativa", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("prec_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "prec_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("prec_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "prec_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("prec_ordine_id", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "prec_ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("id_reclamo", global::System.Data.OleDb.OleDbType.VarWChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, "id_reclamo", global::System.Data.DataRowVersion.Current, false, null));
            // flag_sost_compl is the last column, the last marker and the last parameter of this
            // insert.
            this._commandCollection[19].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("flag_sost_compl", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "flag_sost_compl", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[20] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[20].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Most of slots 20 to 40 set one or two columns on the row with a given key pair. Here
            // only alternativa_attiva is set. If no row has that pair, the statement affects zero
            // rows and raises no error.
            this._commandCollection[20].CommandText = "UPDATE       preventivi\r\nSET                alternativa_attiva = ?\r\nWHERE        (preventi" +
                "vo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            // The new value is added first because SET comes before WHERE in the text; the two key
            // parameters follow it.
            this._commandCollection[20].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("alternativa_attiva", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa_attiva", global::System.Data.DataRowVersion.Current, false, null));
            // The key parameters here are named with an Original_ prefix and read the Original row
            // version. When the command is driven from a DataRow, the row is therefore found by
            // the key it was loaded with, even if its key columns have been edited since.
            this._commandCollection[20].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[20].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[21] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[21].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets conferma_produzione alone for one key pair and leaves every other column as
            // stored.
            this._commandCollection[21].CommandText = "UPDATE       preventivi\r\nSET               conferma_produzione = ?\r\nWHERE        (pre" +
                "ventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("conferma_produzione", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "conferma_produzione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[22] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[22].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets codice_collezione and descrizione_collezione in one statement, so for this row
            // the two change together. There are four ? markers in all.
            this._commandCollection[22].CommandText = @"UPDATE    preventivi
SET              codice_collezione = ?, descrizione_collezione = ?
WHERE     (preventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            // The code is bound first and the description second, matching the SET order; the two
            // Original_ keys follow.
            this._commandCollection[22].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_collezione", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[22].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_collezione", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[22].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[22].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[23] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[23].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets data_richiamo for one key pair without any condition on its old value, so an
            // earlier date is overwritten.
            this._commandCollection[23].CommandText = "UPDATE preventivi SET data_richiamo = ? WHERE (preventivo_id = ?) AND (postazione" +
                "_id = ?)";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            // Date parameters in these single-column updates are declared with size 0, unlike the
            // size 8 used in the inserts. For a fixed-width date type the declared size does not
            // change what is sent.
            this._commandCollection[23].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_richiamo", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_richiamo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[23].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[23].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[24] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[24].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets data_invio unconditionally, overwriting any earlier send date. Slot 25 is the
            // form that writes only while data_invio is still null.
            this._commandCollection[24].CommandText = "UPDATE preventivi SET data_invio = ? WHERE (preventivo_id = ?) AND (postazione_id" +
                " = ?)";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_invio", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[25] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[25].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets data_invio and data_consegna_prevista together, but only while data_invio is
            // null. The first call on a row records both dates. A second call finds no row because
            // data_invio is now set, so it affects zero rows and neither date changes. Passing a
            // null data_invio leaves the guard open for later calls.
            this._commandCollection[25].CommandText = "UPDATE preventivi SET  data_invio = ? , data_consegna_prevista = ?\r\nWHERE (preven" +
                "tivo_id = ?) \r\nAND (postazione_id = ?) \r\nAND (data_invio IS NULL)";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            // Values are bound in this order: data_invio, data_consegna_prevista, then the two
            // keys. The IS NULL test has no marker of its own.
            this._commandCollection[25].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_invio", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[25].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_consegna_prevista", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[25].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[25].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[26] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[26].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets data_consegna_prevista alone, with no condition on data_invio. It can therefore
            // change the estimate after slot 25 has already recorded it.
            this._commandCollection[26].CommandText = "UPDATE preventivi SET data_consegna_prevista = ? WHERE (preventivo_id = ?) AND (" +
                "postazione_id = ?)";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_consegna_prevista", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[26].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[26].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[27] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[27].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets data_preventivo for one key pair, with the same shape as its neighbours: the
            // value first, then the two Original_ keys.
            this._commandCollection[27].CommandText = "UPDATE preventivi SET data_preventivo = ? WHERE  (preventivo_id = ?) AND (postazio" +
                "ne_id = ?)";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_preventivo", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_preventivo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[27].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[27].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[28] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[28].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets the graficato flag. Its parameter is a Boolean of size 1, like the flags in the
            // inserts.
            this._commandCollection[28].CommandText = "UPDATE preventivi SET graficato = ? WHERE (preventivo_id = ?) AND (postazione_id " +
                "= ?)";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("graficato", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "graficato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[28].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[28].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[29] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[29].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets data_stacco_ordine for one key pair, overwriting any earlier value.
            this._commandCollection[29].CommandText = "UPDATE    preventivi SET data_stacco_ordine = ? WHERE   (preventivo_id = ?) AND (postaz" +
                "ione_id = ?)";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_stacco_ordine", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_stacco_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[29].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[29].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[30] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[30].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets data_protocollo for one key pair, overwriting any earlier value.
            this._commandCollection[30].CommandText = "UPDATE  preventivi SET data_protocollo = ? WHERE  (preventivo_id = ?) AND (postaz" +
                "ione_id = ?)";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_protocollo", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_protocollo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[30].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[30].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[31] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[31].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets data_consegna_richiesta for one key pair. Slot 34 also writes this column as
            // part of its full-row rewrite.
            this._commandCollection[31].CommandText = "UPDATE preventivi SET data_consegna_richiesta = ? WHERE (preventivo_id = ?) AND " +
                "(postazione_id = ?)";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_consegna_richiesta", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_richiesta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[31].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[31].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[32] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[32].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets stato for one key pair. This is the keyed form. Slot 33 fills stato only where
            // it is empty, and slot 36 moves rows between two fixed stato values across the whole
            // table.
            this._commandCollection[32].CommandText = "UPDATE    preventivi\r\nSET              stato = ?\r\nWHERE     (preventivo_id = ?) " +
                "AND (postazione_id = ?)";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[32].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[32].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[33] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[33].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Table-wide: gives a stato to every preventivi row whose stato is null or an empty
            // string, with no key filter. Rows that already have a stato are untouched. Running it
            // a second time changes nothing unless new empty rows have appeared in between.
            this._commandCollection[33].CommandText = "UPDATE    preventivi \r\nSET  stato = ? \r\nWHERE (stato IS NULL) OR (stato = \'\')";
            this._commandCollection[33].CommandType = global::System.Data.CommandType.Text;
            // The only parameter is the new stato. There are no key parameters because the WHERE
            // clause has no marker.
            this._commandCollection[33].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[34].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Rewrites 60 columns of the row found by its key pair. It does not set venditore_id,
            // cliente_id, ordine_id, graficato, data_inserimento, data_invio, utente_creatore, the
            // prec_ columns, id_reclamo, flag_sost_compl, DataInvioTransito or priorita_progetto.
            // Those keep their stored values whatever the caller's row holds.
            this._commandCollection[34].CommandText = @"UPDATE       preventivi
SET                data_consegna_richiesta = ?, data_richiamo = ?, stato = ?, riferimento = ?, tipo = ?, modalita_pagamento = ?, valuta_pagamento = ?, condizioni_particolari = ?, 
                         info = ?, campo01 = ?, campo02 = ?, campo03 = ?, scarico_via = ?, scarico_civico = ?, scarico_cap = ?, scarico_citta = ?, scarico_provincia = ?, scarico_nazione = ?, 
                         priorita = ?, data_stacco_ordine = ?, data_protocollo = ?, data_preventivo = ?, testata_modificata = ?, codice_azienda = ?, descrizione_azienda = ?, 
                         codice_modello = ?, descrizione_modello = ?, codice_collezione = ?, descrizione_collezione = ?, data_consegna_prevista = ?, in_verifica = ?, codice_tipo_invio = ?, 
                         descrizione_tipo_invio = ?, codice_tipo = ?, codice_indirizzo = ?, codice_puntovendita = ?, descrizione_puntovendita = ?, data_invio_massimo = ?, 
                         info_consegna = ?, progetto_preventivo_id = ?, progetto_postazione_id = ?, progetto = ?, vettore = ?, alternativa_attiva = ?, non_inviabile = ?, expo = ?, 
                         data_scarico_ordine = ?, scarico_quartiere = ?, scarico_tipologia = ?, stato_avanzamento = ?, data_conferma_ordine = ?, descrizione_stato_azienda = ?, 
                         conferma_produzione = ?, stanza = ?, codice_marchio = ?, codice_listino = ?, codice_valuta = ?, codice_area_listino = ?, owner = ?, alternativa = ?
WHERE        (preventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[34].CommandType = global::System.Data.CommandType.Text;
            // Parameters follow the SET list order, starting with data_consegna_richiesta. The 60
            // value parameters come first and the two Original_ keys last, for 62 markers in all.
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_consegna_richiesta", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_richiesta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_richiamo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_richiamo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("riferimento", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "riferimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("tipo", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("modalita_pagamento", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "modalita_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("valuta_pagamento", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "valuta_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("condizioni_particolari", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "condizioni_particolari", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("info", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "info", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("campo01", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "campo01", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("campo02", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "campo02", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("campo03", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "campo03", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_via", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_via", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_civico", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_civico", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_cap", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_cap", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_citta", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_citta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_provincia", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_provincia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_nazione", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_nazione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("priorita", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "priorita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_stacco_ordine", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_stacco_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_protocollo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_protocollo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_preventivo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_preventivo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("testata_modificata", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "testata_modificata", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_azienda", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_azienda", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_modello", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_modello", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_collezione", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_collezione", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_consegna_prevista", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("in_verifica", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "in_verifica", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_tipo_invio", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_tipo_invio", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_tipo", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_indirizzo", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_indirizzo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_puntovendita", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_puntovendita", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_invio_massimo", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio_massimo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("info_consegna", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "info_consegna", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("progetto", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "progetto", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("vettore", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "vettore", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("alternativa_attiva", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa_attiva", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("non_inviabile", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "non_inviabile", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("expo", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "expo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_scarico_ordine", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_scarico_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_quartiere", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_quartiere", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("scarico_tipologia", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_tipologia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato_avanzamento", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato_avanzamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_conferma_ordine", global::System.Data.OleDb.OleDbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_conferma_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_stato_azienda", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_stato_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("conferma_produzione", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "conferma_produzione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stanza", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stanza", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_marchio", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_marchio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_listino", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_valuta", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_valuta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_area_listino", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_area_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("owner", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "owner", global::System.Data.DataRowVersion.Current, false, null));
            // alternativa is the last SET column. A column added to SET needs its parameter
            // inserted here, before the Original_ keys. Added after them, it would shift every key
            // value by one marker.
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("alternativa", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[35] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[35].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets data_invio_massimo alone for one key pair, overwriting any earlier value.
            this._commandCollection[35].CommandText = "UPDATE preventivi SET  data_invio_massimo = ? WHERE (preventivo_id = ?) AND (post" +
                "azione_id = ?)";
            this._commandCollection[35].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[35].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("data_invio_massimo", global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio_massimo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[35].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[35].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[36] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[36].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Table-wide sweep with no parameters. Every row in stato 'In modifica' moves to 'Da
            // rivedere' unless preventivi_bloccati holds a row with the same key pair. The
            // correlated NOT EXISTS checks each row against preventivi_bloccati, so a locked row
            // keeps 'In modifica' and an unlocked one is moved. Rows in any other stato are not
            // touched.
            this._commandCollection[36].CommandText = @"UPDATE    preventivi
SET              stato = 'Da rivedere'
WHERE     (stato = 'In modifica') AND (NOT EXISTS
                          (SELECT     preventivo_id, postazione_id, data_ora_blocco, postazione_blocco
                            FROM          preventivi_bloccati
                            WHERE      (preventivo_id = preventivi.preventivo_id) AND (postazione_id = preventivi.postazione_id)))";
            this._commandCollection[36].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[37] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[37].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets stato_avanzamento for one key pair. Its value parameter has size 0 here, while
            // the inserts declare this column with 2 characters.
            this._commandCollection[37].CommandText = "UPDATE       preventivi\r\nSET               stato_avanzamento = ?\r\nWHERE        (pre" +
                "ventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[37].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[37].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("stato_avanzamento", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato_avanzamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[37].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[37].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[38] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[38].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets testata_modificata for one key pair. Slots 18 and 34 also write this flag.
            this._commandCollection[38].CommandText = "UPDATE preventivi SET testata_modificata =  ? WHERE (preventivo_id = ?) AND (postaz" +
                "ione_id = ?)";
            this._commandCollection[38].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[38].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("testata_modificata", global::System.Data.OleDb.OleDbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "testata_modificata", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[38].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[38].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[39] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[39].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets codice_tipo_invio and descrizione_tipo_invio together. Values are bound code
            // first, description second, then the keys.
            this._commandCollection[39].CommandText = "UPDATE preventivi SET codice_tipo_invio = ?, descrizione_tipo_invio = ? WHERE (p" +
                "reventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[39].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[39].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("codice_tipo_invio", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[39].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("descrizione_tipo_invio", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[39].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[39].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[40] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[40].Connection = new global::System.Data.OleDb.OleDbConnection(global::RallaTec.TGeo.DataLibrary.Properties.Settings.Default.DevConnectionString);
            // Sets in_verifica for one key pair. This column is written by slots 18 and 34 but not
            // by slot 19, so this update gives it a value on rows inserted through slot 19.
            this._commandCollection[40].CommandText = "UPDATE preventivi SET in_verifica = ? WHERE (preventivo_id = ?) AND (postazione_id" +
                " = ?)";
            this._commandCollection[40].CommandType = global::System.Data.CommandType.Text;
            // The flag is bound first as a Boolean, followed by the two Original_ keys, as in the
            // other single-column updates.
            this._commandCollection[40].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("in_verifica", global::System.Data.OleDb.OleDbType.Boolean, 2, global::System.Data.ParameterDirection.Input, 0, 0, "in_verifica", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[40].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_preventivo_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[40].Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_postazione_id", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
        }
    }
}
