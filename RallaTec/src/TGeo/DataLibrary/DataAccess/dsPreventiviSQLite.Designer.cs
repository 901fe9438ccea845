#pragma warning disable 1591

namespace RallaTec.TGeo.DataLibrary.DataAccess {
    
    internal partial class dsPreventiviTableAdaptersSQLite {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class preventiviTableAdapterSQLite : global::System.ComponentModel.Component, RallaTec.TGeo.DataLibrary.Data.ITransactionalAdapter {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int InsertVerificaQuery(string venditore_id, string preventivo_id, string postazione_id, global::System.Nullable<int> cliente_id, string ordine_id, global::System.Nullable<bool> graficato, global::System.Nullable<global::System.DateTime> data_inserimento, global::System.Nullable<global::System.DateTime> data_consegna_richiesta, global::System.Nullable<global::System.DateTime> data_richiamo, global::System.Nullable<global::System.DateTime> data_invio, string stato, string utente_creatore, string riferimento, string tipo, string modalita_pagamento, string valuta_pagamento, string condizioni_particolari, string info, string campo01, string campo02, string campo03, string scarico_via, string scarico_civico, string scarico_cap, string scarico_citta, string scarico_provincia, string scarico_nazione, string priorita, global::System.Nullable<global::System.DateTime> data_stacco_ordine, global::System.Nullable<global::System.DateTime> data_protocollo, global::System.Nullable<global::System.DateTime> data_preventivo, global::System.Nullable<bool> testata_modificata, string codice_azienda, string descrizione_azienda, string codice_modello, string descrizione_modello, string codice_collezione, string descrizione_collezione, global::System.Nullable<global::System.DateTime> data_consegna_prevista, string codice_tipo_invio, string descrizione_tipo_invio, string codice_tipo, string codice_indirizzo, string codice_puntovendita, string descrizione_puntovendita, global::System.Nullable<global::System.DateTime> data_invio_massimo, string info_consegna, string progetto_preventivo_id, string progetto_postazione_id, bool progetto, string vettore, bool alternativa_attiva, bool non_inviabile, string expo, global::System.Nullable<global::System.DateTime> data_scarico_ordine, string scarico_quartiere, string scarico_tipologia, string stato_avanzamento, global::System.Nullable<global::System.DateTime> data_conferma_ordine, string descrizione_stato_azienda, global::System.Nullable<bool> conferma_produzione, string stanza, string codice_marchio, string codice_listino, string codice_valuta, string codice_area_listino, string owner, string alternativa) {
            global::System.Data.SQLite.SQLiteCommand command = this.CommandCollection[19];
            if ((venditore_id == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = ((string)(venditore_id));
            }
            if ((preventivo_id == null)) {
                throw new global::System.ArgumentNullException("preventivo_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[1])).Value = ((string)(preventivo_id));
            }
            if ((postazione_id == null)) {
                throw new global::System.ArgumentNullException("postazione_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[2])).Value = ((string)(postazione_id));
            }
            if ((cliente_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[3])).Value = ((int)(cliente_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((ordine_id == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[4])).Value = ((string)(ordine_id));
            }
            if ((graficato.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[5])).Value = ((bool)(graficato.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((data_inserimento.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[6])).Value = ((System.DateTime)(data_inserimento.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((data_consegna_richiesta.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[7])).Value = ((System.DateTime)(data_consegna_richiesta.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((data_richiamo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[8])).Value = ((System.DateTime)(data_richiamo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((data_invio.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[9])).Value = ((System.DateTime)(data_invio.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((stato == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[10])).Value = ((string)(stato));
            }
            if ((utente_creatore == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[11])).Value = ((string)(utente_creatore));
            }
            if ((riferimento == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[12])).Value = ((string)(riferimento));
            }
            if ((tipo == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[13])).Value = ((string)(tipo));
            }
            if ((modalita_pagamento == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[14])).Value = ((string)(modalita_pagamento));
            }
            if ((valuta_pagamento == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[15])).Value = ((string)(valuta_pagamento));
            }
            if ((condizioni_particolari == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[16])).Value = ((string)(condizioni_particolari));
            }
            if ((info == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[17])).Value = ((string)(info));
            }
            if ((campo01 == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[18])).Value = ((string)(campo01));
            }
            if ((campo02 == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[19])).Value = ((string)(campo02));
            }
            if ((campo03 == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[20])).Value = ((string)(campo03));
            }
            if ((scarico_via == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[21])).Value = ((string)(scarico_via));
            }
            if ((scarico_civico == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[22])).Value = ((string)(scarico_civico));
            }
            if ((scarico_cap == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[23])).Value = ((string)(scarico_cap));
            }
            if ((scarico_citta == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[24])).Value = ((string)(scarico_citta));
            }
            if ((scarico_provincia == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[25])).Value = ((string)(scarico_provincia));
            }
            if ((scarico_nazione == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[26])).Value = ((string)(scarico_nazione));
            }
            if ((priorita == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[27])).Value = ((string)(priorita));
            }
            if ((data_stacco_ordine.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[28])).Value = ((System.DateTime)(data_stacco_ordine.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[28])).Value = global::System.DBNull.Value;
            }
            if ((data_protocollo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[29])).Value = ((System.DateTime)(data_protocollo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((data_preventivo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[30])).Value = ((System.DateTime)(data_preventivo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((testata_modificata.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[31])).Value = ((bool)(testata_modificata.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((codice_azienda == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[32])).Value = ((string)(codice_azienda));
            }
            if ((descrizione_azienda == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[33])).Value = ((string)(descrizione_azienda));
            }
            if ((codice_modello == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[34])).Value = ((string)(codice_modello));
            }
            if ((descrizione_modello == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[35])).Value = ((string)(descrizione_modello));
            }
            if ((codice_collezione == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[36])).Value = ((string)(codice_collezione));
            }
            if ((descrizione_collezione == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[37])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[37])).Value = ((string)(descrizione_collezione));
            }
            if ((data_consegna_prevista.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[38])).Value = ((System.DateTime)(data_consegna_prevista.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[38])).Value = global::System.DBNull.Value;
            }
            if ((codice_tipo_invio == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[39])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[39])).Value = ((string)(codice_tipo_invio));
            }
            if ((descrizione_tipo_invio == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[40])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[40])).Value = ((string)(descrizione_tipo_invio));
            }
            if ((codice_tipo == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[41])).Value = ((string)(codice_tipo));
            }
            if ((codice_indirizzo == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[42])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[42])).Value = ((string)(codice_indirizzo));
            }
            if ((codice_puntovendita == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[43])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[43])).Value = ((string)(codice_puntovendita));
            }
            if ((descrizione_puntovendita == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[44])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[44])).Value = ((string)(descrizione_puntovendita));
            }
            if ((data_invio_massimo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[45])).Value = ((System.DateTime)(data_invio_massimo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[45])).Value = global::System.DBNull.Value;
            }
            if ((info_consegna == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[46])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[46])).Value = ((string)(info_consegna));
            }
            if ((progetto_preventivo_id == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[47])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[47])).Value = ((string)(progetto_preventivo_id));
            }
            if ((progetto_postazione_id == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[48])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[48])).Value = ((string)(progetto_postazione_id));
            }
            ((global::System.Data.Common.DbParameter)(command.Parameters[49])).Value = ((bool)(progetto));
            if ((vettore == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[50])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[50])).Value = ((string)(vettore));
            }
            ((global::System.Data.Common.DbParameter)(command.Parameters[51])).Value = ((bool)(alternativa_attiva));
            ((global::System.Data.Common.DbParameter)(command.Parameters[52])).Value = ((bool)(non_inviabile));
            if ((expo == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[53])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[53])).Value = ((string)(expo));
            }
            if ((data_scarico_ordine.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[54])).Value = ((System.DateTime)(data_scarico_ordine.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[54])).Value = global::System.DBNull.Value;
            }
            if ((scarico_quartiere == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[55])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[55])).Value = ((string)(scarico_quartiere));
            }
            if ((scarico_tipologia == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[56])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[56])).Value = ((string)(scarico_tipologia));
            }
            if ((stato_avanzamento == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[57])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[57])).Value = ((string)(stato_avanzamento));
            }
            if ((data_conferma_ordine.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[58])).Value = ((System.DateTime)(data_conferma_ordine.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[58])).Value = global::System.DBNull.Value;
            }
            if ((descrizione_stato_azienda == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[59])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[59])).Value = ((string)(descrizione_stato_azienda));
            }
            if ((conferma_produzione.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[60])).Value = ((bool)(conferma_produzione.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[60])).Value = global::System.DBNull.Value;
            }
            if ((stanza == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[61])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[61])).Value = ((string)(stanza));
            }
            if ((codice_marchio == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[62])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[62])).Value = ((string)(codice_marchio));
            }
            if ((codice_listino == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[63])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[63])).Value = ((string)(codice_listino));
            }
            if ((codice_valuta == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[64])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[64])).Value = ((string)(codice_valuta));
            }
            if ((codice_area_listino == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[65])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[65])).Value = ((string)(codice_area_listino));
            }
            if ((owner == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[66])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[66])).Value = ((string)(owner));
            }
            if ((alternativa == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[67])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[67])).Value = ((string)(alternativa));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateAlternativaAttivaQuery(bool alternativa_attiva, string Original_preventivo_id, string Original_postazione_id) {
            global::System.Data.SQLite.SQLiteCommand command = this.CommandCollection[20];
            ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = ((bool)(alternativa_attiva));
            if ((Original_preventivo_id == null)) {
                throw new global::System.ArgumentNullException("Original_preventivo_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[1])).Value = ((string)(Original_preventivo_id));
            }
            if ((Original_postazione_id == null)) {
                throw new global::System.ArgumentNullException("Original_postazione_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[2])).Value = ((string)(Original_postazione_id));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateConfermaProduzioneQuery(global::System.Nullable<bool> conferma_produzione, string Original_preventivo_id, string Original_postazione_id) {
            global::System.Data.SQLite.SQLiteCommand command = this.CommandCollection[21];
            if ((conferma_produzione.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = ((bool)(conferma_produzione.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((Original_preventivo_id == null)) {
                throw new global::System.ArgumentNullException("Original_preventivo_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[1])).Value = ((string)(Original_preventivo_id));
            }
            if ((Original_postazione_id == null)) {
                throw new global::System.ArgumentNullException("Original_postazione_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[2])).Value = ((string)(Original_postazione_id));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateEstimateCollezioneQuery(string codice_collezione, string descrizione_collezione, string Original_preventivo_id, string Original_postazione_id) {
            global::System.Data.SQLite.SQLiteCommand command = this.CommandCollection[22];
            if ((codice_collezione == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = ((string)(codice_collezione));
            }
            if ((descrizione_collezione == null)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[1])).Value = ((string)(descrizione_collezione));
            }
            if ((Original_preventivo_id == null)) {
                throw new global::System.ArgumentNullException("Original_preventivo_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[2])).Value = ((string)(Original_preventivo_id));
            }
            if ((Original_postazione_id == null)) {
                throw new global::System.ArgumentNullException("Original_postazione_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[3])).Value = ((string)(Original_postazione_id));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int UpdateEstimateDateRecall(global::System.Nullable<global::System.DateTime> data_richiamo, string Original_preventivo_id, string Original_postazione_id) {
            global::System.Data.SQLite.SQLiteCommand command = this.CommandCollection[23];
            if ((data_richiamo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = ((System.DateTime)(data_richiamo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((Original_preventivo_id == null)) {
                throw new global::System.ArgumentNullException("Original_preventivo_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[1])).Value = ((string)(Original_preventivo_id));
            }
            if ((Original_postazione_id == null)) {
                throw new global::System.ArgumentNullException("Original_postazione_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[2])).Value = ((string)(Original_postazione_id));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int UpdateEstimateDateSent(global::System.Nullable<global::System.DateTime> data_invio, string Original_preventivo_id, string Original_postazione_id) {
            global::System.Data.SQLite.SQLiteCommand command = this.CommandCollection[24];
            if ((data_invio.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = ((System.DateTime)(data_invio.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((Original_preventivo_id == null)) {
                throw new global::System.ArgumentNullException("Original_preventivo_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[1])).Value = ((string)(Original_preventivo_id));
            }
            if ((Original_postazione_id == null)) {
                throw new global::System.ArgumentNullException("Original_postazione_id");
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[2])).Value = ((string)(Original_postazione_id));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
    }
}

#pragma warning restore 1591
