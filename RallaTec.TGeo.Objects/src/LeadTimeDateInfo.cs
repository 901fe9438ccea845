/*
 * Holds four dates tied to a lead time, a TemporaryDate flag and a CausaleCambiamento text. All
 * fields are plain get/set with no validation between the dates.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class LeadTimeDateInfo
    {
        private DateTime _data_prevista_consegna;
        private DateTime _data_invio_max;
        private DateTime _data_carico;
        private DateTime _data_consegna_minima;
        private bool _temporaryDate;

        private string _causaleCambiamento;

        public string CausaleCambiamento
        {
            get { return _causaleCambiamento; }
            set { _causaleCambiamento = value; }
        }

        public bool TemporaryDate
        {
            get { return _temporaryDate; }
            set { _temporaryDate = value; }
        }

        public DateTime DataPrevistaConsegna
        {
            get { return _data_prevista_consegna; }
            set { _data_prevista_consegna = value; }
        }

        public DateTime DataConsegnaMinima
        {
            get { return _data_consegna_minima; }
            set { _data_consegna_minima = value; }
        }

        public DateTime DataInvioMax
        {
            get { return _data_invio_max; }
            set { _data_invio_max = value; }
        }

        public DateTime DataCarico
        {
            get { return _data_carico; }
            set { _data_carico = value; }
        }

        public LeadTimeDateInfo()
        {
            // new DateTime(0) equals DateTime.MinValue, the same value a default DateTime has.
            // Callers can therefore compare against MinValue to see whether a date was ever set.
            DataPrevistaConsegna = new DateTime(0);
            DataCarico = new DateTime(0);
            DataInvioMax = new DateTime(0);
            DataConsegnaMinima = new DateTime(0);
        }
    }
}
