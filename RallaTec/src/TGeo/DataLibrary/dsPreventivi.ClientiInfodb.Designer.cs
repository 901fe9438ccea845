namespace RallaTec.TGeo.DataLibrary {
    public partial class dsPreventivi : global::System.Data.DataSet {

        public partial class clientiDataTable : global::System.Data.TypedTableBase<clientiRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columncliente_id = new global::System.Data.DataColumn("cliente_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncliente_id);
                this.columncliente_codice = new global::System.Data.DataColumn("cliente_codice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncliente_codice);
                this.columncliente_stato = new global::System.Data.DataColumn("cliente_stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncliente_stato);
                this.columnragione_sociale = new global::System.Data.DataColumn("ragione_sociale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnragione_sociale);
                this.columncognome = new global::System.Data.DataColumn("cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncognome);
                this.columnnome = new global::System.Data.DataColumn("nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome);
                this.columnprofessione = new global::System.Data.DataColumn("professione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofessione);
                this.columndata_nascita = new global::System.Data.DataColumn("data_nascita", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_nascita);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columntelefono_casa = new global::System.Data.DataColumn("telefono_casa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono_casa);
                this.columntelefono_ufficio = new global::System.Data.DataColumn("telefono_ufficio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono_ufficio);
                this.columntelefono_cellulare = new global::System.Data.DataColumn("telefono_cellulare", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono_cellulare);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columncodice_fiscale = new global::System.Data.DataColumn("codice_fiscale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_fiscale);
                this.columnpartita_iva = new global::System.Data.DataColumn("partita_iva", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpartita_iva);
                this.columnsito_web = new global::System.Data.DataColumn("sito_web", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsito_web);
                this.columnindirizzo_via = new global::System.Data.DataColumn("indirizzo_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_via);
                this.columnindirizzo_civico = new global::System.Data.DataColumn("indirizzo_civico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_civico);
                this.columnindirizzo_cap = new global::System.Data.DataColumn("indirizzo_cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_cap);
                this.columnindirizzo_citta = new global::System.Data.DataColumn("indirizzo_citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_citta);
                this.columnindirizzo_provincia = new global::System.Data.DataColumn("indirizzo_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_provincia);
                this.columnindirizzo_nazione = new global::System.Data.DataColumn("indirizzo_nazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_nazione);
                this.columnindirizzo_ztl = new global::System.Data.DataColumn("indirizzo_ztl", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_ztl);
                this.columnindirizzo_parcheggio = new global::System.Data.DataColumn("indirizzo_parcheggio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_parcheggio);
                this.columnindirizzo_scala_agibile = new global::System.Data.DataColumn("indirizzo_scala_agibile", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_scala_agibile);
                this.columnindirizzo_ascensore = new global::System.Data.DataColumn("indirizzo_ascensore", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_ascensore);
                this.columnindirizzo_piano = new global::System.Data.DataColumn("indirizzo_piano", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_piano);
                this.columnindirizzo_portineria = new global::System.Data.DataColumn("indirizzo_portineria", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_portineria);
                this.columnaltro_ragione_sociale = new global::System.Data.DataColumn("altro_ragione_sociale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaltro_ragione_sociale);
                this.columnaltro_cognome = new global::System.Data.DataColumn("altro_cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaltro_cognome);
                this.columnaltro_nome = new global::System.Data.DataColumn("altro_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaltro_nome);
                this.columnaltro_telefono = new global::System.Data.DataColumn("altro_telefono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaltro_telefono);
                this.columnnumero_aiutanti = new global::System.Data.DataColumn("numero_aiutanti", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumero_aiutanti);
                this.columnprenotare_piattaforma = new global::System.Data.DataColumn("prenotare_piattaforma", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprenotare_piattaforma);
                this.columnscarico_via = new global::System.Data.DataColumn("scarico_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_via);
                this.columnscarico_civico = new global::System.Data.DataColumn("scarico_civico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_civico);
                this.columnscarico_cap = new global::System.Data.DataColumn("scarico_cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_cap);
                this.columnscarico_citta = new global::System.Data.DataColumn("scarico_citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_citta);
                this.columnscarico_provincia = new global::System.Data.DataColumn("scarico_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_provincia);
                this.columnscarico_nazione = new global::System.Data.DataColumn("scarico_nazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_nazione);
                this.columnfiscale_via = new global::System.Data.DataColumn("fiscale_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiscale_via);
                this.columnfiscale_civico = new global::System.Data.DataColumn("fiscale_civico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiscale_civico);
                this.columnfiscale_cap = new global::System.Data.DataColumn("fiscale_cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiscale_cap);
                this.columnfiscale_citta = new global::System.Data.DataColumn("fiscale_citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiscale_citta);
                this.columnfiscale_provincia = new global::System.Data.DataColumn("fiscale_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiscale_provincia);
                this.columnfiscale_nazione = new global::System.Data.DataColumn("fiscale_nazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiscale_nazione);
                this.columnnota_logistica = new global::System.Data.DataColumn("nota_logistica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnota_logistica);
                this.columnnota_fiscale = new global::System.Data.DataColumn("nota_fiscale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnota_fiscale);
                this.columnresponsabile_zona = new global::System.Data.DataColumn("responsabile_zona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresponsabile_zona);
                this.columnorari_consegna = new global::System.Data.DataColumn("orari_consegna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorari_consegna);
                this.columnconsegna_lunedi = new global::System.Data.DataColumn("consegna_lunedi", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconsegna_lunedi);
                this.columnorari_lunedi = new global::System.Data.DataColumn("orari_lunedi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorari_lunedi);
                this.columnnota_lunedi = new global::System.Data.DataColumn("nota_lunedi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnota_lunedi);
                this.columnconsegna_martedi = new global::System.Data.DataColumn("consegna_martedi", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconsegna_martedi);
                this.columnorari_martedi = new global::System.Data.DataColumn("orari_martedi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorari_martedi);
                this.columnnota_martedi = new global::System.Data.DataColumn("nota_martedi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnota_martedi);
                this.columnconsegna_mercoledi = new global::System.Data.DataColumn("consegna_mercoledi", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconsegna_mercoledi);
                this.columnorari_mercoledi = new global::System.Data.DataColumn("orari_mercoledi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorari_mercoledi);
                this.columnnota_mercoledi = new global::System.Data.DataColumn("nota_mercoledi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnota_mercoledi);
                this.columnconsegna_giovedi = new global::System.Data.DataColumn("consegna_giovedi", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconsegna_giovedi);
                this.columnorari_giovedi = new global::System.Data.DataColumn("orari_giovedi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorari_giovedi);
                this.columnnota_giovedi = new global::System.Data.DataColumn("nota_giovedi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnota_giovedi);
                this.columnconsegna_venerdi = new global::System.Data.DataColumn("consegna_venerdi", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconsegna_venerdi);
                this.columnorari_venerdi = new global::System.Data.DataColumn("orari_venerdi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorari_venerdi);
                this.columnnota_venerdi = new global::System.Data.DataColumn("nota_venerdi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnota_venerdi);
                this.columnconsegna_sabato = new global::System.Data.DataColumn("consegna_sabato", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconsegna_sabato);
                this.columnorari_sabato = new global::System.Data.DataColumn("orari_sabato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorari_sabato);
                this.columnnota_sabato = new global::System.Data.DataColumn("nota_sabato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnota_sabato);
                this.columndato1 = new global::System.Data.DataColumn("dato1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndato1);
                this.columndato2 = new global::System.Data.DataColumn("dato2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndato2);
                this.columndato3 = new global::System.Data.DataColumn("dato3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndato3);
                this.columndato4 = new global::System.Data.DataColumn("dato4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndato4);
                this.columndato5 = new global::System.Data.DataColumn("dato5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndato5);
                this.columntrattamento_dati = new global::System.Data.DataColumn("trattamento_dati", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrattamento_dati);
                this.columncontatto = new global::System.Data.DataColumn("contatto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontatto);
                this.columncodCliSort = new global::System.Data.DataColumn("codCliSort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodCliSort);
                this.columnregistro_di_stato = new global::System.Data.DataColumn("registro_di_stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistro_di_stato);
                this.columnregistro_generale = new global::System.Data.DataColumn("registro_generale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregistro_generale);
                this.columnindirizzo_quartiere = new global::System.Data.DataColumn("indirizzo_quartiere", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_quartiere);
                this.columnindirizzo_tipologia = new global::System.Data.DataColumn("indirizzo_tipologia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindirizzo_tipologia);
                this.columnfiscale_quartiere = new global::System.Data.DataColumn("fiscale_quartiere", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiscale_quartiere);
                this.columnfiscale_tipologia = new global::System.Data.DataColumn("fiscale_tipologia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfiscale_tipologia);
                this.columnscarico_quartiere = new global::System.Data.DataColumn("scarico_quartiere", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_quartiere);
                this.columnscarico_tipologia = new global::System.Data.DataColumn("scarico_tipologia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnscarico_tipologia);
                this.columncodice_listino = new global::System.Data.DataColumn("codice_listino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodice_listino);
                this.columnnome_ambiente = new global::System.Data.DataColumn("nome_ambiente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome_ambiente);
                this.columnambientiTotali = new global::System.Data.DataColumn("ambientiTotali", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnambientiTotali);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columncliente_id}, true));
                this.columncliente_id.AutoIncrement = true;
                this.columncliente_id.AutoIncrementSeed = 1;
                this.columncliente_id.AllowDBNull = false;
                this.columncliente_id.Unique = true;
                this.columncliente_codice.MaxLength = 50;
                this.columncliente_stato.MaxLength = 50;
                this.columnragione_sociale.MaxLength = 100;
                this.columncognome.MaxLength = 50;
                this.columnnome.MaxLength = 50;
                this.columnprofessione.MaxLength = 50;
                this.columnemail.MaxLength = 50;
                this.columntelefono_casa.MaxLength = 50;
                this.columntelefono_ufficio.MaxLength = 50;
                this.columntelefono_cellulare.MaxLength = 50;
                this.columnfax.MaxLength = 50;
                this.columncodice_fiscale.MaxLength = 50;
                this.columnpartita_iva.MaxLength = 50;
                this.columnsito_web.MaxLength = 255;
                this.columnindirizzo_via.MaxLength = 50;
                this.columnindirizzo_civico.MaxLength = 50;
                this.columnindirizzo_cap.MaxLength = 20;
                this.columnindirizzo_citta.MaxLength = 50;
                this.columnindirizzo_provincia.MaxLength = 50;
                this.columnindirizzo_nazione.MaxLength = 50;
                this.columnindirizzo_ztl.DefaultValue = false;
                this.columnindirizzo_parcheggio.DefaultValue = false;
                this.columnindirizzo_scala_agibile.DefaultValue = false;
                this.columnindirizzo_ascensore.DefaultValue = false;
                this.columnindirizzo_piano.MaxLength = 50;
                this.columnindirizzo_portineria.DefaultValue = false;
                this.columnaltro_ragione_sociale.MaxLength = 50;
                this.columnaltro_cognome.MaxLength = 50;
                this.columnaltro_nome.MaxLength = 50;
                this.columnaltro_telefono.MaxLength = 50;
                this.columnnumero_aiutanti.MaxLength = 50;
                this.columnprenotare_piattaforma.DefaultValue = false;
                this.columnscarico_via.MaxLength = 50;
                this.columnscarico_civico.MaxLength = 50;
                this.columnscarico_cap.MaxLength = 20;
                this.columnscarico_citta.MaxLength = 50;
                this.columnscarico_provincia.MaxLength = 50;
                this.columnscarico_nazione.MaxLength = 50;
                this.columnfiscale_via.MaxLength = 50;
                this.columnfiscale_civico.MaxLength = 50;
                this.columnfiscale_cap.MaxLength = 20;
                this.columnfiscale_citta.MaxLength = 50;
                this.columnfiscale_provincia.MaxLength = 50;
                this.columnfiscale_nazione.MaxLength = 50;
                this.columnnota_logistica.MaxLength = 255;
                this.columnnota_fiscale.MaxLength = 255;
                this.columnresponsabile_zona.MaxLength = 50;
                this.columnorari_consegna.MaxLength = 50;
                this.columnconsegna_lunedi.DefaultValue = false;
                this.columnorari_lunedi.MaxLength = 50;
                this.columnnota_lunedi.MaxLength = 255;
                this.columnconsegna_martedi.DefaultValue = false;
                this.columnorari_martedi.MaxLength = 50;
                this.columnnota_martedi.MaxLength = 255;
                this.columnconsegna_mercoledi.DefaultValue = false;
                this.columnorari_mercoledi.MaxLength = 50;
                this.columnnota_mercoledi.MaxLength = 255;
                this.columnconsegna_giovedi.DefaultValue = false;
                this.columnorari_giovedi.MaxLength = 50;
                this.columnnota_giovedi.MaxLength = 255;
                this.columnconsegna_venerdi.DefaultValue = false;
                this.columnorari_venerdi.MaxLength = 50;
                this.columnnota_venerdi.MaxLength = 255;
                this.columnconsegna_sabato.DefaultValue = false;
                this.columnorari_sabato.MaxLength = 50;
                this.columnnota_sabato.MaxLength = 255;
                this.columndato1.MaxLength = 255;
                this.columndato2.MaxLength = 255;
                this.columndato3.MaxLength = 255;
                this.columndato4.MaxLength = 255;
                this.columndato5.MaxLength = 255;
                this.columntrattamento_dati.DefaultValue = false;
                this.columncontatto.ReadOnly = true;
                this.columnregistro_di_stato.MaxLength = 30;       
                this.columnregistro_generale.MaxLength = 30;
                this.columnindirizzo_quartiere.MaxLength = 30;
                this.columnindirizzo_tipologia.MaxLength = 30;
                this.columnfiscale_quartiere.MaxLength = 30;       
                this.columnfiscale_tipologia.MaxLength = 30;
                this.columnscarico_quartiere.MaxLength = 30;
                this.columnscarico_tipologia.MaxLength = 30;
                this.columncodice_listino.MaxLength = 10;
                this.columnnome_ambiente.MaxLength = 30;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public clientiRow NewclientiRow() {
                return ((clientiRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new clientiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(clientiRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitExpressions() {
                this.contattoColumn.Expression = "IIF(TRIM(ragione_sociale) <> \'\',ragione_sociale + IIF( TRIM(cognome) <> \'\' OR TRIM(nome) <> \'\' , \' ( \' + TRIM(cognome) + \' \' + TRIM(nome) +\' )\', \'\' ) , TRIM(cognome) + \' \' + TRIM(nome) )";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.clientiRowChanged != null)) {
                    this.clientiRowChanged(this, new clientiRowChangeEvent(((clientiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.clientiRowChanging != null)) {
                    this.clientiRowChanging(this, new clientiRowChangeEvent(((clientiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.clientiRowDeleted != null)) {
                    this.clientiRowDeleted(this, new clientiRowChangeEvent(((clientiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.clientiRowDeleting != null)) {
                    this.clientiRowDeleting(this, new clientiRowChangeEvent(((clientiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveclientiRow(clientiRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsPreventivi ds = new dsPreventivi();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "clientiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class infodbDataTable : global::System.Data.TypedTableBase<infodbRow> {
            
            private global::System.Data.DataColumn columnvenditore_id;

            private global::System.Data.DataColumn columnversione_id;

            private global::System.Data.DataColumn columnpreventivo_id;

            private global::System.Data.DataColumn columndata_agg_clienti;

            private global::System.Data.DataColumn columnversione_web;

            private global::System.Data.DataColumn columnflag_web;
            
            private global::System.Data.DataColumn columnflag_server;
            
            private global::System.Data.DataColumn columndb_guid;

            private global::System.Data.DataColumn columnversione_replica;
            
            private global::System.Data.DataColumn columntick_count;

            private global::System.Data.DataColumn columnflag_detach;

            private global::System.Data.DataColumn columnserver_detach;

            private global::System.Data.DataColumn columndb_guid_aux;

            private global::System.Data.DataColumn columndata_backup;
            
            private global::System.Data.DataColumn columndata_agg_ordini;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public infodbDataTable() {
                this.TableName = "infodb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal infodbDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected infodbDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn venditore_idColumn {
                get {
                    return this.columnvenditore_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn versione_idColumn {
                get {
                    return this.columnversione_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn preventivo_idColumn {
                get {
                    return this.columnpreventivo_id;
                }
            }
        }
    }
}
