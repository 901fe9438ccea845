using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// Values of oggetti.forza_invio (Oggetto.iForzaInvio).
    /// </summary>
    public enum SendingForceModeEnum
    {
        Force = Oggetto.Invia,
    }
}
