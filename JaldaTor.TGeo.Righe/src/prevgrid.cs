/*
 * Row of a quotes grid that holds copies of figures from a TotaliBase calculator. It raises
 * StampaChange whenever its print flag changes.
 */
using System;



namespace JaldaTor.TGeo.Righe
{
    public class prevgrid : datipreventivo, IDisposable
    {



        public event EventHandler<EventArgsStampa> StampaChange;
        public class EventArgsStampa : EventArgs
        {
            public bool Stampa { get; set; }
            public EventArgsStampa(bool stampa)
            {
                Stampa = stampa;
            }

        }


        public string preventivo_id {get;set;}

        public string postazione_id {get;set;}

        public string riferimento { get; set; }

        public decimal TotaleArticoliImp { get; set; }

        public decimal TotaleArticoli { get; set; }

        public decimal Totale { get; set; }

        public decimal ValoreIva { get; set; }

        public decimal TotaleIva { get; set; }

        public decimal Imponibile { get; set; }


        private bool stampa = true;
        public bool Stampa 
        {
            get { return stampa; } 
            set 
            {
                // The event fires only on a real change and after the field is set, so handlers
                // read the new value.
                Boolean change = (stampa != value);
                stampa = value;
                if (change)
                {
                    if (StampaChange != null)
                        StampaChange(this, new EventArgsStampa(stampa));
                }
            } 
        }

        public TotaliBase cTotale { get; set; }


        //Da chiamare nel caso cTotale venga ricaricato e si debbano aggiornare i valori anche esternamente al grid
        public void AggiornaDati()
        {
            // cTotale must be set; the values are copied, so they do not follow a later
            // recalculation until this is called again.
            TotaleArticoliImp = cTotale.TotArticoliImp;
            TotaleArticoli = cTotale.TotArticoli;
            Totale = cTotale.Totale;
            ValoreIva = cTotale.ValoreIva;
            TotaleIva = cTotale.TotaleIva;
            Imponibile = cTotale.Imponibile;
        }

        /// <summary>
        /// Disposes the calculator and clears it, so a second Dispose does nothing.
        /// </summary>
        public void Dispose()
        {
            if (cTotale != null)
            {
                cTotale.Dispose();
                cTotale = null;
            }

        }
        
    }

}
