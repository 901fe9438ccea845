using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeo.NetClient.WebLibrary;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeo.NetClient.Tests
{
    public class WebPingerTests : IDisposable
    {
        /// <summary>
        /// Answers the lock calls on 127.0.0.1 the way the order server does: AddLock returns the
        /// lease in seconds, RemoveLock returns 0. Every call is recorded with its operation name.
        /// </summary>
        private class LockServerDiProva : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            public readonly List<string> Chiamate = new List<string>();
            public int LeaseSecondi;
            public string Url;

            public LockServerDiProva(int leaseSecondi)
            {
                LeaseSecondi = leaseSecondi;
                var libera = new TcpListener(IPAddress.Loopback, 0);
                libera.Start();
                int porta = ((IPEndPoint)libera.LocalEndpoint).Port;
                libera.Stop();
                Url = "http://127.0.0.1:" + porta + "/TGeoService.asmx";
                _listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
                _listener.Start();
                _listener.BeginGetContext(Rispondi, null);
            }

            private void Rispondi(IAsyncResult ar)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = _listener.EndGetContext(ar);
                    _listener.BeginGetContext(Rispondi, null);
                }
                catch
                {
                    return;
                }
                using (var reader = new StreamReader(ctx.Request.InputStream))
                    reader.ReadToEnd();
                string operazione = ctx.Request.Headers["SOAPAction"].Trim('"').Split('/').Last();
                lock (Chiamate)
                    Chiamate.Add(operazione);
                string risultato = operazione == "AddLock" ? LeaseSecondi.ToString() : "0";
                byte[] body = Encoding.UTF8.GetBytes(
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                    "<" + operazione + "Response xmlns=\"http://www.rallatec.com/TGeo/Service\"><" + operazione + "Result>" + risultato + "</" + operazione + "Result></" + operazione + "Response>" +
                    "</soap:Body></soap:Envelope>");
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }

            public int Conta(string operazione)
            {
                lock (Chiamate)
                    return Chiamate.Count(c => c == operazione);
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }

        private readonly List<IDisposable> _daChiudere = new List<IDisposable>();
        private readonly List<Thread> _pinger = new List<Thread>();

        public WebPingerTests()
        {
            string cache = Path.Combine(Path.GetTempPath(), "WebPingerTests");
            Directory.CreateDirectory(cache);
            WebCacher.InitMono(cache, true);
        }

        private WebPinger AvviaPinger(LockServerDiProva server)
        {
            var sm = new ServerManager(null);
            sm.SetConfig(new Ambiente("A", null), server.Url, null, "P01", null, "it", false, 0, false, DestinazioneConnessione.WebService);
            sm.MOLVersion = 1;
            var pinger = new WebPinger(new TransferManagerContext(false) { ServerManager = sm });
            var thread = new Thread(pinger.Run) { IsBackground = true };
            thread.Start();
            _pinger.Add(thread);
            return pinger;
        }

        private static void Attendi(Func<bool> condizione)
        {
            for (int i = 0; i < 100 && !condizione(); i++)
                Thread.Sleep(50);
        }

        [Fact]
        public void Lock_IsRenewedOnlyWhenLessThanAMinuteOfLeaseIsLeft()
        {
            var lungo = new LockServerDiProva(300);
            var breve = new LockServerDiProva(30);
            _daChiudere.Add(lungo);
            _daChiudere.Add(breve);

            AvviaPinger(lungo).BloccaPreventivo(new PreventivoKey("1", "P01"));
            AvviaPinger(breve).BloccaPreventivo(new PreventivoKey("2", "P01"));
            Attendi(() => breve.Conta("AddLock") >= 3);
            Thread.Sleep(500);

            Assert.Equal(1, lungo.Conta("AddLock"));
            Assert.True(breve.Conta("AddLock") >= 3);
        }

        [Fact]
        public void Unlock_SendsRemoveLockAndStopsRenewing()
        {
            var server = new LockServerDiProva(30);
            _daChiudere.Add(server);
            var pinger = AvviaPinger(server);
            var pk = new PreventivoKey("3", "P01");
            pinger.BloccaPreventivo(pk);
            Attendi(() => server.Conta("AddLock") >= 1);

            pinger.AnnullaBlocco(pk);
            Attendi(() => server.Conta("RemoveLock") >= 1);
            int addLock = server.Conta("AddLock");
            Thread.Sleep(600);

            Assert.Equal(1, server.Conta("RemoveLock"));
            Assert.Equal(addLock, server.Conta("AddLock"));
        }

        public void Dispose()
        {
            foreach (Thread t in _pinger)
                t.Interrupt();
            foreach (IDisposable d in _daChiudere)
                d.Dispose();
        }
    }
}
