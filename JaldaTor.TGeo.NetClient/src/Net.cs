using System;
using System.Web.Services.Protocols;
using RallaTec.TGeo.DataLibrary;

namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// Helpers shared by the transfer workers for SOAP errors and progress messages.
    /// </summary>
    public static class Net
    {
        /// <summary>
        /// Rethrows a server fault as a plain exception carrying the server's own message, so the
        /// callers can show it and compare it with the messages they know.
        /// </summary>
        public static void ThrowSoapError(SoapException ex)
        {
            throw new Exception(ErrorLogger.GetSoapMessage(ex), ex);
        }

        /// <summary>
        /// A byte count written for people, for example 1536 gives "1.5 KB".
        /// </summary>
        public static string PrintFileSize(long bytes)
        {
            string[] unita = { "B", "KB", "MB", "GB" };
            double size = bytes;
            int i = 0;
            while (size >= 1024 && i < unita.Length - 1)
            {
                size /= 1024;
                i++;
            }
            return i == 0 ? bytes + " B" : size.ToString("0.#", System.Globalization.CultureInfo.InvariantCulture) + " " + unita[i];
        }
    }
}
