/*
 * Sends locally stored timing statistics to a remote API and records the outcome of each row. Send
 * lets only one run start at a time, then calls sendInternal and inviaCancellati on the shared
 * connection, and finally calls chiudi, which disposes that connection only when chiusura is set.
 * For each row, sendInternal either builds a JSON payload or reuses the one stored earlier, posts
 * it through statSend, and writes the row's flag, send time and stored payload back through the
 * table.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using System.Dynamic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe.Library
{
    public partial class Statistiche : IDisposable
    {
        private const string KEY = "<ENCRYPTION_KEY>";
        /// <summary>
        /// Written into every newly built payload as f_vers.
        /// </summary>
        private const int VERS = 5;
        private readonly string connString;
        private readonly DbConnection connection;
        private bool in_corso;
        private bool chiusura;
        private Ambiente ambiente;
        /// <summary>
        /// The constructor always overwrites this initial value.
        /// </summary>
        private readonly bool dblocale = true;
        private readonly object lockInvio = new object();

        public Statistiche(string connectionString)
        {
            connString = connectionString;
            connection = new OleDbConnection(connString);
            OleDbConnectionStringBuilder t = new OleDbConnectionStringBuilder(connString);
            // The DataSource is lowercased and checked for "(local)", the machine name or the
            // first IPv4 address. For example, "(local)\SQLEXPRESS" gives true. When the host has
            // no IPv4 address, the check looks for the "--NOIP--" text instead.
            dblocale = t.DataSource.ToLower().Contains("(local)") || t.DataSource.ToLower().Contains(Environment.MachineName.ToLower()) || t.DataSource.ToLower().Contains(GetLocalIPAddress());
        }

        /// <summary>
        /// Invia le statistiche al server.
        /// </summary>
        public void Send(StatisticheManager statman, Ambiente ambiente)
        {
            this.ambiente = ambiente;
            // Reentrancy guard: a Send already in progress makes later calls return at once, so
            // overlapping SendAsync calls do not walk the same rows twice. The check and the set
            // are done under a lock, so only one thread can pass.
            lock (lockInvio)
            {
                if (in_corso)
                {
                    return;
                }

                in_corso = true;
            }

            sendInternal(statman);
            inviaCancellati(statman);

            in_corso = false;

            // When chiusura is not set, the connection stays open for reuse, and each sendInternal
            // opens and closes it again.
            chiudi();
        }

        /// <summary>
        /// Invia le statistiche asincrono.
        /// </summary>
        public async void SendAsync(StatisticheManager statman, Ambiente ambiente)
        {
            // As async void, the returned call cannot be awaited by the caller, and exceptions
            // from Send do not reach the caller as a Task.
            await Task.Run(() => { Send(statman, ambiente); });
        }

        private void chiudi()
        {
            if (chiusura && connection != null)
            {
                connection.Dispose();
            }
        }

        /// <summary>
        /// Returns the first IPv4 address in DNS order and skips IPv6 entries.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            return "--NOIP--";
        }

        private void sendInternal(StatisticheManager statman)
        {
            try
            {
                if (!statman.Abilitato)
                {
                    return;
                }

                string api = statman.Api.Replace("\\", "/").TrimEnd();
                if (api.EndsWith("/"))
                {
                    api = api.Substring(0, api.Length - 1);
                }

                connection.Open();
                using (DbCommand com = connection.CreateCommand())
                {
                    PreventiviTempiTable t = new PreventiviTempiTable(connString, api);
                    foreach (DataSetStatistiche.preventivi_tempiRow riga in t.DataTable)
                    {
                        dynamic obj = new ExpandoObject();
                        // A null ord means no payload has been stored yet, so one is built now.
                        // Otherwise the stored JSON is resent unchanged, including its original
                        // d_inv.
                        if (riga.IsordNull())
                        {
                            obj.f_vers = VERS;
                            obj.d_inv = Utility.Truncate(DateTime.UtcNow);
                            obj.prev_id = riga.preventivo_id;
                            obj.post_id = riga.postazione_id;
                            obj.prog = riga.progressivo;
                            obj.t_graf = riga.tempo_graficazione;
                            obj.t_chius = riga.chiusura;

                            try
                            {
                                if (statman.AbilitaInvioCliente)
                                {
                                    obj.cli = datiCliente(riga.preventivo_id, riga.postazione_id, statman.CampiClienteList);
                                }
                                // When datiPreventivo returns null, the row is skipped and its
                                // flag is left as it was.
                                obj = datiPreventivo(connection, obj);
                                if (obj == null)
                                {
                                    continue;
                                }
                            }
                            catch (Exception ex)
                            {
                                Trace.TraceError(ex.ToString());
                                // Flag 2 marks a row whose payload could not be built. Its ord
                                // stays null, so a later run tries to build it again.
                                riga.flag = 2;
                                continue;
                            }

                            if (obj == null)
                            {
                                Trace.TraceError("Errore elaborazione statistiche!");
                                riga.flag = 2;
                                continue;
                            }

                            // Storing the JSON lets a failed post be retried later with exactly
                            // the same payload.
                            riga.ord = JsonConvert.SerializeObject(obj);

                        }
                        else
                        {
                            obj = JsonConvert.DeserializeObject(riga.ord);
                        }

                        //POST
                        try
                        {
                            if (statSend(obj, api))
                            {
                                // On success the row gets flag 1 and a send time, and its ord is
                                // cleared. It is saved right away so that a failure later in the
                                // loop cannot cause it to be sent again.
                                riga.flag = 1;
                                riga.dt_invio = Utility.Truncate(DateTime.UtcNow);
                                riga.SetordNull();

                                try
                                {
                                    t.Update();
                                }
                                catch (Exception ex)
                                {
                                    Trace.TraceError(ex.ToString());
                                }
                            }
                            else
                            {
                                Trace.TraceError("Errore invio statistiche!");
                                // Flag 4 marks a failed post. The row keeps its ord, so the next
                                // run deserializes the stored payload and resends it.
                                riga.flag = 4;
                            }
                        }
                        catch (Exception ex)
                        {
                            Trace.TraceError(ex.ToString());
                            riga.flag = 4;
                        }
                    }

                    try
                    {
                        // Saves the flags and payloads of rows that were not saved inside the
                        // loop, such as those with flag 2 or 4.
                        t.Update();
                    }
                    catch (Exception ex)
                    {
                        Trace.TraceError(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            finally
            {
                // Runs on every path, including the early return when statistics are disabled.
                connection.Close();
            }
        }
    }
}
