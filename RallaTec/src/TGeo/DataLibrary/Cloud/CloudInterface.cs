/*
 * Connects the client to the cloud web API through one HttpClient. A process-wide instance is
 * created by Init and returned by Instance. GetAmbienteAsync logs in and stores the returned space
 * name and the username. The sync and lock calls copy both into their request bodies, and
 * GetConnectionString uses the space name to name a local SQLite file. SincronizzaAsync then runs
 * a fixed sequence of posts: folders when needed, clients and quotes in, the file upload, then
 * clients and quotes out. Each step is recorded in Log, and the run stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.Cloud
{
    public partial class CloudInterface
    {
        /// <summary>
        /// Holds the last out-sync payload read by SincronizzaAsync; after a full run it is the
        /// quotes reply, which replaces the clients reply.
        /// </summary>
        public SincronizzaCloud SincOut;
        /// <summary>
        /// Set by Init; until then Instance returns null and Enabled reports false.
        /// </summary>
        private static CloudInterface SingleObj;
        /// <summary>
        /// Captured once in the constructor, so a later change of the current directory does not
        /// move the SQLite file that GetConnectionString builds.
        /// </summary>
        private string PathDB;
        /// <summary>
        /// Shared by every request of the instance; its base address lets calls pass relative paths
        /// such as api/TGeoCloud/GetAmbiente.
        /// </summary>
        private HttpClient ClientWeb;
         
        /// <summary>
        /// Replaces any previous instance, so calling it again discards the earlier Spazio,
        /// Username and Log.
        /// </summary>
        public static void Init(string Url)
        {
            SingleObj = new CloudInterface(Url);
        }

        public static CloudInterface Instance()
        {
            return SingleObj;
        }

        public static bool Enabled()
        {
            return SingleObj != null;
        }

        private string Url { get; set; }
        /// <summary>
        /// Space name returned by the login. It is null until GetAmbienteAsync gets a success
        /// status, and it serves both as the server-side space in request bodies and as the local
        /// database file name.
        /// </summary>
        private string Spazio { get; set; }

        private string Username { get; set; }

        /// <summary>
        /// Appends an entry with the local time; SincronizzaAsync uses it to record each step and
        /// the step at which it stopped.
        /// </summary>
        private void AggiungiLog(string messaggio)
        {
            Log.Add(new CloudLog(messaggio));
        }

        public List<CloudLog> Log = new List<CloudLog>();

        /// <summary>
        /// Url must be an absolute URI or the Uri constructor throws. SpedisciFiles concatenates
        /// Url and its path as strings, which matches the address the base address gives only when
        /// Url ends with a slash.
        /// </summary>
        public CloudInterface(string url)
        {
            Url = url;

            ClientWeb = new HttpClient();
            ClientWeb.BaseAddress = new Uri(Url);
            // Replaces the default Accept header so every request asks for JSON, the format the
            // ReadAsAsync calls deserialize.
            ClientWeb.DefaultRequestHeaders.Accept.Clear();
            ClientWeb.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            PathDB = Directory.GetCurrentDirectory();
        }       

        /// <summary>
        /// Raised by GetAmbienteAsync on the calling thread, because that method waits for the
        /// reply before invoking them; OnFailure gets a message text.
        /// </summary>
        public delegate void OnCompletedHandler();
        public event OnCompletedHandler OnSuccess;

        public delegate void OnCompletedHandlerMsg(string msg);
        public event OnCompletedHandlerMsg OnFailure;

        /// <summary>
        /// Blocks for at most 10 seconds. A fault or a timeout during that wait goes to OnFailure.
        /// </summary>
        public void GetAmbienteAsync(string username, string password)
        {
            AutenticazioneCloud data = new AutenticazioneCloud(username, password);

            var task = ClientWeb.PostAsJsonAsync("api/TGeoCloud/GetAmbiente", data);

            try
            {
                // Wait returns false on timeout. A faulted task makes Wait throw, and the catch
                // turns that into the same failure message.
                if (!task.Wait(10000))
                {
                    OnFailure?.Invoke("Connessione fallita");
                    return;
                }
            }
            catch
            {
                OnFailure?.Invoke("Connessione fallita");
                return;
            }

            // A non-success status goes to the else branch, so EnsureSuccessStatusCode below
            // cannot throw here.
            if (task.Result.IsSuccessStatusCode)
            {
                task.Result.EnsureSuccessStatusCode();

                var stringRes = task.Result.Content.ReadAsStringAsync();

                // The body is a JSON string. An authentication error arrives as a string starting
                // with ERR, and Substring(4) drops those three letters and the character after
                // them before the rest goes to OnFailure. In that case Spazio keeps the error
                // text.
                Spazio = Newtonsoft.Json.JsonConvert.DeserializeObject<string>(stringRes.Result);
                // errori di autenticazione
                if (Spazio.StartsWith("ERR"))
                {
                    OnFailure?.Invoke(Spazio.Substring(4));
                    return;
                }

                // Stored only after a login that passed the ERR check, so Spazio and Username are
                // both set before OnSuccess runs.
                Username = username;

                OnSuccess?.Invoke();
            }
            else
            {
                OnFailure?.Invoke("Connessione fallita");
            }
        }

        /// <summary>
        /// Builds an OLE DB style connection string for PathDB/&lt;Spazio&gt;.sqlite; for example,
        /// space abc gives abc.sqlite. The file is created with the base schema on first use.
        /// Before a login, Spazio is null and the file name is just .sqlite.
        /// </summary>
        public String GetConnectionString()
        {
            string dbName = Path.Combine(PathDB, Spazio + ".sqlite");
            string cnString = "Provider=SQLite;Data Source=" + dbName + ";Version=3;BinaryGUID=False";
            // creo se non esiste
            if (!File.Exists(dbName))
                Data.Database.CreateBaseDatabaseSQlite(cnString);
            return cnString;
        }

        /// <summary>
        /// Each step posts and checks the HTTP status, and the two in-steps also need a true body.
        /// Any failure logs a message and returns false, and the steps already done stay applied on
        /// both sides. The order matters: the upload uses the objects list of the quotes step, and
        /// the out-steps run after the upload.
        /// </summary>
        public async Task<bool> SincronizzaAsync(Library lib)
        {
            AggiungiLog("Inizio Sincronizzazione");

            // sincronizza cartelle
            SincronizzaStato StatoIn = new SincronizzaStato();
            // StatoIn carries the login identity; Tick is left at its default of 0.
            StatoIn.Spazio = Spazio;
            StatoIn.Username = Username;            

            HttpResponseMessage response;
           
            // Folders are fetched only when the local system folders are not aligned; the returned
            // table is applied locally as is.
            if (!lib.TGeoDA.IsCartelleSistemaAllineate())
            {
                AggiungiLog("Allinemento cartelle");

                response = await ClientWeb.PostAsJsonAsync("api/TGeoCloud/GetCartelleSistema", StatoIn);
                if (!response.IsSuccessStatusCode)
                {
                    AggiungiLog("Errore Allineamento cartelle");
                    return false;
                }

                var dtCartelle = await response.Content.ReadAsAsync<System.Data.DataTable>();

                lib.TGeoDA.AggiornaCartelleSistemaCloud(dtCartelle);
            }

            AggiungiLog("Inizio Sincronizzazione Clienti");

            SincronizzaCloud SincIn;

            // Clienti
            SincIn = lib.TGeoDA.GetSincronizzaInClienti();
            // Replaces the state object built by the data access layer, so the payload carries the
            // login identity.
            SincIn.StatoCloud = StatoIn;

            response = await ClientWeb.PostAsJsonAsync("api/TGeoCloud/SincronizzaInClienti", SincIn);
            if (!response.IsSuccessStatusCode)
            {
                AggiungiLog("Errore Sincronizzazione Clienti");
                return false;
            }

            // The boolean body reports whether the server's own processing succeeded, which is
            // separate from the HTTP status.
            var risp = await response.Content.ReadAsAsync<bool>();
            if (!risp)
            {
                AggiungiLog("Errore Funzione Sincronizzazione Clienti");
                return false;
            }

            AggiungiLog("Inizio Sincronizzazione Preventivi");

            // preventivi
            SincIn = lib.TGeoDA.GetSincronizzaInPreventivi();
            SincIn.StatoCloud = StatoIn;

            response = await ClientWeb.PostAsJsonAsync("api/TGeoCloud/SincronizzaInPreventivi", SincIn);
            if (!response.IsSuccessStatusCode)
            {
                AggiungiLog("Errore Sincronizzazione Preventivi");
                return false;
            }

            risp = await response.Content.ReadAsAsync<bool>();
            if (!risp)
            {
                AggiungiLog("Errore Funzione Sincronizzazione Preventivi");
                return false;
            }
          
            AggiungiLog("Inizio Spedizione files");

            // rispondo e spedisco i files
            if (!await SpedisciFiles(SincIn.Oggetti, lib))
            {
                AggiungiLog("Errore spedizione files");
                return false;
            }

            AggiungiLog("Inizio Sincronizzazione CLientiOut");

            // sincronizza clienti out
            response = await ClientWeb.PostAsJsonAsync("api/TGeoCloud/SincronizzaOutClienti", SincIn.StatoCloud);
            if (!response.IsSuccessStatusCode)
            {
                AggiungiLog("Errore Sincronizzazione CLientiOut");
                return false;
            }

            SincOut = await response.Content.ReadAsAsync<SincronizzaCloud>();
            // sincronizzo arrivo
            lib.TGeoDA.SetSincronizzaOutClienti(SincOut);
         
            // sincronizza preventivi out
            AggiungiLog("Inizio Sincronizzazione PreventiviOut");

            response = await ClientWeb.PostAsJsonAsync("api/TGeoCloud/SincronizzaOutPreventivi", SincIn.StatoCloud);
            if (!response.IsSuccessStatusCode)
            {
                AggiungiLog("Errore Sincronizzazione PreventiviOut");
                return false;
            }

            SincOut = await response.Content.ReadAsAsync<SincronizzaCloud>();
            // sincronizzo arrivo
            lib.TGeoDA.SetSincronizzaOutPreventivi(SincOut);

            AggiungiLog("Fine Sincronizzazione");

            return true;
        }

        /// <summary>
        /// Splits FileName into pieces of at most MaxFileSizeMB megabytes inside TempFolder and
        /// records each piece path in FileParts.
        /// </summary>
        class Utils
        {
            public string FileName { get; set; }
            public string TempFolder { get; set; }
            public int MaxFileSizeMB { get; set; }

            public List<string> FileParts { get; set; }

            public Utils()
            {
                FileParts = new List<string>();
            }

            public bool SplitFile()
            {
                bool success = false;
                string fileName = Path.GetFileName(FileName);
                // For example, MaxFileSizeMB 2 gives 2097152 bytes. A 5 MB file then gives
                // fileCount ceil(2.5) = 3 and the parts name.part_1.3, name.part_2.3 and
                // name.part_3.3. The product fits an int only for MaxFileSizeMB below 2048.
                int maxSize = MaxFileSizeMB*1024*1024;
                byte[] buffer = new byte[1024];

                using (FileStream reader = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    int fileCount = 0;

                    // A file smaller than one piece gives one part; otherwise the float division
                    // is rounded up.
                    if (reader.Length < maxSize)
                        fileCount = 1;
                    else
                        fileCount = (int)Math.Ceiling((float)reader.Length / (float)maxSize);
                    int totalCnt = 0;
                    while (reader.Position < reader.Length)
                    {
                        String part = String.Format("{0}.part_{1}.{2}", fileName, (totalCnt+1).ToString(), fileCount.ToString());
                        part = Path.Combine(TempFolder, part);
                        FileParts.Add(part);

                        using (FileStream writer = new FileStream(part, FileMode.Create))
                        {
                            int bytesRemaining = maxSize;
                            int bytesRead = 0;

                            // Copies in reads of at most 1 KB until the piece is full or the
                            // source ends. The outer loop starts a new part while the position is
                            // short of the length.
                            while (bytesRemaining > 0 && (bytesRead = reader.Read(buffer, 0, Math.Min(bytesRemaining, 1024))) > 0)
                            {
                                writer.Write(buffer, 0, bytesRead);
                                bytesRemaining -= bytesRead;
                            }
                        }
                        totalCnt++;
                    }
                }
                return success;
            }
        }

        /// <summary>
        /// Pairs a file name with its position in an ordering.
        /// </summary>
        public struct SortedFile
        {
            public int FileOrder { get; set; }
            public string FileName { get; set; }
        }
    }
}
