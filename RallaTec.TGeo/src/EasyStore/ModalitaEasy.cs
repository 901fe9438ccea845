namespace RallaTec.TGeo.EasyStore
{
    /// <summary>
    /// Whether the EasyStore link is on, and for which quotes.
    /// </summary>
    public enum ModalitaEasy
    {
        Inattiva,
        AttivaSoloAbilitati,
        AttivaTutti,
    }
}
