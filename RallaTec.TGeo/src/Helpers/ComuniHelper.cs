/*
 * Downloads the list of comuni from a server that offers a newer version than the local one and
 * saves it locally. Aggiorna2 reads the local version and, among the valid environments, picks the
 * first connected server manager that has comuni enabled and a higher version. ScaricaComuni shows
 * the download dialog, registers the resulting file as a temporary cache file, parses it as JSON
 * and passes the records with the server's version to the data layer.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Collections.Generic;
using RallaTec.TGeo.Objects;
using System.Linq;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;

namespace RallaTec.TGeo.Helpers
{
    public class ComuniHelper
    {
        private readonly Library m_Lib;
        private readonly Form m_ParentForm;

        public ComuniHelper(Library lib)
        {
            m_Lib = lib;
        }

        private void ScaricaComuni(ServerManager serverManager)
        {
            using (var form = new FormScaricaClienti(serverManager.IDPostazione, Collezione.EncryptString2(serverManager.IDPostazione), serverManager, FormScaricaClienti.TipoScarica.Comuni))
            {
                if (form.ShowDialog(m_ParentForm) == DialogResult.OK)
                {
                    FileInfo result = form.ResultFile;
                    try
                    {
                        var cacheDir = CacheDirManager.Manager;
                        cacheDir.AddTempFile(result.FullName);

                    }
                    catch
                    {

                    }

                    try
                    {
                        IEnumerable<Comune> comuni = JsonConvert.DeserializeObject<IEnumerable<Comune>>(File.ReadAllText(result.FullName));

                        m_Lib.TGeoDA.AggiornaComuni(comuni, serverManager.VersioneComuni());
                    }
                    catch
                    {
                        // The downloaded file is kept in the start directory under a timestamped
                        // name, for example ComuniUpdt20240101-120000.tmp, before the exception is
                        // passed on.
                        result.CopyTo(Path.Combine(GlobalHelper.TGeoStartDir, "ComuniUpdt" + System.DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".tmp"));
                        throw;
                    }
                }
            }
        }

        public void Aggiorna2()
        {
            int veratt = m_Lib.TGeoDA.VersioneComuni();

            // FirstOrDefault stops at the first match, so with local version 3 and servers at 3, 5
            // and 7 in that order, the one at 5 is used, not the highest.
            var sm = AmbientiManager.Manager.AmbientiValidi.Select(a => a.GetServerManager(DestinazioneConnessione.Visore)).FirstOrDefault(m => m != null && m.SuccessConnect && m.EnableComuni && m.VersioneComuni() > veratt);
            if (sm != null)
                ScaricaComuni(sm);

        }
    }
}
