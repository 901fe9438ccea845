/*
 * Data shapes exchanged with the cloud API as JSON: the login identity with a tick, the sync
 * payload of changed tables and objects, and the lock request.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace RallaTec.TGeo.DataLibrary.Cloud
{
    public class SincronizzaStato
    {       
        public SincronizzaStato()
        {
        }

        public long Tick { get; set; }
        public string Username { get; set; }

        public string Spazio { get; set; }
    }

    /// <summary>
    /// A new instance starts with empty tables, a state object and an empty list rather than nulls.
    /// </summary>
    public class SincronizzaCloud
    {
        public SincronizzaCloud()
        {
            ClientiModificati = new DataTable();
            PreventiviModificati = new DataTable();
            CartelleModificate = new DataTable();
            StatoCloud = new SincronizzaStato();
            Oggetti = new List<OggettoCloud>();
        }

        // stato in cloud, riporto indietro per errori di invio in cloud del client
        public SincronizzaStato StatoCloud { get; set; }

        public DataTable CartelleModificate { get; set; }
        public DataTable ClientiModificati { get; set; }

        public DataTable PreventiviModificati { get; set; }

        // elenco files
        public List<OggettoCloud> Oggetti { get; set; }
    }

    /// <summary>
    /// A null ClienteId or an empty PreventivoId means that item is not part of the request;
    /// BloccaCloudAsync sends only the items it has.
    /// </summary>
    public class BloccaCloud
    {
        public string Username, Spazio;
        public Guid? ClienteId;
        public string PreventivoId;

        public BloccaCloud()
        {
            ClienteId = null;
            PreventivoId = string.Empty;
        }
    }
}
