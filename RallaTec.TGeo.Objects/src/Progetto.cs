/*
 * Groups a project's Preventivo list with its identity and metadata; Key builds a new
 * PreventivoKey from sId and sPostazioneId on every read.
 */
using System;
using System.Collections.Generic;


namespace RallaTec.TGeo.Objects
{
    public class Progetto
    {
        public string sRiferimento { get; set; }
        public string sId { get; set; } 
        public string sPostazioneId { get; set; } 

        public PreventivoKey Key => new PreventivoKey(sId, sPostazioneId);
        public string contatto { get; set; } 

        public string NumeroOrdine => string.Empty; 
        
        public DateTime? dDataInserimento { get; set; }

        /// <summary>
        /// Counts whatever list is currently assigned to Preventivi.
        /// </summary>
        public int NFigli => Preventivi.Count;

        public string Owner { get; set; }

        public List<Preventivo> Preventivi { get; set; } = new List<Preventivo>();
    }
}
