/*
 * Password for one environment code, matched by Azienda.EsportaJson.
 */
namespace RallaTec.TGeo.Objects
{
    public class PasswordCollAmbiente
    {
        public string CodAmbiente { get; set; }
        public string Password { get; set; }
    }
}
