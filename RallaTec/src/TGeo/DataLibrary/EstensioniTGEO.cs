using System;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary
{
    /// <summary>
    /// Checks the program makes on dates and quote keys.
    /// </summary>
    public static class EstensioniTGEO
    {
        /// <summary>
        /// A date that stands for a real date (DateTimeExtensions.IsValid).
        /// </summary>
        public static bool IsValid(DateTime data)
        {
            return data.IsValid();
        }

        /// <summary>
        /// No key, or the empty key.
        /// </summary>
        public static bool IsNullOrEmpty(PreventivoKey key)
        {
            return key == null || key == PreventivoKey.Empty;
        }
    }
}
