/*
 * Stamps a sync message with the local time at which it is created.
 */
using System;

namespace RallaTec.TGeo.DataLibrary.Cloud
{
    public class CloudLog
    {     
        public DateTime Orario { get; set; }
        public string Messaggio { get; set; }

        public CloudLog(string messaggio)
        {
            Orario = DateTime.Now;
            Messaggio = messaggio;
        }
    }
}
