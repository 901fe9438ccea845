namespace RallaTec.TGeo.EasyStore
{
    /// <summary>
    /// The answer posted to EasyStore's .../feedback once a command has run or failed.
    /// </summary>
    public class FeedbackEasy
    {
        public string comando { get; set; }
        public bool eseguito { get; set; }
        public string messaggio { get; set; }
        public int idutente { get; set; }
    }
}
