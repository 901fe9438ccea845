using System;
using System.Text;

namespace RallaTec.TGeo.Objects
{
    public static class StringUtils
    {
        /// <summary>
        /// Turns a wildcard into an anchored regex: "a*.txt" gives "^a.*\.txt$". '?' maps to ".",
        /// exactly one character. The result is lowercased, so the caller must lowercase the text
        /// it matches.
        /// </summary>
        public static String WildcardToRegex(string wildcard) 
        {
            if (wildcard == null) 
            {
                return null;
            }

            StringBuilder result = new StringBuilder();

            result.Append("^"); // must match from the beginning!
            char[] chars = wildcard.ToCharArray();
            for (int i = 0; i < chars.Length; i++) 
            {
                if (chars[i] == '*') 
                {
                    result.Append(".*");
                }
                else if (chars[i] == '?') 
                {
                    result.Append(".");
                }
                else if ("+()^$.{}[]|\\".IndexOf(chars[i]) != -1) 
                {
                    result.Append('\\').Append(chars[i]); // escape special chars
                } 
                else 
                {
                    result.Append(chars[i]);
                }
            }
            result.Append("$"); // must match till the end!
            return result.ToString().ToLower();
        } 

        /// <summary>
        /// Adds a trailing space only to a non-blank value, so joined parts do not leave double
        /// spaces.
        /// </summary>
        public static string ConSpazio(this string value) {
            return !string.IsNullOrWhiteSpace(value) ? value + " " : "";
        }
    }
}
