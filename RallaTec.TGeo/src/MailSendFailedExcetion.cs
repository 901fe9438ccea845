using System;

namespace RallaTec.TGeo
{
    /// <summary>
    /// A send by e-mail that did not go out; the send of quotes reports its message and stops.
    /// </summary>
    public class MailSendFailedExcetion : Exception
    {
        public MailSendFailedExcetion(string message) : base(message)
        {
        }

        public MailSendFailedExcetion(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
