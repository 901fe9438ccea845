using System;
using System.Diagnostics;
using System.IO;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// Worker of the "EMail" send mode: the selected attachments are exported to the transfer's
    /// temporary folder and a new message to the environment's EMailAddress is opened in the
    /// mail client, which the user completes and sends.
    /// </summary>
    public class MailToTransferBase : NoSendBase
    {
        protected override void Invia()
        {
            for (int i = 0; i < _context.OggettiInvio.Count && !CancellationPending; i++)
            {
                Oggetto o = _context.OggettiInvio[i];
                _context.Library.TGeoDA.OggettoEsporta(Path.Combine(_context.TmpDirectory.FullName, o.sFileNome), o.iId, _context.Transaction);
                ReportProgress((i + 1) * 100 / _context.OggettiInvio.Count, string.Format(TranslateManager.Traduci("Allegato {0} di {1}"), i + 1, _context.OggettiInvio.Count));
            }

            Preventivo p = _context.PreventivoInvio;
            string oggetto = string.Format(TranslateManager.Traduci("Ordine {0} {1} {2}"), p.sRiferimento, p.sId, p.sPostazioneId);
            string testo = string.Format(TranslateManager.Traduci("Allegare i file della cartella {0}"), _context.TmpDirectory.FullName);
            Process.Start("mailto:" + _context.Settings["EMailAddress"] + "?subject=" + Uri.EscapeDataString(oggetto) + "&body=" + Uri.EscapeDataString(testo));
        }
    }
}
