/*
 * Holds an installation's ID and base folder, derives its TGEO and ini paths, and tests whether
 * that ini folder looks usable.
 */
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace RallaTec.TGeo.Helpers.Metron
{
    public class Installazione
    {
        public string IDTaggiorna { get; set; }
        public string PathBase { get; set; }
        /// <summary>
        /// Derived paths are left out of JSON, so only the ID and base folder are serialized.
        /// </summary>
        [JsonIgnore]
        public string PercorsoTGeo => Path.Combine(PathBase, "TGEO");
        [JsonIgnore]
        public DirectoryInfo PercorsoIni => new DirectoryInfo(Path.Combine(PercorsoTGeo, "ini"));

        public Installazione(string iDTaggiona, string pathBase)
        {
            IDTaggiorna = iDTaggiona;
            PathBase = pathBase;
        }

        /// <summary>
        /// Example: base C:\X checks C:\X\TGEO\ini for at least one *.ini and one *.tgeo.settings
        /// file.
        /// </summary>
        public bool IsValidaTgeoUnico() => PercorsoIni.Exists && PercorsoIni.GetFiles("*.ini").Any() && PercorsoIni.GetFiles("*.tgeo.settings").Any();
    }
}
