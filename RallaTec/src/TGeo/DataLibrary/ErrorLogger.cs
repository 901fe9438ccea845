using System;
using System.IO;
using System.Web.Services.Protocols;

namespace RallaTec.TGeo.DataLibrary
{
    /// <summary>
    /// Appends timestamped lines to the log file name_yyyyMMdd.log in the given folder, which is
    /// created when missing.
    /// </summary>
    public class ErrorLogger : IDisposable
    {
        private StreamWriter _writer;

        public ErrorLogger(string directory, string name)
        {
            Directory.CreateDirectory(directory);
            string file = Path.Combine(directory, string.Format("{0}_{1:yyyyMMdd}.log", name, DateTime.Now));
            _writer = new StreamWriter(file, true);
        }

        public void WriteLog(string message)
        {
            _writer.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} {1}", DateTime.Now, message);
            _writer.Flush();
        }

        public void WriteLog(Exception ex)
        {
            if (ex != null)
                WriteLog(ex.ToString());
        }

        /// <summary>
        /// The text of the fault's detail element, or the exception's message when it has none.
        /// </summary>
        public static string GetSoapMessage(SoapException ex)
        {
            if (ex.Detail != null && !string.IsNullOrEmpty(ex.Detail.InnerText))
                return ex.Detail.InnerText;
            return ex.Message;
        }

        public void Dispose()
        {
            if (_writer != null)
            {
                _writer.Dispose();
                _writer = null;
            }
        }
    }
}
