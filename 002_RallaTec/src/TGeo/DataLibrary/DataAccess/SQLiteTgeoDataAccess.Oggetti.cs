using System.Collections.Generic;
using System.Linq;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    internal partial class SQLiteTgeoDataAccess
    {
        /// <summary>
        /// The quote's objects, of the given type only when one is given ("" for all).
        /// </summary>
        public IEnumerable<Oggetto> GetOggetti(PreventivoKey pkey, bool conBlob, string tipo)
        {
            if (string.IsNullOrEmpty(tipo))
                return GetOggetti(pkey, conBlob);
            return GetOggetti(pkey, conBlob).Where(o => o.IsTipo(tipo)).ToList();
        }
    }
}
