/*
 * An environment name with two integer flags.
 */
namespace RallaTec.TGeo.Objects
{
    public class SettingAmbiente
    {
        public string Ambiente { get; set; }
        public int Flag1 { get; set; }
        public int Flag2 { get; set; }
    }
}
