/*
 * Defines the event argument types for preventivo events. The base type carries the preventivo and
 * progetto keys, the ambiente and a Metron flag, and a subtype adds an Oggetto.
 */
using System;

using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// Has no members of its own.
    /// </summary>
    public class TGeoEvent : EventArgs
    {
    }

    public class TGeoPreventivoEvent : EventArgs
    {
        public TGeoPreventivoEvent(PreventivoKey p, bool fromMetron)
        {
            preventivo = p;
            // progetto defaults to Empty rather than null, while ambiente is left unset until a
            // caller assigns it.
            progetto = PreventivoKey.Empty;
            IsFromMetron = fromMetron;
        }

        public PreventivoKey preventivo { get; set; }
        public PreventivoKey progetto { get; set; }
        public Ambiente ambiente { get; set; }
        public bool IsFromMetron { get; set; }
    }

    public class TGeoPreventivoOggettoEvent : TGeoPreventivoEvent
    {
        public TGeoPreventivoOggettoEvent(PreventivoKey p, bool fromMetron, Oggetto o) : base(p, fromMetron)
        {
            oggetto = o;
        }

        public Oggetto oggetto { get; set; }
    }
}
