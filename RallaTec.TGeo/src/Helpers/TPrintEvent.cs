/*
 * Event arguments for print notifications. They carry a TPrintHelper fixed at construction, plus a
 * settable exception, StatoTPrint status and detail message.
 */
using System;

namespace RallaTec.TGeo.Helpers
{
    public class TPrintEvent : EventArgs
    {
        private TPrintHelper _helper;

        public TPrintEvent(TPrintHelper th)
        {
            _helper = th;
        }

        public TPrintHelper Helper
        {
            get
            {
                return _helper;
            }
        }
        public Exception Exception { get; set; }
        public StatoTPrint StatoTPrint { get; set; }
        public string DetailMessage { get; set; }
    }
}
