/*
 * Keeps two process-wide caches of user name and password pairs keyed by URL, one for web service
 * login and one for IIS authentication, and turns pairs into NetworkCredential objects. Lookups
 * return the shared Empty instance when nothing usable is cached. Web service lookups also treat
 * an entry as missing once it is older than a timeout counted from DateTimeRenew. Equality
 * compares user name, password and renew time, so a pair of empty strings with tick zero equals
 * Empty.
 */
using System;
using System.Collections;
using System.Net;
using System.Security.Cryptography;
using RallaTec.TGeo.DataLibrary;

namespace JaldaTor.TGeo.NetClient
{
    public class WebServiceCredentials
    {
        /// <summary>
        /// Sentinel for no credentials: empty strings and DateTime tick 0; the setters refuse to
        /// store it.
        /// </summary>
        public static WebServiceCredentials Empty = new WebServiceCredentials(string.Empty, string.Empty, new DateTime(0));
        /// <summary>
        /// Static and keyed by URL, so shared by all callers; entries are replaced or invalidated
        /// but never removed.
        /// </summary>
        protected static Hashtable _credentials = new Hashtable(); 
        protected static Hashtable _iisCredentials = new Hashtable(); 
                
        private string _userName;
        private string _password;
        private DateTime _dateTimeRenew;

        public static WebServiceCredentials GetWebServiceCredentials(string URL, Double timeoutMinutes)
        {
            if (string.IsNullOrEmpty(URL))
            {
                return Empty;
            }

            if (_credentials[URL] == null || _credentials[URL] == Empty || _credentials.Count == 0) {
                return Empty;
            }

            WebServiceCredentials cred = _credentials[URL] as WebServiceCredentials;
            // A timeout of zero or less skips the expiry check. Example: renewed at 10:00 with a
            // 30-minute timeout, the entry is returned until 10:30 and Empty after.
            if (timeoutMinutes > 0 && cred.Expired(timeoutMinutes))
            {
                return Empty;
            }
            return cred;
        }

        public static WebServiceCredentials GetIISCredentials(string URL)
        {
            if (string.IsNullOrEmpty(URL))
            {
                return Empty;
            }

            if (_iisCredentials[URL] == null || _iisCredentials[URL] == Empty || _iisCredentials.Count == 0)
            {
                return Empty;
            }

            // IIS credentials have no expiry check.
            return _iisCredentials[URL] as WebServiceCredentials;
        }

        public static bool AuthWebServiceCredentials(ServerManager servManager, string idPostazione, WebServiceCredentials cred) {
            if (string.IsNullOrEmpty(servManager.ServerURL) || cred == null || cred == Empty) {
                return false;
            }
            // Delegates to ServerManager.Auth with the given workstation id; the cached entries
            // are neither read nor updated here.
            return servManager.Auth(cred.UserName, cred.Password, idPostazione);
        }

        public static bool AuthIISCredentials(ServerManager sm, WebServiceCredentials cred)
        {
            if (cred == null || cred == Empty)
            {
                return false;
            }
            try
            {
                // The credentials stay set on the proxy even when the ping fails.
                sm.WebService.Credentials = GetNetCred(cred.UserName, cred.Password);
                sm.WebService.Ping();
            }
            catch (WebException e)
            {
                // Only WebException is logged; any other exception also yields false, silently.
                Logger.Error(e.Message);
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        
        public static NetworkCredential GetNetCred(string user, string pwd) {
            var nC = new NetworkCredential();
            String[] usr = user.Split('\\');
            if (usr.Length > 1) {
                nC.Domain = usr[0];
                nC.UserName = usr[1];
            } else {
                nC.UserName = usr[0];
            }
            nC.Password = pwd;
            return nC;
        }

        public static void SetWebServiceCredentials(string URL, WebServiceCredentials cred)
        {
            if (URL == null || cred == null || cred == Empty)
            {
                return;
            }
            _credentials[URL] = cred;
        }

        public static void SetIISCredentials(string URL, WebServiceCredentials cred)
        {
            if (URL == null || cred == null || cred == Empty)
            {
                return;
            }
            _iisCredentials[URL] = cred;
        }

        /// <summary>
        /// Keeps the entry but moves its renew time to tick 0, so any positive timeout in
        /// GetWebServiceCredentials then treats it as expired.
        /// </summary>
        public static void InvalidateCredentials(string URL)
        {
            if (_credentials[URL] != null && _credentials[URL] != Empty)
            {
                (_credentials[URL] as WebServiceCredentials).Invalidate();
            }
        }

        /// <summary>
        /// Returns the cached user name even for an invalidated or expired entry.
        /// </summary>
        public static string LastLoginUser(string URL, string defaultUser)
        {
            if (_credentials[URL] != null)
            {
                return (_credentials[URL] as WebServiceCredentials).UserName;
            }
            return defaultUser;
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public DateTime DateTimeRenew
        {
            get { return _dateTimeRenew; }
            set { _dateTimeRenew = value; }
        }

        /// <summary>
        /// True once DateTimeRenew plus the timeout is earlier than the current local time.
        /// </summary>
        public bool Expired(double timeoutMinutes)
        {
            return DateTimeRenew.AddMinutes(timeoutMinutes) < DateTime.Now;
        }
        
        public void Invalidate()
        {
            _dateTimeRenew = new DateTime(0);
        }
        
        public WebServiceCredentials(string user, string Passwd, DateTime date)
        {
            UserName = user;
            Password = Passwd;
            DateTimeRenew = date;
        }

        public WebServiceCredentials()
        {
        }
        
        #region Equals and operators

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Value equality over the same three fields that operator == compares.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null) return false;        
            if (o is WebServiceCredentials)  {
                return (this.DateTimeRenew.Equals((o as WebServiceCredentials).DateTimeRenew) && this.Password == (o as WebServiceCredentials).Password && this.UserName == (o as WebServiceCredentials).UserName);
            }
            return false;
        }

        public static bool operator ==(WebServiceCredentials wsc1, WebServiceCredentials wsc2)
        {
            // Casting to Object keeps these null checks from recursing into this operator.
            if ((Object)wsc1 == null && (Object)wsc2 == null)
            {
                return true;
            }
            if ((Object)wsc1 == null || (Object)wsc2 == null)
            {
                return false;
            }
            return (wsc1.DateTimeRenew == wsc2.DateTimeRenew && wsc1.Password == wsc2.Password && wsc1.UserName == wsc2.UserName);
        }

        public static bool operator !=(WebServiceCredentials wsc1, WebServiceCredentials wsc2)
        {
            return !(wsc1 == wsc2);
        }

        #endregion
    }
}
