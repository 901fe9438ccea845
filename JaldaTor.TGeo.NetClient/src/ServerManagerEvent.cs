/*
 * Carries a server-manager notification as event arguments: a detail message, a type fixed at
 * construction, an optional URL and the local time the object was created. IsErrore groups several
 * types together as errors.
 */
using System;

namespace JaldaTor.TGeo.NetClient
{
    public class ServerManagerEvent : EventArgs
    {
        /// <summary>
        /// Set once, in local time, when the object is built.
        /// </summary>
        public readonly System.DateTime Orario = System.DateTime.Now;
        private string _URL;
        private string _detailMessage;
        private ServerManagerEventType _type;

        public ServerManagerEvent(string msg, ServerManagerEventType Type)
        {
            DetailMessage = msg;
            _type = Type;
        }

        public ServerManagerEventType EventType
        {
            get { return _type; }
        }

        public string DetailMessage
        {
            get { return _detailMessage; }
            set { _detailMessage = value; }
        }

        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        public bool IsErrore()
        {
            // The enum's zero value also counts as an error, so an unset type is reported as one.
            return _type == ServerManagerEventType.Error || _type == ServerManagerEventType.IISLogonNeeded
                   || _type == 0 || _type == ServerManagerEventType.ServerUnavailable ||
                   _type == ServerManagerEventType.WaitingIISLogon || _type == ServerManagerEventType.WaitingLogon;
        }
    }
}
