namespace RallaTec.TGeo.EasyStore
{
    /// <summary>
    /// The customer of an EasyStore project header, as the REST API returns it.
    /// </summary>
    public class ClienteEasy
    {
        public string cognome { get; set; }
        public string nome { get; set; }
        public string telefono { get; set; }
        public string email { get; set; }
        public string indirizzo { get; set; }
        public string cap { get; set; }
        public string citta { get; set; }
        public string provincia { get; set; }
        public string stato { get; set; }
    }
}
