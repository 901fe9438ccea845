/*
 * Uploads the files of a list of cloud objects in one multipart POST, together with the ids of the
 * quotes they belong to.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.Cloud
{
    public partial class CloudInterface
    {
        /// <summary>
        /// Each object is exported from the local database to a temp file named quote id,
        /// underscore, object id, and is added as a "file" part. The form is disposed when the
        /// using block ends. oggetto_id_client must have a value because .Value is read. Returns
        /// true only for a success status.
        /// </summary>
        public async Task<bool> SpedisciFiles(List<OggettoCloud> oggetti, Library lib)
        {
            string path = Path.GetTempPath();

            using (HttpRequestMessage request = new HttpRequestMessage())
            using (MultipartFormDataContent form = new MultipartFormDataContent())
            {
            string LstPreventivi = "";

            foreach (var o in oggetti)
            {                
                string file = o.preventivo_id + "_" + o.oggetto_id_client.ToString();
                string fileName = Path.Combine(path, file);

                lib.TGeoDA.OggettoEsporta(fileName, o.oggetto_id_client.Value, null);

                FileStream FS = new FileStream(fileName, FileMode.Open);

                form.Add(new StreamContent(FS), "file", file);

                // Quote ids are joined with a trailing bar, for example "A|B|". An id is skipped
                // when the list already contains it as text.
                if (!LstPreventivi.Contains(o.preventivo_id))
                    LstPreventivi += o.preventivo_id + "|";
            }

            // passo l'elenco dei preventivi da spostare
            form.Add(new StringContent(LstPreventivi), "preventivi_id");

            request.Method = HttpMethod.Post;
            request.Content = form;
            // The address is built from Url by concatenation rather than from the client's base
            // address.
            request.RequestUri = new Uri(Url + "api/TGeoCloud/UploadFile");

            var res = await ClientWeb.SendAsync(request);

            if (!res.IsSuccessStatusCode)
                return false;

            return true;
            }
        }
    }
}
