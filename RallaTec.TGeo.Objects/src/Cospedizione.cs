/*
 * Data holder for a described item with a Guid, two integer totals and a creation timestamp. The
 * constructor sets the timestamp to today at midnight, and every assignment to it drops the
 * sub-second part.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class Cospedizione
    {
        private DateTime _DataCreazione;

        public Cospedizione()
        {
            DataCreazione = DateTime.Today;
        }

        public string Descrizione { get; set; }

        public Guid Guid { get; set; }

        public int Totale { get; set; }

        public int TotaleAmbiente { get; set; }

        public DateTime DataCreazione
        {
            get { return _DataCreazione; }
            // Rebuilding the value from its parts drops milliseconds and sets Kind to Unspecified,
            // so 10:15:30.750 is stored as 10:15:30.
            set { _DataCreazione = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second); }
        }
    }
}
