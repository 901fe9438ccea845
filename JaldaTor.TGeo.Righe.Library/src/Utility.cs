using System;
using System.Globalization;
using System.IO;

namespace JaldaTor.TGeo.Righe.Library
{
    /// <summary>
    /// Small helpers shared by the quote-line parts: dates stored to the second, numbers read
    /// with either decimal separator, case-insensitive codes and the layout folder.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Drops the fractions of a second, so the value matches what the database stores.
        /// </summary>
        public static DateTime Truncate(DateTime data)
        {
            return new DateTime(data.Ticks - (data.Ticks % TimeSpan.TicksPerSecond), data.Kind);
        }

        /// <summary>
        /// A number, or text with ',' or '.' as decimal separator; null, empty or unreadable
        /// values give def.
        /// </summary>
        public static decimal ToDecimal(object valore, decimal def)
        {
            if (valore is decimal)
                return (decimal)valore;
            // null and DBNull give "".
            string testo = Convert.ToString(valore);
            if (string.IsNullOrEmpty(testo))
                return def;
            string sep = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            decimal result;
            if (decimal.TryParse(testo.Replace(",", sep).Replace(".", sep), out result))
                return result;
            return def;
        }

        public static bool EqualsCI(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Folder of the saved grid and form layouts, one per major.minor version; created when
        /// missing.
        /// </summary>
        public static string PathLayout
        {
            get
            {
                Version v = typeof(Utility).Assembly.GetName().Version;
                string path = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "JaldaTor S.r.l",
                    "TGeoLayout",
                    string.Format("{0}.{1}", v.Major, v.Minor));
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }
}
