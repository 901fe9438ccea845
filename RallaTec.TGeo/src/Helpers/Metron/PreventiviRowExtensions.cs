using RallaTec.TGeo.DataLibrary;

namespace RallaTec.TGeo.Helpers.Metron
{
    internal static class PreventiviRowExtensions
    {
        /// <summary>
        /// True when the quote row belongs to the project row: its project key is the project's key.
        /// </summary>
        public static bool IsInProgettoRow(this dsPreventivi.preventiviRow prev, dsPreventivi.preventiviRow progetto)
        {
            return prev.progetto_preventivo_id == progetto.preventivo_id && prev.progetto_postazione_id == progetto.postazione_id;
        }
    }
}
