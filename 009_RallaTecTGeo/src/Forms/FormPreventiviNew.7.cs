using BrightIdeasSoftware;
using System.Windows.Forms;
using RallaTec.TGeo.Cad;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Drawing;
using RallaTec.TGeo.Dxf;
using RallaTec.LibTipi;
using RallaTec.TGeo.Core.Interfaces;
using RallaTec.TGeo.DataLibrary.Objects.Righe.Object;
using static RallaTec.TGeo.DataLibrary.Constants;
using RallaTec.TGeo.Righe.Library.Libreria;
using RallaTec.TGeo.AganciRapidi.Libreria;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Reports;
using RallaTec.TGeo.Righe.Library.Objects.Configuration.Configuratore;
using RallaTec.TGeo.MicroStation;
using RallaTec.TGeo.Drawing.Render;
using RallaTec.TGeo.Core.Objects;
using RallaTec.TGeo.Forms.opzioni.aspetti;
using RallaTec.TGeo.Forms.opzioni.rampa;
using RallaTec.TGeo.Core.Libreria;
using RallaTec.zeus.Installa;
using System.Net.Http;
using RallaTec.TGeo.Core.Forms;
using RallaTec.libtiposql;
using NLog;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Automazione;
using RallaTec.TGeo.Forms.Progetti;
using RallaTec.TGeo.Forms.Utils;
using RallaTec.zeus.BanconeDlg;
using Newtonsoft.Json;
using RallaTec.TGeo.Forms.Cliente;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventiviNew : Form
    {
        #region Types

        /// <summary>
        /// Which value applies is decided by the code that uses the form; only the three names are
        /// fixed here.
        /// </summary>
        private enum NewEditCli { View, New, Edit };

        /// <summary>
        /// Parameterless delegate type, the shape Control.Invoke and BeginInvoke accept for running
        /// a method on the UI thread.
        /// </summary>
        private delegate void InvokeDelegate();

        private enum TAggComune { TUTTI, CAP, PROVINCIA, COMUNE };

        /// <summary>
        /// Public, so code outside the form can name these modes.
        /// </summary>
        public enum AutoCompleteUnloadAddressModeEnum
        {
            CompleteWithCustomerData,
            CompleteWithAddressesData,
            CompleteWithAddressesDataReadOnly
        }
        #endregion Types
    }
}
