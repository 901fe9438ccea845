namespace RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class preventiviTableAdapter : global::System.ComponentModel.Component, RallaTec.TGeo.DataLibrary.Data.ITransactionalAdapter  {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object CountQuery(string preventivo_id, string postazione_id) {
            global::System.Data.OleDb.OleDbCommand command =  this.CommandCollection[4];
            if ((preventivo_id == null)) {
                throw new global::System.ArgumentNullException("preventivo_id");
            }
            else {
                command.Parameters[0].Value = ((string)(preventivo_id));
            }
            if ((postazione_id == null)) {
                throw new global::System.ArgumentNullException("postazione_id");
            }
            else {
                command.Parameters[1].Value = ((string)(postazione_id));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteQuery(string preventivo_id, string postazione_id) {
            global::System.Data.OleDb.OleDbCommand command =  this.CommandCollection[5];
            if ((preventivo_id == null)) {
                throw new global::System.ArgumentNullException("preventivo_id");
            }
            else {
                command.Parameters[0].Value = ((string)(preventivo_id));
            }
            if ((postazione_id == null)) {
                throw new global::System.ArgumentNullException("postazione_id");
            }
            else {
                command.Parameters[1].Value = ((string)(postazione_id));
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int InsertQuery(string venditore_id, string preventivo_id, string postazione_id, global::System.Nullable<int> cliente_id, string ordine_id, global::System.Nullable<bool> graficato, global::System.Nullable<System.DateTime> data_inserimento, global::System.Nullable<System.DateTime> data_consegna_richiesta, global::System.Nullable<System.DateTime> data_richiamo, global::System.Nullable<System.DateTime> data_invio, string stato, string utente_creatore, string riferimento, string tipo, string modalita_pagamento, string valuta_pagamento, string condizioni_particolari, string info, string campo01, string campo02, string campo03, string scarico_via, string scarico_civico, string scarico_cap, string scarico_citta, string scarico_provincia, string scarico_nazione, string priorita, global::System.Nullable<System.DateTime> data_stacco_ordine, global::System.Nullable<System.DateTime> data_protocollo, global::System.Nullable<System.DateTime> data_preventivo, global::System.Nullable<bool> testata_modificata, string codice_azienda, string descrizione_azienda, string codice_modello, string descrizione_modello, string codice_collezione, string descrizione_collezione, global::System.Nullable<System.DateTime> data_consegna_prevista, global::System.Nullable<bool> in_verifica, string codice_tipo_invio, string descrizione_tipo_invio, string codice_tipo, string codice_indirizzo, string codice_puntovendita, string descrizione_puntovendita, global::System.Nullable<System.DateTime> data_invio_massimo, string info_consegna, string progetto_preventivo_id, string progetto_postazione_id, bool progetto, string vettore, bool alternativa_attiva, bool non_inviabile, string expo, global::System.Nullable<System.DateTime> data_scarico_ordine, string scarico_quartiere, string scarico_tipologia, string stato_avanzamento, global::System.Nullable<System.DateTime> data_conferma_ordine, string descrizione_stato_azienda, global::System.Nullable<bool> conferma_produzione, string stanza, string codice_marchio, string codice_listino, string codice_valuta, string codice_area_listino, string owner, string alternativa, string prec_preventivo_id, string prec_postazione_id, string prec_ordine_id, string id_reclamo, global::System.Nullable<bool> flag_sost_compl, global::System.Nullable<System.DateTime> DataInvioTransito, global::System.Nullable<int> priorita_progetto) {
            global::System.Data.OleDb.OleDbCommand command =  this.CommandCollection[18];
            if ((venditore_id == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(venditore_id));
            }
            if ((preventivo_id == null)) {
                throw new global::System.ArgumentNullException("preventivo_id");
            }
            else {
                command.Parameters[1].Value = ((string)(preventivo_id));
            }
            if ((postazione_id == null)) {
                throw new global::System.ArgumentNullException("postazione_id");
            }
            else {
                command.Parameters[2].Value = ((string)(postazione_id));
            }
            if ((cliente_id.HasValue == true)) {
                command.Parameters[3].Value = ((object)(cliente_id.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((ordine_id == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(ordine_id));
            }
            if ((graficato.HasValue == true)) {
                command.Parameters[5].Value = ((bool)(graficato.Value));
            }
            else {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((data_inserimento.HasValue == true)) {
                command.Parameters[6].Value = ((System.DateTime)(data_inserimento.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((data_consegna_richiesta.HasValue == true)) {
                command.Parameters[7].Value = ((System.DateTime)(data_consegna_richiesta.Value));
            }
            else {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((data_richiamo.HasValue == true)) {
                command.Parameters[8].Value = ((System.DateTime)(data_richiamo.Value));
            }
            else {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((data_invio.HasValue == true)) {
                command.Parameters[9].Value = ((System.DateTime)(data_invio.Value));
            }
            else {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((stato == null)) {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[10].Value = ((string)(stato));
            }
            if ((utente_creatore == null)) {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[11].Value = ((string)(utente_creatore));
            }
            if ((riferimento == null)) {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[12].Value = ((string)(riferimento));
            }
            if ((tipo == null)) {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[13].Value = ((string)(tipo));
            }
            if ((modalita_pagamento == null)) {
                command.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[14].Value = ((string)(modalita_pagamento));
            }
            if ((valuta_pagamento == null)) {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[15].Value = ((string)(valuta_pagamento));
            }
            if ((condizioni_particolari == null)) {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[16].Value = ((string)(condizioni_particolari));
            }
            if ((info == null)) {
                command.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[17].Value = ((string)(info));
            }
            if ((campo01 == null)) {
                command.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[18].Value = ((string)(campo01));
            }
            if ((campo02 == null)) {
                command.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[19].Value = ((string)(campo02));
            }
            if ((campo03 == null)) {
                command.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[20].Value = ((string)(campo03));
            }
            if ((scarico_via == null)) {
                command.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[21].Value = ((string)(scarico_via));
            }
            if ((scarico_civico == null)) {
                command.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[22].Value = ((string)(scarico_civico));
            }
            if ((scarico_cap == null)) {
                command.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[23].Value = ((string)(scarico_cap));
            }
            if ((scarico_citta == null)) {
                command.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[24].Value = ((string)(scarico_citta));
            }
            if ((scarico_provincia == null)) {
                command.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[25].Value = ((string)(scarico_provincia));
            }
            if ((scarico_nazione == null)) {
                command.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[26].Value = ((string)(scarico_nazione));
            }
            if ((priorita == null)) {
                command.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[27].Value = ((string)(priorita));
            }
            if ((data_stacco_ordine.HasValue == true)) {
                command.Parameters[28].Value = ((System.DateTime)(data_stacco_ordine.Value));
            }
            else {
                command.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((data_protocollo.HasValue == true)) {
                command.Parameters[29].Value = ((System.DateTime)(data_protocollo.Value));
            }
            else {
                command.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((data_preventivo.HasValue == true)) {
                command.Parameters[30].Value = ((System.DateTime)(data_preventivo.Value));
            }
            else {
                command.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((testata_modificata.HasValue == true)) {
                command.Parameters[31].Value = ((bool)(testata_modificata.Value));
            }
            else {
                command.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((codice_azienda == null)) {
                command.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[32].Value = ((string)(codice_azienda));
            }
            if ((descrizione_azienda == null)) {
                command.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[33].Value = ((string)(descrizione_azienda));
            }
            if ((codice_modello == null)) {
                command.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[34].Value = ((string)(codice_modello));
            }
            if ((descrizione_modello == null)) {
                command.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[35].Value = ((string)(descrizione_modello));
            }
            if ((codice_collezione == null)) {
                command.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[36].Value = ((string)(codice_collezione));
            }
            if ((descrizione_collezione == null)) {
                command.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[37].Value = ((string)(descrizione_collezione));
            }
            if ((data_consegna_prevista.HasValue == true)) {
                command.Parameters[38].Value = ((System.DateTime)(data_consegna_prevista.Value));
            }
            else {
                command.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((in_verifica.HasValue == true)) {
                command.Parameters[39].Value = ((bool)(in_verifica.Value));
            }
            else {
                command.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((codice_tipo_invio == null)) {
                command.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[40].Value = ((string)(codice_tipo_invio));
            }
            if ((descrizione_tipo_invio == null)) {
                command.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[41].Value = ((string)(descrizione_tipo_invio));
            }
            if ((codice_tipo == null)) {
                command.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[42].Value = ((string)(codice_tipo));
            }
            if ((codice_indirizzo == null)) {
                command.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[43].Value = ((string)(codice_indirizzo));
            }
            if ((codice_puntovendita == null)) {
                command.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[44].Value = ((string)(codice_puntovendita));
            }
            if ((descrizione_puntovendita == null)) {
                command.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[45].Value = ((string)(descrizione_puntovendita));
            }
            if ((data_invio_massimo.HasValue == true)) {
                command.Parameters[46].Value = ((System.DateTime)(data_invio_massimo.Value));
            }
            else {
                command.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((info_consegna == null)) {
                command.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[47].Value = ((string)(info_consegna));
            }
            if ((progetto_preventivo_id == null)) {
                command.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[48].Value = ((string)(progetto_preventivo_id));
            }
            if ((progetto_postazione_id == null)) {
                command.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[49].Value = ((string)(progetto_postazione_id));
            }
            command.Parameters[50].Value = ((bool)(progetto));
            if ((vettore == null)) {
                command.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[51].Value = ((string)(vettore));
            }
            command.Parameters[52].Value = ((bool)(alternativa_attiva));
            command.Parameters[53].Value = ((bool)(non_inviabile));
            if ((expo == null)) {
                command.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[54].Value = ((string)(expo));
            }
            if ((data_scarico_ordine.HasValue == true)) {
                command.Parameters[55].Value = ((System.DateTime)(data_scarico_ordine.Value));
            }
            else {
                command.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((scarico_quartiere == null)) {
                command.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[56].Value = ((string)(scarico_quartiere));
            }
            if ((scarico_tipologia == null)) {
                command.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[57].Value = ((string)(scarico_tipologia));
            }
            if ((stato_avanzamento == null)) {
                command.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[58].Value = ((string)(stato_avanzamento));
            }
            if ((data_conferma_ordine.HasValue == true)) {
                command.Parameters[59].Value = ((System.DateTime)(data_conferma_ordine.Value));
            }
            else {
                command.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((descrizione_stato_azienda == null)) {
                command.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[60].Value = ((string)(descrizione_stato_azienda));
            }
            if ((conferma_produzione.HasValue == true)) {
                command.Parameters[61].Value = ((bool)(conferma_produzione.Value));
            }
            else {
                command.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((stanza == null)) {
                command.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[62].Value = ((string)(stanza));
            }
            if ((codice_marchio == null)) {
                command.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[63].Value = ((string)(codice_marchio));
            }
            if ((codice_listino == null)) {
                command.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[64].Value = ((string)(codice_listino));
            }
            if ((codice_valuta == null)) {
                command.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[65].Value = ((string)(codice_valuta));
            }
            if ((codice_area_listino == null)) {
                command.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[66].Value = ((string)(codice_area_listino));
            }
            if ((owner == null)) {
                command.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[67].Value = ((string)(owner));
            }
            if ((alternativa == null)) {
                command.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[68].Value = ((string)(alternativa));
            }
            if ((prec_preventivo_id == null)) {
                command.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[69].Value = ((string)(prec_preventivo_id));
            }
            if ((prec_postazione_id == null)) {
                command.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[70].Value = ((string)(prec_postazione_id));
            }
            if ((prec_ordine_id == null)) {
                command.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[71].Value = ((string)(prec_ordine_id));
            }
            if ((id_reclamo == null)) {
                command.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[72].Value = ((string)(id_reclamo));
            }
            if ((flag_sost_compl.HasValue == true)) {
                command.Parameters[73].Value = ((bool)(flag_sost_compl.Value));
            }
            else {
                command.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((DataInvioTransito.HasValue == true)) {
                command.Parameters[74].Value = ((System.DateTime)(DataInvioTransito.Value));
            }
            else {
                command.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((priorita_progetto.HasValue == true)) {
                command.Parameters[75].Value = ((int)(priorita_progetto.Value));
            }
            else {
                command.Parameters[75].Value = global::System.DBNull.Value;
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

#pragma warning restore 1591
