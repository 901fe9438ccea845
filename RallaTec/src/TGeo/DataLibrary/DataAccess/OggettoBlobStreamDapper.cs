/*
 * Exposes the blob of one oggetti row as a forward-only Stream over a SQL Server connection built
 * from an OLE DB style connection string. The constructor loads the row's metadata and, when the
 * blob is at least 10 bytes, keeps a sequential reader open on it, which Read pulls bytes from by
 * offset. Write replaces the blob and then appends to it with UPDATE statements, closing the
 * reader first. The helpers copy the blob to a file, load it from a file with optional gzip while
 * hashing the input with MD5, or hash the stored content, all through this same stream.
 */
using Dapper;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using RallaTec.TGeo.Objects;


namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// Stream over the blob column of one "oggetti" row, opened on its own SQL Server
    /// connection. The row may live in the main database or in an auxiliary database named from the
    /// main catalog.
    /// </summary>
    public class OggettoBlobStreamDapper : Stream
    {
        /// <summary>
        /// Null when no row has the id; Write and OggettoCompresso dereference it, so they need an
        /// existing row.
        /// </summary>
        private readonly Oggetto Obj;
        /// <summary>
        /// Bytes read or written so far. Read uses it as the blob offset, and Write uses zero to
        /// choose replace over append.
        /// </summary>
        private long streamOffset;
        private SqlConnection _connection;
        private System.Data.IDataReader Reader;
        /// <summary>
        /// The catalog name plus "_Aux"; it stays null when the connection string has no Initial
        /// Catalog.
        /// </summary>
        private string PrefissoAux;

        /// <summary>  Apre uno stream su un blob </summary>  
        public OggettoBlobStreamDapper(string connectionString, int oggetto_id)
        {
            streamOffset = 0;

            // Removes the OLE DB-only keys so that SqlConnection accepts the rest of the string.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            builder.Remove("Provider");
            builder.Remove("ole db services");
            if (builder.TryGetValue("Initial Catalog", out object nomeDatabase))
                PrefissoAux = nomeDatabase + "_Aux";

            // Opened here and owned by the stream; Close or Dispose releases it.
            _connection = new SqlConnection(builder.ConnectionString);
            _connection.Open();
            Obj = GetOggettoId(oggetto_id);

            if (Obj != null)
                Reader = DammiReaderBlobDapper(Obj);
        }

        /// <summary>
        /// Returns null for a missing blob or one shorter than 10 bytes, and OggettoExists then
        /// reports false. Otherwise the reader is advanced once onto the single row and uses
        /// sequential access, so GetBytes can fetch the blob in pieces by offset.
        /// </summary>
        public IDataReader DammiReaderBlobDapper(Oggetto obj)
        {
            // A row listed in oggetti_rif is read from the oggetti_aux table of the auxiliary
            // database that row names.
            string SQlSelectLength = obj.IdDatabaseAux is null ? "SELECT DATALENGTH(blob) FROM oggetti WHERE oggetto_id = @iId" :
                                                                    "SELECT DATALENGTH(blob) FROM " + GetPrefissoNomeDBAux((int) obj.IdDatabaseAux) + "oggetti_aux WHERE oggetto_id = @iId";

            long? l1 = _connection.QueryFirstOrDefault<long?>(SQlSelectLength, new { iId = obj.iId });

            if (l1 == null || l1 < 10) return null;

            string SQlSelect = obj.IdDatabaseAux is null ? "SELECT blob FROM oggetti WHERE oggetto_id = @iId" :
                                                            "SELECT blob FROM " + GetPrefissoNomeDBAux((int)obj.IdDatabaseAux) + "oggetti_aux WHERE oggetto_id = @iId";

            IDataReader reader = _connection.ExecuteReader(new CommandDefinition(SQlSelect, new { iId = obj.iId }, flags: CommandFlags.Buffered), CommandBehavior.SequentialAccess);

            reader.Read();

            return reader;
        }

        /// <summary>
        /// The aliases map the columns onto Oggetto's members. The left join leaves IdDatabaseAux
        /// null for rows stored in the main table. Returns null when no row matches.
        /// </summary>
        public Oggetto GetOggettoId(int id)
        {
            return _connection.QueryFirstOrDefault<Oggetto>(@"select o.oggetto_id iId
                      ,o.tipo sFileTipo
                      ,o.nome sFileNome
                      ,o.compresso bFileCompresso
                      ,o.anteprima bAnteprima
                      ,o.nome_invio sFileNomeInvio
                      ,o.da_metron bDaMetron
                      ,o.descrizione sFileDescrizione
                      ,o.forza_invio iForzaInvio
                      ,o.nascosto bNascosto
                      , DATALENGTH(o.blob) BlobSize
                      , orif.database_id IdDatabaseAux
                      from oggetti o
                        left outer join oggetti_rif orif on orif.oggetto_id = o.oggetto_id 
                      where o.oggetto_id=@id", new { id = id });
        }

        /// <summary>
        /// Builds a three-part name prefix; for example, catalog Geo and id 3 give "Geo_Aux3..", so
        /// the table becomes Geo_Aux3..oggetti_aux in the default schema.
        /// </summary>
        private string GetPrefissoNomeDBAux(int id)
        {
            return PrefissoAux + id.ToString() + "..";
        }

        #region Helper Methods        
        //--- 
        public bool OggettoExists
        {
            get { return Obj != null && Reader != null; }
        }

        public bool OggettoCompresso
        {
            get { return Obj.bFileCompresso; }
        }
        #endregion

        #region Stream Implementation

        //---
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
            if (Reader is null)
                throw new NotSupportedException();

            // Column 0 is the only selected column. GetBytes returns 0 past the end of the blob,
            // which ends the copy loops.
            long retval = Reader.GetBytes(0, streamOffset, buffer, offset, count);
            streamOffset += retval;
            return Convert.ToInt32(retval);
        }
        //---
        /// <summary>
        /// Writes into the table the blob is read from. The first piece replaces the blob, the
        /// next ones are appended at its end. The reader is closed first, since it holds the
        /// connection.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            // Copies the slice because the SQL parameter takes a whole array.
            byte[] dati = new byte[count];
            Array.Copy(buffer, offset, dati, 0, count);
            string tabella = Obj.IdDatabaseAux is null ? "oggetti" : GetPrefissoNomeDBAux((int)Obj.IdDatabaseAux) + "oggetti_aux";
            Reader?.Dispose();
            Reader = null;
            // .WRITE with NULL offset and length appends at the end of the value, and it cannot
            // update a NULL column; the first write sets the column. After any write Reader is
            // null, so Read throws.
            _connection.Execute(streamOffset == 0 ? "UPDATE " + tabella + " SET blob = @dati WHERE oggetto_id = @iId"
                                                  : "UPDATE " + tabella + " SET blob.WRITE(@dati, NULL, NULL) WHERE oggetto_id = @iId", new { dati, iId = Obj.iId });
            streamOffset += count;
        }

        /// <summary>
        /// Errors while disposing are swallowed, and both fields are cleared, so a second call does
        /// nothing. Dispose calls this, so Close and Dispose release the same resources.
        /// </summary>
        public override void Close()
        {
            try
            {
                if (Reader is object) Reader.Dispose();
                if (_connection is object) _connection.Dispose();
            }
            catch
            {

            }

            Reader = null;
            _connection = null;
        }
        //---
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            Close();
        }

        //---
        static byte[] Carica(OggettoBlobStreamDapper oggetto, Stream streamInput)
        {
            Stream s = oggetto;
            if (oggetto.OggettoCompresso)
                s = new GZipOutputStream(oggetto);
            // When there is no compression, each chunk becomes one UPDATE through Write, so a
            // larger buffer means fewer statements.
            byte[] buffer = new byte[1024 * 1024 * 1];
            int totalBytes = 0;
            int bytesRead = 0;

            using (System.Security.Cryptography.MD5 hash = new MD5CryptoServiceProvider())
            {
                do
                {
                    bytesRead = streamInput.Read(buffer, 0, buffer.Length);
                    if (bytesRead > 0)
                    {
                        totalBytes += bytesRead;
                        s.Write(buffer, 0, bytesRead);
                        hash.TransformBlock(buffer, 0, bytesRead, null, 0);
                    }
                } while (bytesRead > 0);
                (s as GZipOutputStream)?.Finish();
                // Hashing zero bytes here only closes the hash so that Hash can be read.
                hash.TransformFinalBlock(buffer, 0, 0);
                return hash.Hash;
            }
        }

        //---
        void ScriviSuStream(Stream streamOutput)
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

        //---
        static byte[] CalcolaHash(OggettoBlobStreamDapper oggetto)
        {
            Stream s;
            if (oggetto.OggettoCompresso)
                s = new GZipStream(oggetto, CompressionMode.Decompress);
            else
                s = oggetto;

            byte[] buffer = new byte[1024 * 1024];

            int bytesRead = 0;

            using (System.Security.Cryptography.MD5 hash = new MD5CryptoServiceProvider())
            {
                do
                {
                    bytesRead = s.Read(buffer, 0, buffer.Length);
                    if (bytesRead > 0)
                        hash.TransformBlock(buffer, 0, bytesRead, null, 0);
                } while (bytesRead > 0);
                hash.TransformFinalBlock(buffer, 0, 0);

                return hash.Hash;
            }
        }

        //---
        public byte[] CalcolaHash()
        {
            // Returns null instead of throwing when the row or its reader is missing. Hashing
            // reads the stream to its end, and Position cannot be reset, so a later read on the
            // same instance gets no data.
            if (!OggettoExists)
                return null;

            return CalcolaHash(this);
        }
        //---
        public void ScriviSuFile(string fileName)
        {
            // Overwrites fileName if it exists.
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                ScriviSuStream(stream);
            }
        }
        //---
        public byte[] CaricaDaFile(string fileName)
        {
            // Returns the MD5 of the file's bytes as Carica computes it.
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return Carica(this, stream);
            }
        }

        public override bool CanRead { get { return true; } }

        public override bool CanWrite { get { return true; } }

        /// <summary>
        /// No seeking: the Position setter, Length, Seek and SetLength throw, so callers must read
        /// from front to back.
        /// </summary>
        public override bool CanSeek { get { return false; } }

        public override bool CanTimeout { get { return false; } }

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
