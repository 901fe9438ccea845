/*
 * A ConfigValue extended with an integer LeadTime and a bool array GiorniRilascio. Both are plain
 * settable properties with no checks, and the array stays null until assigned.
 */
using ConfigurationLib;

namespace RallaTec.TGeo.Objects
{
    public class LeadTimeConfigValue : ConfigValue
    {
        int _leadTime;
        private bool[] _giorniRilascio;

        public int LeadTime
        {
            get { return _leadTime; }
            set { _leadTime = value; }
        }


        public bool[] GiorniRilascio
        {
            get { return _giorniRilascio; }
            set { _giorniRilascio = value; }
        }
    }
}
