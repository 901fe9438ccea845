/*
 * Holds one customer record whose scalar properties are mapped to database columns through
 * NomeCampoDB attributes, with cliente_id marked as the auto-increment key. The constructor sets
 * every string property except CodiceListino to an empty string and creates the Collezioni,
 * Indirizzi and PuntiVendita containers, so a fresh instance reads as empty text rather than null.
 * Equality and hashing rest on iId alone. Per-environment flag pairs live in ListaSettingAmbiente
 * and are read and upserted through GetSettingAmbiente and SetSettingAmbiente. Contatto builds the
 * display text that ToString returns and that Ordinamento falls back to as a sort key.
 */
using System;
using Newtonsoft.Json;
using ConfigurationLib;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;


namespace RallaTec.TGeo.Objects
{
    public class Cliente
    {
        public const string Bloccato = "Bloccato";
        public const string Cancellato = "Cancellato";
        public const string DaValidare = "DaValidare";

        public SerializableDictionary<string,string> Collezioni { get; set; }

        /// <summary>
        /// Created empty by the constructor, so callers can add addresses without a null check.
        /// </summary>
        public List<Indirizzo> Indirizzi { get; set; }
        /// <summary>
        /// Created empty by the constructor, like Indirizzi.
        /// </summary>
        public List<PuntoVendita> PuntiVendita { get; set; }
        public ReplicaVersion CreationTick { get; set; }

        public ReplicaVersion UpdateTick { get; set; }
        
		/// <summary>
		/// Identity key: Equals and GetHashCode compare only this value, so it must not change
		/// while the instance is stored in a HashSet or used as a dictionary key.
		/// </summary>
		[NomeCampoDB("cliente_id", IsAutoInc = true, Key = true)]
		public int iId { get; set; }


		/// <summary>
		/// Left null by the constructor and created on first use by SetSettingAmbiente;
		/// GetSettingAmbiente copes with the null list by returning null.
		/// </summary>
		public List<SettingAmbiente> ListaSettingAmbiente;
		/// <summary>
		/// Returns the first entry whose Ambiente equals the argument under the ordinal,
		/// case-sensitive string == operator, or null when the list is null or nothing matches.
		/// </summary>
		public SettingAmbiente GetSettingAmbiente(string ambiente)
		{
			return ListaSettingAmbiente?
				.FirstOrDefault(s => s.Ambiente == ambiente);
		}

		/// <summary>
		/// Upsert: ensures the list exists, reuses the entry for the environment or appends a new
		/// one, then overwrites both flags; calling it twice for the same environment leaves one
		/// entry holding the latest pair.
		/// </summary>
		public void SetSettingAmbiente(string ambiente, int flag1, int flag2)
		{
			if (ListaSettingAmbiente == null)
				ListaSettingAmbiente = new List<SettingAmbiente>();
			// The list exists at this point, so a null result here can only mean no entry for this
			// environment yet.
			var setting= GetSettingAmbiente(ambiente);
			if (setting == null)
			{
				setting = new SettingAmbiente { Ambiente = ambiente };
				ListaSettingAmbiente.Add(setting);
			}
			setting.Flag1 = flag1;
			setting.Flag2 = flag2;
		}

        [NomeCampoDB("ragione_sociale")]
        public string sRagioneSociale { get; set; }

        [NomeCampoDB("cliente_codice")]
        public string sCodiceCliente { get; set; }

        [NomeCampoDB("email")]
        public string sEmail { get; set; }

        [NomeCampoDB("telefono_casa")]
        public string sTelefonoCasa { get; set; }

        [NomeCampoDB("telefono_ufficio")]
        public string sTelefonoUfficio { get; set; }

        [NomeCampoDB("fax")]
        public string sFax { get; set; }

        [NomeCampoDB("telefono_cellulare")]
        public string sTelefonoCellulare { get; set; }

        [NomeCampoDB("codice_fiscale")]
        public string sCodiceFiscale { get; set; }

        [NomeCampoDB("sito_web")]
        public string sSitoWeb { get; set; }

        [NomeCampoDB("indirizzo_via")]
        public string sVia { get; set; }

        [NomeCampoDB("indirizzo_civico")]
        public string sNumeroCivico { get; set; }

        [NomeCampoDB("indirizzo_cap")]
        public string sCap { get; set; }

        [NomeCampoDB("indirizzo_citta")]
        public string sCitta { get; set; }

        [NomeCampoDB("indirizzo_provincia")]
        public string sProvincia { get; set; }

        [NomeCampoDB("indirizzo_nazione")]
        public string sNazione { get; set; }

        [NomeCampoDB("dato1")]
        public string sDato1 { get; set; }

        [NomeCampoDB("dato2")]
        public string sDato2 { get; set; }

        [NomeCampoDB("dato3")]
        public string sDato3 { get; set; }

        [NomeCampoDB("dato4")]
        public string sDato4 { get; set; }

        [NomeCampoDB("dato5")]
        public string sDato5 { get; set; }

        [NomeCampoDB("cognome")]
        public string sCognome { get; set; }

        [NomeCampoDB("nome")]
        public string sNome { get; set; }

        /// <summary>
        /// DataType date makes XmlSerializer write only the date part, so any time of day is lost
        /// in XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement("dDataNascita", DataType = "date")]
        [NomeCampoDB("data_nascita")]
        public DateTime dDataNascita
        {
            get
            {
                // An unassigned backing field reads as DateTime(0), the same value as
                // DateTime.MinValue, so callers see MinValue both for never-set and for an
                // explicit MinValue.
                if (!_dDataNascita.HasValue)
                {
                    return new DateTime(0);
                }
                return _dDataNascita.Value;
            }
            set { _dDataNascita = value; }
        }
        /// <summary>
        /// Nullable only to mark never assigned; the public setter always stores a concrete value,
        /// so HasValue stays true after any assignment.
        /// </summary>
        private DateTime? _dDataNascita;

        [NomeCampoDB("professione")]
        public string sProfessione { get; set; }

        [NomeCampoDB("numero_aiutanti")]
        public string sNumeroAiutanti { get; set; }

        [NomeCampoDB("indirizzo_ztl")]
        public bool bZonaTrafficoLimitato { get; set; }

        [NomeCampoDB("indirizzo_parcheggio")]
        public bool bParcheggio { get; set; }

        [NomeCampoDB("indirizzo_scala_agibile")]
        public bool bScalaAgibile { get; set; }

        [NomeCampoDB("indirizzo_ascensore")]
        public bool bAscensore { get; set; }

        [NomeCampoDB("prenotare_piattaforma")]
        public bool bPrenotarePiattaforma { get; set; }

        [NomeCampoDB("indirizzo_piano")]
        public string sPiano { get; set; }
        
        [NomeCampoDB("indirizzo_portineria")]
        public bool bPortineria { get; set; }

        [NomeCampoDB("altro_cognome")]
        public string sAltroCognome { get; set; }
        
        [NomeCampoDB("altro_nome")]
        public string sAltroNome { get; set; }
        
        [NomeCampoDB("altro_ragione_sociale")]
        public string sAltroRagioneSociale { get; set; }

        [NomeCampoDB("altro_telefono")]
        public string sAltroTelefono { get; set; }

        [NomeCampoDB("scarico_via")]
        public string sScaricoVia { get; set; }

        [NomeCampoDB("scarico_civico")]
        public string sScaricoNumeroCivico { get; set; }

        [NomeCampoDB("scarico_cap")]
        public string sScaricoCap { get; set; }

        [NomeCampoDB("scarico_citta")]
        public string sScaricoCitta { get; set; }
        
        [NomeCampoDB("scarico_provincia")]
        public string sScaricoProvincia { get; set; }

        [NomeCampoDB("scarico_nazione")]
        public string sScaricoNazione { get; set; }
        
        [NomeCampoDB("partita_iva")]
        public string sPartitaIva { get; set; }
        
        [NomeCampoDB("fiscale_via")]
        public string sFiscaleVia { get; set; }

        [NomeCampoDB("fiscale_civico")]
        public string sFiscaleNumeroCivico { get; set; }

        [NomeCampoDB("fiscale_cap")]
        public string sFiscaleCap { get; set; }

        [NomeCampoDB("fiscale_citta")]
        public string sFiscaleCitta { get; set; }
        
        [NomeCampoDB("fiscale_provincia")]
        public string sFiscaleProvincia { get; set; }

        [NomeCampoDB("fiscale_nazione")]
        public string sFiscaleNazione { get; set; }

        [NomeCampoDB("cliente_stato")]
        public string sStatoContatto { get; set; }

        [NomeCampoDB("nota_logistica")]
        public string sNotaLogistica { get; set; }
        
        [NomeCampoDB("nota_fiscale")]
        public string sNotaFiscale { get; set; }
        
        [NomeCampoDB("responsabile_zona")]
        public string sResponsabileZona { get; set; }

        [NomeCampoDB("orari_consegna")]
        public string sOrariConsegna { get; set; }

        [NomeCampoDB("consegna_lunedi")]
        public bool bConsegnaLunedi { get; set; }

        [NomeCampoDB("orari_lunedi")]
        public string sConsegnaLunediOrari { get; set; }

        [NomeCampoDB("nota_lunedi")]
        public string sConsegnaLunediNota { get; set; }
        
        [NomeCampoDB("consegna_martedi")]
        public bool bConsegnaMartedi { get; set; }
        
        [NomeCampoDB("orari_martedi")]
        public string sConsegnaMartediOrari { get; set; }
        
        [NomeCampoDB("nota_martedi")]
        public string sConsegnaMartediNota { get; set; }


        [NomeCampoDB("consegna_mercoledi")]
        public bool bConsegnaMercoledi { get; set; }
        

        [NomeCampoDB("orari_mercoledi")]
        public string sConsegnaMercolediOrari { get; set; }
    

        [NomeCampoDB("nota_mercoledi")]
        public string sConsegnaMercolediNota { get; set; }

    
        [NomeCampoDB("consegna_giovedi")]
        public bool bConsegnaGiovedi { get; set; }
        
        [NomeCampoDB("orari_giovedi")]
        public string sConsegnaGiovediOrari { get; set; }
        
        [NomeCampoDB("nota_giovedi")]
        public string sConsegnaGiovediNota { get; set; }
        
        [NomeCampoDB("consegna_venerdi")]
        public bool bConsegnaVenerdi { get; set; }

        [NomeCampoDB("orari_venerdi")]
        public string sConsegnaVenerdiOrari { get; set; }
        
        [NomeCampoDB("nota_venerdi")]
        public string sConsegnaVenerdiNota { get; set; }
        
        [NomeCampoDB("consegna_sabato")]
        public bool bConsegnaSabato { get; set; }
        
        [NomeCampoDB("orari_sabato")]
        public string sConsegnaSabatoOrari { get; set; }
        
        [NomeCampoDB("nota_sabato")]
        public string sConsegnaSabatoNota { get; set; }

        [NomeCampoDB("trattamento_dati")]
        public bool bTrattamentoDati { get; set; }
        
        [NomeCampoDB("registro_generale")]
        public string RegistroGenerale { get; set; }

        [NomeCampoDB("registro_di_stato")]
        public string RegistroDiStato { get; set; }

        [NomeCampoDB("indirizzo_quartiere")]
        public string IndirizzoQuartiere { get; set; }
        
        [NomeCampoDB("indirizzo_tipologia")]
        public string IndirizzoTipologia { get; set; }

        [NomeCampoDB("fiscale_quartiere")]
        public string FiscaleQuartiere { get; set; }

        [NomeCampoDB("fiscale_tipologia")]
        public string FiscaleTipologia { get; set; }

        [NomeCampoDB("scarico_quartiere")]
        public string ScaricoQuartiere { get; set; }

        [NomeCampoDB("scarico_tipologia")]
        public string ScaricoTipologia { get; set; }

        [NomeCampoDB("codice_listino")]
        public string CodiceListino { get; set; }
        
        [NomeCampoDB("nome_ambiente")]
        public string NomeAmbiente { get; set; }

        /// <summary>
        /// Optional explicit value for AmbientiTutti; null until assigned.
        /// </summary>
        private string _ambientitutti;

        public string AmbientiTutti
        {
            // Returns the explicit value when it is non-empty, otherwise NomeAmbiente; assigning
            // null or an empty string restores the fallback, e.g. a new instance returns the empty
            // NomeAmbiente.
            get
            {
                if (!string.IsNullOrEmpty(_ambientitutti))
                    return _ambientitutti;
                return NomeAmbiente;
            }
            set
            {
                _ambientitutti = value;
            }
        }
		
        public Cliente()
        {

            // Each assignment below reads the property assigned just before it, so the empty
            // string started here propagates through the whole chain; if a setter in the chain
            // ever transformed its value, every later property would inherit the transformed
            // value.
            sTelefonoUfficio = sVia = string.Empty;
            sTelefonoCellulare = sTelefonoUfficio;
            sTelefonoCasa = sTelefonoCellulare;
            sStatoContatto = sTelefonoCasa;
            sSitoWeb = sStatoContatto;
            sScaricoVia = sSitoWeb;
            sScaricoProvincia = sScaricoVia;
            sScaricoNumeroCivico = sScaricoProvincia;
            sScaricoNazione = sScaricoNumeroCivico;
            sScaricoCitta = sScaricoNazione;
            sScaricoCap = sScaricoCitta;
            sResponsabileZona = sScaricoCap;
            sRagioneSociale = sResponsabileZona;
            sProvincia = sRagioneSociale;
            sProfessione = sProvincia;
            sPiano = sProfessione;
            sPartitaIva = sPiano;
            sOrariConsegna = sPartitaIva;
            sNumeroCivico = sOrariConsegna;
            sNumeroAiutanti = sNumeroCivico;
            sNotaLogistica = sNumeroAiutanti;
            sNotaFiscale = sNotaLogistica;
            sNome = sNotaFiscale;
            sNazione = sNome;
            sFiscaleVia = sNazione;
            sFiscaleProvincia = sFiscaleVia;
            sFiscaleNumeroCivico = sFiscaleProvincia;
            sFiscaleNazione = sFiscaleNumeroCivico;
            sFiscaleCitta = sFiscaleNazione;
            sFiscaleCap = sFiscaleCitta;
            sFax = sFiscaleCap;
            sEmail = sFax;
            sDato5 = sEmail;
            sDato4 = sDato5;
            sDato3 = sDato4;
            sDato2 = sDato3;
            sDato1 = sDato2;
            sConsegnaVenerdiOrari = sDato1;
            sConsegnaVenerdiNota = sConsegnaVenerdiOrari;
            sConsegnaSabatoOrari = sConsegnaVenerdiNota;
            sConsegnaSabatoNota = sConsegnaSabatoOrari;
            sConsegnaMercolediOrari = sConsegnaSabatoNota;
            sConsegnaMercolediNota = sConsegnaMercolediOrari;
            sConsegnaMartediOrari = sConsegnaMercolediNota;
            sConsegnaMartediNota = sConsegnaMartediOrari;
            sConsegnaLunediOrari = sConsegnaMartediNota;
            sConsegnaLunediNota = sConsegnaLunediOrari;
            sConsegnaGiovediOrari = sConsegnaLunediNota;
            sConsegnaGiovediNota = sConsegnaGiovediOrari;
            sCognome = sConsegnaGiovediNota;
            sCodiceFiscale = sCognome;
            sCodiceCliente = sCodiceFiscale;
            sCitta = sCodiceCliente;
            ScaricoTipologia = sCitta;
            ScaricoQuartiere = ScaricoTipologia;
            sCap = ScaricoQuartiere;
            sAltroTelefono = sCap;
            sAltroRagioneSociale = sAltroTelefono;
            sAltroNome = sAltroRagioneSociale;
            sAltroCognome = sAltroNome;
            RegistroGenerale = sAltroCognome;
            RegistroDiStato = RegistroGenerale;
            IndirizzoTipologia = RegistroDiStato;
            IndirizzoQuartiere = IndirizzoTipologia;
            FiscaleTipologia = IndirizzoQuartiere;
            FiscaleQuartiere = FiscaleTipologia;
            // NomeAmbiente closes the chain; CodiceListino is not in it and stays null, as do
            // ListaSettingAmbiente, CreationTick and UpdateTick.
            NomeAmbiente = FiscaleQuartiere;
            // Containers are created here so code reading or filling them needs no null checks on
            // a freshly built client.
            Collezioni = new SerializableDictionary<string, string>();

            PuntiVendita = new List<PuntoVendita>();
            Indirizzi = new List<Indirizzo>();

        }

        /// <summary>
        /// Equal only to another Cliente with the same iId; every other field is ignored, so two
        /// unsaved instances still holding the default iId of 0 compare equal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            var p = obj as Cliente;
            return (p != null) && (p.iId == this.iId);

        }

        /// <summary>
        /// Uses the same single field as Equals, keeping equal objects in the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return iId.GetHashCode();
        }



        public string Contatto
        {
            // Concatenates company name, surname and first name in that order, passing the first
            // two through the ConSpazio extension; a null sNome adds nothing, since string
            // concatenation treats null as empty.
            get
            {
                return sRagioneSociale.ConSpazio() + sCognome.ConSpazio() + sNome;
            }
        }

        /// <summary>
        /// Returns the Contatto text, so any list or log that formats the object shows the names.
        /// </summary>
        public override string ToString()
        {
            return Contatto;
        }
        

        /// <summary>
        /// Campo ordinamento.
        /// </summary>
        public string Ordinamento
        {
            // Sort key: a code that parses as int is left-padded with zeros to 16 characters so
            // text order matches numeric order, e.g. 42 becomes 0000000000000042 and sorts before
            // 0000000000000100; other codes are returned unchanged; a null, empty or whitespace
            // code falls back to Contatto.
            get
            {
                if (!string.IsNullOrWhiteSpace(sCodiceCliente))
                {
                    int n;
                    // The parsed number in n is discarded; the parse serves only to test that the
                    // whole code is an integer within int range.
                    if (int.TryParse(sCodiceCliente, out n))
                        return sCodiceCliente.PadLeft(16, '0');
                    return sCodiceCliente;
                }
                return Contatto;
            }
        }
		
		
    }
}
