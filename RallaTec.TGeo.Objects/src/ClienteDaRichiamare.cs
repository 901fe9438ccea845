/*
 * Carries one client to call back, with names, phone, callback date and the quote identifiers;
 * Contatto joins the names like Cliente.Contatto, and Key returns a new PreventivoKey built from
 * PreventivoID and PostazioneID on every read.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class ClienteDaRichiamare
    {
        public string Riferimento { get; set; }

        public string RagioneSociale { get; set; }

        public string Cognome { get; set; }

        public string Nome { get; set; }

        public string Telefono { get; set; }

        public DateTime DataRichiamo { get; set; }

        public string Contatto
        {
            get
            {
                return RagioneSociale.ConSpazio() + Cognome.ConSpazio() + Nome;
            }
        }

        public string PreventivoID { get; set; }

        public string PostazioneID { get; set; }

        public PreventivoKey Key
        {
            get
            {
                return new PreventivoKey(PreventivoID, PostazioneID);
            }
        }

    }
}
