/*
 * Reports quotes as cancelled to a status endpoint derived from the statistics API address, then
 * updates bit flags on each quote's local time row according to how the post went. Sending turns
 * the payload into JSON text, zips it into one password-protected entry, base64-encodes the
 * archive and posts that string as a JSON string value; the answer is parsed into a dynamic object
 * when it can be. Two DES helpers turn a string into base64 ciphertext and back with the same
 * eight-character key, and Dispose closes the connection unless in_corso is set.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Linq;
using System.Text;
using System.Dynamic;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Core;
using System.IO;
using System.Diagnostics;
using System.Net.Http;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.DataLibrary;

namespace JaldaTor.TGeo.Righe.Library
{
    public partial class Statistiche: IDisposable
    {

        /// <summary>
        /// Builds one JSON record per key (f_vers 1, both ids, stato "Cancellato"), sends them all
        /// in a single post, then marks the local rows by one of three outcomes; an empty list
        /// still posts an empty array.
        /// </summary>
        private void preventivoCancellatoInternal(List<PreventivoKey> lista, StatisticheManager statman)
        {

            dynamic stats = new JArray();

            // Keeps the keys in input order for the flag updates after the send, separate from the
            // payload in stats.
            var result = new List<PreventivoKey>();
            var api = statman.Api.Replace("/api/Statistiche", "/api/StatisticheStato");
            api = api.Replace("\\", "/").TrimEnd();
            if (api.EndsWith("/"))
                api = api.Substring(0, api.Length - 1);



            foreach (var k in lista)
            {
                dynamic stat = new JObject();

                stat.f_vers = 1;
                stat.prev_id = k.PreventivoId;
                stat.post_id = k.PostazioneId;
                stat.stato = "Cancellato";
                stats.Add(stat);

                result.Add(new PreventivoKey(k.PreventivoId, k.PostazioneId));
            }

            dynamic res;

            // Success marks every quote, a failure with a readable answer marks only those in
            // prev_ok, and a failure with no answer sets the other bit on all.
            if (statSend(stats, api, out res))
            {

                foreach (var p in result)
                {
                    // Loads the row for the pair; when none exists the key is skipped.
                    PreventiviTempiTable pt = new PreventiviTempiTable(this.connString, p.PreventivoId, p.PostazioneId, true);
                    if (pt.DataTable.Rows.Count > 0)
                    {
                        // Clears 0x10 and sets 0x20: a flag of 0x11 becomes 0x01, then 0x21.
                        pt.DataTable[0].flag = pt.DataTable[0].flag & ~0x10;
                        pt.DataTable[0].flag = pt.DataTable[0].flag | 0x20;
                        pt.Update();
                    }
                }
            }
            else
            {
                if (res != null)
                {
                    // Items of prev_ok are read through their PreventivoId and PostazioneId
                    // members, resolved at run time; quotes not listed keep their flags.
                    foreach (var dObj in res.prev_ok)
                    {
                        PreventiviTempiTable pt = new PreventiviTempiTable(this.connString, dObj.PreventivoId, dObj.PostazioneId, true);
                        if (pt.DataTable.Rows.Count > 0)
                        {
                            pt.DataTable[0].flag = pt.DataTable[0].flag & ~0x10;
                            pt.DataTable[0].flag = pt.DataTable[0].flag | 0x20;
                            pt.Update();
                        }
                    }
                }
                else
                {
                    foreach (var p in result)
                    {
                        PreventiviTempiTable pt = new PreventiviTempiTable(this.connString, p.PreventivoId, p.PostazioneId, true);
                        if (pt.DataTable.Rows.Count > 0)
                        {
                            // Only sets 0x10 and leaves 0x20 as it was: 0x00 becomes 0x10.
                            pt.DataTable[0].flag = pt.DataTable[0].flag | 0x10;
                            pt.Update();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Posts the message to the statistics API: its JSON text, zipped and in base64, as a JSON
        /// string. True when the service answers with a success status.
        /// </summary>
        private bool statSend(dynamic obj, string api, bool unicode = true)
        {
            dynamic res;
            return statSend(obj, api, out res, unicode);
        }

        /// <summary>
        /// As above; res holds the service's answer (such as the list prev_ok of the quotes it
        /// took), or null when there is no readable answer, for example with the service down.
        /// </summary>
        private bool statSend(dynamic obj, string api, out dynamic res, bool unicode = true)
        {
            // Set first so any exit, including an exception, leaves res null unless the body was
            // parsed.
            res = null;
            try
            {
                // Serialized twice: the object becomes JSON text, and the base64 archive is
                // serialized again so the body is a quoted JSON string.
                string json = JsonConvert.SerializeObject(obj);
                using (var client = new HttpClient())
                using (var content = new StringContent(JsonConvert.SerializeObject(zip(json, unicode)), Encoding.UTF8, "application/json"))
                using (HttpResponseMessage risposta = client.PostAsync(api, content).Result)
                {
                    string testo = risposta.Content.ReadAsStringAsync().Result;
                    try
                    {
                        // A body that is not a JSON object throws here; res stays null while the
                        // status code is still returned.
                        res = JsonConvert.DeserializeObject<ExpandoObject>(testo);
                    }
                    catch (Exception)
                    {
                        res = null;
                    }
                    return risposta.IsSuccessStatusCode;
                }
            }
            catch (Exception ex)
            {
                // Network, timeout and other failures are logged and reported as false with res
                // null.
                Trace.TraceError(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns a base64 zip archive holding the text as one entry.
        /// </summary>
        private string zip(string str, bool unicode=true)
        {
            using (var output = new MemoryStream())
            {
                using (var stream = new MemoryStream())
                {
                    using (var zipStream = new ZipOutputStream(output))
                    {
                        zipStream.SetLevel(9);
                        byte[] buffer;
                        // Encoding.Unicode gives two UTF-16 bytes per character, so "ab" takes 4
                        // bytes; ASCII gives 2 and turns non-ASCII characters into '?'.
                        if (unicode)
                        {
                            buffer = Encoding.Unicode.GetBytes(str);
                        }
                        else
                        {
                            buffer = Encoding.ASCII.GetBytes(str);
                        }

                        stream.Write(buffer, 0, buffer.Length);
                        var entry = new ZipEntry("ord");
                        entry.DateTime = Utility.Truncate(DateTime.Now);
                        zipStream.Password = KEY;
                        zipStream.PutNextEntry(entry);
                        // Rewinds the uncompressed buffer so the copy starts from its first byte.
                        stream.Position = 0;
                        StreamUtils.Copy(stream, zipStream, new byte[4096]);
                        zipStream.CloseEntry();
                        // Keeps output open when zipStream is disposed; Finish writes the
                        // archive's closing records, so it must run before output is read.
                        zipStream.IsStreamOwner = false;
                        zipStream.Finish();
                        byte[] outbuf = new Byte[output.Length];
                        output.Position = 0;
                        output.Read(outbuf, 0, outbuf.Length);
                        return Convert.ToBase64String(outbuf);
                    }
                }
            }
        }

        private static string encryptString(string data, string sKey)
        {
            // Only the first eight characters are used, as both key and IV; a shorter key makes
            // Substring throw.
            sKey = sKey.Substring(0, 8);
            using (var des = new DESCryptoServiceProvider())
            {
                des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
                des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
                var memoryStream = new MemoryStream();
                using (var cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    using (var writer = new StreamWriter(cryptoStream))
                    {
                        // Disposing the writer closes the crypto stream and writes the final
                        // padded block, which has to happen before ToArray; WriteLine adds a line
                        // break that ReadLine in decryptString drops.
                        writer.WriteLine(data);
                    }
                }
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }

        private static string decryptString(string data, string sKey)
        {
            using (var des = new DESCryptoServiceProvider())
            {
                sKey = sKey.Substring(0, 8);
                des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
                des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
                using (var memoryStream = new MemoryStream(Convert.FromBase64String(data)))
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, des.CreateDecryptor(), CryptoStreamMode.Read))
                    {
                        using (var reader = new StreamReader(cryptoStream))
                        {
                            // Returns only the first line, so data with line breaks comes back cut
                            // at the first one.
                            return reader.ReadLine();
                        }
                    }
                }
            }
        }


        public void Dispose()
        {
            // The connection is disposed only when in_corso is false, while chiusura is set in
            // every case.
            if (!in_corso && this.connection != null)
                this.connection.Dispose();
            this.chiusura = true;
        }

    }

}
