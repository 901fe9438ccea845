/*
 * A plain property bag with no behaviour, in which every member is a public auto-property with
 * both a getter and a setter.
 */
namespace RallaTec.TGeo.DataLibrary.Cloud
{
    public class OggettoCloud
    {
        public string preventivo_id { get; set; }
        public string postazione_id { get; set; }
        public string tipo { get; set; }
        public string nome { get; set; }
        public bool compresso { get; set; }
        public bool anteprima { get; set; }
        public string nome_invio { get; set; }
        public bool dametron { get; set; }
        public string descrizione { get; set; }
        public int forza_invio { get; set; }
        public bool nascosto { get; set; }     
        /// <summary>
        /// Because Guid is a struct, this value is Guid.Empty until it is set, never null.
        /// </summary>
        public System.Guid checksum { get; set; }
        /// <summary>
        /// The two ids are nullable, so an unset id stays null rather than becoming zero, unlike
        /// forza_invio, which defaults to 0.
        /// </summary>
        public int? oggetto_id_client { get; set; }
        public int? oggetto_id_server { get; set; }

    }
}
