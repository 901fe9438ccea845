using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi
{
    public partial class GrigliaPreventivi : UserControl
    {
        #region Delegates

        public delegate void PreventivoDblClickEventHandler(object sender, OnPreventivoDblClickEventArgs e);

        public delegate void PreventivoShowDetailsEventHandler(object sender, PreventivoKey pk);

        public delegate void PreventiviEventHandler(object sender, PrevPrjArgs ppa);

        /// <summary>
        /// Posts the rebuild of the filter boxes; the flag tells whether it follows a resize.
        /// </summary>
        private delegate void InvokeDelegate(bool isPostResize);

        #endregion

        /// <summary>
        /// The quotes (and their customers) that the grid hands on to print or export.
        /// </summary>
        public class PrevPrjArgs : EventArgs
        {
            public List<Preventivo> ListaPreventivi { get; set; }

            public List<dsPreventivi.clientiRow> ListaClienti { get; set; }
        }
    }
}
