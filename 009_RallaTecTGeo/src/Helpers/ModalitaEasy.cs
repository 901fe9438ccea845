namespace RallaTec.TGeo.EasyStore
{
    /// <summary>
    /// Whether the EasyStore link is active, and for which quotes.
    /// </summary>
    public enum ModalitaEasy
    {
        Inattiva,
        Disattiva = Inattiva,
        AttivaSoloAbilitati,
        AttivaTutti,
    }

    /// <summary>
    /// The action of an EasyStore call (the EASY... command it carries).
    /// </summary>
    public enum EAzione
    {
        NONE,
        SEND,
        RESTORE,
        NEW,
        OPEN,
        COPY,
        JOIN,
    }
}
