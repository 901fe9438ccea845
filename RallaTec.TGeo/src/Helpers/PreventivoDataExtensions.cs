using System.Collections.Generic;
using ConfigurationLib;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Helpers
{
    public static class PreventivoDataExtensions
    {
        /// <summary>
        /// Gives the quote data the dictionary of custom-field answers when it has none yet, so
        /// the custom fields of the quote dialog can be collected into it.
        /// </summary>
        public static void PreparaCampiPersonalizzati(this PreventivoData dati)
        {
            if (dati.ValoriCampiPersonalizzati == null)
                dati.ValoriCampiPersonalizzati = new Dictionary<ConfigResponse, string>();
        }
    }
}
