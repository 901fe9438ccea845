using System;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi
{
    /// <summary>
    /// A double click on a quote of the grid: its key, and whether the grid showed search results.
    /// </summary>
    public class OnPreventivoDblClickEventArgs : EventArgs
    {
        public OnPreventivoDblClickEventArgs(PreventivoKey pKey, bool isRicerca)
        {
            PKey = pKey;
            IsRicerca = isRicerca;
        }

        public PreventivoKey PKey { get; private set; }

        public bool IsRicerca { get; private set; }
    }
}
