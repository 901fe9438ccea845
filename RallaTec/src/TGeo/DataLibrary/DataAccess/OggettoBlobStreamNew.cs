/*
 * Exposes one oggetti blob as a forward-only Stream inside a caller's transaction, with reads,
 * writes and chunked reads delegated to the data access layer. When the cloud interface is enabled
 * and the local blob length is 0, the constructor first downloads the file from the cloud. It
 * stores the file in the row within the same transaction and deletes the temp copy. The reader is
 * obtained after that, so it sees the downloaded blob. Close and Dispose release the reader and
 * any separate connection that the data access layer returned for large objects.
 */
using Dapper;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using System;
using System.Data.Common;
using System.IO;
using System.IO.Compression;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// Apertura di un blob attraverso uno stream
    /// </summary>
    public class OggettoBlobStreamNew : Stream
    {
        /// <summary>
        /// Row shape for the cloud check; dim is the blob length as LENGTH returns it.
        /// </summary>
        private class ObjCloud
        {                       
            public int dim { get; set; }

            public string preventivo_id { get; set; }

            public string postazione_id { get; set; }
         
            public string nome { get; set; }
        }

        protected long streamOffset;
        protected DbDataReader reader;
        /// <summary>
        /// Passed to every query and write of the stream.
        /// </summary>
        protected DbTransaction transaction = null;
        protected ITGeoDataAccess LibTGeoDA;
        /// <summary>
        /// Filled by DammiReaderBlob; this stream disposes it on Close or Dispose.
        /// </summary>
        protected DbConnection ConnectionOggettiGrandi = null;

        protected bool PropOggettoCompresso;
        public bool OggettoCompresso
        { get { return PropOggettoCompresso; } }

        protected long PropBlobLength;
        /// <summary>
        /// The blob length as reported by DammiReaderBlob when the stream is opened.
        /// </summary>
        public long BlobLength
        { get { return PropBlobLength; } }

        /// <summary>
        /// True whenever DammiReaderBlob returned a reader; Close and Dispose make it false.
        /// </summary>
        public bool OggettoExists
        { get { return reader != null; } }

        #region costruttori
        /// <summary> Un oggetto può venire aperto solo nel contesto di una transazione  </summary>  
        protected int oggettoId = -1;        
        public OggettoBlobStreamNew(ITGeoDataAccess TGeoDA, int oggetto_id, DbTransaction tran)
        {
            LibTGeoDA = TGeoDA;
            oggettoId = oggetto_id;            
            streamOffset = 0;
            transaction = tran;
     
            // CLIENTE
            if (Cloud.CloudInterface.Enabled())
            {            
               // The parameters are positional (?), so the anonymous object's property order
               // supplies the values. QueryFirst throws when no row has the id.
               ObjCloud oggettoCloud = Dapper.SqlMapper.QueryFirst<ObjCloud>(TGeoDA.GetConnection(), "SELECT LENGTH(oggetti.blob ) dim, preventivo_id, postazione_id, nome FROM oggetti WHERE oggetto_id = ? ", new { oggetto_id = oggettoId }, tran);
            
               if (oggettoCloud != null && oggettoCloud.dim == 0)
               {
                   string preventivoId = oggettoCloud.preventivo_id,
                        nome = oggettoCloud.nome;

                    string fileDownld;
                    // .Result blocks until the download ends. On failure DownloadFileAsync returns
                    // an empty string, which File.Exists rejects, so the blob stays empty.
                    fileDownld =Cloud.CloudInterface.Instance().DownloadFileAsync(preventivoId, nome).Result;
                   if (System.IO.File.Exists(fileDownld))
                   {
                       byte[] filezip = System.IO.File.ReadAllBytes(fileDownld);     
                       // This update runs inside the passed transaction, on the connection
                       // returned by GetConnection.
                       Dapper.SqlMapper.Execute(TGeoDA.GetConnection(), "update oggetti set blob=? where oggetto_id=?", new { blob = filezip, oggetto_id = oggettoId }, tran);            
                       // Reached only after the update succeeds, so the temp file remains if the
                       // update throws.
                       System.IO.File.Delete(fileDownld);            
                   }
               }
            }
            // FINE
            reader = TGeoDA.DammiReaderBlob(oggettoId, transaction, out PropOggettoCompresso, out PropBlobLength, out ConnectionOggettiGrandi);
        }     
        #endregion

        public override void Close()
        {
            try
            {
                if (reader is object)
                    reader.Dispose();
                if (ConnectionOggettiGrandi is object)
                    ConnectionOggettiGrandi.Dispose();
            }
            catch
            {

            }
            reader = null;
            ConnectionOggettiGrandi = null;
        }
        #region Stream Implementation       

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (offset < 0 || count < 0)
                throw new ArgumentOutOfRangeException();
            if (buffer == null)
                throw new ArgumentNullException("buffer");
            if (oggettoId == -1)
                throw new ArgumentException("oggettoId");

            // ScriviBlob returns the new offset, which the next write starts from. Writing does
            // not need the reader.
            streamOffset = LibTGeoDA.ScriviBlob(oggettoId, streamOffset, buffer, offset, count, transaction);
        }

        public override long Position
        {
            get { return streamOffset; }
            set { throw new NotSupportedException(); }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (offset < 0 || count < 0)
                throw new ArgumentOutOfRangeException();
            if (buffer == null)
                throw new ArgumentNullException("buffer");
            if (reader is null)
                throw new NotSupportedException();

            // Reads column 1 of the reader's row. GetBytes returns 0 at the end, which stops the
            // loop in ScriviSuStream.
            long retval = reader.GetBytes(1, streamOffset, buffer, offset, count);
            streamOffset += retval;
            return Convert.ToInt32(retval);
        }

        /// <summary>
        /// A read by object id and explicit offset through the data access layer; it neither uses
        /// nor moves streamOffset.
        /// </summary>
        public long ReadBytes(byte[] buffer, long offset, int count)
        {
            return LibTGeoDA.OggettoReadBytes(oggettoId, transaction, buffer, offset, count);
        }

        /// <summary>
        /// Decompresses through GZipStream when the blob is compressed, and copies in 1 MB chunks
        /// until Read returns 0.
        /// </summary>
        public void ScriviSuStream(Stream streamOutput)
        {
            Stream s;
            if (OggettoCompresso)
                s = new GZipStream(this, CompressionMode.Decompress);
            else
                s = this;

            byte[] buffer = new byte[1024 * 1024 * 1];

            int bytesRead = 0;
            do
            {
                bytesRead = s.Read(buffer, 0, buffer.Length);
                if (bytesRead > 0)
                    streamOutput.Write(buffer, 0, bytesRead);
            } while (bytesRead > 0);
        }
        //--
        public void ScriviSuFile(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                ScriviSuStream(stream);
            }
        }

        /// <summary>
        /// Releases the same resources as Close, swallowing errors, and clears both fields so a
        /// repeated call does nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            try
            {
                if (reader is object)
                    reader.Dispose();
                if (ConnectionOggettiGrandi is object)
                    ConnectionOggettiGrandi.Dispose();
            }
            catch
            {

            }
            reader = null;
            ConnectionOggettiGrandi = null;
        }


        public override bool CanRead { get { return true; } }

        public override bool CanWrite { get { return true; } }

        public override bool CanSeek { get { return false; } }

        public override bool CanTimeout { get { return false; } }

        //---
        public override void Flush()
        {
        }

        public override long Length { get { throw new NotSupportedException(); } }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
