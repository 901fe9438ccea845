/*
 * Holds an order's number, reference and send time.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class OrdineAzi
    {
        public string NumeroOrdine { get; set; }
        public string Riferimento { get; set; }
        public DateTime DataInvio { get; set; }

    }
}
