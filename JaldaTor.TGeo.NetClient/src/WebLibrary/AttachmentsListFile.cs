using System;
using System.Collections.Generic;
using System.IO;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.NetClient.WebLibrary
{
    /// <summary>
    /// The list file that [NTFY] ESTRAI ... [LIST] writes: one line per attachment of the quote,
    /// in the same field order as the entries of ExtractionLogFile.
    /// </summary>
    public class AttachmentsListFile : IDisposable
    {
        private StreamWriter _listFileStream;

        public FileInfo ListFileInfo { get; private set; }

        public AttachmentsListFile(string pathFile)
        {
            ListFileInfo = new FileInfo(pathFile);
            _listFileStream = ListFileInfo.CreateText();
        }

        public void Write(List<Oggetto> oggetti)
        {
            foreach (Oggetto ogg in oggetti)
            {
                _listFileStream.WriteLine(String.Format("\"{0}\" {1}, {2}, {3}, {4}, {5}, {6}",
                    ogg.sFileNome,
                    ogg.sFileTipo,
                    ogg.bDaMetron,
                    ogg.bNascosto,
                    ogg.sFileDescrizione,
                    ogg.iForzaInvio,
                    ogg.sFileNomeInvio));
            }
            _listFileStream.Flush();
        }

        public void Dispose()
        {
            if (_listFileStream == null)
                return;
            _listFileStream.Close();
            _listFileStream = null;
        }
    }
}
