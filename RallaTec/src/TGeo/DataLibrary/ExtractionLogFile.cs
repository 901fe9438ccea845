/*
 * Writes a plain-text log named export.log into an export directory. It records a BEGIN and an END
 * timestamp line, with one FILE line per extracted file in between. The constructor creates the
 * file, replacing any existing one, and writes BEGIN. Dispose writes END, flushes and closes.
 * Every writer does nothing when no stream was opened, for example when the directory passed in is
 * null or empty.
 */
using System;
using System.IO;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary
{
    public class ExtractionLogFile : IDisposable
    {
        private System.IO.FileInfo  _logFileInfo;
        private StreamWriter        _logFileStream; 

        public void Dispose()
        {
            // With no stream there is nothing to finish, so END is skipped too.
            if (_logFileStream == null)
                return;
            // END is written before Flush so that the closing line reaches disk.
            this.End();
            _logFileStream.Flush();
            _logFileStream.Close();
        }
        public void Begin()
        {
            if (_logFileStream == null)
                return;
            // Date and time come from two separate DateTime.Now reads, in the current culture's
            // long formats.
            _logFileStream.WriteLine(String.Format("BEGIN [{0} - {1}]",DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString()));
        }
        public void End()
        {
            if (_logFileStream == null)
                return;
            _logFileStream.WriteLine(String.Format("END [{0} - {1}]",DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString()));
        }
        /// <summary>   Writes an entry.   </summary>
        /// <param name="fileEstratto">     The estratto file.   </param>
        public void WriteEntry(FileInfo fileEstratto, Oggetto ogg)
        {
            // Nothing is logged when ogg is null; use the single-argument overload for a bare file
            // line.
            if (ogg != null && _logFileStream != null)
            {
                // The line holds the quoted full path, the six object properties in this order,
                // then the date and time.
                _logFileStream.WriteLine(String.Format("FILE \"{0}\" {1}, {2}, {3}, {4}, {5}, {6} [{7} - {8}]",
                    fileEstratto.FullName,
                    ogg.sFileTipo,
                    ogg.bDaMetron,
                    ogg.bNascosto,
                    ogg.sFileDescrizione,
                    ogg.iForzaInvio,
                    ogg.sFileNomeInvio,
                    DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString()));

            }
        }
        /// <summary>   Writes an entry.   </summary>
        /// <param name="fileEstratto"> The estratto file.   </param>
        public void WriteEntry(FileInfo fileEstratto)
        {
            if (_logFileStream == null)
                return;
            _logFileStream.WriteLine(String.Format("FILE \"{0}\" [{1} - {2}]", fileEstratto.FullName, DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString()));
        }
        /// <summary>   Creates this log file.   </summary>          
        /// <param name="exportDir">    Pathname of the export dir.   </param>
        public void Create(string exportDir)
        {
            if ( string.IsNullOrEmpty(exportDir))
                return;
            _logFileInfo = new System.IO.FileInfo(System.IO.Path.Combine(exportDir,"export.log"));
            // A failed delete is ignored; CreateText then opens the same path, which creates or
            // overwrites it.
            if ( _logFileInfo.Exists )
            {
                try
                {
                    _logFileInfo.Delete();
                }
                catch {}
            }
            _logFileStream = _logFileInfo.CreateText();
        }

        /// <summary>
        /// Create must run before Begin, or BEGIN would be dropped because the stream would still
        /// be null.
        /// </summary>
        public ExtractionLogFile(string exportDir)
        {
            Create(exportDir);
            this.Begin();
        }
    }                 
}
