using System.IO;
using System.Linq;

namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// Texts made fit for a part of a file name.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// The text with each character a file name cannot hold replaced by '_'; null gives empty.
        /// </summary>
        public static string PerNomeFile(this string testo)
        {
            if (string.IsNullOrEmpty(testo))
                return string.Empty;
            char[] nonValidi = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(testo.Select(c => nonValidi.Contains(c) || char.IsControl(c) ? '_' : c).ToArray());
        }
    }
}
