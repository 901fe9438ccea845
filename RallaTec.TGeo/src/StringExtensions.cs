namespace RallaTec.TGeo
{
    public static class StringExtensions
    {
        /// <summary>
        /// The text cut to at most max characters; null stays null.
        /// </summary>
        public static string MaxLength(this string testo, int max)
        {
            if (testo == null || testo.Length <= max)
                return testo;
            return testo.Substring(0, max);
        }
    }
}
