using System;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// Worker of the "NetworkShare" send mode. No setting of the program names the share, so the
    /// send stops with a message instead of reporting a transfer that did not happen.
    /// </summary>
    public class NetworkTransferUpload : NoSendBase
    {
        protected override void Invia()
        {
            throw new Exception(string.Format(TranslateManager.Traduci("Modalità di invio {0} non configurata"), "NetworkShare"));
        }
    }
}
