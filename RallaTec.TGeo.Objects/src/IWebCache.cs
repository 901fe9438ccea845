/*
 * Declares the cache contract that WebCacher2 fulfils. Apart from Init and SalvaListaAmbienti,
 * every member takes an ambiente string and stores or returns one kind of data for it, such as
 * TipoOrdine lists, Blocco lists, ControlValue entries, a Rivenditore or a capabilities
 * dictionary.
 */
namespace RallaTec.TGeo.Objects
{
    using ConfigurationLib;
    using System.Collections.Generic;

    public interface IWebCache
    {
        /// <summary>
        /// Init must come before SalvaListaAmbienti: in WebCacher2, saving does nothing until Init
        /// has set the folder.
        /// </summary>
        void Init(string applicationStartupPath, bool reset);

        void SalvaListaAmbienti();

        void SetTipiOrdine(string ambiente, IEnumerable<TipoOrdine> tipi);

        IEnumerable<TipoOrdine> GetTipiOrdine(string ambiente);

        void SetTipiOrdineSostituzione(string ambiente, IEnumerable<TipoOrdine> tipi);

        IEnumerable<TipoOrdine> GetTipiOrdineSostituzione(string ambiente);

        void SetIsAgente(string ambiente, bool value);
        bool GetIsAgente(string ambiente);

        void SetCapabilities(string ambiente, Dictionary<string, object> cap);

        Dictionary<string, object> GetCapabilities(string ambiente);

        /// <summary>
        /// In WebCacher2 the three typed capability readers return false, null or 0 when the key is
        /// absent.
        /// </summary>
        bool GetCapabilitiesBool(string ambiente, string value);

        string GetCapabilitiesString(string ambiente, string value);

        int GetCapabilitiesInt(string ambiente, string value);

        void SetBlocchi(string ambiente, IEnumerable<Blocco> blocchi);

        IEnumerable<Blocco> GetBlocchi(string ambiente);

        ForceReadOnlyCustomerMode GetForceReadOnlyClienti(string ambiente);

        void SetRivenditore(string ambiente, Rivenditore riv);

        Rivenditore GetRivenditore(string ambiente);

        void ResetControlsValues(string ambiente);

        void SetControlsValues(string ambiente, string campo, List<string> valori);

        IEnumerable<ControlValue> GetControlsValues(string ambiente);

        void SetNazioni(string ambiente, IEnumerable<string> nazioni);

        IEnumerable<string> GetNazioni(string ambiente);

        void SetCampiPersonalizzati(string ambiente, IEnumerable<MetronResponse> campi);

        IEnumerable<MetronResponse> GetCampiPersonalizzati(string ambiente);
    }
}
