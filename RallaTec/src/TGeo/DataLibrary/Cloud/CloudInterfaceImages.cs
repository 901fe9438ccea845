/*
 * Downloads a named file of a quote from the cloud API into the temp folder and returns its full
 * path. It returns an empty string when the request fails or when the name resolves outside that
 * folder.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace RallaTec.TGeo.DataLibrary.Cloud
{
    public partial class CloudInterface
    {
        public async Task<string> DownloadFileAsync(string preventivo_id, string nome)
        {
            // The name is URL-encoded in the query string, so "&" or "#" in a name does not
            // change the request.
            string uri = "api/TGeoCloud/DownloadFile?preventivo_id=" + preventivo_id + "&nome=" + Uri.EscapeDataString(nome ?? string.Empty);

            var task = await ClientWeb.GetAsync(uri).ConfigureAwait(continueOnCapturedContext: false);

            if (!task.IsSuccessStatusCode)
                return string.Empty;
                               
            // Normalized and given a trailing separator, so the prefix check below cannot match a
            // sibling folder whose name only starts the same way.
            string tempFolder = Path.GetFullPath(Path.GetTempPath());
            if (!tempFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                tempFolder += Path.DirectorySeparatorChar;

            // GetFullPath resolves ".." parts, so "../x" lands in the temp folder's parent and
            // fails the prefix check. An empty name resolves to the folder itself, which the
            // length test rejects. A null name passes the query but makes Path.Combine throw here.
            String FileDownloaded = Path.GetFullPath(Path.Combine(tempFolder, nome));

            if (!FileDownloaded.StartsWith(tempFolder, StringComparison.OrdinalIgnoreCase) ||
                FileDownloaded.Length == tempFolder.Length)
                return string.Empty;

            // An existing file with the same name is overwritten.
            using (var fileStream = new FileStream(FileDownloaded, FileMode.Create,
                                                   FileAccess.Write, FileShare.None))
            {
                await task.Content.CopyToAsync(fileStream);
            }

            return FileDownloaded;
        }
    }
}
