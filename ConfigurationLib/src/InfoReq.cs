/*
 * Bundles a request: an Actions value, output file, user, destination and shipping codes, and a
 * list of ArticoloReq entries. It also carries text fields such as CodValuta, Localizzazione,
 * Cambio, Sconto1 to Sconto4, SpeseTrasporto, Dazio, Rincaro and the ID strings. Each property is
 * a plain field wrapper with no validation. All strings start empty and Trasporto starts true, so
 * a fresh request holds no null unless a caller assigns one.
 */
using System.Collections.Generic;

namespace ConfigurationLib
{
    public class InfoReq
    {
        /// <summary>
        /// The members carry explicit numbers, so Azione defaults to Anagrafiche (0) with the
        /// parameterless constructor. Reordering or renumbering them would change which action an
        /// existing integer value maps to.
        /// </summary>
        public enum Actions { Anagrafiche = 0, Prezzi = 1, Ping = 2, Sim = 3, GetRit = 4, AnagraficheSim = 5};

        private Actions m_azione;
        private string m_outputFile = string.Empty;
        private string m_utente = string.Empty;
        private string m_destinazione = string.Empty;
        private string m_spedizione = string.Empty;
        /// <summary>
        /// Initialized once here, but unlike the lazy lists in the other classes, CodArticoli has
        /// no null guard: assigning null makes the getter return null.
        /// </summary>
        private List<ArticoloReq> m_artList = new List<ArticoloReq>();
        private string m_valuta = string.Empty;
        private string m_descPrimaria = string.Empty;
        private string m_descSecondaria = string.Empty;
        private string m_locale = string.Empty;
        /// <summary>
        /// Cambio, the Sconto fields and the amounts below are kept as strings and never parsed in
        /// this class, so their number format is whatever the caller writes.
        /// </summary>
        private string m_cambio = string.Empty;
        private string m_sconto1 = string.Empty;
        private string m_sconto2 = string.Empty;
        private string m_sconto3 = string.Empty;
        private string m_sconto4 = string.Empty;
        /// <summary>
        /// Trasporto is the only bool in the class and the only default that is neither empty nor
        /// zero, so a new request has it true until cleared.
        /// </summary>
        private bool m_trasporto = true;
        private string m_numOrdine = string.Empty;
        private string m_postazioneID = string.Empty;
        private string m_preventivoID = string.Empty;
        private string m_speseTrasporto = string.Empty;
        private string m_dazio = string.Empty;
        private string m_rincaro = string.Empty;

        public Actions Azione
        {
            get { return m_azione; }
            set { m_azione = value; }
        }

        public string OutputFile
        {
            get { return m_outputFile; }
            set { m_outputFile = value; }
        }

        public string CodUtente
        {
            get { return m_utente; }
            set { m_utente = value; }
        }

        public string CodDestinazione
        {
            get { return m_destinazione; }
            set { m_destinazione = value; }
        }

        public string CodSpedizione
        {
            get { return m_spedizione; }
            set { m_spedizione = value; }
        }

        public string DescPrimaria
        {
            get { return m_descPrimaria; }
            set { m_descPrimaria = value; }
        }

        public string DescSecondaria
        {
            get { return m_descSecondaria; }
            set { m_descSecondaria = value; }
        }

        public List<ArticoloReq> CodArticoli
        {
            get { return m_artList; }
            set { m_artList = value; }
        }

        public string CodValuta
        {
            get { return m_valuta; }
            set { m_valuta = value; }
        }

        public string Localizzazione
        {
            get { return m_locale; }
            set { m_locale = value; }
        }

        public string Cambio
        {
            get { return m_cambio; }
            set { m_cambio = value; }
        }

        public string Sconto1
        {
            get { return m_sconto1; }
            set { m_sconto1 = value; }
        }

        public string Sconto2
        {
            get { return m_sconto2; }
            set { m_sconto2 = value; }
        }

        public string Sconto3
        {
            get { return m_sconto3; }
            set { m_sconto3 = value; }
        }

        public string Sconto4
        {
            get { return m_sconto4; }
            set { m_sconto4 = value; }
        }

        public bool Trasporto
        {
            get { return m_trasporto; }
            set { m_trasporto = value; }
        }

        public string NumeroOrdine
        {
            get { return m_numOrdine; }
            set { m_numOrdine = value; }
        }

        public string PostazioneID
        {
            get { return m_postazioneID; }
            set { m_postazioneID = value; }
        }

        public string PreventivoID
        {
            get { return m_preventivoID; }
            set { m_preventivoID = value; }
        }

        public string SpeseTrasporto
        {
            get { return m_speseTrasporto; }
            set { m_speseTrasporto = value; }
        }

        public string Dazio
        {
            get { return m_dazio; }
            set { m_dazio = value; }
        }

        public string Rincaro
        {
            get { return m_rincaro; }
            set { m_rincaro = value; }
        }

        public InfoReq() { }
        /// <summary>
        /// Sets just the action, output file and user; the article list stays empty and every other
        /// string keeps its empty default.
        /// </summary>
        public InfoReq(Actions azione, string outFile, string utente)
        {
            Azione = azione;
            OutputFile = outFile;
            CodUtente = utente;
        }
    }
}
