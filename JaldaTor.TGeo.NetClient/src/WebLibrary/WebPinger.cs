/*
 * Keeps quote locks alive on one web service from a background loop and reports changes in whether
 * the service can be reached. Callers add and drop quotes with BloccaPreventivo and AnnullaBlocco
 * from any thread. Both methods only touch the shared lockedPrevs and toUnlockPrevs collections,
 * under a lock on lockedPrevs. Run does every service call on its own thread: each pass sends
 * RemoveLock for queued releases, renews locks whose expiry is near, then pings once a positive
 * pingTimeoutSeconds has elapsed. Service calls work on snapshots taken outside the lock, so
 * callers are not held up by a slow call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using JaldaTor.TGeo.NetClient.TGeoService;
using RallaTec.TGeo.Objects;
using System.Web.Services.Protocols;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;

namespace JaldaTor.TGeo.NetClient.WebLibrary
{
    public class WebPinger
    {
        protected string URLWS;
        protected string postazioneId;
        protected WebServiceCredentials cred;

        /// <summary>
        /// Maps each locked quote to the time its server-side lock expires. DateTime(0) marks a
        /// quote not yet locked, so Run renews it on the next pass.
        /// </summary>
        protected Dictionary<PreventivoKey, DateTime> lockedPrevs = new Dictionary<PreventivoKey, DateTime>();
        /// <summary>
        /// Holds quotes dropped from lockedPrevs whose RemoveLock call is still to be sent. An
        /// entry leaves only after the call returns, so a failed call is retried on the next pass.
        /// </summary>
        protected List<PreventivoKey> toUnlockPrevs = new List<PreventivoKey>();

        public enum PingStatus { Unknown = 0, PingError = -1, PingSuccess = 1 };
        public PingStatus lastPingStatus = PingStatus.Unknown;

        /// <summary>
        /// Sets the seconds between pings. Zero or a negative value, like the default -1, turns
        /// pinging off until WebPingerManager sets a positive value.
        /// </summary>
        public int pingTimeoutSeconds = -1;
        /// <summary>
        /// Starts at DateTime(0), so the first ping runs on the first pass after pingTimeoutSeconds
        /// becomes positive.
        /// </summary>
        protected DateTime lastPingTry = new DateTime(0);
        protected string lastPingResult = string.Empty;

        protected TGeoService.TGeoService service = null;

        /// <summary>
        /// Takes ServerManagerSede when present, else ServerManager, and copies its station id, its
        /// web service URL and the context credentials; these stay fixed for the pinger's lifetime.
        /// Throws if the context or the chosen server manager is null, or if MOLVersion is below 1.
        /// </summary>
        public WebPinger(TransferManagerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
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

            if (serverManager == null)
            {
                throw new ArgumentNullException("ServerManager");
            }

            if (serverManager.MOLVersion < 1)
            {
                throw new ArgumentNullException("TGeO server non supporta funzioni di Metron Online. Aggiornare il server");
            }

            this.postazioneId = serverManager.IDPostazione;
            this.URLWS = serverManager.WebService.Url;
            this.cred = context.Credentials;
        }

        /// <summary>
        /// Ignores null and Empty keys and keys already present. Stores a new key built from the
        /// two ids rather than the caller's object, with expiry DateTime(0), so Run takes the lock
        /// on its next pass.
        /// </summary>
        public void BloccaPreventivo(PreventivoKey pk)
        {
            if (pk == null || PreventivoKey.Empty == pk)
            {
                return;
            }
            lock (lockedPrevs)
            {
                if (!lockedPrevs.ContainsKey(pk))
                {
                    lockedPrevs.Add(new PreventivoKey(pk.PreventivoId,pk.PostazioneId), new DateTime(0));
                }
            }
        }

        /// <summary>
        /// Queues the key for RemoveLock only if it was in lockedPrevs, and at most once per call;
        /// a key that was never locked is ignored. Renewal stops at once, before the release is
        /// sent.
        /// </summary>
        public void AnnullaBlocco(PreventivoKey pk)
        {
            if (pk == null || PreventivoKey.Empty == pk)
            {
                return;
            }
            lock (lockedPrevs)
            {
                bool added = false;
                while (lockedPrevs.Remove(pk))
                {
                    if (!added)
                    {
                        added = true;
                        toUnlockPrevs.Add(pk);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the proxy lazily on first use, which happens on the Run thread. The URL, and the
        /// network credentials when they are set, are applied once, and later calls reuse the same
        /// proxy.
        /// </summary>
        protected TGeoService.TGeoService theService
        {
            get
            {
                if (service == null)
                {
                    service = new TGeoService.TGeoService();
                    service.Url = URLWS;
                    if (cred != null && cred != WebServiceCredentials.Empty)
                        service.Credentials = WebServiceCredentials.GetNetCred(cred.UserName, cred.Password);
                }
                return service;
            }
        }

        /// <summary>
        /// Raised on the Run thread only when a ping's outcome differs from the previous one. The
        /// first ping always moves off Unknown, so it always raises the event.
        /// </summary>
        public delegate void PingStatusChanged(WebPinger source, PingStatus status, string message);
        public PingStatusChanged OnPingStatusChange;

        /// <summary>
        /// Loops until the thread is interrupted or aborted. Any other exception in a pass is
        /// traced, the loop pauses 2 seconds and then goes on; the outer catch only logs an
        /// unexpected end.
        /// </summary>
        public void Run()
        {
            try
            {
                while (true)
                {
                    try
                    {
                        List<PreventivoKey> toBeUnlocked = new List<PreventivoKey>();

                        // Copies the queue under the lock so the service calls below run without
                        // holding it.
                        lock (lockedPrevs)
                        {
                            toBeUnlocked.AddRange(toUnlockPrevs);
                        }
                        foreach (PreventivoKey lpk in toBeUnlocked)
                        {
                            Thread.Sleep(0);
                            string usr = string.Empty;
                            string pwd = string.Empty;
                            if (cred != null && cred != WebServiceCredentials.Empty)
                            {
                                usr = cred.UserName;
                                pwd = cred.Password;
                            }
                            // Builds the check value from the two ids joined by a semicolon:
                            // PreventivoId 12 and PostazioneId 3 give the input "12;3".
                            var chk = CalcolaHash.gsE(lpk.PreventivoId + ";" + lpk.PostazioneId);

                            // If this call throws, the key stays in toUnlockPrevs, and the rest of
                            // the snapshot waits for the next pass.
                            theService.RemoveLock(lpk, usr, pwd, postazioneId, chk);
                            lock (lockedPrevs)
                            {
                                toUnlockPrevs.Remove(lpk);
                            }
                        }
                        Thread.Sleep(100);

                        var wp = new Dictionary<PreventivoKey, DateTime>();
                        lock (lockedPrevs)
                        {
                            foreach (PreventivoKey pk in lockedPrevs.Keys)
                                wp[pk] = lockedPrevs[pk];
                        }
                        var namesWp = new List<PreventivoKey>();
                        namesWp.AddRange(wp.Keys);
                        foreach (PreventivoKey fileId in namesWp)
                        {
                            Thread.Sleep(0);
                            DateTime lastRequest = wp[fileId];
                            // Renews when the expiry is 60 seconds or less away, or already past.
                            // AddLock's result is used as the lock's lifetime in seconds: a result
                            // of 300 sets the expiry to now+300, so the next renewal comes about
                            // 240 seconds later.
                            if (!(DateTime.Now.AddSeconds(60) < lastRequest))
                            {
                                string usr = string.Empty;
                                string pwd = string.Empty;
                                if (cred != null && cred != WebServiceCredentials.Empty)
                                {
                                    usr = cred.UserName;
                                    pwd = cred.Password;
                                }
                                var chk = CalcolaHash.gsE(fileId.PreventivoId + ";" + fileId.PostazioneId);


                                wp[fileId] = DateTime.Now.AddSeconds(
                                    theService.AddLock(fileId, usr, pwd, postazioneId, chk)
                                );
                            }
                        }
                        // Writes the new expiry times back under the lock. A failure partway
                        // through skips this step, so those quotes count as due again on the next
                        // pass. A quote unlocked meanwhile stays unlocked.
                        lock (lockedPrevs)
                        {
                            foreach (PreventivoKey pk in wp.Keys)
                            {
                                if (lockedPrevs.ContainsKey(pk))
                                    lockedPrevs[pk] = wp[pk];
                            }
                        }
                        Thread.Sleep(100);

                        // Pings when pinging is on and pingTimeoutSeconds have passed since the
                        // last try, whether it succeeded or failed, because lastPingTry is set
                        // after either outcome.
                        if (pingTimeoutSeconds > 0 && lastPingTry.AddSeconds(pingTimeoutSeconds) < DateTime.Now)
                        {
                            PingStatus oldStatus = this.lastPingStatus;
                            try
                            {
                                lastPingResult = theService.Ping();
                                lastPingStatus = PingStatus.PingSuccess;
                            }
                            catch (SoapException e)
                            {
                                lastPingResult = ErrorLogger.GetSoapMessage(e);
                                lastPingStatus = PingStatus.PingError;
                            }
                            catch (Exception ex)
                            {
                                lastPingResult = ex.Message;
                                lastPingStatus = PingStatus.PingError;
                            }
                            lastPingTry = DateTime.Now;

                            if (oldStatus != lastPingStatus && OnPingStatusChange != null)
                            {
                                // Handler exceptions are swallowed so a throwing subscriber cannot
                                // stop the loop.
                                try
                                {
                                    OnPingStatusChange(this, lastPingStatus, lastPingResult);
                                }
                                catch
                                { }
                            }
                        }
                    }
                    catch (ThreadInterruptedException) { break; }
                    catch (ThreadAbortException) { break; }
                    catch (Exception ex)
                    {
                        Trace.TraceError("Errore in pingThread " + ex.Message);
                        Trace.TraceError(ex.StackTrace);
                        try
                        {
                            Thread.Sleep(2000);
                        }
                        catch
                        { }
                    }
                } // while
            }
            catch (Exception ex)
            {
                Trace.TraceError("Fine imprevista di pingThread " + ex.Message);
                Trace.TraceError(ex.StackTrace);
            }
        }
    }

}
