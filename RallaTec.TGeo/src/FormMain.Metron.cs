using RallaTec.TGeo.Helpers;

namespace RallaTec.TGeo
{
    public partial class FormMain
    {
        /// <summary>
        /// The TPrint ini the TPrint link found, handed to Metron with the quote; empty without one.
        /// </summary>
        public string GetTPrintIni
        {
            get { return _tPrintHelper?.TPrintIni?.FullName ?? string.Empty; }
        }
    }
}
