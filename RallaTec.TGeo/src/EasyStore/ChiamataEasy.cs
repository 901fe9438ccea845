/*
 * Models a request that arrives from Easy as a semicolon-separated command and links it to the
 * local Preventivo and project records. ChiamataEasy parses the command once in its constructor.
 * It then derives the local ids, the blob folder names and the API link from those fields. Testata
 * must be set before any project-related member is used. Local keys are looked up lazily through
 * the manager's TGeoDA and cached once found. RiferimentoOrigine records where a Preventivo came
 * from: either a local key or an Easy id.
 */
using System;
using System.Data.Common;
using System.Net.Http;
using System.Net.Http.Headers;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.EasyStore
{
    public class RiferimentoOrigine
    {
        public enum TipoRif
        {
            None,
            Interno,
            Easy
        }
        private PreventivoKey _RiferimentoInterno;
        private string _idEasy;

        public PreventivoKey RiferimentoInterno { get { return _RiferimentoInterno; } }
        public string RiferimentoEasy { get { return _idEasy; } }
        public RiferimentoOrigine()
        {

        }
        public RiferimentoOrigine(PreventivoKey RiferimentoInterno)
        {
            _RiferimentoInterno = RiferimentoInterno;
        }
        public RiferimentoOrigine(string idEasy)
        {
            _idEasy = idEasy;
        }
        /// <summary>
        /// The Easy id takes precedence, so the result is Easy when both are set; it is None only
        /// when both are empty.
        /// </summary>
        public TipoRif TipoRiferimento()
        {
            if (string.IsNullOrEmpty(_idEasy) && _RiferimentoInterno.IsNullOrEmpty()) return TipoRif.None;
            if (!string.IsNullOrEmpty(_idEasy)) return TipoRif.Easy;
            return TipoRif.Interno;
        }
    }

    public class ChiamataEasy
    {
        public bool ChiamataInCorso = false;

        private EasyStoreManager _manager;
        PreventivoKey _key=null;
        PreventivoKey _progettokey = null;
        public bool IsValid { get; private set; } = false;

        public string ApiKeyEasy { get; set; } = "<easy-api-key>";
        /// <summary>
        /// The split drops empty fields, so a blank field shifts every later position. Position 0
        /// is not read. Example: "x;EASYOPEN;123;u;k;db1;5;3" gives IdPreventivo "123", Azione
        /// OPEN, UrlEasy "u", ApiKeyEasy "k", DBEasy "db1", UserEasy 5 and VersioneRit 3.
        /// </summary>
        public ChiamataEasy(EasyStoreManager manager,string cmd)
        {
            IsValid = false;
            _manager=manager;
            string[] parametri = cmd.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            // IdPreventivo is read before the length check, so it is set even when having fewer
            // than seven fields leaves IsValid false.
            if (parametri.Length > 2) IdPreventivo = parametri[2];
            if (parametri.Length < 7) return;
            IsValid =true;
            SettaAzione(parametri[1]);
            UrlEasy = parametri[3];
            ApiKeyEasy = parametri[4];
            DBEasy = parametri[5];
            // A non-numeric user field becomes 0.
            int.TryParse(parametri[6],out var imm);
            UserEasy = imm;
            IdDaCopiare = null;
            VersioneRit = 0;
            // The optional eighth field is a source id for COPY and a version number for OPEN,
            // RESTORE and SEND; other actions ignore it.
            if (Azione==EAzione.COPY && parametri.Length > 7) IdDaCopiare = parametri[7];
            if ((Azione==EAzione.OPEN || Azione == EAzione.RESTORE|| Azione== EAzione.SEND) && parametri.Length > 7) { int.TryParse(parametri[7], out var ver); VersioneRit = ver; }

        }
        public TestataEasy Testata { get; set; }
        public string IdPreventivo { get; set; }
        public int UserEasy { get; set; }
        public EAzione Azione { get; set; }
        public int VersioneRit { get; set; }
        public string IdDaCopiare { get; set; }
        public string UrlEasy { get; set; }
        public string DBEasy { get; set; }

        /// <summary>
        /// For example, SEND gives "EASYSEND", the same text that SettaAzione maps back.
        /// </summary>
        public string AzioneString { get { return string.Format("EASY{0}", Azione.ToString()); } }

        /// <summary>
        /// Matching is exact, so any unrecognised text, including a lower-case name, leaves Azione
        /// at NONE.
        /// </summary>
        public void SettaAzione(string azi)
        {
            Azione = EAzione.NONE;
            switch (azi)
            {
                case "EASYSEND":
                    Azione = EAzione.SEND;
                    break;
                case "EASYRESTORE":
                    Azione = EAzione.RESTORE;
                    break;
                case "EASYNEW":
                    Azione = EAzione.NEW;
                    break;
                case "EASYOPEN":
                    Azione = EAzione.OPEN;
                    break;
                case "EASYCOPY":
                    Azione = EAzione.COPY;
                    break;
                case "EASYJOIN":
                    Azione = EAzione.JOIN;
                    break;
                    default: break;
            }
        }
        /// <summary>
        /// Builds the local id as "ES-" plus the given code, or plus IdPreventivo when the code is
        /// null or empty, e.g. "ES-123".
        /// </summary>
        public string GetPreventivoId(string codice=null)
        {
            return "ES-"+(string.IsNullOrEmpty(codice)?IdPreventivo:codice);
        }
        public PreventivoKey GetPreventivoIdFratello(string codice)
        {
            return _manager._library.TGeoDA.GetPreventivoKeyEasy(GetPreventivoId(codice));
        }
        public string FolderBlobContainerProgetto
        {
            // Joins DBEasy and the Testata id with no separator, e.g. "DB1" and 42 give "db142";
            // throws if Testata is null.
            get { return (DBEasy+Testata.id.ToString()).ToLower(); }
        }
        public string NomeBlobContainerProgetto
        {
            get { return Testata.id.ToString().ToLower(); }
        }
        public string NomeBlobContainer
        {
            get { return IdPreventivo.ToLower(); }
        }
        public PreventivoKey PrevKey
        {
            get
            {
                // Queries only while the cached key is empty, so a record that is not found is
                // looked up again on every access.
                if (_key.IsNullOrEmpty()) _key=_manager._library.TGeoDA.GetPreventivoKeyEasy(GetPreventivoId());
                return _key;
            }
        }
        public Preventivo GetPrev()
        {
            if (!PrevKey.IsNullOrEmpty())
            {
                return _manager._library.TGeoDA.CreatePreventivoFromPrevId(PrevKey.PreventivoId, PrevKey.PostazioneId, (DbTransaction)null);
            }
            return null;
        }
        public PreventivoKey ProgettoKey
        {
            get
            {
                // Built directly from the Testata id on the manager's project workstation, without
                // a database lookup.
                if (_progettokey.IsNullOrEmpty()) _progettokey = new PreventivoKey($"ESPRJ-{Testata.id}", _manager.PostazioneProgettiEasy);
                return _progettokey;
            }
        }
        public Preventivo GetProgetto()
        {
            if (!ProgettoKey.IsNullOrEmpty())
            {
                return _manager._library.TGeoDA.CreatePreventivoFromPrevId(ProgettoKey.PreventivoId, ProgettoKey.PostazioneId, (DbTransaction)null);
            }
            return null;
        }
        public bool IsOccupato(out string message)
        {
            // The global busy state is checked before the specific Preventivo. When no Preventivo
            // is found, message keeps what the first check set.
            if (MetronHelperFactory.Instance.IsOccupatoPerGrafica(out message)) return true;
            var prev = GetPrev();
            if (prev == null) return false;
            return MetronHelperFactory.Instance.IsPreventivoOccupatoPerGrafica(prev,out message);
        }
        public bool IsPreventivoAllineato()
        {
            // With no local record, the Preventivo counts as aligned only when no version was
            // requested. Otherwise the stored version must be at least VersioneRit; e.g. stored 3
            // against requested 4 gives false.
            if (PrevKey.IsNullOrEmpty()&&VersioneRit==0)return true;
            if (PrevKey.IsNullOrEmpty()) return false;
            return (_manager._library.TGeoDA.GetVersioneRit(PrevKey)>= VersioneRit);
        }
        public string GetLinkProgetti()
        {
            return $"{UrlEasy}/api/v1/{DBEasy}/metron/progetti/{IdPreventivo}";
        }
        /// <summary>
        /// Each call returns a new client, which the caller must dispose. The client asks for JSON
        /// and sends the API key in the X-ApiKey header.
        /// </summary>
        public HttpClient GetHttpClient()
        {
            var httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            httpClient.DefaultRequestHeaders.Add("X-ApiKey", ApiKeyEasy);
            return httpClient;
        }
    }
}
