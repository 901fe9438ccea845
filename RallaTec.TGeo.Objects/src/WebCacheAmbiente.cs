/*
 * Holds everything cached for one environment code; WebCacher2 keeps a list of these and
 * round-trips it through JSON. The lists stay null until their setter first runs.
 */
namespace RallaTec.TGeo.Objects
{
    using ConfigurationLib;
    using System.Collections.Generic;

    internal class WebCacheAmbiente
    {
        public string CodAmbiente { get; set; }

        public List<TipoOrdine> TipiOrdine { get; set; }
        public List<TipoOrdine> TipiOrdineSostituzione { get; set; }
        public List<Blocco> Blocchi { get; set; }
        public bool IsAgente { get; set; }
        public Rivenditore Riv { get; set; }

        public Dictionary<string, object> Capabilities { get; set; }

        public List<string> Nazioni { get; set; }

        public List<ControlValue> ControlValues { get; set; }


        public List<MetronResponse> CampiPersonalizzati { get; set; }

        /// <summary>
        /// Starts as Local, and keeps that value when reloaded JSON lacks the property.
        /// </summary>
        public ForceReadOnlyCustomerMode ForceReadOnlyClienti { get; set; } = ForceReadOnlyCustomerMode.Local;
    }
}
