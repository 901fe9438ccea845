using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    public static class PreventivoKeyExtensions
    {
        /// <summary>
        /// True for no key, PreventivoKey.Empty or a key without a quote id.
        /// </summary>
        public static bool IsNullOrEmpty(this PreventivoKey key)
        {
            return (object)key == null || string.IsNullOrEmpty(key.PreventivoId);
        }
    }
}
