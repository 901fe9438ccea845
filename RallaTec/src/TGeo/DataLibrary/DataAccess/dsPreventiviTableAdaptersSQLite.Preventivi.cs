/*
 * Builds the 41 SQLite commands that the preventivi table adapter keeps in _commandCollection.
 * They include joined SELECT listings, scalar lookups and counts, one delete, two inserts, and
 * updates that are either keyed or applied to the whole table. Each command is bound to the
 * adapter's Connection and uses anonymous ? placeholders, so its parameters must be added in
 * exactly the order the placeholders appear in the SQL text. Every parameter starts with a null
 * value: the caller sets it, or a DataAdapter copies it from the row's source column and row
 * version. Most listings share a column set built around preventivi joined to cartelle_preventivi,
 * and the array index is each command's only identity.
 */
namespace RallaTec.TGeo.DataLibrary.DataAccess {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    using RallaTec.TGeo.DataLibrary.Data;
    using RallaTec.TGeo.DataLibrary;
    
    
    internal partial class dsPreventiviTableAdaptersSQLite {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class preventiviTableAdapterSQLite : global::System.ComponentModel.Component, ITransactionalAdapter {
        
        /// <summary>
        /// Fills _commandCollection in one pass and runs nothing. Each command only receives its
        /// SQL text, command type, connection and parameter definitions, and the database is not
        /// touched until someone executes it. Every call allocates a fresh array and fresh commands
        /// bound to whatever Connection returns at that moment. The debugger attribute makes the
        /// debugger step over this body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // Forty-one slots, indexes 0 to 40, and every one is assigned below. A slot left
            // unassigned would stay null and fail only when the command is used. The position is
            // the only name a command has, so a new query belongs at the end with a larger size:
            // inserting it in the middle would shift the index of every later command.
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[41];
            // Index 0: the unfiltered list of every quote that has a folder row, with the folder
            // id attached.
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            // The command keeps the connection reference it is given now. Replacing the adapter's
            // connection later does not by itself redirect a command built here.
            this._commandCollection[0].Connection = this.Connection;
            // There is no WHERE clause, and the INNER JOIN on both key columns shapes the result.
            // A quote with no cartelle_preventivi row is dropped, and a quote filed in two folders
            // comes back twice, once with each cartella_id. cartella_id is the only column taken
            // from the folder table; everything else comes from preventivi.
            this._commandCollection[0].CommandText = "SELECT        preventivi.venditore_id, preventivi.preventivo_id, preventivi.postazione_" +
                "id, preventivi.cliente_id, preventivi.ordine_id, preventivi.graficato, preventivi" +
                ".data_inserimento, preventivi.data_consegna_richiesta, \r\n                 " +
                "        preventivi.data_richiamo, preventivi.data_invio, preventivi.stato, prev" +
                "entivi.utente_creatore, preventivi.riferimento, preventivi.tipo, preventivi.moda" +
                "lita_pagamento, preventivi.valuta_pagamento, \r\n                         preven" +
                "tivi.condizioni_particolari, preventivi.info, preventivi.campo01, preventivi.camp" +
                "o02, preventivi.campo03, cartelle_preventivi.cartella_id, preventivi.scarico_nazi" +
                "one, preventivi.scarico_provincia, \r\n                         preventivi.scaric" +
                "o_citta, preventivi.scarico_cap, preventivi.scarico_civico, preventivi.scarico_v" +
                "ia, preventivi.priorita, preventivi.data_stacco_ordine, preventivi.data_protocol" +
                "lo, preventivi.data_preventivo, \r\n                         preventivi.testata_" +
                "modificata, preventivi.codice_azienda, preventivi.descrizione_azienda, preventiv" +
                "i.codice_modello, preventivi.descrizione_modello, preventivi.codice_collezione, \r" +
                "\n                         preventivi.descrizione_collezione, preventivi.data_co" +
                "nsegna_prevista, preventivi.in_verifica, preventivi.codice_tipo_invio, preventivi" +
                ".descrizione_tipo_invio, preventivi.codice_tipo, preventivi.codice_indirizzo, \r\n " +
                "                        preventivi.codice_puntovendita, preventivi.descrizione_" +
                "puntovendita, preventivi.data_invio_massimo, preventivi.info_consegna, preventivi" +
                ".progetto_preventivo_id, preventivi.progetto_postazione_id, \r\n                 " +
                "        preventivi.progetto, preventivi.vettore, preventivi.alternativa_attiva, " +
                "preventivi.non_inviabile, preventivi.expo, preventivi.data_scarico_ordine, preven" +
                "tivi.scarico_quartiere, preventivi.scarico_tipologia, \r\n                        " +
                " preventivi.stato_avanzamento, preventivi.data_conferma_ordine, preventivi.descri" +
                "zione_stato_azienda, preventivi.conferma_produzione, preventivi.stanza, preventivi" +
                ".codice_marchio, preventivi.codice_listino, \r\n                         preventivi" +
                ".codice_valuta, preventivi.codice_area_listino, preventivi.owner, preventivi.alte" +
                "rnativa, preventivi.prec_preventivo_id, preventivi.prec_postazione_id, preventivi" +
                ".prec_ordine_id, preventivi.id_reclamo, \r\n                         preventivi.fla" +
                "g_sost_compl\r\nFROM            preventivi INNER JOIN\r\n                         car" +
                "telle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id " +
                "AND cartelle_preventivi.postazione_id = preventivi.postazione_id";
            // CommandType.Text makes the provider run the string as SQL, not as a stored procedure
            // or table name. Every command in this method uses it.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Index 1 reads only cliente_id for one quote, identified by the composite key
            // preventivo_id plus postazione_id. If it is read as a scalar and no row matches, the
            // result is null rather than a number, so that case must be handled separately from a
            // real client id.
            this._commandCollection[1].CommandText = "SELECT cliente_id FROM preventivi WHERE (preventivo_id = ?) AND (postazione_id = ?)" +
                "";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            // The ? marks carry no names, so values bind by position. This parameter fills the
            // first mark and the next one fills the second. Swapping the two Add calls would not
            // raise an error; it would quietly search for a different key.
            this._commandCollection[1].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            // Second position. Its source column and Current row version matter only when a
            // DataAdapter fills the value from a DataRow; a direct call must set Value itself.
            this._commandCollection[1].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Index 2 counts the quotes that reference one client. COUNT(*) always yields a
            // number, 0 when the client has none, so the result can be compared with zero directly
            // without a null check.
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM preventivi WHERE cliente_id = ?";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // cliente_id is bound as Int32, unlike the text key columns. The same column is joined
            // to clienti.cliente_id in index 6 and inserted as Int32 by indexes 18 and 19.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("cliente_id", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "cliente_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Index 3 counts project rows (progetto = 1) filed in the folder whose id is the
            // literal 2. No parameter is involved, so the folder can only be changed by editing
            // the SQL. The count is taken over joined rows, so every cartelle_preventivi row that
            // matches adds one to it.
            this._commandCollection[3].CommandText = @"SELECT          COUNT(*)
FROM            preventivi INNER JOIN
                       cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (preventivi.progetto = 1) AND (cartelle_preventivi.cartella_id = 2)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Index 4 is an existence test by composite key: 0 means the pair is not stored, and a
            // positive count means it is. Unlike index 15 it has no join, so a quote without any
            // folder row is still counted.
            this._commandCollection[4].CommandText = "SELECT COUNT(*) FROM preventivi WHERE preventivo_id = ? AND postazione_id = ?";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            // Position 1 is preventivo_id and position 2 is postazione_id, matching the order in
            // the WHERE clause.
            this._commandCollection[4].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Index 5 deletes one quote by its composite key. The statement itself names only
            // preventivi; rows for the same key in cartelle_preventivi, preventivi_agenti or
            // note_chiarimento are not part of this DELETE.
            this._commandCollection[5].CommandText = "DELETE FROM preventivi\r\n WHERE     (preventivo_id = ?) AND (postazione_id = ?" +
                ")";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // Original row version: when a DataAdapter fills this parameter from an edited row, it
            // reads the key as it was loaded. A record whose key was changed in memory is
            // therefore still found and deleted.
            this._commandCollection[5].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[6] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Index 6 lists quotes in one stato that are assigned to one agent code, with clienti
            // joined in to add cliente_codice. Instead of joining cartelle_preventivi it selects
            // the constant -1 AS cartella_id, so its rows still carry that column. Both joins are
            // INNER: a quote with no clienti row for its cliente_id, or no preventivi_agenti row
            // for the code, is left out. A quote appears once for each matching preventivi_agenti
            // row.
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
            // The first ? is compared with preventivi.stato using =, so only rows holding exactly
            // the given text match; there is no pattern matching. A NULL value matches nothing.
            this._commandCollection[6].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            // Param2 fills the cod_agente placeholder. Its source column is empty, so a
            // DataAdapter cannot take it from a row and the caller must set it before every run.
            // The name differs from the column name, which does not matter because binding goes by
            // position.
            this._commandCollection[6].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Param2", global::System.Data.DbType.String, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[7] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Index 7 returns a project quote together with its member quotes. The first branch
            // picks quotes whose progetto_preventivo_id and progetto_postazione_id point at the
            // given project key. The second branch picks the quote whose own key is given. UNION
            // ALL keeps duplicates, so a project row that points at itself comes back twice.
            // Example: project P at station S with two members, bound P, S, P, S, returns three
            // rows. Only this query also returns creation_db, update_db, creation_tick and
            // update_tick.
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
            // The two halves of the UNION read preventivi and cartelle_preventivi under the
            // aliases preventivi_1 and cartelle_preventivi_1. Each half applies its own WHERE, so
            // the two filters do not interfere.
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            // There are four anonymous placeholders. The first two belong to the project-key
            // filter of the first SELECT; the last two belong to the own-key filter of the second
            // SELECT.
            this._commandCollection[7].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_preventivo_id", global::System.Data.DbType.StringFixedLength, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            // Second position: progetto_postazione_id, which together with the first position
            // identifies the project whose members are listed.
            this._commandCollection[7].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_postazione_id", global::System.Data.DbType.StringFixedLength, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            // Third position: the quote's own preventivo_id for the second SELECT. Passing the
            // same pair as in positions 1 and 2 adds the project itself to its members. A
            // different pair mixes one project's members with an unrelated quote.
            this._commandCollection[7].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("preventivo_id", global::System.Data.DbType.StringFixedLength, 50, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            // Fourth and last position: postazione_id for the second SELECT. Because = NULL never
            // matches, leaving it null drops the second branch from the result.
            this._commandCollection[7].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("postazione_id", global::System.Data.DbType.StringFixedLength, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[8] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Index 8 lists quotes filed in one folder that belong to one station. The station
            // filter reads preventivi.postazione_id, which the join already equates with the
            // folder row's postazione_id. Quotes of other stations in the same folder are
            // excluded, and both conditions must hold.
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
            // The folder id is bound as Int32, while the station that follows is text. The
            // parameter order matches the WHERE clause: folder first, then station.
            this._commandCollection[8].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("cartella_id", global::System.Data.DbType.Int32, 4, global::System.Data.ParameterDirection.Input, 0, 0, "cartella_id", global::System.Data.DataRowVersion.Current, false, null));
            // Second position: the station. A NULL here returns nothing, because = NULL is never
            // true.
            this._commandCollection[8].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[9] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[9].Connection = this.Connection;
            // Index 9 returns quotes whose send date is set and earlier than the bound date.
            // Comparisons with NULL are never true, so a NULL data_invio would fail the < test
            // even without the explicit IS NOT NULL. The comparison is strict: a quote whose
            // data_invio equals the bound value is not returned.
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
            // SQLite has no separate date type, so < compares stored values as they are. The
            // result orders correctly only when the bound value and the column use the same date
            // representation.
            this._commandCollection[9].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_invio", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[10] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[10].Connection = this.Connection;
            // Index 10 is the single-folder listing with no station filter: every quote that has a
            // cartelle_preventivi row for that folder id. Unlike index 11 it does not reach into
            // subfolders.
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
                         preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (cartelle_preventivi.cartella_id = ?)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            // One Int32 placeholder. A folder id with no filed quotes yields an empty result, not
            // an error.
            this._commandCollection[10].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("cartella_id", global::System.Data.DbType.Int32, 4, global::System.Data.ParameterDirection.Input, 0, 0, "cartella_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[11] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[11].Connection = this.Connection;
            // Index 11 widens the folder listing to the folder itself plus its direct children,
            // found through cartelle.cartella_padreid. Only one level is covered. Example: folder
            // 5 has child 7, which has child 9; binding 5 and 5 returns the quotes filed in 5 and
            // 7 but not those in 9. The IN subquery adds no duplicates of its own, but a quote
            // still appears once per matching cartelle_preventivi row.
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
            // Param1 fills cartella_id = ? in the subquery and Param2 fills cartella_padreid = ?.
            // Both have empty source columns, so the caller sets both. The same id in both gives
            // the folder-and-children result; two different ids combine one folder with another
            // folder's children.
            this._commandCollection[11].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Param1", global::System.Data.DbType.Int32, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Second position: the parent id used to find direct children. A null here limits the
            // result to the folder named by Param1.
            this._commandCollection[11].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Param2", global::System.Data.DbType.Int32, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[12] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[12].Connection = this.Connection;
            // Index 12 finds the quotes linked to one ordine_id. Nothing in the query assumes the
            // order id is unique, so the result may hold any number of rows. A linked quote with
            // no folder row is still missing because of the INNER JOIN.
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
            // ordine_id is bound as text, with the declared size 20 that indexes 18 and 19 also
            // use for this column.
            this._commandCollection[12].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("ordine_id", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[13] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[13].Connection = this.Connection;
            // Index 13 lists all quotes of one station across every folder. It is index 8 without
            // the folder condition.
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
            // The only parameter is the station. A null value returns no rows.
            this._commandCollection[13].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[14] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[14].Connection = this.Connection;
            // Index 14 returns every project row (progetto = 1) across all stations and folders,
            // with no parameter. It covers the same rows as index 3 without the folder
            // restriction, and returns the rows instead of a count.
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
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[15].Connection = this.Connection;
            // Index 15 loads one quote by composite key together with its folder id. A quote
            // without a cartelle_preventivi row returns nothing here, even though index 4 would
            // count it. A quote filed in two folders returns two rows.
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
                         preventivi.id_reclamo, preventivi.flag_sost_compl
FROM            preventivi INNER JOIN
                         cartelle_preventivi ON cartelle_preventivi.preventivo_id = preventivi.preventivo_id AND cartelle_preventivi.postazione_id = preventivi.postazione_id
WHERE        (preventivi.preventivo_id = ?) AND (preventivi.postazione_id = ?)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            // Both key parts are needed. If either value is NULL nothing matches, since = NULL is
            // never true.
            this._commandCollection[15].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("preventivo_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            // Second position: postazione_id, in the order of the WHERE clause.
            this._commandCollection[15].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[16] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[16].Connection = this.Connection;
            // Index 16 lists a project's members like the first half of index 7, with two
            // differences: it drops quotes whose stato is 'Cancellato', and it does not add the
            // project row itself. A member whose stato is NULL is also dropped, because NULL <>
            // 'Cancellato' does not evaluate to true.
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
            // First the project's preventivo_id, then its postazione_id, as in the WHERE clause.
            // The filter on stato is a literal and takes no parameter.
            this._commandCollection[16].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_preventivo_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[17] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[17].Connection = this.Connection;
            // Index 17 lists quotes that have at least one qualifying note_chiarimento row. In the
            // subquery AND binds tighter than OR, so a note qualifies in two ways. Either
            // richiede_traduzione equals Param1 and descrizione_lingua_cliente is NULL, or
            // richiede_traduzione equals Param2, risposta is set and risposta_tradotta is NULL.
            // SELECT DISTINCT collapses a quote with several such notes into one key pair, so the
            // join does not multiply its rows. A quote can still repeat once per folder row.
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
            // Param1 is the richiede_traduzione value for the first condition. It is bound as
            // Boolean, and its empty source column means the caller must set it.
            this._commandCollection[17].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Param1", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            // Param2 drives the second condition independently. Giving it a different value from
            // Param1 lets the two branches select notes in different richiede_traduzione states.
            this._commandCollection[17].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Param2", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[18].Connection = this.Connection;
            // Index 18 inserts a full quote row: 75 columns, 75 placeholders and 75 parameters,
            // including in_verifica and DataInvioTransito. Columns it does not list, such as
            // creation_db or update_tick (which index 7 reads), receive whatever the table
            // supplies by default. The column list, the ? marks and the Add calls must stay
            // aligned: a new column needs its ? and its parameter at the same position.
            this._commandCollection[18].CommandText = "INSERT INTO preventivi\r\n                         (venditore_id, preventivo_id" +
                ", postazione_id, cliente_id, ordine_id, graficato, data_inserimento, data_consegn" +
                "a_richiesta, data_richiamo, data_invio, stato, utente_creatore, riferimento, tip" +
                "o, modalita_pagamento, \r\n                         valuta_pagamento, condizioni_" +
                "particolari, info, campo01, campo02, campo03, scarico_via, scarico_civico, scaric" +
                "o_cap, scarico_citta, scarico_provincia, scarico_nazione, priorita, data_stacco_o" +
                "rdine, \r\n                         data_protocollo, data_preventivo, testata_modif" +
                "icata, codice_azienda, descrizione_azienda, codice_modello, descrizione_modello, c" +
                "odice_collezione, descrizione_collezione, data_consegna_prevista, \r\n              " +
                "           in_verifica, codice_tipo_invio, descrizione_tipo_invio, codice_tipo, cod" +
                "ice_indirizzo, codice_puntovendita, descrizione_puntovendita, data_invio_massimo," +
                " info_consegna, progetto_preventivo_id, \r\n                         progetto_posta" +
                "zione_id, progetto, vettore, alternativa_attiva, non_inviabile, expo, data_scari" +
                "co_ordine, scarico_quartiere, scarico_tipologia, stato_avanzamento, data_conferma" +
                "_ordine, \r\n                         descrizione_stato_azienda, conferma_produzione" +
                ", stanza, codice_marchio, codice_listino, codice_valuta, codice_area_listino, owne" +
                "r, alternativa, prec_preventivo_id, prec_postazione_id, prec_ordine_id, \r\n        " +
                "                 id_reclamo, flag_sost_compl, DataInvioTransito)\r\nVALUES        (?,?,?,?,?,?,?,?,?,?,?,?" +
                ",?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?" +
                ",?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?" +
                ",?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?" +
                ",?,?,?)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            // Parameter 1 of 75. From here on, parameter n feeds column n of the INSERT list, so
            // moving a single Add shifts every later value into the wrong column.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("venditore_id", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "venditore_id", global::System.Data.DataRowVersion.Current, false, null));
            // preventivo_id and postazione_id together form the key that every keyed update and
            // the delete here match on, so both must be filled. Whether an already stored pair is
            // rejected depends on the table's own constraints, not on this command.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("preventivo_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            // cliente_id is the only Int32 among the insert's parameters. Index 2 counts quotes by
            // this value and index 6 joins it to clienti.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("cliente_id", global::System.Data.DbType.Int32, 4, global::System.Data.ParameterDirection.Input, 0, 0, "cliente_id", global::System.Data.DataRowVersion.Current, false, null));
            // ordine_id is written only by the two inserts, since no update command here sets it.
            // Index 12 searches on it.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("ordine_id", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            // graficato is a Boolean written here and afterwards only by index 28; index 34 leaves
            // it alone.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("graficato", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "graficato", global::System.Data.DataRowVersion.Current, false, null));
            // data_inserimento is written only by the inserts. No update command here touches it,
            // including the full header update at index 34.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_inserimento", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_inserimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_consegna_richiesta", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_richiesta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_richiamo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_richiamo", global::System.Data.DataRowVersion.Current, false, null));
            // data_invio may already be set at insert time. If it is, index 25 will later leave
            // the row alone, because that update requires data_invio IS NULL.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_invio", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            // The stato given here decides which state-based commands see the row. Index 6 filters
            // on it, index 16 skips 'Cancellato', index 36 acts on 'In modifica', and index 33
            // fills it only while it is NULL or empty.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            // utente_creatore is written only by the inserts; index 34 does not include it.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("utente_creatore", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "utente_creatore", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("riferimento", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "riferimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("tipo", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("modalita_pagamento", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "modalita_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("valuta_pagamento", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "valuta_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("condizioni_particolari", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "condizioni_particolari", global::System.Data.DataRowVersion.Current, false, null));
            // info has by far the largest declared size among these parameters. It is also
            // rewritten by index 34.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("info", global::System.Data.DbType.String, 1073741823, global::System.Data.ParameterDirection.Input, 0, 0, "info", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("campo01", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo01", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("campo02", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo02", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("campo03", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo03", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_via", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_via", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_civico", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_civico", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_cap", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_cap", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_citta", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_citta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_provincia", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_provincia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_nazione", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_nazione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("priorita", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "priorita", global::System.Data.DataRowVersion.Current, false, null));
            // data_stacco_ordine can later be changed on its own by index 29 or together with the
            // header by index 34.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_stacco_ordine", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_stacco_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_protocollo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_protocollo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_preventivo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_preventivo", global::System.Data.DataRowVersion.Current, false, null));
            // testata_modificata is a Boolean flag that indexes 34 and 38 can also change later.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("testata_modificata", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "testata_modificata", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_azienda", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_azienda", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_modello", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_modello", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_collezione", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_collezione", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_collezione", global::System.Data.DataRowVersion.Current, false, null));
            // data_consegna_prevista can later be changed by index 26 unconditionally, or by index
            // 25 only while data_invio is NULL.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_consegna_prevista", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            // in_verifica is written by this insert but not by index 19. Afterwards it changes
            // only through index 34 or index 40.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("in_verifica", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "in_verifica", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_tipo_invio", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_tipo_invio", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_tipo", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_indirizzo", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_indirizzo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_puntovendita", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_puntovendita", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            // data_invio_massimo can be changed afterwards by index 35 alone or by the full update
            // at index 34.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_invio_massimo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio_massimo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("info_consegna", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "info_consegna", global::System.Data.DataRowVersion.Current, false, null));
            // With progetto_postazione_id, this links the quote to a project row; indexes 7 and 16
            // find members through this pair. If both are NULL the quote never appears as a
            // member, since = NULL never matches.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_preventivo_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            // When true, progetto marks the row itself as a project, which indexes 3 and 14 select
            // by comparing the column with 1.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "progetto", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("vettore", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "vettore", global::System.Data.DataRowVersion.Current, false, null));
            // alternativa_attiva is Boolean. Index 20 can flip it later without touching the rest
            // of the row.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("alternativa_attiva", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa_attiva", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("non_inviabile", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "non_inviabile", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("expo", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "expo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_scarico_ordine", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_scarico_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_quartiere", global::System.Data.DbType.String, 30, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_quartiere", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_tipologia", global::System.Data.DbType.String, 30, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_tipologia", global::System.Data.DataRowVersion.Current, false, null));
            // stato_avanzamento has declared size 2, the smallest text size in this insert. Index
            // 37 updates it on its own.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato_avanzamento", global::System.Data.DbType.String, 2, global::System.Data.ParameterDirection.Input, 0, 0, "stato_avanzamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_conferma_ordine", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_conferma_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_stato_azienda", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_stato_azienda", global::System.Data.DataRowVersion.Current, false, null));
            // conferma_produzione is Boolean. Index 21 is the single-column update for it.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("conferma_produzione", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "conferma_produzione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stanza", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "stanza", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_marchio", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_marchio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_listino", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_valuta", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_valuta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_area_listino", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_area_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("owner", global::System.Data.DbType.String, 30, global::System.Data.ParameterDirection.Input, 0, 0, "owner", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("alternativa", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa", global::System.Data.DataRowVersion.Current, false, null));
            // The three prec_ columns are written only by the inserts. Index 34 leaves them as
            // they were inserted.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("prec_preventivo_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "prec_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("prec_postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "prec_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("prec_ordine_id", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "prec_ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            // id_reclamo is also written only by the inserts, with the same size 20 as ordine_id.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("id_reclamo", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "id_reclamo", global::System.Data.DataRowVersion.Current, false, null));
            // flag_sost_compl is Boolean and, like the prec_ columns, is not part of index 34.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("flag_sost_compl", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "flag_sost_compl", global::System.Data.DataRowVersion.Current, false, null));
            // Last of the 75 positions. DataInvioTransito appears only in this command: index 19
            // and every select here leave it out.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("DataInvioTransito", global::System.Data.DbType.DateTime, 8, global::System.Data.ParameterDirection.Input, 0, 0, "DataInvioTransito", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[19].Connection = this.Connection;
            // Index 19 is the same insert without in_verifica and DataInvioTransito: 73 columns,
            // 73 placeholders and 73 parameters. Those two columns get whatever the table supplies
            // by default, so choosing between index 18 and index 19 decides whether they are
            // written.
            this._commandCollection[19].CommandText = "INSERT INTO preventivi\r\n                         (venditore_id, preventivo_id" +
                ", postazione_id, cliente_id, ordine_id, graficato, data_inserimento, data_consegn" +
                "a_richiesta, data_richiamo, data_invio, stato, utente_creatore, riferimento, tip" +
                "o, modalita_pagamento, \r\n                         valuta_pagamento, condizioni_" +
                "particolari, info, campo01, campo02, campo03, scarico_via, scarico_civico, scaric" +
                "o_cap, scarico_citta, scarico_provincia, scarico_nazione, priorita, data_stacco_o" +
                "rdine, \r\n                         data_protocollo, data_preventivo, testata_modif" +
                "icata, codice_azienda, descrizione_azienda, codice_modello, descrizione_modello, c" +
                "odice_collezione, descrizione_collezione, data_consegna_prevista, \r\n              " +
                "           codice_tipo_invio, descrizione_tipo_invio, codice_tipo, codice_indirizz" +
                "o, codice_puntovendita, descrizione_puntovendita, data_invio_massimo, info_consegn" +
                "a, progetto_preventivo_id, progetto_postazione_id, \r\n                         prog" +
                "etto, vettore, alternativa_attiva, non_inviabile, expo, data_scarico_ordine, scar" +
                "ico_quartiere, scarico_tipologia, stato_avanzamento, data_conferma_ordine, descriz" +
                "ione_stato_azienda, conferma_produzione, \r\n                         stanza, codic" +
                "e_marchio, codice_listino, codice_valuta, codice_area_listino, owner, alternativa" +
                ", prec_preventivo_id, prec_postazione_id, prec_ordine_id, id_reclamo, flag_sost_co" +
                "mpl)\r\nVALUES        (?,?,?,?,?,?,?,?,?,?" +
                ",?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?" +
                ",?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?" +
                ",?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?" +
                ",?,?,?,?,?)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            // The parameter sequence matches index 18 up to data_consegna_prevista, but the two
            // lists cannot be swapped: their positions differ from there on.
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("venditore_id", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "venditore_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("preventivo_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("cliente_id", global::System.Data.DbType.Int32, 4, global::System.Data.ParameterDirection.Input, 0, 0, "cliente_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("ordine_id", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("graficato", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "graficato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_inserimento", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_inserimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_consegna_richiesta", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_richiesta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_richiamo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_richiamo", global::System.Data.DataRowVersion.Current, false, null));
            // As in index 18, a data_invio set here makes index 25 skip the row later.
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_invio", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("utente_creatore", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "utente_creatore", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("riferimento", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "riferimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("tipo", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("modalita_pagamento", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "modalita_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("valuta_pagamento", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "valuta_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("condizioni_particolari", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "condizioni_particolari", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("info", global::System.Data.DbType.String, 1073741823, global::System.Data.ParameterDirection.Input, 0, 0, "info", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("campo01", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo01", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("campo02", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo02", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("campo03", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "campo03", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_via", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_via", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_civico", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_civico", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_cap", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_cap", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_citta", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_citta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_provincia", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_provincia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_nazione", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_nazione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("priorita", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "priorita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_stacco_ordine", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_stacco_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_protocollo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_protocollo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_preventivo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_preventivo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("testata_modificata", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "testata_modificata", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_azienda", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_azienda", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_modello", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_modello", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_collezione", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "codice_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_collezione", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_collezione", global::System.Data.DataRowVersion.Current, false, null));
            // Last position that lines up with index 18; data_consegna_prevista is the 39th value
            // in both inserts.
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_consegna_prevista", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            // The in_verifica slot is absent here, so from codice_tipo_invio onward every position
            // is one lower than in index 18. Example: codice_tipo_invio is value 40 here and value
            // 41 there.
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_tipo_invio", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_tipo_invio", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_tipo", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_indirizzo", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_indirizzo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_puntovendita", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "codice_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_puntovendita", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_invio_massimo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio_massimo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("info_consegna", global::System.Data.DbType.String, 255, global::System.Data.ParameterDirection.Input, 0, 0, "info_consegna", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_preventivo_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "progetto", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("vettore", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "vettore", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("alternativa_attiva", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa_attiva", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("non_inviabile", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "non_inviabile", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("expo", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "expo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_scarico_ordine", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_scarico_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_quartiere", global::System.Data.DbType.String, 30, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_quartiere", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_tipologia", global::System.Data.DbType.String, 30, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_tipologia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato_avanzamento", global::System.Data.DbType.String, 2, global::System.Data.ParameterDirection.Input, 0, 0, "stato_avanzamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_conferma_ordine", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_conferma_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_stato_azienda", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_stato_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("conferma_produzione", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "conferma_produzione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stanza", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "stanza", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_marchio", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_marchio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_listino", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_valuta", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_valuta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_area_listino", global::System.Data.DbType.String, 10, global::System.Data.ParameterDirection.Input, 0, 0, "codice_area_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("owner", global::System.Data.DbType.String, 30, global::System.Data.ParameterDirection.Input, 0, 0, "owner", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("alternativa", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("prec_preventivo_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "prec_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("prec_postazione_id", global::System.Data.DbType.String, 50, global::System.Data.ParameterDirection.Input, 0, 0, "prec_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("prec_ordine_id", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "prec_ordine_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("id_reclamo", global::System.Data.DbType.String, 20, global::System.Data.ParameterDirection.Input, 0, 0, "id_reclamo", global::System.Data.DataRowVersion.Current, false, null));
            // Final position, number 73. Nothing follows, because DataInvioTransito is not part of
            // this insert.
            this._commandCollection[19].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("flag_sost_compl", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "flag_sost_compl", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[20] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[20].Connection = this.Connection;
            // Index 20 sets only alternativa_attiva for one quote; no other column can change
            // through it. Like every keyed update from index 20 to 40, except 33 and 36, it ends
            // with the Original_ key pair.
            this._commandCollection[20].CommandText = "UPDATE       preventivi\r\nSET                alternativa_attiva = ?\r\nWHERE  " +
                "      (preventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            // The value comes first and the two key parts follow, in the order of the SET and
            // WHERE clauses.
            this._commandCollection[20].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("alternativa_attiva", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa_attiva", global::System.Data.DataRowVersion.Current, false, null));
            // Named Original_ and tied to the Original row version. A DataAdapter filling it from
            // an edited row therefore uses the key as it was loaded, not the edited one.
            this._commandCollection[20].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[21] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[21].Connection = this.Connection;
            // Index 21 writes conferma_produzione alone. An unknown key affects zero rows without
            // raising an error, so only the affected-row count shows whether the quote existed.
            this._commandCollection[21].CommandText = "UPDATE       preventivi\r\nSET               conferma_produzione = ?\r\nWHERE     " +
                "   (preventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("conferma_produzione", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "conferma_produzione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[22] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[22].Connection = this.Connection;
            // Index 22 changes the collection code and its description in one statement, so the
            // pair is never half-updated by this command.
            this._commandCollection[22].CommandText = "UPDATE    preventivi\r\nSET              codice_collezione = ?, descrizio" +
                "ne_collezione = ?\r\nWHERE     (preventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            // Order: code, then description, then the two key parts.
            this._commandCollection[22].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_collezione", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_collezione", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[23] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[23].Connection = this.Connection;
            // Index 23 replaces data_richiamo for one quote. Passing DBNull.Value stores NULL,
            // which clears the date.
            this._commandCollection[23].CommandText = "UPDATE preventivi SET data_richiamo = ? WHERE (preventivo_id = ?) AND (post" +
                "azione_id = ?)";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_richiamo", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_richiamo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[24] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[24].Connection = this.Connection;
            // Index 24 overwrites data_invio unconditionally, unlike index 25, which fills it only
            // while it is empty.
            this._commandCollection[24].CommandText = "UPDATE preventivi SET data_invio = ? WHERE (preventivo_id = ?) AND (postaz" +
                "ione_id = ?)";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_invio", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[25] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[25].Connection = this.Connection;
            // Index 25 records a send: it writes data_invio and data_consegna_prevista together,
            // but only while data_invio IS NULL. Example: a first call with send date A and
            // forecast B updates one row. A later call with C and D matches zero rows, and A and B
            // remain.
            this._commandCollection[25].CommandText = "UPDATE preventivi SET  data_invio = ? , data_consegna_prevista = ?\r\nWHERE " +
                "(preventivo_id = ?) \r\nAND (postazione_id = ?) \r\nAND (data_invio IS NULL)";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            // The positions are send date, forecast and the key pair. The IS NULL test in the
            // WHERE takes no parameter.
            this._commandCollection[25].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_invio", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_consegna_prevista", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[26] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[26].Connection = this.Connection;
            // Index 26 changes only the forecast delivery date, with no condition on data_invio.
            // It can adjust a forecast that index 25 left unchanged because the quote was already
            // sent.
            this._commandCollection[26].CommandText = "UPDATE preventivi SET data_consegna_prevista = ? WHERE (preventivo_id = ?) " +
                "AND (postazione_id = ?)";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_consegna_prevista", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[27] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[27].Connection = this.Connection;
            // Index 27 sets data_preventivo. The WHERE needs both key parts, so a row with the
            // same preventivo_id at another station is not touched.
            this._commandCollection[27].CommandText = "UPDATE preventivi SET data_preventivo = ? WHERE  (preventivo_id = ?) AND (" +
                "postazione_id = ?)";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_preventivo", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_preventivo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[28] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[28].Connection = this.Connection;
            // Index 28 is the only command here that changes graficato after insertion.
            this._commandCollection[28].CommandText = "UPDATE preventivi SET graficato = ? WHERE (preventivo_id = ?) AND (postazio" +
                "ne_id = ?)";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("graficato", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "graficato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[29] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[29].Connection = this.Connection;
            // Index 29 sets data_stacco_ordine for one quote; index 34 can also rewrite it as part
            // of the header.
            this._commandCollection[29].CommandText = "UPDATE    preventivi SET data_stacco_ordine = ? WHERE   (preventivo_id = ?" +
                ") AND (postazione_id = ?)";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_stacco_ordine", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_stacco_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[30] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[30].Connection = this.Connection;
            // Index 30 sets data_protocollo alone; an unmatched key leaves zero affected rows.
            this._commandCollection[30].CommandText = "UPDATE  preventivi SET data_protocollo = ? WHERE  (preventivo_id = ?) AND (" +
                "postazione_id = ?)";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_protocollo", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_protocollo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[31] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[31].Connection = this.Connection;
            // Index 31 sets data_consegna_richiesta alone; index 34 writes it too, as its first
            // SET column.
            this._commandCollection[31].CommandText = "UPDATE preventivi SET data_consegna_richiesta = ? WHERE (preventivo_id = ?" +
                ") AND (postazione_id = ?)";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_consegna_richiesta", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_richiesta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[31].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[31].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[32] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[32].Connection = this.Connection;
            // Index 32 sets stato for one quote. Indexes 33 and 36 instead change stato across the
            // whole table, without a key.
            this._commandCollection[32].CommandText = "UPDATE    preventivi\r\nSET              stato = ?\r\nWHERE     (preventiv" +
                "o_id = ?) AND (postazione_id = ?)";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[33] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[33].Connection = this.Connection;
            // Index 33 has no key: it assigns one stato to every quote whose stato is NULL or the
            // empty string and leaves all others alone. A second run finds no rows, unless the
            // value passed is itself empty or null, in which case it rewrites those rows with the
            // same value.
            this._commandCollection[33].CommandText = "UPDATE    preventivi \r\nSET  stato = ? \r\nWHERE (stato IS NULL) OR (stato =" +
                " \'\')";
            this._commandCollection[33].CommandType = global::System.Data.CommandType.Text;
            // This single parameter feeds the SET clause; the WHERE conditions are literals.
            this._commandCollection[33].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[34].Connection = this.Connection;
            // Index 34 rewrites one quote's header in a single statement: 60 SET columns followed
            // by the two key values, 62 placeholders in all. It leaves venditore_id, cliente_id,
            // ordine_id, graficato, data_inserimento, data_invio, utente_creatore, the prec_
            // columns, id_reclamo and flag_sost_compl as stored. Among these commands, those are
            // written only by the inserts or by dedicated updates such as index 24 and index 28.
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
            // The positions follow the SET list exactly, and positions 61 and 62 are the key.
            // Every value is written, so DBNull.Value stores NULL over the old value; a field
            // meant to stay unchanged must be passed with its current value.
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_consegna_richiesta", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_richiesta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_richiamo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_richiamo", global::System.Data.DataRowVersion.Current, false, null));
            // stato sits third here, so this full update can also move a quote to another state,
            // just as index 32 does.
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("riferimento", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "riferimento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("tipo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("modalita_pagamento", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "modalita_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("valuta_pagamento", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "valuta_pagamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("condizioni_particolari", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "condizioni_particolari", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("info", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "info", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("campo01", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "campo01", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("campo02", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "campo02", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("campo03", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "campo03", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_via", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_via", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_civico", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_civico", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_cap", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_cap", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_citta", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_citta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_provincia", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_provincia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_nazione", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_nazione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("priorita", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "priorita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_stacco_ordine", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_stacco_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_protocollo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_protocollo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_preventivo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_preventivo", global::System.Data.DataRowVersion.Current, false, null));
            // testata_modificata is written here and by index 38; whichever runs last sets the
            // stored value.
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("testata_modificata", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "testata_modificata", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_azienda", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_azienda", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_modello", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_modello", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_modello", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_collezione", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_collezione", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_collezione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_consegna_prevista", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_consegna_prevista", global::System.Data.DataRowVersion.Current, false, null));
            // in_verifica is part of this header update, but it is not part of insert index 19.
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("in_verifica", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "in_verifica", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_tipo_invio", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_tipo_invio", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_tipo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_indirizzo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_indirizzo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_puntovendita", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_puntovendita", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_puntovendita", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_invio_massimo", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio_massimo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("info_consegna", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "info_consegna", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_preventivo_id", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "progetto_postazione_id", global::System.Data.DataRowVersion.Current, false, null));
            // progetto and the two progetto_ id columns above it can all change here. That moves a
            // quote into or out of the listings of indexes 7, 14 and 16.
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("progetto", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "progetto", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("vettore", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "vettore", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("alternativa_attiva", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa_attiva", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("non_inviabile", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "non_inviabile", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("expo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "expo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_scarico_ordine", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_scarico_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_quartiere", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_quartiere", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("scarico_tipologia", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "scarico_tipologia", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato_avanzamento", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato_avanzamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_conferma_ordine", global::System.Data.DbType.Date, 8, global::System.Data.ParameterDirection.Input, 0, 0, "data_conferma_ordine", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_stato_azienda", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_stato_azienda", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("conferma_produzione", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "conferma_produzione", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stanza", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stanza", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_marchio", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_marchio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_listino", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_valuta", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_valuta", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_area_listino", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_area_listino", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("owner", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "owner", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("alternativa", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "alternativa", global::System.Data.DataRowVersion.Current, false, null));
            // The last two positions are the key. Because the WHERE comes after the SET, the key
            // parameters follow all 60 values.
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[35] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[35].Connection = this.Connection;
            // Index 35 sets data_invio_massimo alone for one quote.
            this._commandCollection[35].CommandText = "UPDATE preventivi SET  data_invio_massimo = ? WHERE (preventivo_id = ?) AN" +
                "D (postazione_id = ?)";
            this._commandCollection[35].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[35].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("data_invio_massimo", global::System.Data.DbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, "data_invio_massimo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[35].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[35].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[36] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[36].Connection = this.Connection;
            // Index 36 moves every quote whose stato is 'In modifica' to 'Da rivedere', unless
            // preventivi_bloccati has a row with the same preventivo_id and postazione_id. The NOT
            // EXISTS subquery is correlated through both key columns, so each quote is checked
            // against its own row; the columns the subquery lists do not affect the outcome.
            // Example: three quotes in 'In modifica', one of them in preventivi_bloccati, means
            // two rows change.
            this._commandCollection[36].CommandText = "UPDATE    preventivi\r\nSET              stato = \'Da rivedere\'\r\nWHERE     (sta" +
                "to = \'In modifica\') AND (NOT EXISTS\r\n                          (SELECT     prev" +
                "entivo_id, postazione_id, data_ora_blocco, postazione_blocco\r\n                   " +
                "         FROM          preventivi_bloccati\r\n                            WHERE      " +
                "(preventivo_id = preventivi.preventivo_id) AND (postazione_id = preventivi.posta" +
                "zione_id)))";
            // No parameters are added, matching the absence of ? in the text; both states are
            // literals.
            this._commandCollection[36].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[37] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[37].Connection = this.Connection;
            // Index 37 sets stato_avanzamento only. stato is untouched, so the two status columns
            // change independently.
            this._commandCollection[37].CommandText = "UPDATE       preventivi\r\nSET               stato_avanzamento = ?\r\nWHERE     " +
                "   (preventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[37].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[37].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("stato_avanzamento", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "stato_avanzamento", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[37].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[37].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[38] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[38].Connection = this.Connection;
            // Index 38 sets the testata_modificata flag for one quote without touching the other
            // header fields that index 34 would rewrite.
            this._commandCollection[38].CommandText = "UPDATE preventivi SET testata_modificata =  ? WHERE (preventivo_id = ?) AN" +
                "D (postazione_id = ?)";
            this._commandCollection[38].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[38].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("testata_modificata", global::System.Data.DbType.Boolean, 1, global::System.Data.ParameterDirection.Input, 0, 0, "testata_modificata", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[38].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[38].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[39] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[39].Connection = this.Connection;
            // Index 39 writes the send-type code and its description together, in that order,
            // before the key pair.
            this._commandCollection[39].CommandText = "UPDATE preventivi SET codice_tipo_invio = ?, descrizione_tipo_invio = ? WH" +
                "ERE (preventivo_id = ?) AND (postazione_id = ?)";
            this._commandCollection[39].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[39].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("codice_tipo_invio", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "codice_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("descrizione_tipo_invio", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "descrizione_tipo_invio", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[40] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[40].Connection = this.Connection;
            // Index 40 sets in_verifica for one quote; index 34 is the only other command here
            // that changes it after insertion.
            this._commandCollection[40].CommandText = "UPDATE preventivi SET in_verifica = ? WHERE (preventivo_id = ?) AND (posta" +
                "zione_id = ?)";
            this._commandCollection[40].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[40].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("in_verifica", global::System.Data.DbType.Boolean, 2, global::System.Data.ParameterDirection.Input, 0, 0, "in_verifica", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[40].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_preventivo_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "preventivo_id", global::System.Data.DataRowVersion.Original, false, null));
            this._commandCollection[40].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("Original_postazione_id", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "postazione_id", global::System.Data.DataRowVersion.Original, false, null));
        }
    }
    }
}
