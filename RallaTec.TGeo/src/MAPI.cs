using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace RallaTec.TGeo
{
    /// <summary>
    /// A mail through Windows Simple MAPI (mapi32.dll): recipients and attachments gathered, then
    /// the mail program's window opened on them for the user to send.
    /// </summary>
    public class MAPI
    {
        /// <summary>
        /// Simple MAPI flag and return values passed to and checked against MAPISendMail.
        /// </summary>
        private const int MAPI_LOGON_UI = 0x00000001;
        private const int MAPI_DIALOG = 0x00000008;
        private const int MAPI_TO = 1;
        private const int SUCCESS_SUCCESS = 0;
        private const int MAPI_USER_ABORT = 1;

        private readonly List<string> _allegati = new List<string>();
        private readonly List<string> _destinatari = new List<string>();

        /// <summary>
        /// Field order and types must match the Simple MAPI structures exactly; sequential layout
        /// with ANSI strings is what MAPISendMail reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public int reserved;
            public int flags;
            /// <summary>
            /// -1 tells MAPI not to place the attachment inside the body text.
            /// </summary>
            public int position = -1;
            public string path;
            public string name;
            public IntPtr type;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiRecipDesc
        {
            public int reserved;
            public int recipClass;
            public string name;
            public string address;
            public int eIDSize;
            public IntPtr entryID;
        }

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        public void AddAttachment(string path)
        {
            _allegati.Add(path);
        }

        public void AddRecipientTo(string address)
        {
            _destinatari.Add(address);
        }

        /// <summary>
        /// Opens the mail program's window on the mail; a failure other than the user's cancel
        /// throws.
        /// </summary>
        public void SendMailPopup(string subject, string body)
        {
            var message = new MapiMessage { subject = subject, noteText = body };
            var blocchi = new List<IntPtr>();
            var elementi = new List<KeyValuePair<IntPtr, Type>>();
            try
            {
                // The "SMTP:" prefix gives MAPI a direct SMTP address rather than a name to
                // resolve; the count set next must match the array length.
                message.recips = Alloca(_destinatari, d => new MapiRecipDesc { recipClass = MAPI_TO, name = d, address = "SMTP:" + d }, blocchi, elementi);
                message.recipCount = _destinatari.Count;
                message.files = Alloca(_allegati, a => new MapiFileDesc { path = a, name = Path.GetFileName(a) }, blocchi, elementi);
                message.fileCount = _allegati.Count;
                // No session and no parent window: MAPI_LOGON_UI lets the mail program log on,
                // MAPI_DIALOG opens its compose window.
                int esito = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPI_DIALOG | MAPI_LOGON_UI, 0);
                if (esito != SUCCESS_SUCCESS && esito != MAPI_USER_ABORT)
                    throw new InvalidOperationException("MAPISendMail: " + esito);
            }
            finally
            {
                // The strings marshaled inside each element are freed before the blocks holding
                // them; the other order would read freed memory.
                foreach (KeyValuePair<IntPtr, Type> elemento in elementi)
                    Marshal.DestroyStructure(elemento.Key, elemento.Value);
                foreach (IntPtr blocco in blocchi)
                    Marshal.FreeHGlobal(blocco);
            }
        }

        /// <summary>
        /// Lays one T per value side by side in a single block; no values gives IntPtr.Zero,
        /// matching a count of 0.
        /// </summary>
        private static IntPtr Alloca<T>(List<string> valori, Func<string, T> crea, List<IntPtr> blocchi, List<KeyValuePair<IntPtr, Type>> elementi)
        {
            if (valori.Count == 0)
                return IntPtr.Zero;
            int dimensione = Marshal.SizeOf(typeof(T));
            IntPtr inizio = Marshal.AllocHGlobal(dimensione * valori.Count);
            blocchi.Add(inizio);
            for (int i = 0; i < valori.Count; i++)
            {
                // On x86 a MapiRecipDesc is 24 bytes, so three recipients take 72 bytes at offsets
                // 0, 24 and 48.
                var elemento = new IntPtr(inizio.ToInt64() + i * dimensione);
                Marshal.StructureToPtr(crea(valori[i]), elemento, false);
                elementi.Add(new KeyValuePair<IntPtr, Type>(elemento, typeof(T)));
            }
            return inizio;
        }
    }
}
