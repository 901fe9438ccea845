using System;

namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// The state of the link with TPrint: the handshake step and its window.
    /// </summary>
    public class StatoTPrint
    {
        public StatoTPrint()
        {
            Init();
        }

        public StatoHandshakeTPrint StatoCorrente { get; set; }
        public IntPtr IpHwnd { get; set; }

        /// <summary>
        /// Back to the start of the handshake; TPrint's window stays known.
        /// </summary>
        public void Reset()
        {
            StatoCorrente = StatoHandshakeTPrint.Spento;
        }

        public void Init()
        {
            Reset();
            IpHwnd = IntPtr.Zero;
        }

        public override string ToString()
        {
            return StatoCorrente.ToString();
        }
    }
}
