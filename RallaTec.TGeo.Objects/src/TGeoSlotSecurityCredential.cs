/*
 * Login data for a slot: user, password, an InfoLicenza, the isAge flag with the codAge and
 * codSubAge codes, a customer code and a check digit.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class TGeoSlotSecurityCredential: ICloneable 
    {
        public string user { get; set; }
        public string password { get; set; }
        public InfoLicenza metronLic { get; set; }
        public bool isAge { get; set; }
        public string codAge { get; set; }
        public string codSubAge { get; set; }
        public string codCli { get; set; }
        public string checkDigit1 { get; set; }
        /// <summary>
        /// Builds a new instance by assigning each of the eight properties; metronLic is assigned
        /// as is, not cloned.
        /// </summary>
        public object Clone() {
            return new TGeoSlotSecurityCredential() { user = this.user, password = this.password, metronLic = this.metronLic, isAge = this.isAge, 
                codAge = this.codAge, codSubAge = this.codSubAge, codCli = this.codCli, checkDigit1 = this.checkDigit1 };
        }

    }
}
