/*
 * Property bag of one element: a Guid plus text fields for description, state, reference, two
 * related identifiers, contact, collection and customer code. It has no behaviour or checks.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class CospedizioneElemento
    {
        public Guid Guid { get; set; }

        public String Descrizione { get; set; }

        public String Stato { get; set; }

        public String Riferimento { get; set; }

        public string PreventivoID { get; set; }

        public string PostazioneID { get; set; }

        public string Contatto { get; set; }

        public string Collezione { get; set; }

        public string CodiceCliente { get; set; }
    }
}
