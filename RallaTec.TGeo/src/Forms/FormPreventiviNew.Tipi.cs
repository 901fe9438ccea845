/*
 * Declares nested types for the FormPreventiviNew form: two private enums, a private parameterless
 * delegate, and a public enum listing three unload-address autocomplete modes.
 */
using BrightIdeasSoftware;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Utils;
using System.Net.Http;
using RallaTec.TGeo.Helpers;
using Newtonsoft.Json;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventiviNew : Form
    {
        #region Types

        private enum NewEditCli { View, New, Edit };

        /// <summary>
        /// Fits any void method with no arguments, which is the shape Control.Invoke needs to run
        /// it on the UI thread.
        /// </summary>
        private delegate void InvokeDelegate();

        private enum TAggComune { TUTTI, CAP, PROVINCIA, COMUNE };

        public enum AutoCompleteUnloadAddressModeEnum
        {
            CompleteWithCustomerData,
            CompleteWithAddressesData,
            CompleteWithAddressesDataReadOnly
        }
        #endregion Types
    }
}
