// Stands in for the order server's host (IIS with TGeoService.asmx and its REST API), which can't
// be had: an HttpListener on 127.0.0.1 only.
//   mono OrderServer.exe [-porta N] [-archivio cartella] [-imposta nome=valore ...] [-carica Metodo file.xml ...]
// With no port a free one is taken. The first line written is the service's address, which the
// environment's WebServiceURL (or the JaldaTor.TGeo.NetClient setting) points at.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace OrderServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int porta = 0;
            string cartella = "archivio-ordini";
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "-porta") porta = int.Parse(args[++i]);
                else if (args[i] == "-archivio") cartella = args[++i];
            }
            if (porta == 0)
            {
                TcpListener libera = new TcpListener(IPAddress.Loopback, 0);
                libera.Start();
                porta = ((IPEndPoint)libera.LocalEndpoint).Port;
                libera.Stop();
            }

            using (Archivio archivio = new Archivio(cartella))
            {
                for (int i = 0; i < args.Length - 1; i++)
                {
                    if (args[i] == "-imposta")
                    {
                        string[] nv = args[++i].Split(new[] { '=' }, 2);
                        archivio.Imposta(nv[0], nv.Length > 1 ? nv[1] : string.Empty);
                    }
                    else if (args[i] == "-carica" && i < args.Length - 2)
                    {
                        archivio.Imposta("config." + args[i + 1], File.ReadAllText(args[i + 2]));
                        i += 2;
                    }
                }

                ServizioOrdini servizio = new ServizioOrdini(archivio);
                ContrattoSoap soap = new ContrattoSoap(servizio);
                ServizioRest rest = new ServizioRest(archivio, servizio);

                HttpListener listener = new HttpListener();
                string baseUrl = "http://127.0.0.1:" + porta + "/";
                listener.Prefixes.Add(baseUrl);
                listener.Start();
                Console.WriteLine(baseUrl + "TGeoService.asmx");
                Console.WriteLine(soap.Operazioni + " operazioni SOAP, archivio " + archivio.Cartella);
                Console.Out.Flush();

                while (listener.IsListening)
                {
                    HttpListenerContext ctx = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Rispondi(ctx, soap, rest));
                }
            }
            return 0;
        }

        static void Rispondi(HttpListenerContext ctx, ContrattoSoap soap, ServizioRest rest)
        {
            try
            {
                string azione = ctx.Request.Headers["SOAPAction"];
                if (ctx.Request.HttpMethod == "POST" && azione != null)
                {
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    using (MemoryStream ms = new MemoryStream())
                    {
                        ctx.Response.StatusCode = soap.Rispondi(azione, ctx.Request.InputStream, ms);
                        ctx.Response.ContentLength64 = ms.Length;
                        ms.WriteTo(ctx.Response.OutputStream);
                    }
                }
                else
                {
                    rest.Rispondi(ctx);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; } catch { }
            }
            finally
            {
                try { ctx.Response.Close(); } catch { }
            }
        }
    }
}
