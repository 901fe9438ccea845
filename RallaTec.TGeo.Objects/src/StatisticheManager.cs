/*
 * Holds an enable flag, an API string, customer field names kept as semicolon-separated strings
 * and two privacy flags, the second gated by the first.
 */
using System.Collections.Generic;
using System.Linq;

namespace RallaTec.TGeo.Objects
{
    public class StatisticheManager
    {
        public bool Abilitato { get; set; }
        public string Api { get; set; } = "";
        public bool AbilitaInvioCliente { get; set; }
        public string CampiCliente { get; set; } = "";
        public string CampiClienteObbl { get; set; } = "";
        /// <summary>
        /// Empty when AbilitaInvioCliente is false; otherwise splits on ';' and drops blank parts
        /// without trimming: "a;; b; " gives ["a", " b"].
        /// </summary>
        public List<string> CampiClienteList {
            get {
                if(!AbilitaInvioCliente) return new List<string>();
                return CampiCliente.Split(';').Where(i => !string.IsNullOrWhiteSpace(i)).ToList();
            }
        }
        public List<string> CampiClienteObblList {
            get {
                if(!AbilitaInvioCliente) return new List<string>();
                return CampiClienteObbl.Split(';').Where(i => !string.IsNullOrWhiteSpace(i)).ToList();
            }
        }
        public bool FlagPrivacy1 { get; set; }
        private bool flagPrivacy2 = false; // default vuoto, deve esistere ancora il consenso per abilitarla
        /// <summary>
        /// Reads true only when FlagPrivacy1 is also true; the stored value is kept, so turning
        /// FlagPrivacy1 on later brings it back.
        /// </summary>
        public bool FlagPrivacy2 { 
            get { 
                return flagPrivacy2 && FlagPrivacy1;
            } 
            set { 
                flagPrivacy2 = value; 
            } 
        }
    }

    public class StatisticaView {
        public string Label { get; set; }
        public int Totale { get; set; }
    }
    public class Statistica: StatisticaView
    {
        public string Stato { get; set; }
        public int Ordine { get; set; }
    }
}
