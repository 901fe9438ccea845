/*
 * Holds one quote record as a flat set of properties, most tagged through NomeCampoDB with a
 * column name and, for some, a TabellaDB value or InDataRow flag. A quote is identified by the
 * pair sId and sPostazioneId: Key, Equals and GetHashCode all use that pair and nothing else.
 * CopiaDa copies every tagged property except the two key ones from another quote, finding each
 * value again by its column name through reflection. Unset dates are told apart by comparing
 * against fixed early dates rather than by nullable types. TipoBlocco turns the lock fields into a
 * three-way answer for a given station.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using System.Data;

namespace RallaTec.TGeo.Objects
{
    public class Preventivo
    {
        /// <summary>
        /// Only FlagSostCompl and PrecedenteOrdineId get a starting value here; every other string
        /// property, sId and sPostazioneId included, starts as null, and every DateTime starts at
        /// DateTime.MinValue except DataInvioTransito.
        /// </summary>
        public Preventivo()
        {
            FlagSostCompl = false;
            PrecedenteOrdineId = String.Empty;
        }

        /// <summary>
        /// sId is not set here, so Key on a quote built this way holds a null quote id until sId is
        /// assigned.
        /// </summary>
        public Preventivo(int clienteId, string postazioneId, string riferimento)
        {
            iClienteId = clienteId;
            sPostazioneId = postazioneId;
            sRiferimento = riferimento;
            FlagSostCompl = false;
            PrecedenteOrdineId = String.Empty;
        }

        #region Stato

        /// <summary>
        /// These are the text values held in sStato; IsInModifica compares with == on strings,
        /// which is an exact, case-sensitive match, so the text must match these constants letter
        /// for letter.
        /// </summary>
        public const string DaRivedere = "Da rivedere";
        public const string Inserito = "Inserito";
        public const string Inviato = "Inviato";
        public const string Cancellato = "Cancellato";
        public const string InModifica = "In modifica";
        public const string Consegnato = "Consegnato";
        public const string Protocollato = "Protocollato";
        public const string NonProtocollato = "Non Protocollato";
        public const string InTransito = "In transito";
        public const string Transitato = "Transitato";
        public const string Bloccato = "Bloccato";

        #endregion Stato

        #region Stato_Azienda
        public const string Stato_Azienda_Confermato = "C"; // confermato
        public const string Stato_Azienda_Produzione = "P"; // in produzione
        public const string Stato_Azienda_InConsegna = "S"; // in consegna
        public const string Stato_Azienda_Consegnato = "D"; // consegnato
        public const string Stato_Azienda_Approvato = "A"; // approvato
        #endregion Stato_Azienda

        [NomeCampoDB("owner")]
        public string Owner { get; set; }

        #region Campi Obbligatori

        [NomeCampoDB("data_scarico_ordine")]
        public DateTime DataScaricoOrdine { get; set; }
        /// <summary>
        /// Turns the 1899-01-01 default of DataInvioTransito into null: any date on or before
        /// 1950-01-01 counts as unset. For example, a quote whose DataInvioTransito was never
        /// assigned returns null here. It has no NomeCampoDB tag, so CopiaDa never sets it.
        /// </summary>
        public DateTime? DataInvioTransitoDB
        {
            get
            {
                if (DataInvioTransito > new DateTime(1950, 1, 1))
                {
                    return DataInvioTransito;
                }
                return null;
            }
        }
        [NomeCampoDB("priorita_progetto")]
        public int priorita_progetto { get; set; }
        [NomeCampoDB("expo")]
        public string Expo { get; set; }
        [NomeCampoDB("vettore")]
        public string Vettore { get; set; }
        [NomeCampoDB("alternativa_attiva")]
        public bool AlternativaAttiva { get; set; }
        [NomeCampoDB("alternativa")]
        public string Alternativa { get; set; }

        #endregion Campi Obbligatori

        #region Campi GUI

        [NomeCampoDB("non_inviabile")]
        public bool NonInviabile { get; set; }

        [NomeCampoDB("progetto")]
        public bool Progetto { get; set; }
        [NomeCampoDB("progetto_preventivo_id")]
        public string ProgettoPreventivoId { get; set; }
        [NomeCampoDB("progetto_postazione_id")]
        public string ProgettoPostazioneId { get; set; }
        /// <summary>
        /// These two TEMP-tagged properties still carry NomeCampoDB with Key false, so CopiaDa
        /// copies them like any other tagged property.
        /// </summary>
        [NomeCampoDB("RiferimentoProgetto", TabellaDB = "TEMP")]
        public string RiferimentoProgetto { get; set; }
        [NomeCampoDB("NPrevInProgetto", TabellaDB = "TEMP")]
        public int NPrevInProgetto { get; set; }

        [NomeCampoDB("stanza")]
        public string Stanza { get; set; }
        [NomeCampoDB("in_verifica")]
        public bool InVerifica { get; set; }

        #endregion Campi GUI

        [NomeCampoDB("venditore_id")]
        public string sVenditoreId { get; set; }
        /// <summary>
        /// sId and sPostazioneId are the only properties with Key = true, and CopiaDa skips exactly
        /// those, so copying values into a quote never changes its identity, Equals result or hash
        /// code.
        /// </summary>
        [NomeCampoDB("preventivo_id", Key = true)]
        public string sId { get; set; }
        [NomeCampoDB("postazione_id", Key = true)]
        public string sPostazioneId { get; set; }
        /// <summary>
        /// Builds a new PreventivoKey on every read; comparing two results works because
        /// PreventivoKey overrides == and Equals to compare both ids.
        /// </summary>
        public PreventivoKey Key
        {
            get
            {
                return new PreventivoKey(sId, sPostazioneId);
            }
        }

        /// <summary>
        /// Unlike PrecedentePreventivoKey, this always returns a key, even when both project ids
        /// are null or empty.
        /// </summary>
        public PreventivoKey ProgettoKey
        {
            get
            {
                return new PreventivoKey(ProgettoPreventivoId, ProgettoPostazioneId);
            }
        }
        [NomeCampoDB("prec_preventivo_id")]
        public string PrecedentePreventivoId { get; set; }
        [NomeCampoDB("prec_postazione_id")]
        public string PrecedentePostazioneId { get; set; }
        [NomeCampoDB("prec_ordine_id")]
        public string PrecedenteOrdineId { get; set; }
        [NomeCampoDB("id_reclamo")]
        public string IdReclamo { get; set; }
        [NomeCampoDB("flag_sost_compl")]
        public bool FlagSostCompl { get; set; }
        /// <summary>
        /// True only when both ids are non-empty: a previous quote id with an empty or null
        /// previous station id gives false.
        /// </summary>
        [XmlIgnore]
        public bool HaPrecedentePrevPK
        {
            get
            {
                return !String.IsNullOrEmpty(PrecedentePostazioneId) && !String.IsNullOrEmpty(PrecedentePreventivoId);
            }
        }
        /// <summary>
        /// Returns null whenever HaPrecedentePrevPK is false, so a caller must check for null
        /// before using the key.
        /// </summary>
        [XmlIgnore]
        public PreventivoKey PrecedentePreventivoKey
        {
            get
            {
                if (!HaPrecedentePrevPK)
                    return null;
                return new PreventivoKey(PrecedentePreventivoId, PrecedentePostazioneId);
            }
        }
        [NomeCampoDB("cliente_id")]
        public Int32 iClienteId { get; set; }
        [NomeCampoDB("graficato")]
        public bool bGraficato { get; set; }
        [NomeCampoDB("data_inserimento")]
        public DateTime dDataInserimento { get; set; }
        [NomeCampoDB("data_consegna_richiesta")]
        public DateTime dDataConsegnaRichiesta { get; set; }
        /// <summary>
        /// The 1899-01-01 default lies before the 1950-01-01 threshold used by DataInvioTransitoDB,
        /// so an untouched value reads there as null.
        /// </summary>
        [NomeCampoDB("DataInvioTransito")]
        public DateTime DataInvioTransito { get; set; } = new DateTime(1899, 1, 1);

        /// <summary>
        /// Gives false when sStato is null.
        /// </summary>
        public bool IsInModifica
        {
            get { return sStato == Preventivo.InModifica; }
        }
        [NomeCampoDB("stato")]
        public String sStato { get; set; }
        [NomeCampoDB("info")]
        public String sInfo { get; set; }
        [NomeCampoDB("utente_creatore")]
        public String sUtenteCreatore { get; set; }
        [NomeCampoDB("riferimento")]
        public String sRiferimento { get; set; }
        [NomeCampoDB("tipo")]
        public String sTipo { get; set; }
        [NomeCampoDB("modalita_pagamento")]
        public String sModalitaPagamento { get; set; }
        [NomeCampoDB("data_richiamo")]
        public DateTime dDataRichiamo { get; set; }
        [NomeCampoDB("condizioni_particolari")]
        public String sCondizioniParticolari { get; set; }
        [NomeCampoDB("valuta_pagamento")]
        public String sValutaPagamento { get; set; }
        [NomeCampoDB("data_invio")]
        public DateTime dDataInvio { get; set; }
        [NomeCampoDB("ordine_id")]
        public String sNumeroOrdine { get; set; }
        [NomeCampoDB("campo01")]
        public String sCampo1 { get; set; }
        [NomeCampoDB("campo02")]
        public String sCampo2 { get; set; }
        [NomeCampoDB("campo03")]
        public String sCampo3 { get; set; }
        [NomeCampoDB("scarico_via")]
        public string ScaricoVia { get; set; }
        [NomeCampoDB("scarico_civico")]
        public string ScaricoCivico { get; set; }
        [NomeCampoDB("scarico_cap")]
        public string ScaricoCap { get; set; }
        [NomeCampoDB("scarico_citta")]
        public string ScaricoCitta { get; set; }
        [NomeCampoDB("scarico_provincia")]
        public string ScaricoProvincia { get; set; }
        [NomeCampoDB("scarico_nazione")]
        public string ScaricoNazione { get; set; }
        [NomeCampoDB("priorita")]
        public string Priorita { get; set; }
        [NomeCampoDB("data_stacco_ordine")]
        public DateTime DataStaccoOrdine { get; set; }
        [NomeCampoDB("data_protocollo")]
        public DateTime DataProtocollo { get; set; }
        [NomeCampoDB("data_preventivo")]
        public DateTime DataPreventivo { get; set; }
        [NomeCampoDB("testata_modificata")]
        public bool TestataModificata { get; set; }
        [NomeCampoDB("codice_azienda")]
        public string CodiceAzienda { get; set; }
        [NomeCampoDB("descrizione_azienda")]
        public string DescrizioneAzienda { get; set; }
        [NomeCampoDB("codice_modello")]
        public string CodiceModello { get; set; }
        [NomeCampoDB("descrizione_modello")]
        public string DescrizioneModello { get; set; }
        [NomeCampoDB("codice_collezione")]
        public string CodiceCollezione { get; set; }
        [NomeCampoDB("descrizione_collezione")]
        public string DescrizioneCollezione { get; set; }
        [NomeCampoDB("data_consegna_prevista")]
        public DateTime DataConsegnaPrevista { get; set; }
        [NomeCampoDB("codice_tipo_invio")]
        public string CodiceTipoInvio { get; set; }
        [NomeCampoDB("descrizione_tipo_invio")]
        public string DescrizioneTipoInvio { get; set; }
        [NomeCampoDB("codice_tipo")]
        public string CodiceTipo { get; set; }
        [NomeCampoDB("codice_indirizzo")]
        public string CodiceIndirizzo { get; set; }
        [NomeCampoDB("codice_puntovendita")]
        public string sCodicePuntoVendita { get; set; }
        [NomeCampoDB("descrizione_puntovendita")]
        public string sDescrizionePuntoVendita { get; set; }
        [NomeCampoDB("data_invio_massimo")]
        public DateTime DataInvioMassimo { get; set; }
        [NomeCampoDB("info_consegna")]
        public string InfoConsegna { get; set; }
        [NomeCampoDB("scarico_quartiere")]
        public string ScaricoQuartiere { get; set; }
        [NomeCampoDB("scarico_tipologia")]
        public string ScaricoTipologia { get; set; }
        [NomeCampoDB("stato_avanzamento")]
        public string StatoAvanzamento { get; set; }
        [NomeCampoDB("data_conferma_ordine")]
        public DateTime DataConfermaOrdine { get; set; }
        [NomeCampoDB("descrizione_stato_azienda")]
        public string DescrizioneStatoAzienda { get; set; }
        [NomeCampoDB("conferma_produzione")]
        public bool ConfermaProduzione { get; set; }
        [NomeCampoDB("codice_marchio")]
        public string CodiceMarchio { get; set; }
        [NomeCampoDB("codice_listino")]
        public string CodiceListino { get; set; }
        [NomeCampoDB("codice_valuta")]
        public string CodiceValuta { get; set; }
        [NomeCampoDB("codice_area_listino")]
        public string CodiceAreaListino { get; set; }
        /// <summary>
        /// Compares against 1900-01-01, not the 1950 threshold used for DataInvioTransitoDB; an
        /// unassigned dDataInvio is DateTime.MinValue (year 1), so it gives false.
        /// </summary>
        [XmlIgnore]
        public bool DataInvioValorizzata
        {
            get
            {
                return this.dDataInvio > new DateTime(1900, 1, 1);
            }
        }
        [NomeCampoDB("cartella_id", TabellaDB = "cartelle_preventivi")]
        public int Cartella_id { get; set; }
        [NomeCampoDB("cartella_nome", TabellaDB = "TEMP", InDataRow = false)]
        public string Cartella_nome { get; set; }
        [NomeCampoDB("cartella_root_nome", TabellaDB = "TEMP", InDataRow = false)]
        public string Cartella_root_nome { get; set; }
        [NomeCampoDB("cartella_root_id", TabellaDB = "TEMP", InDataRow =false)]
        public int Cartella_root_id { get; set; }
        [NomeCampoDB("cospedizione", TabellaDB = "cospedizioni_preventivi")]
        public string Cospedizione { get; set; }
        [NomeCampoDB("guid_cospedizione", TabellaDB = "cospedizioni_preventivi")]
        public string CospedizioneGuid { get; set; }
        [NomeCampoDB("da_rivedere", TabellaDB = "preventivi_da_rivedere")]
        public bool IsEvidenziato { get; set; }

        /// <summary>
        /// Matches only an attribute that is a NomeCampoDB whose CampoDB equals the name ignoring
        /// case, ordinally; any other attribute type gives false.
        /// </summary>
        private static bool IsCampoDB(object el, string nomecampo)
        {
            NomeCampoDB preventivo_Db = el as NomeCampoDB;
            return preventivo_Db != null && preventivo_Db.CampoDB.Equals(nomecampo, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Scans the public properties of Preventivo in reflection order and returns the value, on
        /// this instance, of the first one carrying a NomeCampoDB that matches the column name;
        /// returns null when no property matches. It reflects on each call, so CopiaDa repeats this
        /// whole scan once per copied property.
        /// </summary>
        private object GetValueCampo(string nomecampodb)
        {
            return typeof(Preventivo).GetProperties().FirstOrDefault(prop =>
            prop.GetCustomAttributes(typeof(NomeCampoDB), false).Any(el => Preventivo.IsCampoDB(el, nomecampodb)))?.GetValue(this);
        }

        /// <summary>
        /// For each public property it takes the first NomeCampoDB attribute; properties with none,
        /// such as Key, ProgettoKey, ClientePrev, contatto and DataInvioTransitoDB, are left
        /// untouched. preventivoori must not be null: the first non-key property would throw
        /// NullReferenceException when its value is read.
        /// </summary>
        public void CopiaDa(Preventivo preventivoori)
        { 
            foreach (PropertyInfo prop in typeof(Preventivo).GetProperties())
            {
                NomeCampoDB preventivo_Db = prop.GetCustomAttributes(typeof(NomeCampoDB), false).
                    FirstOrDefault(a=>a is NomeCampoDB) as NomeCampoDB;
                // Skipping Key properties is what keeps this object's sId and sPostazioneId, and
                // with them its hash code, unchanged by the copy.
                if ( preventivo_Db != null && !preventivo_Db.Key)
                {
                  // The source value is found again by column name instead of read through prop,
                  // so the value copied is whichever source property GetValueCampo finds first for
                  // that name.
                  prop.SetValue(this, preventivoori.GetValueCampo(preventivo_Db.CampoDB));
                }
            }
        }
        /// <summary>
        /// IsBloccato and PostazioneBlocco are tagged but not Key, so CopiaDa also copies the
        /// source quote's lock state.
        /// </summary>
        [NomeCampoDB("bloccato", TabellaDB = "preventivi_bloccati", InDataRow = false)]
        public bool IsBloccato { get; set; }

        /// <summary>
        /// The station that holds the quote's lock, when it is locked.
        /// </summary>
        [NomeCampoDB("postazione_blocco", TabellaDB = "preventivi_bloccati", InDataRow = false)]
        public string PostazioneBlocco { get; set; }

        /// <summary>
        /// Whether the quote keeps a drawing saved as a save point (an object of type "tmprit").
        /// </summary>
        [NomeCampoDB("ha_savepoint", TabellaDB = "oggetti", InDataRow = false)]
        public bool HaSavePoint { get; set; }

        /// <summary>
        /// 0 when the quote is not locked, 1 when the given station holds its lock, 2 when
        /// another station does.
        /// </summary>
        public int TipoBlocco(string idPostazione)
        {
            // Null on either side is treated as an empty string before comparing, ignoring case.
            // For example, with IsBloccato true and PostazioneBlocco "P01", TipoBlocco("p01")
            // returns 1 and TipoBlocco("P02") returns 2; with PostazioneBlocco null,
            // TipoBlocco(null) returns 1.
            if (!IsBloccato)
                return 0;
            return string.Equals(PostazioneBlocco ?? string.Empty, idPostazione ?? string.Empty, StringComparison.OrdinalIgnoreCase) ? 1 : 2;
        }

        /// <summary>
        /// Has no NomeCampoDB tag, so CopiaDa does not copy it.
        /// </summary>
        public Cliente ClientePrev { get; set; }

        /// <summary>
        /// Recomputed on every read from the three client name properties; the first two pass
        /// through StringUtils.ConSpazio and cliente_nome is appended as it is.
        /// </summary>
        public string contatto { get
            {
                return StringUtils.ConSpazio(cliente_ragionesociale) + StringUtils.ConSpazio(cliente_cognome) + cliente_nome;
            }
        }

        [NomeCampoDB("cliente_ragionesociale", TabellaDB ="clienti", InDataRow = false)]
        public String cliente_ragionesociale { get; set; }

        [NomeCampoDB("cliente_cognome", TabellaDB = "clienti", InDataRow = false)]
        public String cliente_cognome { get; set; }
        [NomeCampoDB("cliente_nome", TabellaDB = "clienti", InDataRow = false)]
        public String cliente_nome { get; set; }

        /// <summary>
        /// Hashes the concatenated ids, so equal key pairs always hash the same. Different pairs
        /// can share a hash, for example "12" + "3" and "1" + "23", which only costs extra Equals
        /// calls in hashed collections. A null id is concatenated as an empty string.
        /// </summary>
        public override Int32 GetHashCode()
        {
            return (sId + sPostazioneId).GetHashCode();
        }

        /// <summary>
        /// Two quotes with the same key pair are equal even when every other field differs. == is
        /// not overloaded on Preventivo, so == between two quotes still compares references.
        /// </summary>
        public override bool Equals(object o)
        {
            Preventivo p = o as Preventivo;
            if (p != null)
            {
                return sId == p.sId && sPostazioneId == p.sPostazioneId;
            }
            return false;
        }
    }
}
