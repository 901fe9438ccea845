using System;
using System.Collections.Generic;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe
{
    /// <summary>
    /// The totals of a quote or of a project: the flags of the quote and of its environment, the
    /// discounts, credits and charges read from the database, and the figures that Ricalcolo
    /// fills. Fields ending in Imp are net of VAT.
    /// </summary>
    public abstract class TotaliBase : IDisposable
    {
        protected string connectionString;

        public RallaTec.TGeo.Objects.Preventivo Preventivo { get; private set; }
        public string CodAmbiente { get; private set; }

        public PreventivoFlagsTable Flags { get; private set; }
        public PreventivoDefaultFlagsTable FlagsDefault { get; private set; }

        public bool IsProgetto { get; protected set; }
        public bool Stampa { get; set; } = true;
        public bool MultiIva { get; protected set; }

        public ListaIva ListIva { get; } = new ListaIva();

        public List<dati> ScontiDati { get; set; } = new List<dati>();
        public List<dati> AccreditiDati { get; set; } = new List<dati>();
        public List<dati> AddebitiDati { get; set; } = new List<dati>();

        public decimal TotArticoli { get; protected set; }
        public decimal TotArticoliImp { get; protected set; }
        public decimal Sconti { get; protected set; }
        public decimal ScontiImp { get; protected set; }
        public decimal Accrediti { get; protected set; }
        public decimal AccreditiImp { get; protected set; }
        public decimal Addebiti { get; protected set; }
        public decimal AddebitiImp { get; protected set; }
        public decimal Imponibile { get; protected set; }
        public decimal ValoreIva { get; protected set; }
        public decimal TotaleIva { get; protected set; }
        public decimal Totale { get; protected set; }
        public decimal TotValuta { get; protected set; }

        protected TotaliBase(string connectionstring, RallaTec.TGeo.Objects.Preventivo preventivo, string c_ambiente)
        {
            connectionString = connectionstring;
            Preventivo = preventivo;
            CodAmbiente = c_ambiente;
            Flags = new PreventivoFlagsTable(connectionstring, preventivo.sId, preventivo.sPostazioneId, c_ambiente);
            FlagsDefault = new PreventivoDefaultFlagsTable(connectionstring, c_ambiente);
        }

        public abstract void Ricalcolo();

        /// <summary>
        /// Reads the discounts, credits and charges of the quote, each list in position order.
        /// </summary>
        protected void getDati()
        {
            using (var s = new ScontiTable(connectionString, Preventivo.sId, Preventivo.sPostazioneId))
                ScontiDati = s.GetListDati();
            using (var a = new AccreditiTable(connectionString, Preventivo.sId, Preventivo.sPostazioneId))
                AccreditiDati = a.GetListDati();
            using (var a = new AddebitiTable(connectionString, Preventivo.sId, Preventivo.sPostazioneId))
                AddebitiDati = a.GetListDati();
        }

        public virtual void Dispose()
        {
        }
    }
}
