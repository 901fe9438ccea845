namespace RallaTec.TGeo.DataLibrary.DataAccess {
    using System;
    
    
    internal partial class dsPreventiviTableAdaptersSQLite {

        /// <summary>
        ///Represents the connection and commands used to retrieve and save data.
        ///</summary>
        public partial class clientiTableAdapterSQLite : global::System.ComponentModel.Component, global::RallaTec.TGeo.DataLibrary.Data.ITransactionalAdapter {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
            public virtual int Insert(string cliente_codice, string cliente_stato, string ragione_sociale, 
                    string cognome, string nome, string professione, System.Nullable<System.DateTime> data_nascita, string email, string telefono_casa, 
                    string telefono_ufficio, string telefono_cellulare, string fax, string codice_fiscale, 
                    string partita_iva, string sito_web, string indirizzo_via, string indirizzo_civico, 
                    string indirizzo_cap, string indirizzo_citta, string indirizzo_provincia, string indirizzo_nazione, 
                    System.Nullable<bool> indirizzo_ztl, System.Nullable<bool> indirizzo_parcheggio, System.Nullable<bool> indirizzo_scala_agibile, System.Nullable<bool> indirizzo_ascensore, 
                    string indirizzo_piano, System.Nullable<bool> indirizzo_portineria, string altro_ragione_sociale, string altro_cognome, 
                    string altro_nome, string altro_telefono, string numero_aiutanti, System.Nullable<bool> prenotare_piattaforma, 
                    string scarico_via, string scarico_civico, string scarico_cap, string scarico_citta, 
                    string scarico_provincia, string scarico_nazione, string fiscale_via, string fiscale_civico, 
                    string fiscale_cap, string fiscale_citta, string fiscale_provincia, string fiscale_nazione, 
                    string nota_logistica, string nota_fiscale, string responsabile_zona, string orari_consegna, 
                    System.Nullable<bool> consegna_lunedi, string orari_lunedi, string nota_lunedi, System.Nullable<bool> consegna_martedi, 
                    string orari_martedi, string nota_martedi, System.Nullable<bool> consegna_mercoledi, string orari_mercoledi, 
                    string nota_mercoledi, System.Nullable<bool> consegna_giovedi, string orari_giovedi, string nota_giovedi, 
                    System.Nullable<bool> consegna_venerdi, string orari_venerdi, string nota_venerdi, System.Nullable<bool> consegna_sabato, 
                    string orari_sabato, string nota_sabato, string dato1, string dato2, 
                    string dato3, string dato4, string dato5, System.Nullable<bool> trattamento_dati, 
                    string registro_generale, string registro_di_stato, string indirizzo_quartiere, string indirizzo_tipologia, 
                    string fiscale_quartiere, string fiscale_tipologia, string scarico_quartiere, string scarico_tipologia, 
                    string codice_listino, string nome_ambiente) {
                if ((cliente_codice == null)) {
                    this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[0].Value = ((string)(cliente_codice));
                }
                if ((cliente_stato == null)) {
                    this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[1].Value = ((string)(cliente_stato));
                }
                if ((ragione_sociale == null)) {
                    this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[2].Value = ((string)(ragione_sociale));
                }
                if ((cognome == null)) {
                    this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[3].Value = ((string)(cognome));
                }
                if ((nome == null)) {
                    this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[4].Value = ((string)(nome));
                }
                if ((professione == null)) {
                    this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[5].Value = ((string)(professione));
                }
                if ((data_nascita.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[6].Value = ((System.DateTime)(data_nascita.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
                }
                if ((email == null)) {
                    this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[7].Value = ((string)(email));
                }
                if ((telefono_casa == null)) {
                    this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[8].Value = ((string)(telefono_casa));
                }
                if ((telefono_ufficio == null)) {
                    this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[9].Value = ((string)(telefono_ufficio));
                }
                if ((telefono_cellulare == null)) {
                    this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[10].Value = ((string)(telefono_cellulare));
                }
                if ((fax == null)) {
                    this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[11].Value = ((string)(fax));
                }
                if ((codice_fiscale == null)) {
                    this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[12].Value = ((string)(codice_fiscale));
                }
                if ((partita_iva == null)) {
                    this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[13].Value = ((string)(partita_iva));
                }
                if ((sito_web == null)) {
                    this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[14].Value = ((string)(sito_web));
                }
                if ((indirizzo_via == null)) {
                    this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[15].Value = ((string)(indirizzo_via));
                }
                if ((indirizzo_civico == null)) {
                    this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[16].Value = ((string)(indirizzo_civico));
                }
                if ((indirizzo_cap == null)) {
                    this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[17].Value = ((string)(indirizzo_cap));
                }
                if ((indirizzo_citta == null)) {
                    this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[18].Value = ((string)(indirizzo_citta));
                }
                if ((indirizzo_provincia == null)) {
                    this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[19].Value = ((string)(indirizzo_provincia));
                }
                if ((indirizzo_nazione == null)) {
                    this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[20].Value = ((string)(indirizzo_nazione));
                }
                if ((indirizzo_ztl.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[21].Value = ((bool)(indirizzo_ztl.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
                }
                if ((indirizzo_parcheggio.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[22].Value = ((bool)(indirizzo_parcheggio.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
                }
                if ((indirizzo_scala_agibile.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[23].Value = ((bool)(indirizzo_scala_agibile.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
                }
                if ((indirizzo_ascensore.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[24].Value = ((bool)(indirizzo_ascensore.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
                }
                if ((indirizzo_piano == null)) {
                    this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[25].Value = ((string)(indirizzo_piano));
                }
                if ((indirizzo_portineria.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[26].Value = ((bool)(indirizzo_portineria.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
                }
                if ((altro_ragione_sociale == null)) {
                    this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[27].Value = ((string)(altro_ragione_sociale));
                }
                if ((altro_cognome == null)) {
                    this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[28].Value = ((string)(altro_cognome));
                }
                if ((altro_nome == null)) {
                    this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[29].Value = ((string)(altro_nome));
                }
                if ((altro_telefono == null)) {
                    this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[30].Value = ((string)(altro_telefono));
                }
                if ((numero_aiutanti == null)) {
                    this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[31].Value = ((string)(numero_aiutanti));
                }
                if ((prenotare_piattaforma.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(prenotare_piattaforma.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
                }
                if ((scarico_via == null)) {
                    this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[33].Value = ((string)(scarico_via));
                }
                if ((scarico_civico == null)) {
                    this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[34].Value = ((string)(scarico_civico));
                }
                if ((scarico_cap == null)) {
                    this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[35].Value = ((string)(scarico_cap));
                }
                if ((scarico_citta == null)) {
                    this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[36].Value = ((string)(scarico_citta));
                }
                if ((scarico_provincia == null)) {
                    this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[37].Value = ((string)(scarico_provincia));
                }
                if ((scarico_nazione == null)) {
                    this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[38].Value = ((string)(scarico_nazione));
                }
                if ((fiscale_via == null)) {
                    this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[39].Value = ((string)(fiscale_via));
                }
                if ((fiscale_civico == null)) {
                    this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[40].Value = ((string)(fiscale_civico));
                }
                if ((fiscale_cap == null)) {
                    this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[41].Value = ((string)(fiscale_cap));
                }
                if ((fiscale_citta == null)) {
                    this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[42].Value = ((string)(fiscale_citta));
                }
                if ((fiscale_provincia == null)) {
                    this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[43].Value = ((string)(fiscale_provincia));
                }
                if ((fiscale_nazione == null)) {
                    this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[44].Value = ((string)(fiscale_nazione));
                }
                if ((nota_logistica == null)) {
                    this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[45].Value = ((string)(nota_logistica));
                }
                if ((nota_fiscale == null)) {
                    this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[46].Value = ((string)(nota_fiscale));
                }
                if ((responsabile_zona == null)) {
                    this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[47].Value = ((string)(responsabile_zona));
                }
                if ((orari_consegna == null)) {
                    this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[48].Value = ((string)(orari_consegna));
                }
                if ((consegna_lunedi.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[49].Value = ((bool)(consegna_lunedi.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
                }
                if ((orari_lunedi == null)) {
                    this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[50].Value = ((string)(orari_lunedi));
                }
                if ((nota_lunedi == null)) {
                    this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[51].Value = ((string)(nota_lunedi));
                }
                if ((consegna_martedi.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[52].Value = ((bool)(consegna_martedi.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
                }
                if ((orari_martedi == null)) {
                    this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[53].Value = ((string)(orari_martedi));
                }
                if ((nota_martedi == null)) {
                    this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[54].Value = ((string)(nota_martedi));
                }
                if ((consegna_mercoledi.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[55].Value = ((bool)(consegna_mercoledi.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
                }
                if ((orari_mercoledi == null)) {
                    this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[56].Value = ((string)(orari_mercoledi));
                }
                if ((nota_mercoledi == null)) {
                    this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[57].Value = ((string)(nota_mercoledi));
                }
                if ((consegna_giovedi.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[58].Value = ((bool)(consegna_giovedi.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
                }
                if ((orari_giovedi == null)) {
                    this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[59].Value = ((string)(orari_giovedi));
                }
                if ((nota_giovedi == null)) {
                    this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[60].Value = ((string)(nota_giovedi));
                }
                if ((consegna_venerdi.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[61].Value = ((bool)(consegna_venerdi.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
                }
                if ((orari_venerdi == null)) {
                    this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[62].Value = ((string)(orari_venerdi));
                }
                if ((nota_venerdi == null)) {
                    this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[63].Value = ((string)(nota_venerdi));
                }
                if ((consegna_sabato.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[64].Value = ((bool)(consegna_sabato.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
                }
                if ((orari_sabato == null)) {
                    this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[65].Value = ((string)(orari_sabato));
                }
                if ((nota_sabato == null)) {
                    this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[66].Value = ((string)(nota_sabato));
                }
                if ((dato1 == null)) {
                    this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[67].Value = ((string)(dato1));
                }
                if ((dato2 == null)) {
                    this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[68].Value = ((string)(dato2));
                }
                if ((dato3 == null)) {
                    this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[69].Value = ((string)(dato3));
                }
                if ((dato4 == null)) {
                    this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[70].Value = ((string)(dato4));
                }
                if ((dato5 == null)) {
                    this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[71].Value = ((string)(dato5));
                }
                if ((trattamento_dati.HasValue == true)) {
                    this.Adapter.InsertCommand.Parameters[72].Value = ((bool)(trattamento_dati.Value));
                }
                else {
                    this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
                }
                if ((registro_generale == null)) {
                    this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[73].Value = ((string)(registro_generale));
                }
                if ((registro_di_stato == null)) {
                    this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[74].Value = ((string)(registro_di_stato));
                }
                if ((indirizzo_quartiere == null)) {
                    this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[75].Value = ((string)(indirizzo_quartiere));
                }
                if ((indirizzo_tipologia == null)) {
                    this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[76].Value = ((string)(indirizzo_tipologia));
                }
                if ((fiscale_quartiere == null)) {
                    this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[77].Value = ((string)(fiscale_quartiere));
                }
                if ((fiscale_tipologia == null)) {
                    this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[78].Value = ((string)(fiscale_tipologia));
                }
                if ((scarico_quartiere == null)) {
                    this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[79].Value = ((string)(scarico_quartiere));
                }
                if ((scarico_tipologia == null)) {
                    this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[80].Value = ((string)(scarico_tipologia));
                }
                if ((codice_listino == null)) {
                    this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[81].Value = ((string)(codice_listino));
                }
                if ((nome_ambiente == null)) {
                    this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
                }
                else {
                    this.Adapter.InsertCommand.Parameters[82].Value = ((string)(nome_ambiente));
                }
                global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
                if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                            != global::System.Data.ConnectionState.Open)) {
                    this.Adapter.InsertCommand.Connection.Open();
                }
                int returnValue;
                try {
                    returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                }
                finally {
                    if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                        this.Adapter.InsertCommand.Connection.Close();
                    }
                }
                return returnValue;
            }

        }
    }
}

#pragma warning restore 1591
