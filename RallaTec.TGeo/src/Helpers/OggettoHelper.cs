using System.Data.Common;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Helpers
{
    public static class OggettoHelper
    {
        /// <summary>
        /// Attaches the object to the quote now, inside the given transaction if any: an object
        /// without content of its own is read from its file (sFileNome). Returns the new id.
        /// </summary>
        public static int OggettoAllegaSubito(Oggetto oggetto, PreventivoKey chiave, Library library, DbTransaction transaction = null)
        {
            return library.TGeoDA.OggettoAllega(chiave, oggetto, transaction, oggetto.bFileByte == null);
        }
    }
}
