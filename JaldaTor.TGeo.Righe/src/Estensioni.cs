using System.Collections.Generic;
using JaldaTor.TGeo.Righe.Library;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// Helpers the forms and the report call on values and label dictionaries.
    /// </summary>
    public static class Estensioni
    {
        /// <summary>
        /// An editor value as a number; empty or unreadable values give 0.
        /// </summary>
        public static decimal ToDecimal(this object valore)
        {
            return Utility.ToDecimal(valore, 0);
        }

        /// <summary>
        /// Adds the translation of a label under the label itself.
        /// </summary>
        public static void AddTraduzione(this Dictionary<string, string> d, string testo)
        {
            d[testo] = TranslateManager.Traduci(testo);
        }

        /// <summary>
        /// Adds the translation of a label with one word of it replaced, e.g. the translated
        /// "IVA" by the VAT text of the settings.
        /// </summary>
        public static void AddTraduzione(this Dictionary<string, string> d, string testo, string cerca, string sostituisci)
        {
            d[testo] = TranslateManager.Traduci(testo).Replace(cerca, sostituisci);
        }
    }
}
