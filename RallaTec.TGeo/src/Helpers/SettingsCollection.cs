/*
 * Adds a + operator that copies both collections' entries, c1 first, into a new
 * SettingsCollection.
 */
using System.Collections.Specialized;

namespace RallaTec.TGeo.Helpers
{
    public class SettingsCollection : NameValueCollection
    {

        public static SettingsCollection operator +(SettingsCollection c1, SettingsCollection c2)
        {
            return new SettingsCollection { c1, c2 };
        }
    }

}
