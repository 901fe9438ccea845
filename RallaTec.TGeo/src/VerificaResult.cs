using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo
{
    /// <summary>
    /// The outcome of the lead-time check of a quote (FormLeadTimeQuestion.VerificaLeadTime).
    /// </summary>
    public enum VerificaStatus
    {
        VerificaOK,
        ServerNonContattabile,
        PreventivoSenzaNumerodOrdine,
        LeadTimeDataNonDisponibili,
        LeadTimeDataIncompleto,
        OperazioneAnnullata,
        ErroreInComputazione,
    }

    public class VerificaResult
    {
        public VerificaStatus Status { get; set; }

        /// <summary>
        /// The dates the server computed; null unless the check reached the server.
        /// </summary>
        public LeadTimeDateInfo LeadTimeDate { get; set; }
    }
}
