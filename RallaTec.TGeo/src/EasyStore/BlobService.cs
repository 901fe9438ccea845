/*
 * Stores and retrieves files in the "metron" Azure Blob Storage container, addressing each file as
 * folder/name.type. Every method builds its own BlobContainerClient from the shared connection
 * string, so no client state is kept between calls. An Oggetto is saved as two blobs: its raw
 * bytes, and a JSON sidecar with the same name plus ".json" that holds its descriptive fields
 * through DatiOggetto. GetOggettoContainerEasy reads that pair back. When the sidecar is missing
 * or deserializes to null, it falls back to blob index tags on the data blob.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Azure;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Blobs.Specialized;
using Newtonsoft.Json;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.EasyStore
{
    class BlobService
    {
        /// <summary>
        /// Connection string shared by every method here; each call opens a new client for the
        /// "metron" container from it.
        /// </summary>
        private static string _ConnectionStorage = "DefaultEndpointsProtocol=https;AccountName=<account-name>;AccountKey=<account-key>;EndpointSuffix=core.windows.net";
        /// <summary>
        /// JSON shape of the sidecar blob; it carries every Oggetto field that is stored except the
        /// file bytes, which live in their own blob.
        /// </summary>
        private class DatiOggetto
        {
            public int Versione { get; set; }
            public bool Nascosto { get; set; }
            public string Nome { get; set; }
            public string Tipo { get; set; }
            public string Descrizione { get; set; }
            /// <summary>
            /// Used by JsonConvert.DeserializeObject in GetOggettoContainerEasy to create the
            /// instance before it fills the properties.
            /// </summary>
            public DatiOggetto()
            {

            }
            public DatiOggetto(Oggetto oggetto)
            {
                Versione = oggetto.Versione;
                Nascosto = oggetto.bNascosto;
                Nome = oggetto.sFileNome;
                Tipo = oggetto.sFileTipo;
                Descrizione = oggetto.sFileDescrizione;
            }
        }
        /// <summary>
        /// Deletes the lower-cased folder/nome.tipo together with its snapshots; a missing blob is
        /// not an error and nothing happens. The JSON sidecar written by
        /// CaricaSuContainerEasyOggetto is left in place.
        /// </summary>
        public async static Task EliminaDaContainerEasy(string folder, string nome, string tipo)
        {
            BlobContainerClient container = new BlobContainerClient(_ConnectionStorage, "metron");
            var blobName = folder + "/" + nome + "." + tipo;
            // get block blob refarence    
            BlobClient blob = container.GetBlobClient(blobName.ToLower());
            if (blob.Exists())
            {
                await blob.DeleteAsync(DeleteSnapshotsOption.IncludeSnapshots);
            }
        }
        /// <summary>
        /// Returns the blob content decoded as UTF-8 text, or null when the blob does not exist.
        /// </summary>
        public static string ScaricaDaContainerEasyString(string folder, string nome, string tipo)
        {
            BlobContainerClient container = new BlobContainerClient(_ConnectionStorage, "metron");
            var blobName = folder + "/" + nome + "." + tipo;
            // get block blob refarence    
            BlobClient blob = container.GetBlobClient(blobName);
            if (blob.Exists())
            {
                return blob.DownloadContent().Value.Content.ToString();
            }
            return null;
        }
        /// <summary>
        /// Overwrites any existing blob at the lower-cased folder/nome.tipo.
        /// </summary>
        public static void CaricaSuContainerEasyStream(string folder, string nome, string tipo, MemoryStream stream)
        {
            BlobContainerClient container = new BlobContainerClient(_ConnectionStorage, "metron");
            var blobName = folder + "/" + nome + "." + tipo;
            // get block blob refarence    
            BlobClient blob = container.GetBlobClient(blobName.ToLower());
            // Rewinds first: a stream the caller has just written to sits at its end, and
            // uploading from there would send zero bytes.
            stream.Position = 0;
            blob.Upload(stream, true);
        }
        /// <summary>
        /// Writes the file bytes first and then the JSON sidecar, both overwriting. For example,
        /// folder "Prj", nome "Pianta" and sFileTipo "DWG" give "prj/pianta.dwg" and
        /// "prj/pianta.dwg.json", which is the pair GetOggettoContainerEasy looks for. If the first
        /// upload throws, no sidecar is written.
        /// </summary>
        public async static Task CaricaSuContainerEasyOggetto(string folder, string nome, Oggetto oggetto)
        {
            BlobContainerClient blobContainerClient = new BlobContainerClient(_ConnectionStorage,"metron");
            string fileName = (folder + "/" + nome + "." + oggetto.sFileTipo).ToLower();
            BlobClient blobClient = blobContainerClient.GetBlobClient(fileName);
            using (MemoryStream stream = new MemoryStream(oggetto.bFileByte))
            {
                await blobClient.UploadAsync(stream, true, default);
            }
            string content = JsonConvert.SerializeObject(new DatiOggetto(oggetto), Formatting.Indented);
            using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(content)))
            {
                // The sidecar name must be exactly the data name plus ".json" so that the suffix
                // test in GetOggettoContainerEasy matches it.
                fileName += ".json";
                blobClient = blobContainerClient.GetBlobClient(fileName);
                stream.Position = 0;
                await blobClient.UploadAsync(stream, true, default);
            }
        }
        /// <summary>
        /// Rebuilds an Oggetto from the folder's blobs whose names end in the requested type.
        /// Returns null when nothing usable matches, and also on any exception, which the empty
        /// catch absorbs.
        /// </summary>
        public static Oggetto GetOggettoContainerEasy(string _folder,string tiporeq)
        {
            try
            {
                string folder = _folder.ToLower();
                BlobContainerClient container = new BlobContainerClient(_ConnectionStorage, "metron");
                // Lists every blob under the lower-cased folder; the trailing slash keeps "abc"
                // from also matching blobs under "abcd/".
                Pageable<BlobItem> blobs = container.GetBlobs(prefix: folder + "/");
                BlobClient blobClient = null;
                BlobClient blobjson = null;
                foreach (BlobItem blobItem in blobs)
                {
                    // Strips "folder/" so that only the file part is tested. With tiporeq "pdf",
                    // "doc.pdf" ends in ".pdf" and becomes the data blob, while "doc.pdf.json"
                    // fails that test and is taken as the sidecar. If several blobs match, the
                    // last one listed wins.
                    var nome = blobItem.Name.Substring(folder.Length + 1);
                    if (nome.EndsWith("."+ tiporeq)) blobClient = container.GetBlobClient(blobItem.Name);
                    else if (nome.EndsWith("." + tiporeq+".json")) blobjson = container.GetBlobClient(blobItem.Name);
                }
                if (blobjson != null && blobClient != null)
                {
                    // The sidecar supplies every field except the bytes, including Versione.
                    var datiogg = JsonConvert.DeserializeObject<DatiOggetto>(blobjson.DownloadContent().Value.Content.ToString());
                    if (datiogg != null)
                    {
                        Oggetto oggetto = new Oggetto()
                        {
                            Versione = datiogg.Versione,
                            sFileNome = datiogg.Nome,
                            sFileTipo = datiogg.Tipo,
                            bNascosto = datiogg.Nascosto,
                            sFileDescrizione = datiogg.Descrizione,
                        };
                        using (MemoryStream stream = new MemoryStream())
                        {
                            blobClient.DownloadTo(stream);
                            oggetto.bFileByte = stream.ToArray();
                        }
                        return oggetto;
                    }
                }
                // Fallback for when no sidecar was found or it deserialized to null. The data
                // blob's index tags must give an sFileTipo equal to tiporeq and a non-empty
                // sFileNome; otherwise the method returns null.
                if (blobClient != null)
                {
                    Response<GetBlobTagResult> tags = blobClient.GetTags();
                    if (tags.Value.Tags.TryGetValue("sFileTipo", out var sFileTipo) && sFileTipo == tiporeq
                      && tags.Value.Tags.TryGetValue("sFileNome", out var nome) && !string.IsNullOrEmpty(nome))
                    {
                        tags.Value.Tags.TryGetValue("bNascosto", out var nascosto);
                        tags.Value.Tags.TryGetValue("sFileDescrizione", out var descrizione);
                        // Versione stays at its default here because the tags carry no version.
                        // bNascosto is true only for a tag that reads "true" in any letter case.
                        Oggetto oggetto = new Oggetto()
                        {
                            sFileNome = nome,
                            sFileTipo = sFileTipo,
                            bNascosto = nascosto?.ToLower() == "true",
                            sFileDescrizione = descrizione
                        };
                        using (MemoryStream stream = new MemoryStream())
                        {
                            blobClient.DownloadTo(stream);
                            oggetto.bFileByte = stream.ToArray();
                        }
                        return oggetto;

                    }
                }
            }
            catch { }
            return null;
        }
       
    }
}
