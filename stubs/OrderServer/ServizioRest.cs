// Stands in for the order server's REST API: the routes of RallaTec.TGeo Helpers/TGeoWebApi (api/TGeo/Ping,
// TipoRicercaSostituzione, GetOrdiniPerRiferimento) and the statistics API that JaldaTor.TGeo.Righe.Library Statistiche
// posts to (api/Statistiche, api/StatisticheStato). The statistics arrive packed, and are kept as
// they came, one document each.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using RallaTec.TGeo.Objects;

namespace OrderServer
{
    public class ServizioRest
    {
        private readonly Archivio _archivio;
        private readonly ServizioOrdini _servizio;

        public ServizioRest(Archivio archivio, ServizioOrdini servizio)
        {
            _archivio = archivio;
            _servizio = servizio;
        }

        public void Rispondi(HttpListenerContext ctx)
        {
            string percorso = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string metodo = percorso.Substring(percorso.LastIndexOf('/') + 1);
            object risposta;
            lock (_servizio)
            {
                if (ctx.Request.HttpMethod == "GET" && percorso.EndsWith("/api/TGeo/" + metodo, StringComparison.OrdinalIgnoreCase))
                    risposta = TGeo(metodo, ctx.Request.QueryString);
                else if (ctx.Request.HttpMethod == "POST" && (metodo == "Statistiche" || metodo == "StatisticheStato"))
                    risposta = Statistiche(metodo, ctx.Request.InputStream);
                else
                    risposta = null;
            }
            if (risposta == null)
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            byte[] corpo = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(risposta));
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = corpo.Length;
            ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
        }

        private object TGeo(string metodo, System.Collections.Specialized.NameValueCollection q)
        {
            switch (metodo)
            {
                case "Ping":
                    return _servizio.Ping();
                case "TipoRicercaSostituzione":
                    int tipo;
                    return int.TryParse(_archivio.Impostazione("tiporicercasostituzione." + q["idpostazione"]) ?? _archivio.Impostazione("tiporicercasostituzione"), out tipo) ? tipo : 0;
                case "GetOrdiniPerRiferimento":
                    string riferimento = q["riferimento"] ?? string.Empty;
                    return _archivio.Elenco<Preventivo>("preventivo")
                        .Where(p => !string.IsNullOrEmpty(p.sNumeroOrdine)
                                    && (p.sRiferimento ?? string.Empty).IndexOf(riferimento, StringComparison.OrdinalIgnoreCase) >= 0
                                    && (string.IsNullOrEmpty(q["collezione"]) || p.CodiceCollezione == q["collezione"])
                                    && (string.IsNullOrEmpty(q["cliente"]) || Cliente(p) == q["cliente"]))
                        .Select(p => new OrdineAzi { NumeroOrdine = p.sNumeroOrdine, Riferimento = p.sRiferimento, DataInvio = p.dDataInvio })
                        .ToList();
                default:
                    return null;
            }
        }

        private string Cliente(Preventivo p)
        {
            Cliente c = _archivio.Leggi<Cliente>("cliente_preventivo", p.sId + " " + p.sPostazioneId);
            return c != null ? c.sCodiceCliente : null;
        }

        private object Statistiche(string metodo, Stream corpo)
        {
            string testo;
            using (StreamReader sr = new StreamReader(corpo, Encoding.UTF8))
                testo = sr.ReadToEnd();
            string pacchetto = JsonConvert.DeserializeObject<string>(testo);
            Convert.FromBase64String(pacchetto);
            long n = _archivio.Conta(metodo);
            _archivio.Salva(metodo, n.ToString(), null, pacchetto);
            return new { ricevuti = n };
        }
    }
}
