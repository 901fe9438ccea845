/*
 * Asks the remote service for three counts: quotes to download, quotes with updates and notes to
 * download. Each method takes the same path. It checks the URL from the ambient data and creates a
 * service proxy. It pings the server with a three-second timeout and attaches decrypted
 * credentials when both user and password are set. Then it makes its one count call. Every failure
 * along the way becomes -1: an empty or relative URL, a failed ping or a failed call. Callers
 * therefore cannot tell these cases apart.
 */
using System;
using System.Linq;
using JaldaTor.TGeo.NetClient.TGeoService;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.NetClient
{
    public class TGeoMonitorHelper
    {
        /// <summary>
        /// Restituisce il numero dei preventivi da scaricare, o -1 in caso di errore comunicazione
        /// </summary>
        public static int QueryPreventiviDownload(AmbientData ambientData)
        {
            string wsURL = ambientData.WSUrl;
            if (string.IsNullOrEmpty(wsURL))
            {
                return -1;
            }
            // Relative or malformed addresses are rejected before any proxy is created, so the
            // proxy only ever receives an absolute URL.
            if (! Uri.IsWellFormedUriString(wsURL, UriKind.Absolute))
            {
                return -1;
            }         
            using (TGeoService.TGeoService service = new TGeoService.TGeoService())
            {
                service.Url = wsURL;
                try
                {
                    // The timeout is set before Ping so that an unreachable server fails after
                    // about 3000 ms. It stays on the proxy and also limits the count call below.
                    service.Timeout = 3000;
                    service.Ping();
                }
                catch
                {
                    return -1;
                }
                // Credentials are attached only when both stored values are non-empty; otherwise
                // the count call goes out without them. The ping has already run, so it never
                // carries them.
                if (! string.IsNullOrEmpty(ambientData.IISAuthPwd) && ! string.IsNullOrEmpty(ambientData.IISAuthUser))
                {
                    service.Credentials = WebServiceCredentials.GetNetCred(Collezione.DecryptString2(ambientData.IISAuthUser), Collezione.DecryptString2(ambientData.IISAuthPwd));
                }
                try
                {
                   // The count comes straight from the service for ambientData.Postazione; any
                   // exception from the call is turned into -1 below.
                   return service.MonitorPreventiviToDownload(ambientData.Postazione);
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Restituisce il numero dei preventivi con aggiornamenti, o -1 in caso di errore comunicazione
        /// </summary>
        public static int QueryPreventiviUpdates(AmbientData ambientData, ReplicaKnowledge rk)
        {
            string wsURL = ambientData.WSUrl;
            if (string.IsNullOrEmpty(wsURL))
            {
                return -1;
            }
            if (!Uri.IsWellFormedUriString(wsURL, UriKind.Absolute))
            {
                return -1;
            }
            using (TGeoService.TGeoService service = new TGeoService.TGeoService())
            {
                service.Url = wsURL;
                try
                {
                    service.Timeout = 3000;
                    service.Ping();
                }
                catch
                {
                    return -1;
                }
                if (!string.IsNullOrEmpty(ambientData.IISAuthPwd) && !string.IsNullOrEmpty(ambientData.IISAuthUser))
                {
                    service.Credentials = WebServiceCredentials.GetNetCred(Collezione.DecryptString2(ambientData.IISAuthUser), Collezione.DecryptString2(ambientData.IISAuthPwd));
                }

                try
                {
                    // The replica knowledge is sent as an array. A null rk makes this line throw,
                    // and the catch turns that into -1 as well.
                    return service.MonitorPreventiviToUpdate(ambientData.Postazione, rk.ToArray());
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Follows the same validate, ping, authenticate and call sequence as the methods above. It
        /// ends with the notes count for ambientData.Postazione and rk, and it returns -1 on any
        /// failure.
        /// </summary>
        public static int QueryNoteDownload(AmbientData ambientData, ReplicaKnowledge rk)
        {
            string wsURL = ambientData.WSUrl;
            if (string.IsNullOrEmpty(wsURL))
            {
                return -1;
            }
            if (!Uri.IsWellFormedUriString(wsURL, UriKind.Absolute))
            {
                return -1;
            }
            using (TGeoService.TGeoService service = new TGeoService.TGeoService())
            {
                service.Url = wsURL;
                try
                {
                    service.Timeout = 3000;
                    service.Ping();
                }
                catch
                {
                    return -1;
                }
                if (!string.IsNullOrEmpty(ambientData.IISAuthPwd) && !string.IsNullOrEmpty(ambientData.IISAuthUser))
                {
                    service.Credentials = WebServiceCredentials.GetNetCred(Collezione.DecryptString2(ambientData.IISAuthUser), Collezione.DecryptString2(ambientData.IISAuthPwd));
                }

                try
                {
                    // As in QueryPreventiviUpdates, a null rk or a failed call ends in the catch
                    // and yields -1.
                    return service.MonitorNotesToDownload(ambientData.Postazione, rk.ToArray());
                }
                catch
                {
                    return -1;
                }
            }
        }
    }
}
