namespace RallaTec.TGeo.DataLibrary {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPreventivi")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsPreventivi : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class clientiDataTable : global::System.Data.TypedTableBase<clientiRow> {
            
            private global::System.Data.DataColumn columncliente_id;
            
            private global::System.Data.DataColumn columncliente_codice;
            
            private global::System.Data.DataColumn columncliente_stato;
            
            private global::System.Data.DataColumn columnragione_sociale;
            
            private global::System.Data.DataColumn columncognome;
            
            private global::System.Data.DataColumn columnnome;
            
            private global::System.Data.DataColumn columnprofessione;
            
            private global::System.Data.DataColumn columndata_nascita;
            
            private global::System.Data.DataColumn columnemail;
            
            private global::System.Data.DataColumn columntelefono_casa;
            
            private global::System.Data.DataColumn columntelefono_ufficio;
            
            private global::System.Data.DataColumn columntelefono_cellulare;
            
            private global::System.Data.DataColumn columnfax;
            
            private global::System.Data.DataColumn columncodice_fiscale;
            
            private global::System.Data.DataColumn columnpartita_iva;
            
            private global::System.Data.DataColumn columnsito_web;
            
            private global::System.Data.DataColumn columnindirizzo_via;
            
            private global::System.Data.DataColumn columnindirizzo_civico;
            
            private global::System.Data.DataColumn columnindirizzo_cap;
            
            private global::System.Data.DataColumn columnindirizzo_citta;
            
            private global::System.Data.DataColumn columnindirizzo_provincia;
            
            private global::System.Data.DataColumn columnindirizzo_nazione;
            
            private global::System.Data.DataColumn columnindirizzo_ztl;
            
            private global::System.Data.DataColumn columnindirizzo_parcheggio;
            
            private global::System.Data.DataColumn columnindirizzo_scala_agibile;
            
            private global::System.Data.DataColumn columnindirizzo_ascensore;
            
            private global::System.Data.DataColumn columnindirizzo_piano;
            
            private global::System.Data.DataColumn columnindirizzo_portineria;
            
            private global::System.Data.DataColumn columnaltro_ragione_sociale;
            
            private global::System.Data.DataColumn columnaltro_cognome;
            
            private global::System.Data.DataColumn columnaltro_nome;

            private global::System.Data.DataColumn columnaltro_telefono;

            private global::System.Data.DataColumn columnnumero_aiutanti;

            private global::System.Data.DataColumn columnprenotare_piattaforma;

            private global::System.Data.DataColumn columnscarico_via;
            
            private global::System.Data.DataColumn columnscarico_civico;
            
            private global::System.Data.DataColumn columnscarico_cap;
            
            private global::System.Data.DataColumn columnscarico_citta;
            
            private global::System.Data.DataColumn columnscarico_provincia;
            
            private global::System.Data.DataColumn columnscarico_nazione;
            
            private global::System.Data.DataColumn columnfiscale_via;
            
            private global::System.Data.DataColumn columnfiscale_civico;
            
            private global::System.Data.DataColumn columnfiscale_cap;
            
            private global::System.Data.DataColumn columnfiscale_citta;
            
            private global::System.Data.DataColumn columnfiscale_provincia;
            
            private global::System.Data.DataColumn columnfiscale_nazione;
            
            private global::System.Data.DataColumn columnnota_logistica;
            
            private global::System.Data.DataColumn columnnota_fiscale;
            
            private global::System.Data.DataColumn columnresponsabile_zona;
            
            private global::System.Data.DataColumn columnorari_consegna;
            
            private global::System.Data.DataColumn columnconsegna_lunedi;
            
            private global::System.Data.DataColumn columnorari_lunedi;
            
            private global::System.Data.DataColumn columnnota_lunedi;
            
            private global::System.Data.DataColumn columnconsegna_martedi;
            
            private global::System.Data.DataColumn columnorari_martedi;
            
            private global::System.Data.DataColumn columnnota_martedi;
            
            private global::System.Data.DataColumn columnconsegna_mercoledi;
            
            private global::System.Data.DataColumn columnorari_mercoledi;
            
            private global::System.Data.DataColumn columnnota_mercoledi;
            
            private global::System.Data.DataColumn columnconsegna_giovedi;
            
            private global::System.Data.DataColumn columnorari_giovedi;
            
            private global::System.Data.DataColumn columnnota_giovedi;
            
            private global::System.Data.DataColumn columnconsegna_venerdi;
            
            private global::System.Data.DataColumn columnorari_venerdi;
            
            private global::System.Data.DataColumn columnnota_venerdi;
            
            private global::System.Data.DataColumn columnconsegna_sabato;

            private global::System.Data.DataColumn columnorari_sabato;

            private global::System.Data.DataColumn columnnota_sabato;

            private global::System.Data.DataColumn columndato1;
            
            private global::System.Data.DataColumn columndato2;
            
            private global::System.Data.DataColumn columndato3;
            
            private global::System.Data.DataColumn columndato4;
            
            private global::System.Data.DataColumn columndato5;
            
            private global::System.Data.DataColumn columntrattamento_dati;
            
            private global::System.Data.DataColumn columncontatto;

            private global::System.Data.DataColumn columncodCliSort;

            private global::System.Data.DataColumn columnregistro_di_stato;

            private global::System.Data.DataColumn columnregistro_generale;

            private global::System.Data.DataColumn columnindirizzo_quartiere;

            private global::System.Data.DataColumn columnindirizzo_tipologia;

            private global::System.Data.DataColumn columnfiscale_quartiere;

            private global::System.Data.DataColumn columnfiscale_tipologia;

            private global::System.Data.DataColumn columnscarico_quartiere;

            private global::System.Data.DataColumn columnscarico_tipologia;

            private global::System.Data.DataColumn columncodice_listino;

            private global::System.Data.DataColumn columnnome_ambiente;
            private global::System.Data.DataColumn columnambientiTotali;
    
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public clientiRow AddclientiRow(
                string cliente_codice, 
                string cliente_stato, 
                string ragione_sociale, 
                string cognome, 
                string nome, 
                string professione, 
                System.DateTime data_nascita, 
                string email, 
                string telefono_casa, 
                string telefono_ufficio, 
                string telefono_cellulare, 
                string fax, 
                string codice_fiscale, 
                string partita_iva, 
                string sito_web, 
                string indirizzo_via, 
                string indirizzo_civico, 
                string indirizzo_cap, 
                string indirizzo_citta, 
                string indirizzo_provincia, 
                string indirizzo_nazione, 
                bool indirizzo_ztl, 
                bool indirizzo_parcheggio, 
                bool indirizzo_scala_agibile, 
                bool indirizzo_ascensore, 
                string indirizzo_piano, 
                bool indirizzo_portineria, 
                string altro_ragione_sociale, 
                string altro_cognome, 
                string altro_nome, 
                string altro_telefono, 
                string numero_aiutanti, 
                bool prenotare_piattaforma, 
                string scarico_via, 
                string scarico_civico, 
                string scarico_cap, 
                string scarico_citta, 
                string scarico_provincia, 
                string scarico_nazione, 
                string fiscale_via, 
                string fiscale_civico, 
                string fiscale_cap, 
                string fiscale_citta, 
                string fiscale_provincia, 
                string fiscale_nazione, 
                string nota_logistica, 
                string nota_fiscale, 
                string responsabile_zona, 
                string orari_consegna, 
                bool consegna_lunedi, 
                string orari_lunedi, 
                string nota_lunedi, 
                bool consegna_martedi, 
                string orari_martedi, 
                string nota_martedi, 
                bool consegna_mercoledi, 
                string orari_mercoledi, 
                string nota_mercoledi, 
                bool consegna_giovedi, 
                string orari_giovedi, 
                string nota_giovedi, 
                bool consegna_venerdi, 
                string orari_venerdi, 
                string nota_venerdi, 
                bool consegna_sabato, 
                string orari_sabato, 
                string nota_sabato, 
                string dato1, 
                string dato2, 
                string dato3, 
                string dato4, 
                string dato5, 
                bool trattamento_dati, 
                string contatto, 
                string codCliSort, 
                string registro_di_stato, 
                string registro_generale, 
                string indirizzo_quartiere, 
                string indirizzo_tipologia, 
                string fiscale_quartiere, 
                string fiscale_tipologia, 
                string scarico_quartiere, 
                string scarico_tipologia, 
                string codice_listino, 
                string nome_ambiente,
                string ambientiTotali) {
                    clientiRow rowclientiRow = ((clientiRow)(this.NewRow()));
                    object[] columnValuesArray = new object[] {
                            null,
                            cliente_codice,
                            cliente_stato,
                            ragione_sociale,
                            cognome,
                            nome,
                            professione,
                            data_nascita,
                            email,
                            telefono_casa,
                            telefono_ufficio,
                            telefono_cellulare,
                            fax,
                            codice_fiscale,
                            partita_iva,
                            sito_web,
                            indirizzo_via,
                            indirizzo_civico,
                            indirizzo_cap,
                            indirizzo_citta,
                            indirizzo_provincia,
                            indirizzo_nazione,
                            indirizzo_ztl,
                            indirizzo_parcheggio,
                            indirizzo_scala_agibile,
                            indirizzo_ascensore,
                            indirizzo_piano,
                            indirizzo_portineria,
                            altro_ragione_sociale,
                            altro_cognome,
                            altro_nome,
                            altro_telefono,
                            numero_aiutanti,
                            prenotare_piattaforma,
                            scarico_via,
                            scarico_civico,
                            scarico_cap,
                            scarico_citta,
                            scarico_provincia,
                            scarico_nazione,
                            fiscale_via,
                            fiscale_civico,
                            fiscale_cap,
                            fiscale_citta,
                            fiscale_provincia,
                            fiscale_nazione,
                            nota_logistica,
                            nota_fiscale,
                            responsabile_zona,
                            orari_consegna,
                            consegna_lunedi,
                            orari_lunedi,
                            nota_lunedi,
                            consegna_martedi,
                            orari_martedi,
                            nota_martedi,
                            consegna_mercoledi,
                            orari_mercoledi,
                            nota_mercoledi,
                            consegna_giovedi,
                            orari_giovedi,
                            nota_giovedi,
                            consegna_venerdi,
                            orari_venerdi,
                            nota_venerdi,
                            consegna_sabato,
                            orari_sabato,
                            nota_sabato,
                            dato1,
                            dato2,
                            dato3,
                            dato4,
                            dato5,
                            trattamento_dati,
                            contatto,
                            codCliSort,
                            registro_di_stato,
                            registro_generale,
                            indirizzo_quartiere,
                            indirizzo_tipologia,
                            fiscale_quartiere,
                            fiscale_tipologia,
                            scarico_quartiere,
                            scarico_tipologia,
                            codice_listino,
                            nome_ambiente,
                            ambientiTotali};
                    rowclientiRow.ItemArray = columnValuesArray;
                    this.Rows.Add(rowclientiRow);
                    return rowclientiRow;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public clientiRow AddclientiRow(string cliente_codice, string cliente_stato, string ragione_sociale, string cognome, string nome, string professione, System.DateTime data_nascita, string email, string telefono_casa, string telefono_ufficio, string telefono_cellulare, string fax, string codice_fiscale, string partita_iva, string sito_web, string indirizzo_via, string indirizzo_civico, string indirizzo_cap, string indirizzo_citta, string indirizzo_provincia, string indirizzo_nazione, bool indirizzo_ztl, bool indirizzo_parcheggio, bool indirizzo_scala_agibile, bool indirizzo_ascensore, string indirizzo_piano, bool indirizzo_portineria, string altro_ragione_sociale, string altro_cognome, string altro_nome, string altro_telefono, string numero_aiutanti, bool prenotare_piattaforma, string scarico_via, string scarico_civico, string scarico_cap, string scarico_citta, string scarico_provincia, string scarico_nazione, string fiscale_via, string fiscale_civico, string fiscale_cap, string fiscale_citta, string fiscale_provincia, string fiscale_nazione, string nota_logistica, string nota_fiscale, string responsabile_zona, string orari_consegna, bool consegna_lunedi, string orari_lunedi, string nota_lunedi, bool consegna_martedi, string orari_martedi, string nota_martedi, bool consegna_mercoledi, string orari_mercoledi, string nota_mercoledi, bool consegna_giovedi, string orari_giovedi, string nota_giovedi, bool consegna_venerdi, string orari_venerdi, string nota_venerdi, bool consegna_sabato, string orari_sabato, string nota_sabato, string dato1, string dato2, string dato3, string dato4, string dato5, bool trattamento_dati, string codCliSort, string registro_di_stato, string registro_generale, string indirizzo_quartiere, string indirizzo_tipologia, string fiscale_quartiere, string fiscale_tipologia, string scarico_quartiere, string scarico_tipologia, string codice_listino, string nome_ambiente, string ambientiTotali) {
                    clientiRow rowclientiRow = ((clientiRow)(this.NewRow()));
                    object[] columnValuesArray = new object[] {
                            null,
                            cliente_codice,
                            cliente_stato,
                            ragione_sociale,
                            cognome,
                            nome,
                            professione,
                            data_nascita,
                            email,
                            telefono_casa,
                            telefono_ufficio,
                            telefono_cellulare,
                            fax,
                            codice_fiscale,
                            partita_iva,
                            sito_web,
                            indirizzo_via,
                            indirizzo_civico,
                            indirizzo_cap,
                            indirizzo_citta,
                            indirizzo_provincia,
                            indirizzo_nazione,
                            indirizzo_ztl,
                            indirizzo_parcheggio,
                            indirizzo_scala_agibile,
                            indirizzo_ascensore,
                            indirizzo_piano,
                            indirizzo_portineria,
                            altro_ragione_sociale,
                            altro_cognome,
                            altro_nome,
                            altro_telefono,
                            numero_aiutanti,
                            prenotare_piattaforma,
                            scarico_via,
                            scarico_civico,
                            scarico_cap,
                            scarico_citta,
                            scarico_provincia,
                            scarico_nazione,
                            fiscale_via,
                            fiscale_civico,
                            fiscale_cap,
                            fiscale_citta,
                            fiscale_provincia,
                            fiscale_nazione,
                            nota_logistica,
                            nota_fiscale,
                            responsabile_zona,
                            orari_consegna,
                            consegna_lunedi,
                            orari_lunedi,
                            nota_lunedi,
                            consegna_martedi,
                            orari_martedi,
                            nota_martedi,
                            consegna_mercoledi,
                            orari_mercoledi,
                            nota_mercoledi,
                            consegna_giovedi,
                            orari_giovedi,
                            nota_giovedi,
                            consegna_venerdi,
                            orari_venerdi,
                            nota_venerdi,
                            consegna_sabato,
                            orari_sabato,
                            nota_sabato,
                            dato1,
                            dato2,
                            dato3,
                            dato4,
                            dato5,
                            trattamento_dati,
                            null,
                            codCliSort,
                            registro_di_stato,
                            registro_generale,
                            indirizzo_quartiere,
                            indirizzo_tipologia,
                            fiscale_quartiere,
                            fiscale_tipologia,
                            scarico_quartiere,
                            scarico_tipologia,
							codice_listino,
							nome_ambiente,
							ambientiTotali};
                    rowclientiRow.ItemArray = columnValuesArray;
                    this.Rows.Add(rowclientiRow);
                    return rowclientiRow;
                }

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public clientiRow FindBycliente_id(int cliente_id) {
                return ((clientiRow)(this.Rows.Find(new object[] {
                            cliente_id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                clientiDataTable cln = ((clientiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new clientiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columncliente_id = base.Columns["cliente_id"];
                this.columncliente_codice = base.Columns["cliente_codice"];
                this.columncliente_stato = base.Columns["cliente_stato"];
                this.columnragione_sociale = base.Columns["ragione_sociale"];
                this.columncognome = base.Columns["cognome"];
                this.columnnome = base.Columns["nome"];
                this.columnprofessione = base.Columns["professione"];
                this.columndata_nascita = base.Columns["data_nascita"];
                this.columnemail = base.Columns["email"];
                this.columntelefono_casa = base.Columns["telefono_casa"];
                this.columntelefono_ufficio = base.Columns["telefono_ufficio"];
                this.columntelefono_cellulare = base.Columns["telefono_cellulare"];
                this.columnfax = base.Columns["fax"];
                this.columncodice_fiscale = base.Columns["codice_fiscale"];
                this.columnpartita_iva = base.Columns["partita_iva"];
                this.columnsito_web = base.Columns["sito_web"];
                this.columnindirizzo_via = base.Columns["indirizzo_via"];
                this.columnindirizzo_civico = base.Columns["indirizzo_civico"];
                this.columnindirizzo_cap = base.Columns["indirizzo_cap"];
                this.columnindirizzo_citta = base.Columns["indirizzo_citta"];
                this.columnindirizzo_provincia = base.Columns["indirizzo_provincia"];
                this.columnindirizzo_nazione = base.Columns["indirizzo_nazione"];
                this.columnindirizzo_ztl = base.Columns["indirizzo_ztl"];
                this.columnindirizzo_parcheggio = base.Columns["indirizzo_parcheggio"];
                this.columnindirizzo_scala_agibile = base.Columns["indirizzo_scala_agibile"];
                this.columnindirizzo_ascensore = base.Columns["indirizzo_ascensore"];
                this.columnindirizzo_piano = base.Columns["indirizzo_piano"];
                this.columnindirizzo_portineria = base.Columns["indirizzo_portineria"];
                this.columnaltro_ragione_sociale = base.Columns["altro_ragione_sociale"];
                this.columnaltro_cognome = base.Columns["altro_cognome"];
                this.columnaltro_nome = base.Columns["altro_nome"];
                this.columnaltro_telefono = base.Columns["altro_telefono"];
                this.columnnumero_aiutanti = base.Columns["numero_aiutanti"];
                this.columnprenotare_piattaforma = base.Columns["prenotare_piattaforma"];
                this.columnscarico_via = base.Columns["scarico_via"];
                this.columnscarico_civico = base.Columns["scarico_civico"];
                this.columnscarico_cap = base.Columns["scarico_cap"];
                this.columnscarico_citta = base.Columns["scarico_citta"];
                this.columnscarico_provincia = base.Columns["scarico_provincia"];
                this.columnscarico_nazione = base.Columns["scarico_nazione"];
                this.columnfiscale_via = base.Columns["fiscale_via"];
                this.columnfiscale_civico = base.Columns["fiscale_civico"];
                this.columnfiscale_cap = base.Columns["fiscale_cap"];
                this.columnfiscale_citta = base.Columns["fiscale_citta"];
                this.columnfiscale_provincia = base.Columns["fiscale_provincia"];
                this.columnfiscale_nazione = base.Columns["fiscale_nazione"];
                this.columnnota_logistica = base.Columns["nota_logistica"];
                this.columnnota_fiscale = base.Columns["nota_fiscale"];
                this.columnresponsabile_zona = base.Columns["responsabile_zona"];
                this.columnorari_consegna = base.Columns["orari_consegna"];
                this.columnconsegna_lunedi = base.Columns["consegna_lunedi"];
                this.columnorari_lunedi = base.Columns["orari_lunedi"];
                this.columnnota_lunedi = base.Columns["nota_lunedi"];
                this.columnconsegna_martedi = base.Columns["consegna_martedi"];
                this.columnorari_martedi = base.Columns["orari_martedi"];
                this.columnnota_martedi = base.Columns["nota_martedi"];
                this.columnconsegna_mercoledi = base.Columns["consegna_mercoledi"];
                this.columnorari_mercoledi = base.Columns["orari_mercoledi"];
                this.columnnota_mercoledi = base.Columns["nota_mercoledi"];
                this.columnconsegna_giovedi = base.Columns["consegna_giovedi"];
                this.columnorari_giovedi = base.Columns["orari_giovedi"];
                this.columnnota_giovedi = base.Columns["nota_giovedi"];
                this.columnconsegna_venerdi = base.Columns["consegna_venerdi"];
                this.columnorari_venerdi = base.Columns["orari_venerdi"];
                this.columnnota_venerdi = base.Columns["nota_venerdi"];
                this.columnconsegna_sabato = base.Columns["consegna_sabato"];
                this.columnorari_sabato = base.Columns["orari_sabato"];
                this.columnnota_sabato = base.Columns["nota_sabato"];
                this.columndato1 = base.Columns["dato1"];
                this.columndato2 = base.Columns["dato2"];
                this.columndato3 = base.Columns["dato3"];
                this.columndato4 = base.Columns["dato4"];
                this.columndato5 = base.Columns["dato5"];
                this.columntrattamento_dati = base.Columns["trattamento_dati"];
                this.columncontatto = base.Columns["contatto"];
                this.columncodCliSort = base.Columns["codCliSort"];
                this.columnregistro_di_stato = base.Columns["registro_di_stato"];
                this.columnregistro_generale = base.Columns["registro_generale"];
                this.columnindirizzo_quartiere = base.Columns["indirizzo_quartiere"];
                this.columnindirizzo_tipologia = base.Columns["indirizzo_tipologia"];
                this.columnfiscale_quartiere = base.Columns["fiscale_quartiere"];
                this.columnfiscale_tipologia = base.Columns["fiscale_tipologia"];
                this.columnscarico_quartiere = base.Columns["scarico_quartiere"];
                this.columnscarico_tipologia = base.Columns["scarico_tipologia"];
                this.columncodice_listino = base.Columns["codice_listino"];
                this.columnnome_ambiente = base.Columns["nome_ambiente"];
                this.columnambientiTotali = base.Columns["ambientiTotali"];
            }
        }
    }
}
