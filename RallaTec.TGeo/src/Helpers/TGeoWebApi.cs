/*
 * Calls JSON endpoints under "/api/TGeo/" on a base address taken from the given URL. Each method
 * opens its own HttpClient, builds the request URI with GetLink and turns a non-success status
 * into a default result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using RallaTec.TGeo.Objects;


namespace RallaTec.TGeo.Helpers
{
    public class TGeoWebApi
    {
        const string METHOD_PING = "Ping";
        const string METHOD_TIPORICERCASOSTITUIZIONE = "TipoRicercaSostituzione";
        const string METHOD_RICERCA_ORDINIPERRIF = "GetOrdiniPerRiferimento";
        readonly string _url;

        public TGeoWebApi(string url)
        {
            var n = url.LastIndexOf('/');
            _url = url.Substring(0, n);
        }

        HttpClient GetClient()
        {
            // A new client is created for each call and disposed by the caller's using block. It
            // asks for JSON responses.
            var client = new HttpClient();
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return client;
        }

        /// <summary>
        /// For example, GetLink("Ping") gives _url + "/api/TGeo/Ping". A parameter is appended
        /// after "?" exactly as passed, so callers must escape it themselves.
        /// </summary>
        Uri GetLink(string method, string parameter = null)
        {
            var my = "/api/TGeo/" + method;

            if (!string.IsNullOrEmpty(parameter)) my += "?" + parameter;

            return new Uri(_url + my);
        }

        /// <summary>
        /// Returns the response body on success, and null on a non-success status or any exception.
        /// </summary>
        public async Task<string> Ping()
        {
            using (var client = GetClient())
            {
                try
                {
                    var response = await client.GetAsync(GetLink(METHOD_PING));

                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsStringAsync();
                    }
                }
                catch (Exception)
                {

                }
                return null;
            }
        }

        /// <summary>
        /// idpostazione is concatenated without escaping. A non-success status yields 0, and
        /// exceptions are not caught.
        /// </summary>
        public async Task<int> TipoRicercaSostituzione(string idpostazione)
        {
            using (var client = GetClient())
            {
                var response = await client.GetAsync(GetLink(METHOD_TIPORICERCASOSTITUIZIONE, "idpostazione=" + idpostazione));

                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<int>();
                }

                return 0;
            }
        }

        public async Task<IEnumerable<OrdineAzi>> GetOrdiniPerRiferimento(string riferimento, string codcliente, string codcollezione)
        {
			using (var client = GetClient())
			{
				// Each value is escaped, and a null value is sent as an empty string.
				var response = await client.GetAsync(GetLink(METHOD_RICERCA_ORDINIPERRIF, "riferimento=" + Uri.EscapeDataString(riferimento ?? "") + "&cliente=" + Uri.EscapeDataString(codcliente ?? "") + "&collezione=" + Uri.EscapeDataString(codcollezione ?? "")));

				if (response.IsSuccessStatusCode)
				{
					return await response.Content.ReadAsAsync<IEnumerable<OrdineAzi>>();
				}

				// A non-success status yields an empty sequence rather than null.
				return Enumerable.Empty<OrdineAzi>();
			}
		}
    }
}
