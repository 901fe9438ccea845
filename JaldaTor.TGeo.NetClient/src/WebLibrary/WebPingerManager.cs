/*
 * Hands out one WebPinger per web service URL, creating it and starting its Run loop on a
 * background thread the first time a URL is seen. URLs are compared in lower case, so contexts
 * whose URLs differ only in case share one pinger. That pinger is built from the credentials and
 * station id of the first such context.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using JaldaTor.TGeo.NetClient.TGeoService;
using System.Xml.Serialization;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.Objects;
using ICSharpCode.SharpZipLib.Zip;
using RallaTec.TGeo.DataLibrary;
using ConfigurationLib;
using RallaTec.TGeo.DataLibrary.Utils;


namespace JaldaTor.TGeo.NetClient.WebLibrary
{
    public class WebPingerManager
    {
        static protected WebPingerManager _s = null;
        /// <summary>
        /// Creates the instance on first access and keeps it for the life of the process.
        /// </summary>
        static public WebPingerManager Singleton
        {
            get
            {
                if (_s == null)
                {
                    _s = new WebPingerManager();
                }
                return _s;
            }
        }

        protected Dictionary<String, WebPinger> pingers = new Dictionary<string, WebPinger>();
        protected List<Thread> threads = new List<Thread>();

        /// <summary>
        /// Returns null when the context, its chosen server manager or that manager's web service
        /// is missing. On each call where the server manager reports a successful connection, its
        /// PingTimeoutSeconds is copied into the pinger, which turns pinging on or off. A failure
        /// reading that value is ignored and leaves the old timeout in place.
        /// </summary>
        public WebPinger this[TransferManagerContext context]
        {
            get
            {
                if (context == null)
                {
                    return null;
                }

                ServerManager serverManager;
                if (context.ServerManagerSede != null)
                {
                    serverManager = context.ServerManagerSede;
                }
                else
                {
                    serverManager = context.ServerManager;
                }

                if (serverManager == null || serverManager.WebService == null)
                {
                    return null;
                }

                WebPinger pinger = null;
                if (!pingers.ContainsKey(serverManager.WebService.Url.ToLowerInvariant()))
                {
                    pinger = new WebPinger(context);
                    pingers[serverManager.WebService.Url.ToLowerInvariant()] = pinger;
                    // As a background thread, it does not keep the process alive at exit.
                    Thread tr = new Thread(pinger.Run);
                    tr.IsBackground = true;
                    tr.Name = "Pinger " + serverManager.WebService.Url;
                    threads.Add(tr);
                    tr.Start();
                }
                else
                {
                    pinger = pingers[serverManager.WebService.Url.ToLowerInvariant()];
                }

                if (serverManager.SuccessConnect)
                {
                    try
                    {
                        pinger.pingTimeoutSeconds = serverManager.PingTimeoutSeconds;
                    }
                    catch { }
                }

                return pinger;
            }
        }
    }  
}
