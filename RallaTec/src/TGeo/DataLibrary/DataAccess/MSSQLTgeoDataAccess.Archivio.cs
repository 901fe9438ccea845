using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Dapper;
using Newtonsoft.Json;
using RallaTec.TGeo.DataLibrary.Cloud;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// The members of ITGeoDataAccess that the other pieces of this class do not hold, written on
    /// the shared OleDbConnection with Dapper and positional ? parameters.
    /// </summary>
    public partial class MSSQLTgeoDataAccess : ITGeoDataAccess
    {
        #region supporto

        /// <summary>
        /// The transaction handed in, or the current one when none is given: on an open OLE DB
        /// transaction every command must be enlisted in it.
        /// </summary>
        private DbTransaction Tran(DbTransaction transaction)
        {
            return transaction ?? CurrentTransaction;
        }

        public IxteriaDbAutoTransaction CreaTransaction()
        {
            // No outer transaction is passed.
            return CreaTransaction(null);
        }

        /// <summary>
        /// Fills a typed table from a query whose ? marks take the values in order.
        /// </summary>
        private int RiempiTabella(DataTable tabella, string query, DbTransaction transaction, params object[] valori)
        {
            using (OleDbCommand cmd = new OleDbCommand(query, Connection, Tran(transaction) as OleDbTransaction))
            {
                // The values bind to the ? marks in order, and null is sent as DBNull. The return
                // is the number of rows added.
                foreach (object valore in valori)
                {
                    cmd.Parameters.AddWithValue("?", valore ?? DBNull.Value);
                }
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    return da.Fill(tabella);
                }
            }
        }

        private void UpdatePreventivoCampo<T>(PreventivoKey pk, string campo, T valore)
        {
            // campo is a column name from the code, never user input.
            Connection.Execute("update preventivi set " + campo + " = ? where preventivo_id = ? and postazione_id = ?",
                new { valore, pk.PreventivoId, pk.PostazioneId }, CurrentTransaction);
        }

        private CartellaPreventiviExt GetCartellaPreventiviExt(PreventivoKey pk)
        {
            return Connection.QueryFirstOrDefault<CartellaPreventiviExt>(
                "select cartella_id CartellaId, cartella_prec CartellaIdPrec, stato_prec StatoPrec from cartelle_preventivi where preventivo_id = ? and postazione_id = ?",
                new { pk.PreventivoId, pk.PostazioneId }, CurrentTransaction);
        }

        #endregion supporto

        #region oggetti

        public IEnumerable<Oggetto> GetOggetti(PreventivoKey pkey, bool conBlob)
        {
            return GetOggetti(pkey, conBlob, string.Empty);
        }

        /// <summary>
        /// The quote's objects, of the given type only when one is given (callers pass "" for
        /// all).
        /// </summary>
        public IEnumerable<Oggetto> GetOggetti(PreventivoKey pkey, bool conBlob = false, string tipo = "")
        {
            string q = GetQueryOggetti(false) + " where preventivo_id = ? and postazione_id = ? ";
            object p;
            // null and "" both mean every type. A given type must match exactly.
            if (string.IsNullOrEmpty(tipo))
            {
                p = new { pkey.PreventivoId, pkey.PostazioneId };
            }
            else
            {
                q += " and tipo = ? ";
                p = new { pkey.PreventivoId, pkey.PostazioneId, tipo };
            }
            // Ordered by id, so in insertion order. With conBlob, each object's raw content is
            // read apart, two queries per object.
            List<Oggetto> oggetti = Connection.Query(q + " order by oggetto_id", p, CurrentTransaction, true)
                .Select(o => (Oggetto)DBConversion.ClasseDaDynamic(new Oggetto(), o)).ToList();
            if (conBlob)
            {
                oggetti.ForEach(o => o.bFileByte = getOggettoBytesRaw(o.iId, CurrentTransaction));
            }
            return oggetti;
        }

        public Oggetto GetOggetto(int oggettoid, bool conBlob)
        {
            return OggettoConBlob(Connection.QueryFirstOrDefault(GetQueryOggetti(false) + " where oggetto_id = ?", new { oggettoid }, CurrentTransaction), conBlob, CurrentTransaction);
        }

        public Oggetto GetOggettoTipo(PreventivoKey preventivokey, string tipo, bool withBlob, DbTransaction transaction = null)
        {
            // Descending order makes the newest object of the type, the highest id, the one
            // returned.
            return OggettoConBlob(Connection.QueryFirstOrDefault(GetQueryOggetti(false) + " where preventivo_id = ? and postazione_id = ? and tipo = ? order by oggetto_id desc",
                new { preventivokey.PreventivoId, preventivokey.PostazioneId, tipo }, Tran(transaction)), withBlob, transaction);
        }

        /// <summary>
        /// The object of the row, with its content when asked: an object moved to an aux
        /// database keeps no blob in oggetti, so the content is read where it is.
        /// </summary>
        private Oggetto OggettoConBlob(dynamic riga, bool conBlob, DbTransaction transaction)
        {
            if (riga == null)
            {
                return null;
            }
            Oggetto oggetto = DBConversion.ClasseDaDynamic(new Oggetto(), riga);
            if (conBlob)
            {
                // The content is the raw stored bytes, still compressed when the object is.
                oggetto.bFileByte = getOggettoBytesRaw(oggetto.iId, transaction);
            }
            return oggetto;
        }

        public List<Oggetto> loadOggettiPreventivoNoBlob(PreventivoKey pkey, DbTransaction transaction = null)
        {
            return GetOggetti(pkey, false).ToList();
        }

        public dsPreventivi.oggettiDataTable TblAdapterOggettiGetDataByPreventivoIdNoBlob(string PreventivoId, string PostazioneId)
        {
            var oggetti = new dsPreventivi.oggettiDataTable();
            TblAdapterOggettiFillByPreventivoId(oggetti, PreventivoId, PostazioneId, false, false);
            return oggetti;
        }

        public void TblAdapterOggettiFillByPreventivoId(dsPreventivi.oggettiDataTable oggetti, string PreventivoId, string PostazioneId, bool withBlob = true, bool append = false)
        {
            // With append, the rows already in the table are kept.
            if (!append)
            {
                oggetti.Clear();
            }
            RiempiTabella(oggetti, GetQueryOggetti(withBlob) + " where preventivo_id = ? and postazione_id = ? order by oggetto_id", null, PreventivoId, PostazioneId);
            if (!withBlob)
            {
                return;
            }
            // The objects moved to an aux database take their content from there.
            foreach (int id in Connection.Query<int>("select r.oggetto_id from oggetti_rif r join oggetti o on o.oggetto_id = r.oggetto_id where o.preventivo_id = ? and o.postazione_id = ? and r.database_id is not null",
                new { PreventivoId, PostazioneId }, CurrentTransaction).ToList())
            {
                // The id is formatted with the invariant culture, as the filter expression needs.
                foreach (DataRow riga in oggetti.Select("oggetto_id = " + id.ToString(CultureInfo.InvariantCulture)))
                {
                    riga["blob"] = (object)getOggettoBytesRaw(id, CurrentTransaction) ?? DBNull.Value;
                    // AcceptChanges leaves the row unchanged, so the content filled in here is not
                    // taken as an edit to write back.
                    riga.AcceptChanges();
                }
            }
        }

        public int? TblAdapterOggettiContaTuttiOggetti(string PreventivoId, string PostazioneId)
        {
            return Connection.QueryFirstOrDefault<int?>("select count(*) from oggetti where preventivo_id = ? and postazione_id = ?",
                new { PreventivoId, PostazioneId }, CurrentTransaction);
        }

        public void TblAdapterOggettiUpdateQuerySetAnteprima(bool? anteprima, int oggetto_id)
        {
            Connection.Execute("update oggetti set anteprima = ? where oggetto_id = ?", new { anteprima, oggetto_id }, CurrentTransaction);
        }

        public void TblAdapterOggettiUpdateSetCheckSumQuery(Guid? g, int oggetto_id)
        {
            Connection.Execute("update oggetti set checksum = ? where oggetto_id = ?", new { g, oggetto_id }, CurrentTransaction);
        }

        public void TblAdapterOggettiDeleteAllObjects(PreventivoKey prev)
        {
            foreach (int id in Connection.Query<int>("select oggetto_id from oggetti where preventivo_id = ? and postazione_id = ?",
                new { prev.PreventivoId, prev.PostazioneId }, CurrentTransaction).ToList())
            {
                OggettoCancella(id, CurrentTransaction);
            }
        }

        /// <summary>
        /// Deletes the object, its copy in an aux database and the reference to it.
        /// </summary>
        public void OggettoCancella(int oggettoID, DbTransaction transaction = null)
        {
            // The aux copy and its reference go first, while oggetti_rif still names the aux
            // database. An id with no row deletes nothing.
            RimuoviDaAux(oggettoID, transaction);
            Connection.Execute("delete from oggetti where oggetto_id = ?", new { oggettoID }, Tran(transaction));
        }

        /// <summary>
        /// Drops the copy of the object that was moved to an aux database, and the reference to
        /// it, so that the object is read from oggetti again.
        /// </summary>
        private void RimuoviDaAux(int oggettoID, DbTransaction transaction)
        {
            DbTransaction tran = Tran(transaction);
            // database_id is read before the reference is deleted, since the aux table's name
            // depends on it.
            int? databaseId = Connection.QueryFirstOrDefault<int?>("select database_id from oggetti_rif where oggetto_id = ?", new { oggettoID }, tran);
            if (databaseId != null)
            {
                Connection.Execute("delete from " + GetPrefissoNomeDBAux(databaseId.Value) + "oggetti_aux where oggetto_id = ?", new { oggettoID }, tran);
            }
            Connection.Execute("delete from oggetti_rif where oggetto_id = ?", new { oggettoID }, tran);
        }

        /// <summary>
        /// Content that is not gzip throws InvalidDataException, which OggettoAllega catches.
        /// </summary>
        private static byte[] Decomprimi(byte[] dati)
        {
            using (MemoryStream ms = new MemoryStream())
            using (GZipStream gz = new GZipStream(new MemoryStream(dati), CompressionMode.Decompress))
            {
                gz.CopyTo(ms);
                return ms.ToArray();
            }
        }

        public void CancellaAllegatiTipo(PreventivoKey idPreventivo, string tipo, DbTransaction transaction = null)
        {
            using (var au = CreaTransaction(transaction))
            {
                // All ids are read before the first delete.
                foreach (int id in Connection.Query<int>("select oggetto_id from oggetti where preventivo_id = ? and postazione_id = ? and tipo = ?",
                    new { idPreventivo.PreventivoId, idPreventivo.PostazioneId, tipo }, au.Tran).ToList())
                {
                    OggettoCancella(id, au.Tran);
                }
                au.Commit();
            }
        }

        public bool EsisteAllegatoNome(PreventivoKey idPreventivo, string nome, DbTransaction transaction, dsPreventivi.oggettiDataTable oggetti)
        {
            if (nome == null)
            {
                return false;
            }
            // Case and surrounding spaces are ignored on both sides, so " Pianta.pdf " matches
            // "pianta.PDF".
            nome = nome.ToLowerInvariant().Trim();
            // A table given by the caller is searched as it is, like CancellaAllegatoNome does.
            if (oggetti != null)
            {
                // Deleted rows are skipped, since reading their values throws. Only rows of this
                // quote count.
                return oggetti.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted
                    && r["nome"] != DBNull.Value && r["nome"].ToString().ToLowerInvariant().Trim() == nome
                    && r["preventivo_id"].ToString() == idPreventivo.PreventivoId && r["postazione_id"].ToString() == idPreventivo.PostazioneId);
            }
            return Connection.QueryFirstOrDefault<int>("select count(*) from oggetti where preventivo_id = ? and postazione_id = ? and lower(ltrim(rtrim(nome))) = ?",
                new { idPreventivo.PreventivoId, idPreventivo.PostazioneId, nome }, Tran(transaction)) > 0;
        }

        /// <summary>
        /// Whether the quote carries a Txe model (types such as zip_txe_modello), which the
        /// TPrint, TRend, TWalk and Virtuo commands open.
        /// </summary>
        public bool HaAllegatiTxe(string PreventivoId, string PostazioneId)
        {
            // The like pattern matches any type that holds "txe" anywhere.
            return Connection.QueryFirstOrDefault<int>("select count(*) from oggetti where preventivo_id = ? and postazione_id = ? and tipo like '%txe%'",
                new { PreventivoId, PostazioneId }, CurrentTransaction) > 0;
        }

        public int OggettoAllega(PreventivoKey prevKey, Oggetto info, DbTransaction transaction = null)
        {
            return OggettoAllega(prevKey, info, transaction, false, null);
        }

        public int OggettoAllega(PreventivoKey prevKey, Oggetto info, DbTransaction transaction, bool fromFile)
        {
            return OggettoAllega(prevKey, info, transaction, fromFile, null);
        }

        /// <summary>
        /// Stores the object on the quote and returns its new id, or -1 on failure. From a file,
        /// the content is read from pathFileCompleto, or from sFileNome when no path is given (the
        /// stored name is then the file name alone); the content is compressed when
        /// bFileCompresso is set. Otherwise bFileByte is stored as it is. bCancella replaces an
        /// object of the same name.
        /// </summary>
        public int OggettoAllega(PreventivoKey prevKey, Oggetto info, DbTransaction transaction, bool fromFile, string pathFileCompleto)
        {
            try
            {
                string nome = info.sFileNome;
                byte[] contenuto = info.bFileByte;
                byte[] hash = null;
                if (fromFile)
                {
                    string path = string.IsNullOrEmpty(pathFileCompleto) ? info.sFileNome : pathFileCompleto;
                    if (string.IsNullOrEmpty(pathFileCompleto))
                    {
                        nome = Path.GetFileName(info.sFileNome);
                    }
                    contenuto = File.ReadAllBytes(path);
                    // The hash is taken before compression, so it equals the one
                    // CalcolaHashOggetto computes on the decompressed content.
                    using (MD5 md5 = MD5.Create())
                    {
                        hash = md5.ComputeHash(contenuto);
                    }
                    if (info.bFileCompresso)
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // leaveOpen keeps ms usable after gz closes. gz must be disposed
                            // before ToArray, or the gzip data is not complete.
                            using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
                            {
                                gz.Write(contenuto, 0, contenuto.Length);
                            }
                            contenuto = ms.ToArray();
                        }
                    }
                }
                else if (contenuto != null && info.CheckSum == Guid.Empty)
                {
                    // The checksum is the MD5 of the content as it is, uncompressed; content
                    // flagged as compressed that is not gzip is stored without one.
                    try
                    {
                        using (MD5 md5 = MD5.Create())
                        {
                            hash = md5.ComputeHash(info.bFileCompresso ? Decomprimi(contenuto) : contenuto);
                        }
                    }
                    catch (InvalidDataException)
                    {
                        hash = null;
                    }
                }

                int id;
                using (var au = CreaTransaction(transaction))
                {
                    // The replaced objects are those whose name equals nome as the database
                    // compares it. They are deleted in the same transaction as the insert.
                    if (info.bCancella && !string.IsNullOrEmpty(nome))
                    {
                        foreach (int vecchio in Connection.Query<int>("select oggetto_id from oggetti where preventivo_id = ? and postazione_id = ? and nome = ?",
                            new { prevKey.PreventivoId, prevKey.PostazioneId, nome }, au.Tran).ToList())
                        {
                            OggettoCancella(vecchio, au.Tran);
                        }
                    }
                    // OUTPUT INSERTED.oggetto_id returns the new id from the insert itself. The
                    // members below bind to the ? marks by position, in the order of the column
                    // list.
                    id = Connection.QueryFirst<int>(@"insert into oggetti (preventivo_id, postazione_id, tipo, nome, blob, compresso, anteprima, nome_invio, da_metron, descrizione, forza_invio, nascosto, checksum, versione)
                        OUTPUT INSERTED.oggetto_id values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                        new
                        {
                            prevKey.PreventivoId,
                            prevKey.PostazioneId,
                            tipo = info.sFileTipo,
                            nome,
                            blob = contenuto ?? new byte[0],
                            compresso = info.bFileCompresso,
                            anteprima = info.bAnteprima,
                            nome_invio = info.sFileNomeInvio,
                            da_metron = info.bDaMetron,
                            descrizione = info.sFileDescrizione,
                            forza_invio = info.iForzaInvio,
                            nascosto = info.bNascosto,
                            checksum = hash != null ? (Guid?)new Guid(hash) : (info.CheckSum == Guid.Empty ? (Guid?)null : info.CheckSum),
                            versione = info.Versione
                        }, au.Tran);
                    au.Commit();
                }
                info.iId = id;
                return id;
            }
            catch (Exception ex)
            {
                // Any failure, a missing file included, is logged and gives -1, and info.iId is
                // left as it was.
                Logger.Error("OggettoAllega : Message = {0}\r\nStackTrace={1}", ex.Message, ex.StackTrace);
                return -1;
            }
        }

        public int OggettoAllegaDaFile(PreventivoKey pk, string fileName, string fileDesc)
        {
            // For "C:\doc\Pianta.PDF" the name is "Pianta.PDF" and the type "pdf". A file without
            // an extension gets the type "".
            Oggetto o = new Oggetto()
            {
                sPreventivoId = pk.PreventivoId,
                sPostazioneId = pk.PostazioneId,
                sFileNome = Path.GetFileName(fileName),
                sFileDescrizione = fileDesc,
                sFileTipo = Path.GetExtension(fileName).TrimStart('.').ToLowerInvariant(),
                bFileCompresso = true,
            };
            return OggettoAllega(pk, o, null, true, fileName);
        }

        /// <summary>
        /// The stored bytes, read from the aux database when the object was moved there.
        /// </summary>
        private byte[] getOggettoBytesRaw(int oggettoId, DbTransaction transaction)
        {
            DbTransaction tran = Tran(transaction);
            // Returns null when the object has no row.
            int? databaseId = Connection.QueryFirstOrDefault<int?>("select database_id from oggetti_rif where oggetto_id = ?", new { oggettoId }, tran);
            string tabella = databaseId == null ? "oggetti" : GetPrefissoNomeDBAux(databaseId.Value) + "oggetti_aux";
            return Connection.QueryFirstOrDefault<byte[]>("select blob from " + tabella + " where oggetto_id = ?", new { oggettoId }, tran);
        }

        public byte[] getOggettoBytes(int oggettoId, DbTransaction transaction)
        {
            byte[] dati = getOggettoBytesRaw(oggettoId, transaction);
            // An object with no row, or a null flag, counts as uncompressed. A null blob stays
            // null.
            bool compresso = Connection.QueryFirstOrDefault<bool?>("select compresso from oggetti where oggetto_id = ?", new { oggettoId }, Tran(transaction)) ?? false;
            return dati == null || !compresso ? dati : Decomprimi(dati);
        }

        /// <summary>
        /// The caller owns the reader and, when it is not null, ConnectionOggettiGrandi, and must
        /// dispose both. The connection is handed out even when null is returned.
        /// </summary>
        public DbDataReader DammiReaderBlob(int oggettoId, DbTransaction transaction, out bool oggettoCompresso, out long BlobLength, out DbConnection ConnectionOggettiGrandi)
        {
            oggettoCompresso = false;
            BlobLength = 0;
            ConnectionOggettiGrandi = null;

            // Without a transaction the blob is read on a connection of its own, so that a long
            // read does not hold the shared one.
            OleDbConnection con = Connection;
            OleDbTransaction tran = Tran(transaction) as OleDbTransaction;
            if (tran == null)
            {
                con = new OleDbConnection(ConnectionString);
                con.Open();
                ConnectionOggettiGrandi = con;
            }

            // With the left join, database_id is null for an object that was not moved to an aux
            // database.
            var info = con.QueryFirstOrDefault("select isnull(o.compresso, 0) compresso, orif.database_id from oggetti o left join oggetti_rif orif on orif.oggetto_id = o.oggetto_id where o.oggetto_id = ?",
                new { oggettoId }, tran);
            if (info == null)
            {
                return null;
            }
            oggettoCompresso = Convert.ToBoolean(info.compresso);
            string tabella = info.database_id == null ? "oggetti" : GetPrefissoNomeDBAux((int)info.database_id) + "oggetti_aux";

            // This is null when there is no row or the blob is null. The reader is not opened
            // then.
            long? lunghezza = con.QueryFirstOrDefault<long?>("select cast(datalength(blob) as bigint) from " + tabella + " where oggetto_id = ?", new { oggettoId }, tran);
            if (lunghezza == null)
            {
                return null;
            }
            BlobLength = lunghezza.Value;

            // Column 1 holds the blob, which OggettoBlobStreamNew reads in pieces.
            OleDbCommand cmd = new OleDbCommand("select oggetto_id, blob from " + tabella + " where oggetto_id = ?", con, tran);
            cmd.Parameters.AddWithValue("?", oggettoId);
            // SequentialAccess streams the blob instead of loading it whole. Columns must be read
            // in order, oggetto_id before blob.
            DbDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess);
            if (!reader.Read())
            {
                reader.Dispose();
                return null;
            }
            return reader;
        }

        public long ScriviBlob(int oggettoId, Int64 streamOffset, byte[] buffer, int offset, int count, DbTransaction transaction)
        {
            // Only the count bytes from offset are written. For example, with an 8192-byte buffer,
            // offset 100 and count 500, the piece is buffer[100..599].
            byte[] dati = new byte[count];
            Array.Copy(buffer, offset, dati, 0, count);
            // The first piece replaces the blob (and a copy moved to an aux database); the next
            // ones are appended at its end.
            if (streamOffset == 0)
            {
                // The aux copy and its reference are dropped first, so the object is read from
                // oggetti again, where the new content goes.
                RimuoviDaAux(oggettoId, transaction);
                Connection.Execute("update oggetti set blob = ? where oggetto_id = ?", new { dati, oggettoId }, Tran(transaction));
            }
            else
            {
                // .WRITE with a null offset appends at the end. It needs a non-null column, which
                // the first piece ensures even when it is empty. Pieces must come in order,
                // because streamOffset only tells the first piece apart from the rest.
                Connection.Execute("update oggetti set blob.WRITE(?, NULL, NULL) where oggetto_id = ?", new { dati, oggettoId }, Tran(transaction));
            }
            // Returns the offset after this piece: 4096 + 1000 = 5096.
            return streamOffset + count;
        }

        public long OggettoReadBytes(int oggettoId, DbTransaction transaction, byte[] buffer, long offset, int count)
        {
            DbTransaction tran = Tran(transaction);
            int? databaseId = Connection.QueryFirstOrDefault<int?>("select database_id from oggetti_rif where oggetto_id = ?", new { oggettoId }, tran);
            string tabella = databaseId == null ? "oggetti" : GetPrefissoNomeDBAux(databaseId.Value) + "oggetti_aux";
            // substring counts from 1, so offset + 1 is used. Offset 4096 with count 1024 reads
            // substring(blob, 4097, 1024).
            byte[] letti = Connection.QueryFirstOrDefault<byte[]>("select substring(blob, ?, ?) from " + tabella + " where oggetto_id = ?",
                new { inizio = offset + 1, count, oggettoId }, tran);
            // There is no row, or the blob is null. Near the end, substring returns fewer bytes
            // than count, or none.
            if (letti == null)
            {
                return 0;
            }
            // The bytes land at the start of buffer, which must hold count bytes.
            Array.Copy(letti, 0, buffer, 0, letti.Length);
            return letti.Length;
        }

        /// <summary>
        /// MD5 of the object's content, uncompressed; null when the object has no blob.
        /// </summary>
        public byte[] CalcolaHashOggetto(int oggetto_id, DbTransaction tran)
        {
            using (OggettoBlobStreamNew blob = new OggettoBlobStreamNew(this, oggetto_id, tran))
            {
                if (!blob.OggettoExists)
                {
                    return null;
                }
                // leaveOpen keeps the GZipStream from closing blob, which the outer using
                // disposes.
                using (Stream s = blob.OggettoCompresso ? (Stream)new GZipStream(blob, CompressionMode.Decompress, true) : blob)
                using (MD5 md5 = MD5.Create())
                {
                    return md5.ComputeHash(s);
                }
            }
        }

        public bool OggettoSetCheckSum(byte[] hash, int oggettoId, DbTransaction transaction)
        {
            // new Guid needs exactly 16 bytes, the length of an MD5 hash. Any other length returns
            // false and writes nothing. The result is also false when no row has the id.
            if (hash == null || hash.Length != 16)
            {
                return false;
            }
            return Connection.Execute("update oggetti set checksum = ? where oggetto_id = ?", new { checksum = new Guid(hash), oggettoId }, Tran(transaction)) > 0;
        }

        public void SetAllegatiGraficato(PreventivoKey preventivoGraficato, bool graficato, DbTransaction transaction = null)
        {
            Connection.Execute("update preventivi set graficato = ? where preventivo_id = ? and postazione_id = ?",
                new { graficato, preventivoGraficato.PreventivoId, preventivoGraficato.PostazioneId }, Tran(transaction));
        }

        public void SetAllObjNoSend(PreventivoKey prevKey, DbTransaction tran)
        {
            Connection.Execute("update oggetti set forza_invio = ? where preventivo_id = ? and postazione_id = ?",
                new { forza_invio = Oggetto.NonInvia, prevKey.PreventivoId, prevKey.PostazioneId }, Tran(tran));
        }

        public void SetRitDatSend(PreventivoKey prevKey, DbTransaction tran)
        {
            Connection.Execute("update oggetti set forza_invio = ? where preventivo_id = ? and postazione_id = ? and tipo in ('rit', 'dat')",
                new { forza_invio = Oggetto.Invia, prevKey.PreventivoId, prevKey.PostazioneId }, Tran(tran));
        }

        /// <summary>
        /// Reads the quote's extra data, stored as JSON in its object of type "dat". Null when
        /// the quote has none.
        /// </summary>
        public PreventivoData LoadDat(PreventivoKey prevKey, DbTransaction transaction = null)
        {
            // The newest object of type "dat" is used (GetOggettoTipo sorts by id, descending).
            // Its content is decompressed when flagged and read as UTF-8 JSON.
            Oggetto dat = GetOggettoTipo(prevKey, "dat", false, transaction);
            if (dat == null)
            {
                return null;
            }
            byte[] dati = getOggettoBytes(dat.iId, transaction);
            if (dati == null || dati.Length == 0)
            {
                return null;
            }
            return JsonConvert.DeserializeObject<PreventivoData>(System.Text.Encoding.UTF8.GetString(dati));
        }

        /// <summary>
        /// Exports the quote's attachments as the command "[NTFY] ESTRAI [ID] id;postazione
        /// [TIPO] t [NOME] n [LOG] [LIST] [DIR] path" asks: one file, every match into a
        /// directory, or the list of the attachments.
        /// </summary>
        public void Extract(PreventivoKey keyPreventivo, string inputString)
        {
            if (keyPreventivo == null || keyPreventivo == PreventivoKey.Empty)
            {
                return;
            }

            // Example that matches: [NTFY] ESTRAI [ID] "P1;01" [TIPO] pdf [DIR] "C:\out". The
            // parts must come in the order ID, TIPO, NOME, LOG, LIST, DIR, path, and the match may
            // start anywhere in the text. A part that is absent reads as "".
            Regex rx = new Regex(@"\[NTFY\]\s+" +
                                    "ESTRAI\\s+" +
                                    "(?:\\s*\\[ID\\]\\s+" +
                                    "(?:(?:\"(?<id>([^\"\\[\\]])*)\")|" +
                                    "('(?<id>([^'\\[\\]])*)')|" +
                                    "(?<id>([^\"\\s\\[\\]]+))))?" +
                                    "(?:\\s*\\[TIPO\\]\\s+(?<tipo>\\S+))?" +
                                    "(?:\\s*\\[NOME\\]\\s+" +
                                    "(?:(?:\"(?<nome>([^\"\\[\\]])*)\")|" +
                                    "('(?<nome>([^'\\[\\]])*)')|" +
                                    "(?<nome>([^\"\\s\\[\\]]+))))?" +
                                    @"\s*(\s*(?<log>\[LOG\]))?" +
                                    @"(\s*(?<list>\[LIST\]))?" +
                                    @"(\s*(?<dir>\[DIR\]))?" +
                                    @"(\s*((?<path_file>[^\s'""]+)|" +
                                    @"'(?<path_file>[^']+)'|" +
                                    @"""(?<path_file>[^""]+)""))?", RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
            Match mt = rx.Match(inputString ?? string.Empty);
            // Without a destination path, nothing is done.
            if (!mt.Success || string.IsNullOrEmpty(mt.Result("${path_file}")))
            {
                return;
            }

            bool bDir = mt.Result("${dir}").Equals("[DIR]", StringComparison.InvariantCultureIgnoreCase);
            bool bLog = mt.Result("${log}").Equals("[LOG]", StringComparison.InvariantCultureIgnoreCase);
            bool bListaFile = mt.Result("${list}").Equals("[LIST]", StringComparison.InvariantCultureIgnoreCase);
            string id = mt.Result("${id}");
            PreventivoKey chiave = keyPreventivo;
            if (!string.IsNullOrEmpty(id))
            {
                // Exactly one ';' is expected. "P1;01" gives quote P1 at workstation 01, while
                // "P1" or "a;b;c" throws.
                var parti = id.Split(';');
                if (parti.Length != 2)
                {
                    throw new Exception("[ID] syntax error in [NTFY] ESTRAI: " + id);
                }
                chiave = new PreventivoKey(parti[0], parti[1]);
            }

            // Objects are read without content. OggettoEsporta reads each one's content when it is
            // exported.
            IEnumerable<Oggetto> oggetti = GetOggetti(chiave, false);
            string pathDest = mt.Result("${path_file}");

            // [LIST] writes the list of every attachment of the quote, one line each, instead of
            // the files.
            if (bListaFile)
            {
                // Any existing file at the path is overwritten. [LIST] ignores [NOME] and [TIPO].
                using (StreamWriter lista = File.CreateText(pathDest))
                {
                    foreach (Oggetto o in oggetti)
                    {
                        lista.WriteLine(string.Format("\"{0}\" {1}, {2}, {3}, {4}, {5}, {6}",
                            o.sFileNome, o.sFileTipo, o.bDaMetron, o.bNascosto, o.sFileDescrizione, o.iForzaInvio, o.sFileNomeInvio));
                    }
                }
                if (bLog)
                {
                    using (ExtractionLogFile lfi = new ExtractionLogFile(Path.GetDirectoryName(pathDest)))
                    {
                        lfi.WriteEntry(new FileInfo(pathDest));
                    }
                }
                return;
            }

            string nome = mt.Result("${nome}");
            string tipo = mt.Result("${tipo}");
            // A name filter takes the place of a type filter. With neither, every object of the
            // quote matches.
            if (nome != string.Empty)
            {
                oggetti = oggetti.Where(o => string.Equals(o.sFileNome, nome, StringComparison.OrdinalIgnoreCase));
            }
            else if (tipo != string.Empty)
            {
                oggetti = oggetti.Where(o => string.Equals(o.sFileTipo ?? string.Empty, tipo, StringComparison.OrdinalIgnoreCase));
            }
            List<Oggetto> daEstrarre = oggetti.ToList();
            // Without [DIR] the path is a single file, so more than one match throws before
            // anything is written. No match writes nothing.
            if (!bDir && daEstrarre.Count > 1)
            {
                throw new Exception(string.Format("Piu' di un allegato coincide con la richiesta. Impossibile estrarre  per file\n{0}", inputString));
            }

            ExtractionLogFile log = bLog ? new ExtractionLogFile(bDir ? pathDest : Path.GetDirectoryName(pathDest)) : null;
            try
            {
                foreach (Oggetto o in daEstrarre)
                {
                    // With [DIR], files take the file-name part of the stored name, so two objects
                    // with the same name end on the same path.
                    string fileDest = bDir ? Path.Combine(pathDest, Path.GetFileName(o.sFileNome)) : pathDest;
                    OggettoEsporta(fileDest, o.iId, CurrentTransaction);
                    if (log != null)
                    {
                        log.WriteEntry(new FileInfo(fileDest), o);
                    }
                }
            }
            finally
            {
                // The log is closed even when an export throws.
                if (log != null)
                {
                    log.Dispose();
                }
            }
        }

        #endregion oggetti

        #region cartelle

        private const string QueryCartella = "select cartella_id Id, isnull(cartella_padreid, 0) IdPadre, nome Nome, descrizione Descrizione, isnull(sistema, 0) IsSistema from cartelle ";

        /// <summary>
        /// The top folder the given one lies under: the ancestor whose parent is the home folder
        /// (1), the folder itself when it is one, or 1 for the home folder.
        /// </summary>
        public int CartellaRoot(int cartella_id)
        {
            // Example: folder 7 under 5, and 5 under the home folder, gives 5. The bound stops the
            // walk after 100 steps and returns the folder reached.
            int corrente = cartella_id;
            // The depth bound stops a loop in a damaged tree.
            for (int i = 0; i < 100; i++)
            {
                int padre = CartellaPadre(corrente);
                // padre is 0 when the folder has no row or no parent.
                if (padre == 0 || padre == Cartella.Home || padre == corrente)
                {
                    return corrente;
                }
                corrente = padre;
            }
            return corrente;
        }

        public int CartellaPadre(int cartella_id)
        {
            // 0 when there is no row or the parent is null.
            return Connection.QueryFirstOrDefault<int?>("select cartella_padreid from cartelle where cartella_id = ?", new { cartella_id }, CurrentTransaction) ?? 0;
        }

        public bool IsCartellaSistema(int cartella_id)
        {
            // No row, or a null flag, counts as not a system folder.
            return Connection.QueryFirstOrDefault<bool?>("select sistema from cartelle where cartella_id = ?", new { cartella_id }, CurrentTransaction) ?? false;
        }

        public IEnumerable<Cartella> GetCartelleFiglie(int cartella_id)
        {
            // Folders come ordered by sistemaordine, then by name.
            return Connection.Query<Cartella>(QueryCartella + "where cartella_padreid = ? order by sistemaordine, nome", new { cartella_id }, CurrentTransaction).ToList();
        }

        public Cartella GetCartella(int cartella_id)
        {
            return Connection.QueryFirstOrDefault<Cartella>(QueryCartella + "where cartella_id = ?", new { cartella_id }, CurrentTransaction);
        }

        public void ModificaCartella(int cartella_id, string nome, string descrizione)
        {
            Connection.Execute("update cartelle set nome = ?, descrizione = ? where cartella_id = ?", new { nome, descrizione, cartella_id }, CurrentTransaction);
        }

        public void CreaCartella(int cartella_id_padre, string nome, string descrizione)
        {
            // Folders made here are never system folders.
            Connection.Execute("insert into cartelle (cartella_padreid, nome, descrizione, sistema) values (?, ?, ?, 0)",
                new { cartella_id_padre, nome, descrizione }, CurrentTransaction);
        }

        public int GetIdCartellaSistema(string nome)
        {
            // Among system folders with the same name, the lowest id wins. 0 when there is none.
            return Connection.QueryFirstOrDefault<int?>("select top 1 cartella_id from cartelle where sistema = 1 and nome = ? order by cartella_id",
                new { nome }, CurrentTransaction) ?? 0;
        }

        public bool IsCartellaVuota(int cartella)
        {
            // Both quotes and subfolders count. The id is passed twice because each ? takes its
            // own value.
            return Connection.QueryFirstOrDefault<int>(
                "select (select count(*) from cartelle_preventivi where cartella_id = ?) + (select count(*) from cartelle where cartella_padreid = ?)",
                new { cartella, padre = cartella }, CurrentTransaction) == 0;
        }

        /// <summary>
        /// Deletes a folder. The callers check first that it is neither a system folder nor
        /// holds anything; a failure is reported as false.
        /// </summary>
        public bool CartellaCancella(int idCartellaSelezionata)
        {
            try
            {
                // The system check is repeated in the delete. A system folder, a missing id or a
                // failed delete all give false.
                return Connection.Execute("delete from cartelle where cartella_id = ? and isnull(sistema, 0) = 0", new { idCartellaSelezionata }, CurrentTransaction) > 0;
            }
            catch (Exception ex)
            {
                Logger.Error("CartellaCancella : Message = {0}\r\nStackTrace={1}", ex.Message, ex.StackTrace);
                return false;
            }
        }

        public int GetCartellaFromPreventivo(PreventivoKey pk)
        {
            // 0 when the quote has no folder row.
            return Connection.QueryFirstOrDefault<int?>("select cartella_id from cartelle_preventivi where preventivo_id = ? and postazione_id = ?",
                new { pk.PreventivoId, pk.PostazioneId }, CurrentTransaction) ?? 0;
        }

        public void InserisciPrevInCartella(PreventivoKey preventivo, int cartellaId)
        {
            // The defaults are passed, so the recorded previous folder and status are cleared.
            UpdateCartellaPreventivo(cartellaId, preventivo.PreventivoId, preventivo.PostazioneId);
        }

        public void TblAdapterCartellePreventiviInsert(int cartella_id, string preventivo_id, string postazione_id)
        {
            Connection.Execute("insert into cartelle_preventivi (cartella_id, preventivo_id, postazione_id) values (?, ?, ?)",
                new { cartella_id, preventivo_id, postazione_id }, CurrentTransaction);
        }

        public dsPreventivi.cartelle_preventiviDataTable TblAdapterCartellePreventiviGetDataByPrevID(string preventivo_id, string postazione_id)
        {
            var tabella = new dsPreventivi.cartelle_preventiviDataTable();
            RiempiTabella(tabella, "select * from cartelle_preventivi where preventivo_id = ? and postazione_id = ?", null, preventivo_id, postazione_id);
            return tabella;
        }

        /// <summary>
        /// Puts the quote in the folder, recording the folder and status it comes from (0 and
        /// null clear them). A quote with no folder row gets one.
        /// </summary>
        public void UpdateCartellaPreventivo(int cartella_id, string preventivo_id, string postazione_id, int cartella_prec = 0, string stato_prec = null)
        {
            // 0 is stored as null.
            int? prec = cartella_prec == 0 ? (int?)null : cartella_prec;
            int n = Connection.Execute("update cartelle_preventivi set cartella_id = ?, cartella_prec = ?, stato_prec = ? where preventivo_id = ? and postazione_id = ?",
                new { cartella_id, prec, stato_prec, preventivo_id, postazione_id }, CurrentTransaction);
            // No row was updated, so the quote had no folder row yet.
            if (n == 0)
            {
                Connection.Execute("insert into cartelle_preventivi (cartella_id, preventivo_id, postazione_id, cartella_prec, stato_prec) values (?, ?, ?, ?, ?)",
                    new { cartella_id, preventivo_id, postazione_id, prec, stato_prec }, CurrentTransaction);
            }
        }

        public void CartellaSpostaPreventivo(Preventivo rigaPreventivo, int cartelladestinazione_id)
        {
            // The defaults are passed, so the recorded previous folder and status are cleared.
            UpdateCartellaPreventivo(cartelladestinazione_id, rigaPreventivo.sId, rigaPreventivo.sPostazioneId);
        }

        private void SpostaPreventiviDelProgetto(PreventivoKey progetto, int cartellaId)
        {
            // Only member quotes that already have a folder row are moved. The project's own row
            // is moved by the caller.
            Connection.Execute(@"update cp set cartella_id = ?
                from cartelle_preventivi cp join preventivi p on p.preventivo_id = cp.preventivo_id and p.postazione_id = cp.postazione_id
                where p.progetto_preventivo_id = ? and p.progetto_postazione_id = ?",
                new { cartellaId, progetto.PreventivoId, progetto.PostazioneId }, CurrentTransaction);
        }

        /// <summary>
        /// Moves the quote to the folder and, when it is a project, the quotes it holds.
        /// </summary>
        public void UpdateCartellaProgetto(dsPreventivi.preventiviRow p, int cartellaId)
        {
            using (var au = CreaTransaction())
            {
                UpdateCartellaPreventivo(cartellaId, p.preventivo_id, p.postazione_id);
                // A null progetto counts as not a project.
                if (p["progetto"] != DBNull.Value && Convert.ToBoolean(p["progetto"]))
                {
                    SpostaPreventiviDelProgetto(new PreventivoKey(p.preventivo_id, p.postazione_id), cartellaId);
                }
                au.Commit();
            }
        }

        public void SetPreventivoDaRivedere(PreventivoKey prevKey, bool flag)
        {
            // The delete comes first, so a quote keeps at most one row however many times it is
            // flagged.
            Connection.Execute("delete from preventivi_da_rivedere where preventivo_id = ? and postazione_id = ?", new { prevKey.PreventivoId, prevKey.PostazioneId }, CurrentTransaction);
            if (flag)
            {
                Connection.Execute("insert into preventivi_da_rivedere (preventivo_id, postazione_id) values (?, ?)", new { prevKey.PreventivoId, prevKey.PostazioneId }, CurrentTransaction);
            }
        }

        public void SetFolderPreventiviDaRivedere(bool flag, int cartellaId)
        {
            using (var au = CreaTransaction())
            {
                // The keys are read in full before the first write.
                foreach (PreventivoKey pk in GetPreventivoKeyCartella(cartellaId).ToList())
                {
                    SetPreventivoDaRivedere(pk, flag);
                }
                au.Commit();
            }
        }

        /// <summary>
        /// Refreshes the open-note counter (note_aperte) of the folder's quotes held in the data
        /// set: the notes neither validated, cancelled nor deleted.
        /// </summary>
        public void AggiornaNoteAperte(int idCartella, DbTransaction transaction = null)
        {
            // The "|" keeps key pairs apart, so "AB"+"C" and "A"+"BC" do not collide. The members
            // bind to the ? marks by position, so idCartella must stay first, followed by the
            // three states.
            Dictionary<string, int> aperte = Connection.Query(@"select n.preventivo_id, n.postazione_id, count(*) n from note_chiarimento n
                    join cartelle_preventivi cp on cp.preventivo_id = n.preventivo_id and cp.postazione_id = n.postazione_id
                where cp.cartella_id = ? and n.stato_nota not in (?, ?, ?) group by n.preventivo_id, n.postazione_id",
                new
                {
                    idCartella,
                    validata = NotaChiarimento.StatoNotaChiarimento_Validata,
                    annullata = NotaChiarimento.StatoNotaChiarimento_Annullata,
                    cancellata = NotaChiarimento.StatoNotaChiarimento_Cancellata
                }, Tran(transaction))
                .ToDictionary(r => (string)r.preventivo_id + "|" + (string)r.postazione_id, r => (int)r.n);
            foreach (DataRow riga in DsPreventivi.preventivi.Rows)
            {
                // Equals on the boxed int skips rows whose folder is DBNull or held as another
                // type.
                if (riga.RowState == DataRowState.Deleted || !idCartella.Equals(riga["cartella_id"]))
                {
                    continue;
                }
                int n;
                // A quote with no open note gets 0.
                aperte.TryGetValue(riga["preventivo_id"] + "|" + riga["postazione_id"], out n);
                riga["note_aperte"] = n;
                // AcceptChanges keeps the refreshed counter from showing as a pending edit.
                riga.AcceptChanges();
            }
        }

        /// <summary>
        /// First and last insertion date of the quotes of each project in the folder. The key is
        /// the project's preventivo_id followed by its postazione_id, as the grid's project
        /// groups carry them.
        /// </summary>
        public IEnumerable<ProgettoDate> GetDateProgetti(int idCartella)
        {
            // The ids are joined without a separator: "P7" and "01" give "P701". Quotes with no
            // insertion date are left out.
            return Connection.Query<ProgettoDate>(@"select p.progetto_preventivo_id + p.progetto_postazione_id Chiave, max(p.data_inserimento) DataMax, min(p.data_inserimento) DataMin
                from preventivi p join cartelle_preventivi c on c.preventivo_id = p.preventivo_id and c.postazione_id = p.postazione_id
                where c.cartella_id = ? and p.progetto_preventivo_id is not null and p.data_inserimento is not null
                group by p.progetto_preventivo_id, p.progetto_postazione_id", new { idCartella }, CurrentTransaction).ToList();
        }

        #endregion cartelle

        #region preventivi

        public void PreventivoAggiornaStato(PreventivoKey prevKey, string preventivoStato, DbTransaction transaction)
        {
            UpdatePreventivoStato(preventivoStato, prevKey.PreventivoId, prevKey.PostazioneId, transaction);
        }

        public void UpdatePreventivoStato(string stato, string preventivoId, string postazioneId, DbTransaction transaction)
        {
            Connection.Execute("update preventivi set stato = ? where preventivo_id = ? and postazione_id = ?",
                new { stato, preventivoId, postazioneId }, Tran(transaction));
        }

        public void SetDataPreventivo(PreventivoKey preventivoGraficato, DbTransaction transaction)
        {
            Connection.Execute("update preventivi set data_preventivo = getdate() where preventivo_id = ? and postazione_id = ?",
                new { preventivoGraficato.PreventivoId, preventivoGraficato.PostazioneId }, Tran(transaction));
        }

        public void ResetTestata(PreventivoKey preventivoGraficato, DbTransaction transaction)
        {
            Connection.Execute("update preventivi set testata_modificata = 0 where preventivo_id = ? and postazione_id = ?",
                new { preventivoGraficato.PreventivoId, preventivoGraficato.PostazioneId }, Tran(transaction));
        }

        public void UpdatePreventivoCollezione(string codiceCollezione, string descrizioneCollezione, PreventivoKey preventivoGraficato, DbTransaction transaction)
        {
            Connection.Execute("update preventivi set codice_collezione = ?, descrizione_collezione = ? where preventivo_id = ? and postazione_id = ?",
                new { codiceCollezione, descrizioneCollezione, preventivoGraficato.PreventivoId, preventivoGraficato.PostazioneId }, Tran(transaction));
        }

        /// <summary>
        /// The quotes of the project the row belongs to, or of the row itself when it is a
        /// project.
        /// </summary>
        public dsPreventivi.preventiviDataTable GetPreventiviProgetto(dsPreventivi.preventiviRow p)
        {
            var tabella = new dsPreventivi.preventiviDataTable();
            // A project gives its members, and a member gives its project's quotes. Neither gives
            // an empty table.
            bool progetto = p["progetto"] != DBNull.Value && Convert.ToBoolean(p["progetto"]);
            if (progetto)
            {
                TblAdapterPreventivi.FillByProgetto(tabella, p.preventivo_id, p.postazione_id);
            }
            else if (p["progetto_preventivo_id"] != DBNull.Value)
            {
                TblAdapterPreventivi.FillByProgetto(tabella, p["progetto_preventivo_id"].ToString(), p["progetto_postazione_id"].ToString());
            }
            return tabella;
        }

        public PreventivoKey GetProgettoPreventivoId(PreventivoKey pk, DbTransaction transaction)
        {
            var chiave = Connection.QueryFirstOrDefault<PreventivoKey>("select progetto_preventivo_id PreventivoId, progetto_postazione_id PostazioneId from preventivi where preventivo_id = ? and postazione_id = ? and progetto_preventivo_id is not null",
                new { pk.PreventivoId, pk.PostazioneId }, Tran(transaction));
            // PreventivoKey.Empty is returned when the quote is in no project or does not exist.
            return chiave ?? PreventivoKey.Empty;
        }

        public List<string> GetDistStanze(PreventivoKey progettoKey, DbTransaction transaction)
        {
            // Rooms that are null or "" are left out.
            return Connection.Query<string>("select distinct stanza from preventivi where progetto_preventivo_id = ? and progetto_postazione_id = ? and isnull(stanza, '') <> '' order by stanza",
                new { progettoKey.PreventivoId, progettoKey.PostazioneId }, Tran(transaction)).ToList();
        }

        public List<PreventivoKey> GetPreventiviWithConfermaProduzione(DbTransaction transaction)
        {
            return Connection.Query<PreventivoKey>("select preventivo_id PreventivoId, postazione_id PostazioneId from preventivi where conferma_produzione = 1",
                null, Tran(transaction)).ToList();
        }

        public IEnumerable<Preventivo> GetPreventiviDelProgetto2(PreventivoKey progettoKey, bool IncludiCancellati = false)
        {
            string q = QueryPreventivo() + " where p.progetto_preventivo_id = ? and p.progetto_postazione_id = ? ";
            if (!IncludiCancellati)
            {
                // The bin's id is put into the text as a number. Quotes in the bin are excluded
                // unless asked for.
                q += " and c.cartella_id <> " + Cartella.Cestino.ToString();
            }
            return Connection.Query(q + " order by p.data_inserimento", new { progettoKey.PreventivoId, progettoKey.PostazioneId }, CurrentTransaction, true)
                .Select(o => (Preventivo)DBConversion.PreventivoDaDynamic(o)).ToList();
        }

        /// <summary>
        /// The projects that a quote can be placed in: those outside the bin.
        /// </summary>
        public IEnumerable<Preventivo> GetProgettiDaScegliere()
        {
            return GetProgettiDaScegliere(null);
        }

        /// <summary>
        /// The same, only of the environments listed when a list is given.
        /// </summary>
        public IEnumerable<Preventivo> GetProgettiDaScegliere(IEnumerable<string> ambienti)
        {
            // The environment filter runs in memory after the query. A null list keeps every
            // project.
            return Connection.Query(QueryPreventivo() + " where p.progetto = 1 and c.cartella_id <> " + Cartella.Cestino.ToString() + " order by p.data_inserimento desc", null, CurrentTransaction, true)
                .Select(o => (Preventivo)DBConversion.PreventivoDaDynamic(o))
                .Where(p => ambienti == null || ambienti.Contains(p.Owner)).ToList();
        }

        /// <summary>
        /// Creates a new quote under the project, with the project's customer and folder and the
        /// collection, type and owner given; false when the quote exists or the project does not.
        /// </summary>
        public bool CreaPreventivoSuProgetto(PreventivoKey preventivo, PreventivoKey progetto, string riferimento, string codiceCollezione, string desCollezione, string codiceTipo, string desTipo, string owner)
        {
            // An existing quote returns false before any transaction is opened.
            if (IsPreventivoExists(preventivo))
            {
                return false;
            }
            try
            {
                using (var au = CreaTransaction())
                {
                    Preventivo prj = CreatePreventivoFromPrevId(progetto.PreventivoId, progetto.PostazioneId, au.Tran);
                    if (prj == null)
                    {
                        // Returns before any write when the project does not exist.
                        return false;
                    }
                    Preventivo nuovo = new Preventivo()
                    {
                        sId = preventivo.PreventivoId,
                        sPostazioneId = preventivo.PostazioneId,
                        sVenditoreId = prj.sVenditoreId,
                        iClienteId = prj.iClienteId,
                        dDataInserimento = DateTime.Now,
                        sStato = "Inserito",
                        sRiferimento = riferimento,
                        CodiceCollezione = codiceCollezione,
                        DescrizioneCollezione = desCollezione,
                        CodiceTipo = codiceTipo,
                        sTipo = desTipo,
                        Owner = owner,
                        Progetto = false,
                        ProgettoPreventivoId = progetto.PreventivoId,
                        ProgettoPostazioneId = progetto.PostazioneId,
                    };
                    InsertPreventivo(nuovo, au.Tran);
                    // The new quote goes in the project's folder. A project with no folder row (0)
                    // leaves the quote without one.
                    int cartella = GetCartellaFromPreventivo(progetto);
                    if (cartella != 0)
                    {
                        UpdateCartellaPreventivo(cartella, nuovo.sId, nuovo.sPostazioneId);
                    }
                    au.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("CreaPreventivoSuProgetto : Message = {0}\r\nStackTrace={1}", ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Removes the quote and everything that hangs on it.
        /// </summary>
        public void EliminaPreventivoDefinitivamente(PreventivoKey p)
        {
            using (var au = CreaTransaction())
            {
                var k = new { p.PreventivoId, p.PostazioneId };
                // Aux copies go first, while the references to them still exist.
                EliminaTuttiOggettiSuAux(p.PreventivoId, p.PostazioneId, au.Tran);
                TblAdapterOggettiDeleteAllObjects(p);
                // Note attachments are found through the notes, so they must go before
                // note_chiarimento is cleared.
                Connection.Execute("delete from allegato_nota where id_nota in (select id_nota from note_chiarimento where preventivo_id = ? and postazione_id = ?)", k, au.Tran);
                // preventivi is last, after every row that refers to the quote.
                foreach (string tabella in new[] { "note_chiarimento", "cospedizioni_preventivi", "preventivi_da_rivedere", "preventivi_bloccati", "blocchi", "totali_preventivi", "cartelle_preventivi", "preventivi" })
                {
                    Connection.Execute("delete from " + tabella + " where preventivo_id = ? and postazione_id = ?", k, au.Tran);
                }
                au.Commit();
            }
        }

        /// <summary>
        /// Applies "[NTFY] VAR_SET$ $preventivi.campo = 'valore'" commands to the quote
        /// (preventivi_progetto: to its project). A forbidden field or a failure gives false.
        /// </summary>
        public bool SetVarSetVariable(List<string> varSetCommands, List<string> campiProibiti, PreventivoKey preventivoKey, DbTransaction transaction)
        {
            return VarSetCommands.Applica(this, varSetCommands, campiProibiti, preventivoKey, transaction);
        }

        /// <summary>
        /// Brings the quote counter in infodb up to the highest number the quotes of this
        /// database use (ids such as 2024_P1_00042), so that GetPreventivoId does not hand out
        /// an id that exists. True when it was behind.
        /// </summary>
        public bool RestorePrevCounter(DbTransaction transaction)
        {
            DbTransaction tran = Tran(transaction);
            int massimo = 0;
            foreach (string id in Connection.Query<string>("select preventivo_id from preventivi", null, tran))
            {
                int numero;
                // Only ids of three parts with a numeric last part count: "2024_P1_00042" gives
                // 42, and "P1" is ignored.
                string[] parti = (id ?? string.Empty).Split('_');
                if (parti.Length == 3 && int.TryParse(parti[2], out numero) && numero > massimo)
                {
                    massimo = numero;
                }
            }
            // For example, a highest number of 42 with a counter at 40 sets the counter to 42 and
            // returns true. A counter at 42 or more is left alone.
            if (massimo <= GetNextId(tran))
            {
                return false;
            }
            SetNextId(massimo, tran);
            return true;
        }

        public string GetVenditoreId(DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<string>("select top 1 venditore_id from infodb", null, Tran(transaction));
        }

        public string GetDBGuid(DbTransaction transaction = null)
        {
            Guid? guid = Connection.QueryFirstOrDefault<Guid?>("select top 1 db_guid from infodb", null, Tran(transaction));
            // null when infodb has no row or the guid is null.
            return guid?.ToString();
        }

        public string getDatabaseVersion(DbTransaction tran = null)
        {
            return Database.getDatabaseVersion(Connection, Tran(tran));
        }

        public DateTime getSQLDate(DbTransaction transaction)
        {
            return Connection.QueryFirst<DateTime>("select getdate()", null, Tran(transaction));
        }

        public bool CheckConnessione()
        {
            // Reading Connection reopens it when it is closed.
            return Connection.State == ConnectionState.Open;
        }

        public void TblAdapterPreventiviClearBeforeFill(bool value)
        {
            TblAdapterPreventivi.ClearBeforeFill = value;
        }

        public void TblAdapterPreventiviFillByAgenteStato(dsPreventivi.preventiviDataTable pdt, string stato, object Param2)
        {
            TblAdapterPreventivi.FillByAgenteStato(pdt, stato, Param2);
        }

        public int TblAdapterPreventiviUpdateConfermaProduzioneQuery(bool? conferma_prod, string PreventivoId, string PostazioneId)
        {
            return TblAdapterPreventivi.UpdateConfermaProduzioneQuery(conferma_prod, PreventivoId, PostazioneId);
        }

        public int TblAdapterPreventiviUpdateEstimateDateSent2(DateTime? data_invio, DateTime? data_consegna_prev, string PreventivoId, string PostazioneId)
        {
            return TblAdapterPreventivi.UpdateEstimateDateSent2(data_invio, data_consegna_prev, PreventivoId, PostazioneId);
        }

        /// <summary>
        /// In the one-ini mode every quote and customer without an environment is given the
        /// only one there is.
        /// </summary>
        public void BonificaAmbientiFillOne(string nomeAmbiente)
        {
            using (var au = CreaTransaction())
            {
                // null and "" both count as having no environment.
                Connection.Execute("update preventivi set owner = ? where isnull(owner, '') = ''", new { nomeAmbiente }, au.Tran);
                Connection.Execute("update clienti set nome_ambiente = ? where isnull(nome_ambiente, '') = ''", new { nomeAmbiente }, au.Tran);
                au.Commit();
            }
        }

        #endregion preventivi

        #region totali

        /// <summary>
        /// Stores a total of the quote; the value comes as text with a dot for decimals.
        /// </summary>
        public void SaveTotalePreventivo(PreventivoKey prevKey, string codiceTotale, string codiceAzienda, string valoreTotale, DbTransaction transaction)
        {
            // The text is parsed before any write, and text that does not parse throws. Under the
            // invariant culture the dot is the decimal mark and the comma a group separator:
            // "1234.50" gives 1234.50, but "1234,50" gives 123450.
            decimal valore = decimal.Parse(valoreTotale, NumberStyles.Any, CultureInfo.InvariantCulture);
            using (var au = CreaTransaction(transaction))
            {
                // The total's type is created on first use for that company.
                if (Connection.QueryFirstOrDefault<int>("select count(*) from tipi_totali where codice_tipo = ? and azienda = ?", new { codiceTotale, codiceAzienda }, au.Tran) == 0)
                {
                    Connection.Execute("insert into tipi_totali (codice_tipo, azienda) values (?, ?)", new { codiceTotale, codiceAzienda }, au.Tran);
                }
                if (ExistsTotalePreventivo(prevKey, codiceTotale, codiceAzienda, au.Tran))
                {
                    Connection.Execute("update totali_preventivi set valore = ? where preventivo_id = ? and postazione_id = ? and codice_tipo = ? and azienda = ?",
                        new { valore, prevKey.PreventivoId, prevKey.PostazioneId, codiceTotale, codiceAzienda }, au.Tran);
                }
                else
                {
                    Connection.Execute("insert into totali_preventivi (preventivo_id, postazione_id, codice_tipo, azienda, valore) values (?, ?, ?, ?, ?)",
                        new { prevKey.PreventivoId, prevKey.PostazioneId, codiceTotale, codiceAzienda, valore }, au.Tran);
                }
                au.Commit();
            }
        }

        public bool ExistsTotalePreventivo(PreventivoKey prevKey, string codiceTotale, string codiceAzienda, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from totali_preventivi where preventivo_id = ? and postazione_id = ? and codice_tipo = ? and azienda = ?",
                new { prevKey.PreventivoId, prevKey.PostazioneId, codiceTotale, codiceAzienda }, Tran(transaction)) > 0;
        }

        #endregion totali

        #region comuni e operatori

        public int VersioneComuni()
        {
            return Connection.QueryFirstOrDefault<int?>("select top 1 versione_comuni from infodb", null, CurrentTransaction) ?? 0;
        }

        public IEnumerable<Comune> GetComuni()
        {
            return Connection.Query<Comune>("select CAP, COMUNE, PROVINCIA from COMUNI order by COMUNE", null, CurrentTransaction).ToList();
        }

        public void AggiornaComuni(IEnumerable<Comune> comuni, int Versione)
        {
            using (var au = CreaTransaction())
            {
                // The whole list is replaced, together with its version, in one transaction.
                Connection.Execute("delete from COMUNI", null, au.Tran);
                // The key is CAP, COMUNE, PROVINCIA: a repeated entry is stored once.
                foreach (Comune c in comuni.GroupBy(c => new { c.CAP, c.COMUNE, c.PROVINCIA }).Select(g => g.First()))
                {
                    Connection.Execute("insert into COMUNI (CAP, COMUNE, PROVINCIA) values (?, ?, ?)", new { c.CAP, c.COMUNE, c.PROVINCIA }, au.Tran);
                }
                Connection.Execute("update infodb set versione_comuni = ?", new { Versione }, au.Tran);
                au.Commit();
            }
        }

        public IEnumerable<string> GetOperatori()
        {
            return Connection.Query<string>("select descrizione from anag_operatori order by descrizione", null, CurrentTransaction).ToList();
        }

        public void SetOperatori(IEnumerable<string> listaOperatori)
        {
            using (var au = CreaTransaction())
            {
                Connection.Execute("delete from anag_operatori", null, au.Tran);
                // null and empty names are dropped, and repeats are removed by an exact,
                // case-sensitive match.
                foreach (string descrizione in listaOperatori.Where(o => !string.IsNullOrEmpty(o)).Distinct())
                {
                    Connection.Execute("insert into anag_operatori (descrizione) values (?)", new { descrizione }, au.Tran);
                }
                au.Commit();
            }
        }

        public IEnumerable<string> GetOperatoriUtilizzati()
        {
            // The result may hold null when a quote has no creator.
            return Connection.Query<string>("select distinct utente_creatore from preventivi order by utente_creatore", null, CurrentTransaction).ToList();
        }

        #endregion comuni e operatori

        #region clienti

        /// <summary>
        /// Adds the addresses, shops and enabled collections that the clienti row does not hold.
        /// </summary>
        private Cliente CompletaCliente(Cliente cli, DbTransaction transaction)
        {
            if (cli == null)
            {
                return null;
            }
            // The environment settings are read outside the transaction.
            cli.Collezioni = loadCollezioniAbilitate(cli, transaction);
            cli.Indirizzi = loadIndirizzi(cli, transaction);
            cli.PuntiVendita = loadPuntiVendita(cli, transaction);
            cli.ListaSettingAmbiente = GetSettingAmbiente(cli.iId).ToList();
            return cli;
        }

        public Cliente CreateClienteFromRow(int clienteID)
        {
            return CreateClienteFromClienteId(clienteID, null);
        }

        public Cliente CreateClienteFromClienteId(int clienteId, DbTransaction transaction = null)
        {
            return CompletaCliente(GetClientePerId(clienteId), transaction);
        }

        public Cliente CreateClienteFromRow(dsPreventivi.clientiRow rigaCliente, DbTransaction tran)
        {
            if (rigaCliente == null)
            {
                return null;
            }
            Cliente cli = new Cliente();
            DBConversion.FillClasseDaDataRow(rigaCliente, cli);
            return CompletaCliente(cli, tran);
        }

        public Cliente loadCliente(PreventivoKey pkey, DbTransaction transaction = null)
        {
            int? clienteId = Connection.QueryFirstOrDefault<int?>("select cliente_id from preventivi where preventivo_id = ? and postazione_id = ?",
                new { pkey.PreventivoId, pkey.PostazioneId }, Tran(transaction));
            // null when the quote does not exist or has no customer.
            return clienteId == null ? null : CreateClienteFromClienteId(clienteId.Value, transaction);
        }

        public dsPreventivi.clientiRow loadClienteRow(dsPreventivi.preventiviRow preventivo, DbTransaction transaction)
        {
            if (preventivo == null || preventivo["cliente_id"] == DBNull.Value)
            {
                return null;
            }
            var clienti = new dsPreventivi.clientiDataTable();
            RiempiTabella(clienti, "select * from clienti where cliente_id = ?", transaction, Convert.ToInt32(preventivo["cliente_id"]));
            // null unless exactly one row was found.
            return clienti.Count == 1 ? clienti[0] : null;
        }

        public int InsertClienteSimple(Cliente cliente, DbTransaction transaction)
        {
            using (var au = CreaTransaction(transaction))
            {
                int id = CreaNuovoCliente(cliente);
                au.Commit();
                return id;
            }
        }

        /// <summary>
        /// Inserts the customer with collections, addresses and shops, and reloads the customers
        /// of the data set unless noRefresh is set. Returns the new id.
        /// </summary>
        public int InsertClienteDetailed(Cliente cliente, DbTransaction transaction, bool noRefresh)
        {
            int id;
            using (var au = CreaTransaction(transaction))
            {
                id = CreaNuovoCliente(cliente);
                saveCollezioniCliente(cliente, cliente.Collezioni, au.Tran);
                saveIndirizzi(cliente, cliente.Indirizzi, au.Tran);
                savePuntiVendita(cliente, cliente.PuntiVendita, au.Tran);
                if (!noRefresh)
                {
                    RefreshClienti(au.Tran);
                    RefreshClientiCollezioni(au.Tran);
                }
                au.Commit();
            }
            return id;
        }

        public bool UpdateCliente(Cliente cliente, int clienteId, DbTransaction transact, bool noRefresh = false)
        {
            using (var au = CreaTransaction(transact))
            {
                // The id is set first, so the lists below are written under clienteId.
                cliente.iId = clienteId;
                ModificaCliente(cliente);
                saveCollezioniCliente(cliente, cliente.Collezioni, au.Tran);
                saveIndirizzi(cliente, cliente.Indirizzi, au.Tran);
                savePuntiVendita(cliente, cliente.PuntiVendita, au.Tran);
                if (!noRefresh)
                {
                    RefreshClienti(au.Tran);
                    RefreshClientiCollezioni(au.Tran);
                }
                au.Commit();
            }
            return true;
        }

        /// <summary>
        /// Writes the row's own columns; collections, addresses and shops stay as they are.
        /// </summary>
        public void UpdateCliente(dsPreventivi.clientiRow currentCliente, DbTransaction transaction)
        {
            Cliente cli = new Cliente();
            DBConversion.FillClasseDaDataRow(currentCliente, cli);
            using (var au = CreaTransaction(transaction))
            {
                ModificaCliente(cli);
                au.Commit();
            }
            // The row is marked unchanged only after the commit.
            currentCliente.AcceptChanges();
        }

        public void TblAdapterClientiFillByCF(dsPreventivi.clientiDataTable ct, string codiceFiscale)
        {
            RiempiTabella(ct, "select * from clienti where codice_fiscale = ?", null, codiceFiscale);
        }

        public SerializableDictionary<string, string> loadCollezioniAbilitate(Cliente cli, DbTransaction transaction)
        {
            var collezioni = new SerializableDictionary<string, string>();
            foreach (var c in Connection.Query("select codice_collezione, nota from clienti_collezioni where cliente_id = ?", new { cli.iId }, Tran(transaction)))
            {
                // A repeated code keeps the last note read.
                collezioni[(string)c.codice_collezione] = (string)c.nota;
            }
            return collezioni;
        }

        public void saveCollezioniCliente(Cliente cli, SerializableDictionary<string, string> codiciCollezioni, DbTransaction transaction)
        {
            // null leaves the stored collections as they are. An empty dictionary deletes them
            // all.
            if (codiciCollezioni == null)
            {
                return;
            }
            DbTransaction tran = Tran(transaction);
            Connection.Execute("delete from clienti_collezioni where cliente_id = ?", new { cli.iId }, tran);
            foreach (var c in codiciCollezioni)
            {
                Connection.Execute("insert into clienti_collezioni (cliente_id, codice_collezione, nota) values (?, ?, ?)", new { cli.iId, c.Key, c.Value }, tran);
            }
        }

        /// <summary>
        /// The customer's enabled collections among those of the environment.
        /// </summary>
        public List<Collezione> GetCollezioniCliente(int cliente_id, Ambiente amb, DbTransaction transaction)
        {
            // Codes the environment does not know are dropped.
            return Connection.Query<string>("select codice_collezione from clienti_collezioni where cliente_id = ?", new { cliente_id }, Tran(transaction))
                .Select(codice => amb.GetCollezione(codice))
                .Where(c => c != null).ToList();
        }

        public List<Indirizzo> loadIndirizzi(Cliente cli, DbTransaction transaction)
        {
            return GetIndirizzi(cli.iId).ToList();
        }

        public void saveIndirizzi(Cliente cli, List<Indirizzo> indirizzi, DbTransaction transaction)
        {
            // null leaves the stored addresses as they are. An empty list deletes them all.
            if (indirizzi == null)
            {
                return;
            }
            DbTransaction tran = Tran(transaction);
            Connection.Execute("delete from indirizzi where cliente_id = ?", new { cli.iId }, tran);
            foreach (Indirizzo i in indirizzi)
            {
                Connection.Execute(@"insert into indirizzi (cliente_id, indirizzo_codice, indirizzo_via, indirizzo_civico, indirizzo_cap, indirizzo_citta, indirizzo_provincia, indirizzo_nazione, preferenziale, indirizzo_quartiere, indirizzo_tipologia)
                    values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    new { cli.iId, i.Codice, i.Via, i.Civico, i.Cap, i.Citta, i.Provincia, i.Nazione, i.Preferenziale, i.Quartiere, i.Tipologia }, tran);
            }
        }

        public List<PuntoVendita> loadPuntiVendita(Cliente cli, DbTransaction transaction)
        {
            List<PuntoVendita> punti = GetPuntiVendita(cli.iId).ToList();
            var preferenziali = Connection.Query("select punto_vendita_codice, indirizzo_codice from punto_vendita_indirizzo where cliente_id = ?", new { cli.iId }, Tran(transaction)).ToList();
            foreach (PuntoVendita p in punti)
            {
                // Links are matched to shops by the shop code.
                p.IndirizziPreferenziali = preferenziali.Where(r => (string)r.punto_vendita_codice == p.Codice).Select(r => (string)r.indirizzo_codice).ToList();
            }
            return punti;
        }

        public void savePuntiVendita(Cliente cli, List<PuntoVendita> puntiVendita, DbTransaction transaction)
        {
            // null leaves the stored shops as they are. An empty list deletes them all, with their
            // links.
            if (puntiVendita == null)
            {
                return;
            }
            DbTransaction tran = Tran(transaction);
            // Links are deleted before the shops they point to.
            Connection.Execute("delete from punto_vendita_indirizzo where cliente_id = ?", new { cli.iId }, tran);
            Connection.Execute("delete from punto_vendita where cliente_id = ?", new { cli.iId }, tran);
            foreach (PuntoVendita p in puntiVendita)
            {
                Indirizzo i = p.DatiPuntiVendita;
                Connection.Execute(@"insert into punto_vendita (cliente_id, punto_vendita_codice, punto_vendita_descrizione, punto_vendita_via, punto_vendita_civico, punto_vendita_cap, punto_vendita_citta, punto_vendita_provincia, punto_vendita_nazione, punto_vendita_quartiere, punto_vendita_tipologia)
                    values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    new { cli.iId, i.Codice, p.Descrizione, i.Via, i.Civico, i.Cap, i.Citta, i.Provincia, i.Nazione, i.Quartiere, i.Tipologia }, tran);
                foreach (string codiceIndirizzo in p.IndirizziPreferenziali)
                {
                    // Links are keyed by DatiPuntiVendita.Codice, the same code the shop row
                    // stores.
                    Connection.Execute("insert into punto_vendita_indirizzo (cliente_id, punto_vendita_codice, indirizzo_codice) values (?, ?, ?)",
                        new { cli.iId, i.Codice, codiceIndirizzo }, tran);
                }
            }
        }

        #endregion clienti

        #region cospedizioni

        public void UpdateCospedizione(Guid guid, string descrizione, DbTransaction tran = null)
        {
            Connection.Execute("update cospedizioni set descrizione = ? where guid_cospedizione = ?", new { descrizione, guid }, Tran(tran));
        }

        public Cospedizione SearchCospedizione(Guid guidCosped)
        {
            return Connection.QueryFirstOrDefault<Cospedizione>("select descrizione Descrizione, guid_cospedizione Guid, data_creazione DataCreazione from cospedizioni where guid_cospedizione = ?",
                new { guidCosped }, CurrentTransaction);
        }

        public void RemoveCospedizione(Guid guid, DbTransaction tran)
        {
            using (var au = CreaTransaction(tran))
            {
                // The links go before the co-shipment itself.
                Connection.Execute("delete from cospedizioni_preventivi where guid_cospedizione = ?", new { guid }, au.Tran);
                Connection.Execute("delete from cospedizioni where guid_cospedizione = ?", new { guid }, au.Tran);
                au.Commit();
            }
        }

        public void InsertCospedizione(Cospedizione cosped, DbTransaction tran = null)
        {
            Connection.Execute("insert into cospedizioni (guid_cospedizione, descrizione, data_creazione) values (?, ?, ?)",
                new { cosped.Guid, cosped.Descrizione, data = cosped.DataCreazione < new DateTime(1800, 1, 1) ? DateTime.Now : cosped.DataCreazione }, Tran(tran));
        }

        /// <summary>
        /// Every quote of every co-shipment, one element each.
        /// </summary>
        public IEnumerable<CospedizioneElemento> GetAllCospedizioni()
        {
            // The contact is the company name or, failing that, surname and first name: a null
            // surname with first name "Anna" gives "Anna". Inner joins leave out co-shipments with
            // no quote, and sorting by guid keeps each co-shipment's rows together.
            return Connection.Query<CospedizioneElemento>(@"select c.guid_cospedizione Guid, c.descrizione Descrizione, p.stato Stato, p.riferimento Riferimento,
                    p.preventivo_id PreventivoID, p.postazione_id PostazioneID,
                    case when isnull(cl.ragione_sociale, '') <> '' then cl.ragione_sociale else ltrim(isnull(cl.cognome, '') + ' ' + isnull(cl.nome, '')) end Contatto,
                    p.descrizione_collezione Collezione, cl.cliente_codice CodiceCliente
                from cospedizioni c
                    join cospedizioni_preventivi cp on cp.guid_cospedizione = c.guid_cospedizione
                    join preventivi p on p.preventivo_id = cp.preventivo_id and p.postazione_id = cp.postazione_id
                    left join clienti cl on cl.cliente_id = p.cliente_id
                order by c.data_creazione desc, c.guid_cospedizione", null, CurrentTransaction).ToList();
        }

        #endregion cospedizioni

        #region blocchi

        /// <summary>
        /// Adds the rows of the table to the quote's blocks, replacing a block of the same id.
        /// </summary>
        public void BlocchiAggiungi(PreventivoKey prevKey, dsPreventivi.blocchiDataTable blocchiDaAggiungere, DbTransaction transaction)
        {
            if (blocchiDaAggiungere == null)
            {
                return;
            }
            using (var au = CreaTransaction(transaction))
            {
                foreach (DataRow r in blocchiDaAggiungere.Rows)
                {
                    // Deleted rows are skipped, since reading their values throws.
                    if (r.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    int id = Convert.ToInt32(r["id_blocco"]);
                    // The delete matches on id_blocco alone, so a block with this id on another
                    // quote is moved here.
                    Connection.Execute("delete from blocchi where id_blocco = ?", new { id }, au.Tran);
                    Connection.Execute("insert into blocchi (id_blocco, preventivo_id, postazione_id, codice_blocco, descrizione_blocco, livello_blocco) values (?, ?, ?, ?, ?, ?)",
                        new
                        {
                            id,
                            prevKey.PreventivoId,
                            prevKey.PostazioneId,
                            codice = r["codice_blocco"] == DBNull.Value ? null : r["codice_blocco"].ToString(),
                            descrizione = r["descrizione_blocco"] == DBNull.Value ? null : r["descrizione_blocco"].ToString(),
                            livello = r["livello_blocco"] == DBNull.Value ? null : r["livello_blocco"].ToString()
                        }, au.Tran);
                }
                au.Commit();
            }
        }

        public int TblAdapterBlocchiFillById(dsPreventivi.blocchiDataTable tabellablocchi, int bloccoId)
        {
            // The table is emptied before it is filled.
            tabellablocchi.Clear();
            return RiempiTabella(tabellablocchi, "select * from blocchi where id_blocco = ?", null, bloccoId);
        }

        public int? TblAdapterBlocchiCountCodiceQuery(string PreventivoId, string PostazioneId, string bloccoCodice)
        {
            return Connection.QueryFirstOrDefault<int?>("select count(*) from blocchi where preventivo_id = ? and postazione_id = ? and codice_blocco = ?",
                new { PreventivoId, PostazioneId, bloccoCodice }, CurrentTransaction);
        }

        #endregion blocchi

        #region preventivi bloccati

        /// <summary>
        /// Locks the quote for the workstation (or refreshes its lock). Returns string.Empty when
        /// the lock is this workstation's, or the workstation that holds it already.
        /// </summary>
        public string BloccaPreventivo(PreventivoKey pk, string IdPostazione, DbTransaction tran)
        {
            using (var au = CreaTransaction(tran))
            {
                // null only when no lock row exists. A null owner reads as "".
                string titolare = Connection.QueryFirstOrDefault<string>("select isnull(postazione_blocco, '') from preventivi_bloccati where preventivo_id = ? and postazione_id = ?",
                    new { pk.PreventivoId, pk.PostazioneId }, au.Tran);
                // A lock held by another workstation is returned as it is, and nothing is written.
                if (titolare != null && titolare != IdPostazione)
                {
                    return titolare;
                }
                if (titolare == null)
                {
                    Connection.Execute("insert into preventivi_bloccati (preventivo_id, postazione_id, data_ora_blocco, postazione_blocco) values (?, ?, getdate(), ?)",
                        new { pk.PreventivoId, pk.PostazioneId, IdPostazione }, au.Tran);
                }
                else
                {
                    Connection.Execute("update preventivi_bloccati set data_ora_blocco = getdate() where preventivo_id = ? and postazione_id = ?",
                        new { pk.PreventivoId, pk.PostazioneId }, au.Tran);
                }
                au.Commit();
                return string.Empty;
            }
        }

        public void AnnullaBlocco(List<PreventivoKey> daRimuovere, string IdPostazione, DbTransaction tran)
        {
            using (var au = CreaTransaction(tran))
            {
                foreach (PreventivoKey pk in daRimuovere)
                {
                    // Only locks held by this workstation are removed.
                    Connection.Execute("delete from preventivi_bloccati where preventivo_id = ? and postazione_id = ? and postazione_blocco = ?",
                        new { pk.PreventivoId, pk.PostazioneId, IdPostazione }, au.Tran);
                }
                au.Commit();
            }
        }

        public void UpdateDataOraBlocco(List<PreventivoKey> PreventiviBloccati, string IdPostazione)
        {
            using (var au = CreaTransaction())
            {
                foreach (PreventivoKey pk in PreventiviBloccati)
                {
                    Connection.Execute("update preventivi_bloccati set data_ora_blocco = getdate() where preventivo_id = ? and postazione_id = ? and postazione_blocco = ?",
                        new { pk.PreventivoId, pk.PostazioneId, IdPostazione }, au.Tran);
                }
                au.Commit();
            }
        }

        public IEnumerable<PreventivoKey> GetBlocchiAltri(string IdPostazione)
        {
            // A null owner counts as "", so it is listed unless IdPostazione is "".
            return Connection.Query<PreventivoKey>("select preventivo_id PreventivoId, postazione_id PostazioneId from preventivi_bloccati where isnull(postazione_blocco, '') <> ?",
                new { IdPostazione }, CurrentTransaction).ToList();
        }

        public void RimuoviBlocchi(string IdPostazione)
        {
            Connection.Execute("delete from preventivi_bloccati where postazione_blocco = ?", new { IdPostazione }, CurrentTransaction);
        }

        public int TblAdapterPreventiviBloccatiUpdateDataOraBloccoQuery(DateTime dataSQL, string original_PreventivoId, string original_PostazioneId, string original_postazione_blocco)
        {
            return Connection.Execute("update preventivi_bloccati set data_ora_blocco = ? where preventivo_id = ? and postazione_id = ? and postazione_blocco = ?",
                new { dataSQL, original_PreventivoId, original_PostazioneId, original_postazione_blocco }, CurrentTransaction);
        }

        public int TblAdapterPreventiviBloccatiCountBlocchi(string PreventivoId, string PostazioneId)
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from preventivi_bloccati where preventivo_id = ? and postazione_id = ?",
                new { PreventivoId, PostazioneId }, CurrentTransaction);
        }

        public int TblAdapterPreventiviBloccatiInsert(string PreventivoId, string PostazioneId, DateTime dataoraBlocco, string postazione_blocco)
        {
            return Connection.Execute("insert into preventivi_bloccati (preventivo_id, postazione_id, data_ora_blocco, postazione_blocco) values (?, ?, ?, ?)",
                new { PreventivoId, PostazioneId, dataoraBlocco, postazione_blocco }, CurrentTransaction);
        }

        public dsPreventivi.preventivi_bloccatiDataTable TblAdapterPreventiviBloccatiGetDataByPrevID(string PreventivoId, string PostazioneId)
        {
            var tabella = new dsPreventivi.preventivi_bloccatiDataTable();
            RiempiTabella(tabella, "select * from preventivi_bloccati where preventivo_id = ? and postazione_id = ?", null, PreventivoId, PostazioneId);
            return tabella;
        }

        public int TblAdapterPreventiviBloccatiDeletePostazioneQuery(string postazione)
        {
            return Connection.Execute("delete from preventivi_bloccati where postazione_blocco = ?", new { postazione }, CurrentTransaction);
        }

        public int TblAdapterPreventiviBloccatiDeletePrevIdPostIdPostazBloccoQuery(string PreventivoId, string PostazioneId, string postazione_blocco)
        {
            return Connection.Execute("delete from preventivi_bloccati where preventivo_id = ? and postazione_id = ? and postazione_blocco = ?",
                new { PreventivoId, PostazioneId, postazione_blocco }, CurrentTransaction);
        }

        #endregion preventivi bloccati

        #region note chiarimento e allegati

        public dsPreventivi.stato_notaDataTable TblAdapterStatoNotaGetData()
        {
            var tabella = new dsPreventivi.stato_notaDataTable();
            RiempiTabella(tabella, "select * from stato_nota", null);
            return tabella;
        }

        public void SaveNotaChiarimento(NotaChiarimento nota, DbTransaction transaction)
        {
            // One object serves both statements: the update and the insert list the columns in the
            // same order, with id_nota last. An empty parent id is stored as null.
            var p = new
            {
                nota.StatoNota,
                padre = nota.IdNotaPadre == Guid.Empty ? (Guid?)null : nota.IdNotaPadre,
                nota.ProgressivoNota,
                nota.UtenteCreatore,
                nota.RifMetron,
                nota.DataCreazione,
                nota.RichiedeTraduzione,
                nota.Descrizione,
                nota.DescrizioneLingua,
                nota.Risposta,
                nota.RispostaLingua,
                nota.UtenteRisposta,
                nota.Preventivo.PreventivoId,
                nota.Preventivo.PostazioneId,
                nota.Id
            };
            using (var au = CreaTransaction(transaction))
            {
                if (ExistsNotaChiarimento(nota.Id, au.Tran))
                {
                    Connection.Execute(@"update note_chiarimento set stato_nota = ?, id_nota_padre = ?, progr_nota = ?, operatore_creatore = ?, rif_metron = ?, data_creazione = ?,
                        richiede_traduzione = ?, descrizione = ?, descrizione_lingua_cliente = ?, risposta = ?, risposta_tradotta = ?, utente_risposta = ?, preventivo_id = ?, postazione_id = ?
                        where id_nota = ?", p, au.Tran);
                }
                else
                {
                    Connection.Execute(@"insert into note_chiarimento (stato_nota, id_nota_padre, progr_nota, operatore_creatore, rif_metron, data_creazione,
                        richiede_traduzione, descrizione, descrizione_lingua_cliente, risposta, risposta_tradotta, utente_risposta, preventivo_id, postazione_id, id_nota)
                        values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", p, au.Tran);
                }
                au.Commit();
            }
        }

        public bool DeleteNotaChiarimento(Guid idNota, DbTransaction transaction)
        {
            using (var au = CreaTransaction(transaction))
            {
                // Attachments go before the note. The result tells whether the note existed.
                Connection.Execute("delete from allegato_nota where id_nota = ?", new { idNota }, au.Tran);
                bool cancellata = Connection.Execute("delete from note_chiarimento where id_nota = ?", new { idNota }, au.Tran) > 0;
                au.Commit();
                return cancellata;
            }
        }

        public bool ExistsNotaChiarimento(Guid idNota, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from note_chiarimento where id_nota = ?", new { idNota }, Tran(transaction)) > 0;
        }

        /// <summary>
        /// Notes still being written on the quote are released as inserted. Returns how many.
        /// </summary>
        public int SbloccaNote(PreventivoKey preventivo, DbTransaction transaction)
        {
            // The new state binds first and the old state last, in the order of the ? marks.
            return Connection.Execute("update note_chiarimento set stato_nota = ? where preventivo_id = ? and postazione_id = ? and stato_nota = ?",
                new
                {
                    nuovo = NotaChiarimento.StatoNotaChiarimento_Inserita,
                    preventivo.PreventivoId,
                    preventivo.PostazioneId,
                    vecchio = NotaChiarimento.StatoNotaChiarimento_In_Creazione
                }, Tran(transaction));
        }

        /// <summary>
        /// This query leaves out the content, so lists do not load the attachment bytes.
        /// </summary>
        private const string QueryAllegatoNoData = "select a.id_allegato Id, a.id_nota IdNota, a.azienda Azienda, a.tipo Tipo, a.nome Nome from allegato_nota a ";
        private const string QueryAllegato = "select a.id_allegato Id, a.id_nota IdNota, a.azienda Azienda, a.tipo Tipo, a.nome Nome, a.allegato DataBytes from allegato_nota a ";

        public List<AllegatoNota> loadAllegatiPreventivoNoData(PreventivoKey prev, DbTransaction transaction)
        {
            return Connection.Query<AllegatoNota>(QueryAllegatoNoData + "join note_chiarimento n on n.id_nota = a.id_nota where n.preventivo_id = ? and n.postazione_id = ?",
                new { prev.PreventivoId, prev.PostazioneId }, Tran(transaction)).ToList();
        }

        public AllegatoNota loadAllegatoSingoloNota(Guid idAllegato, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<AllegatoNota>(QueryAllegato + "where a.id_allegato = ?", new { idAllegato }, Tran(transaction));
        }

        public List<AllegatoNota> loadAllegatiNotaNoData(Guid idNota, DbTransaction transaction)
        {
            return Connection.Query<AllegatoNota>(QueryAllegatoNoData + "where a.id_nota = ?", new { idNota }, Tran(transaction)).ToList();
        }

        public List<AllegatoNota> loadAllegatiNota(Guid idNota, DbTransaction transaction)
        {
            return Connection.Query<AllegatoNota>(QueryAllegato + "where a.id_nota = ?", new { idNota }, Tran(transaction)).ToList();
        }

        public bool ExistsAllegatoNota(Guid idAllegato, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from allegato_nota where id_allegato = ?", new { idAllegato }, Tran(transaction)) > 0;
        }

        public int? TblAdapterAllegatoNotaCountQuery(Guid IdAllegato)
        {
            return Connection.QueryFirstOrDefault<int?>("select count(*) from allegato_nota where id_allegato = ?", new { IdAllegato }, CurrentTransaction);
        }

        public void DeleteAllegatoNota(Guid idAllegato, DbTransaction transaction)
        {
            Connection.Execute("delete from allegato_nota where id_allegato = ?", new { idAllegato }, Tran(transaction));
        }

        public void SaveAllegatoNota(AllegatoNota allegato, DbTransaction transaction)
        {
            // One object serves both statements, with id_nota and id_allegato last. Missing data
            // is stored as zero bytes.
            var p = new { allegato.Azienda, dati = allegato.DataBytes ?? new byte[0], allegato.Tipo, allegato.Nome, allegato.IdNota, allegato.Id };
            using (var au = CreaTransaction(transaction))
            {
                if (ExistsAllegatoNota(allegato.Id, au.Tran))
                {
                    Connection.Execute("update allegato_nota set azienda = ?, allegato = ?, tipo = ?, nome = ? where id_nota = ? and id_allegato = ?", p, au.Tran);
                }
                else
                {
                    Connection.Execute("insert into allegato_nota (azienda, allegato, tipo, nome, id_nota, id_allegato) values (?, ?, ?, ?, ?, ?)", p, au.Tran);
                }
                au.Commit();
            }
        }

        public void AllegatoNotaEsporta(string folderPathName, Guid idAllegatoNota)
        {
            AllegatoNota allegato = loadAllegatoSingoloNota(idAllegatoNota, null);
            if (allegato == null || allegato.DataBytes == null)
            {
                return;
            }
            // folderPathName is the full path of the file written, and any existing file is
            // overwritten. Nothing is written when the attachment or its data is missing.
            File.WriteAllBytes(folderPathName, allegato.DataBytes);
        }

        #endregion note chiarimento e allegati

        #region dati aux

        public void InsertAuxData(AuxData auxData, DbTransaction transaction)
        {
            Connection.Execute(@"insert into tab_aux (campo01, campo02, campo03, campo04, campo05, campo06, campo07, campo08, campo09, campo10, azienda, tabella, riga_id)
                values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                new
                {
                    auxData.Campo01, auxData.Campo02, auxData.Campo03, auxData.Campo04, auxData.Campo05,
                    auxData.Campo06, auxData.Campo07, auxData.Campo08, auxData.Campo09, auxData.Campo10,
                    auxData.Azienda, auxData.Tabella, auxData.RigaID
                }, Tran(transaction));
        }

        /// <summary>
        /// Writes the record over the one with the given key, which may change; returns the
        /// number of rows changed.
        /// </summary>
        public int UpdateAuxData(AuxData auxData, AuxDataKey auxDataKey, DbTransaction transaction)
        {
            // The set clause writes the key columns and the where clause matches the old key, so
            // the key can change. The key members take other names because an anonymous type
            // cannot repeat one, and they bind by position after the values.
            return Connection.Execute(@"update tab_aux set campo01 = ?, campo02 = ?, campo03 = ?, campo04 = ?, campo05 = ?, campo06 = ?, campo07 = ?, campo08 = ?, campo09 = ?, campo10 = ?,
                azienda = ?, tabella = ?, riga_id = ? where azienda = ? and tabella = ? and riga_id = ?",
                new
                {
                    auxData.Campo01, auxData.Campo02, auxData.Campo03, auxData.Campo04, auxData.Campo05,
                    auxData.Campo06, auxData.Campo07, auxData.Campo08, auxData.Campo09, auxData.Campo10,
                    auxData.Azienda, auxData.Tabella, auxData.RigaID,
                    chiaveAzienda = auxDataKey.Azienda, chiaveTabella = auxDataKey.Tabella, chiaveRiga = auxDataKey.RigaID
                }, Tran(transaction));
        }

        #endregion dati aux

        #region cloud

        public bool IsCartelleSistemaAllineate()
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from cartelle where sistema = 1 and guid_cloud is null", null, CurrentTransaction) == 0;
        }

        /// <summary>
        /// Gives the local system folders the cloud ids of the cloud's ones, matched by id.
        /// </summary>
        public void AggiornaCartelleSistemaCloud(DataTable cartelle)
        {
            using (var au = CreaTransaction())
            {
                foreach (DataRow r in cartelle.Rows)
                {
                    // cod_spazio is optional in the cloud's table and is stored as null when the
                    // table lacks it.
                    object codSpazio = cartelle.Columns.Contains("cod_spazio") ? r["cod_spazio"] : null;
                    // Only system folders are updated. An id with no local system folder changes
                    // nothing.
                    Connection.Execute("update cartelle set guid_cloud = ?, cod_spazio = ?, cloud_updated = 1 where cartella_id = ? and sistema = 1",
                        new
                        {
                            guid = r["guid_cloud"] == DBNull.Value ? (Guid?)null : new Guid(r["guid_cloud"].ToString()),
                            spazio = codSpazio == null || codSpazio == DBNull.Value ? null : codSpazio.ToString(),
                            id = Convert.ToInt32(r["cartella_id"])
                        }, au.Tran);
                }
                au.Commit();
            }
        }

        private SincronizzaCloud NuovaSincronizzazione()
        {
            SincronizzaCloud sinc = new SincronizzaCloud();
            // The tick is 0 when infodb has no row or holds null.
            sinc.StatoCloud.Tick = Connection.QueryFirstOrDefault<int?>("select top 1 tick_count_cloud from infodb", null, CurrentTransaction) ?? 0;
            return sinc;
        }

        /// <summary>
        /// The customers changed here since the last synchronisation; each gets its cloud id
        /// first.
        /// </summary>
        public SincronizzaCloud GetSincronizzaInClienti()
        {
            SincronizzaCloud sinc = NuovaSincronizzazione();
            // Cloud ids are handed out before the read, so every row sent carries one.
            Connection.Execute("update clienti set guid_cloud = newid() where guid_cloud is null", null, CurrentTransaction);
            // Only rows never synchronised, or changed since (cloud_updated 0 or null), are read.
            RiempiTabella(sinc.ClientiModificati, "select * from clienti where isnull(cloud_updated, 0) = 0", null);
            return sinc;
        }

        /// <summary>
        /// The quotes changed here since the last synchronisation, each with its customer's
        /// cloud id (guid_cloud) and its folder's (cartella_guid_cloud) as last columns, and
        /// their objects.
        /// </summary>
        public SincronizzaCloud GetSincronizzaInPreventivi()
        {
            SincronizzaCloud sinc = NuovaSincronizzazione();
            const string modificati = @" from preventivi p
                    join clienti cl on cl.cliente_id = p.cliente_id
                    join cartelle_preventivi cp on cp.preventivo_id = p.preventivo_id and cp.postazione_id = p.postazione_id
                    join cartelle ca on ca.cartella_id = cp.cartella_id
                where isnull(p.cloud_updated, 0) = 0 ";
            // The column order is p.* followed by the two cloud ids, and
            // SetSincronizzaOutPreventivi relies on those being last. The joins are inner, so a
            // quote without a customer or a folder row is not sent.
            RiempiTabella(sinc.PreventiviModificati, "select p.*, cl.guid_cloud, ca.guid_cloud cartella_guid_cloud" + modificati, null);
            // Objects of the same quotes as above, picked by the shared condition. Their content
            // is not included.
            sinc.Oggetti = Connection.Query<OggettoCloud>(@"select o.preventivo_id, o.postazione_id, o.tipo, o.nome, isnull(o.compresso, 0) compresso, isnull(o.anteprima, 0) anteprima,
                    o.nome_invio, isnull(o.da_metron, 0) dametron, o.descrizione, isnull(o.forza_invio, 0) forza_invio, isnull(o.nascosto, 0) nascosto, isnull(o.checksum, '00000000-0000-0000-0000-000000000000') checksum,
                    o.oggetto_id oggetto_id_client, o.oggetto_id_server
                from oggetti o where exists (select 1 " + modificati + " and p.preventivo_id = o.preventivo_id and p.postazione_id = o.postazione_id)",
                null, CurrentTransaction).ToList();
            return sinc;
        }

        /// <summary>
        /// Builds the insert and update commands of a table for the rows that come from the
        /// cloud: every column is written and the update finds the row by its key. The builder
        /// is left undisposed, since disposing it would dispose the commands it made.
        /// </summary>
        private void ComandiTabella(string tabella, DbTransaction tran, out OleDbCommand inscmd, out OleDbCommand upscmd)
        {
            // "where 1 = 0" returns no rows. The builder needs only the table's columns to make
            // the commands.
            var adp = new OleDbDataAdapter(new OleDbCommand("SELECT * FROM " + tabella + " WHERE 1 = 0", Connection, tran as OleDbTransaction));
            var cmdBuilder = new OleDbCommandBuilder(adp);
            // SetAllValues makes the update write every column, not only the changed ones, because
            // the parameters are filled by hand from whole rows. OverwriteChanges limits the where
            // clause to the key, so the key values are the last parameters.
            cmdBuilder.SetAllValues = true;
            cmdBuilder.ConflictOption = ConflictOption.OverwriteChanges;
            // With true, the parameters are named after the columns. OLE DB still binds them by
            // position.
            inscmd = cmdBuilder.GetInsertCommand(true);
            inscmd.Transaction = tran as OleDbTransaction;
            upscmd = cmdBuilder.GetUpdateCommand(true);
            upscmd.Transaction = tran as OleDbTransaction;
        }

        /// <summary>
        /// Applies the customers changed on the cloud and stores the cloud tick. The first
        /// column of each row is the cloud id, the others the clienti columns after the key.
        /// </summary>
        public void SetSincronizzaOutClienti(SincronizzaCloud SincOut)
        {
            if (SincOut.ClientiModificati == null || SincOut.ClientiModificati.Rows.Count == 0)
            {
                return;
            }
            using (var au = CreaTransaction())
            {
                // The tick is written inside the same transaction that applies the rows. With no
                // rows, the method returns above and the stored tick stays as it is.
                Connection.Execute("update infodb set tick_count_cloud = ?", new { tick = SincOut.StatoCloud.Tick }, au.Tran);
                OleDbCommand inscmd, upscmd;
                ComandiTabella("clienti", au.Tran, out inscmd, out upscmd);
                foreach (DataRow dr in SincOut.ClientiModificati.Rows)
                {
                    // A cloud id unknown here, or text that is not a Guid, gives 0, and the row is
                    // inserted.
                    int id = GetClientePerGuid(dr["guid_cloud"].ToString(), au.Tran);
                    OleDbCommand cmd = id == 0 ? inscmd : upscmd;
                    // Set before the copy, so the stored row carries cloud_updated 1 and
                    // GetSincronizzaInClienti, which picks rows at 0 or null, does not send it
                    // back.
                    dr["cloud_updated"] = 1;
                    // Column 0 is not bound. Column i goes to parameter i - 1, in the order of the
                    // clienti columns after the key. With 12 columns, parameters 0 to 10 take
                    // columns 1 to 11.
                    for (int i = 1; i < dr.ItemArray.Length; i++)
                    {
                        cmd.Parameters[i - 1].Value = dr[i];
                    }
                    // On an update, the last parameter is the key in the where clause, since
                    // ComandiTabella compares the key only. It takes the local id found by the
                    // cloud id, not a value from the row.
                    if (id > 0)
                    {
                        cmd.Parameters[cmd.Parameters.Count - 1].Value = id;
                    }
                    cmd.ExecuteNonQuery();
                }
                au.Commit();
            }
        }

        /// <summary>
        /// Applies the quotes changed on the cloud, puts each in its folder and brings its
        /// objects in line with the cloud's list. The last two columns of each row are the
        /// customer's and the folder's cloud ids; a quote whose customer or folder is unknown here
        /// is skipped.
        /// </summary>
        public void SetSincronizzaOutPreventivi(SincronizzaCloud SincOut)
        {
            if (SincOut.PreventiviModificati == null || SincOut.PreventiviModificati.Rows.Count == 0)
            {
                return;
            }
            using (var au = CreaTransaction())
            {
                OleDbCommand inscmd, upscmd;
                ComandiTabella("preventivi", au.Tran, out inscmd, out upscmd);
                foreach (DataRow dr in SincOut.PreventiviModificati.Rows)
                {
                    int iCliente = GetClientePerGuid(dr["guid_cloud"].ToString(), au.Tran);
                    int iCartella = Connection.QueryFirstOrDefault<int?>("select cartella_id from cartelle where guid_cloud = ?",
                        new { guid = new Guid(dr["cartella_guid_cloud"].ToString()) }, au.Tran) ?? 0;
                    // A skipped quote writes nothing at all: no preventivi row, no folder and no
                    // objects.
                    if (iCliente == 0 || iCartella == 0)
                    {
                        continue;
                    }

                    string pid = dr["preventivo_id"].ToString();
                    string posid = dr["postazione_id"].ToString();
                    // The cloud's cliente_id is replaced by the local id found through the
                    // customer's cloud id, before the row is copied into the command.
                    dr["cliente_id"] = iCliente;
                    // The row is stored with cloud_updated 1, so GetSincronizzaInPreventivi, which
                    // picks rows at 0 or null, does not send it back.
                    dr["cloud_updated"] = 1;
                    bool creaNuovo = !IsPreventivoExists(new PreventivoKey(pid, posid));
                    OleDbCommand cmd = creaNuovo ? inscmd : upscmd;
                    // Every column but the last two goes to the parameter of the same position.
                    // Those two columns are the customer's and folder's cloud ids, and preventivi
                    // has no column for them. With 40 columns, parameters 0 to 37 take columns 0
                    // to 37.
                    for (int i = 0; i < dr.ItemArray.Length - 2; i++)
                    {
                        cmd.Parameters[i].Value = dr[i];
                    }
                    // The update's where clause holds the key, preventivo_id then postazione_id,
                    // as its last two parameters. So these two take the quote's own ids in place
                    // of row values.
                    if (!creaNuovo)
                    {
                        cmd.Parameters[cmd.Parameters.Count - 2].Value = pid;
                        cmd.Parameters[cmd.Parameters.Count - 1].Value = posid;
                    }
                    cmd.ExecuteNonQuery();

                    UpdateCartellaPreventivo(iCartella, pid, posid);

                    // A local object that the cloud's list lacks (same name and checksum) is
                    // removed; those the list adds are inserted without content, which the
                    // cloud download fills when the object is opened.
                    var locali = Connection.Query<OggettoCloud>("select oggetto_id oggetto_id_client, nome, isnull(checksum, '00000000-0000-0000-0000-000000000000') checksum from oggetti where preventivo_id = ? and postazione_id = ?",
                        new { pid, posid }, au.Tran).ToList();
                    List<OggettoCloud> remoti = SincOut.Oggetti.Where(o => o.preventivo_id == pid && o.postazione_id == posid).ToList();
                    foreach (OggettoCloud locale in locali)
                    {
                        // Objects pair up on name and checksum. A matched remote is removed from
                        // the list, so each remote pairs with one local at most. Two equal local
                        // copies against one remote keep one copy and delete the other.
                        OggettoCloud uguale = remoti.FirstOrDefault(o => o.nome == locale.nome && o.checksum == locale.checksum);
                        if (uguale == null)
                        {
                            OggettoCancella(locale.oggetto_id_client.Value, au.Tran);
                        }
                        else
                        {
                            remoti.Remove(uguale);
                        }
                    }
                    // The remotes still in the list had no local match.
                    foreach (OggettoCloud o in remoti)
                    {
                        // These rows are stored with an empty blob (0x), not null, and the cloud's
                        // server id is kept.
                        Connection.Execute(@"insert into oggetti (preventivo_id, postazione_id, tipo, nome, blob, compresso, anteprima, nome_invio, da_metron, descrizione, forza_invio, nascosto, checksum, oggetto_id_server)
                            values (?, ?, ?, ?, 0x, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                            new { o.preventivo_id, o.postazione_id, o.tipo, o.nome, o.compresso, o.anteprima, o.nome_invio, o.dametron, o.descrizione, o.forza_invio, o.nascosto, o.checksum, o.oggetto_id_server }, au.Tran);
                    }
                }
                au.Commit();
            }
        }

        /// <summary>
        /// Marks the customer, locked for this user on the cloud, as changed here, so that the
        /// next synchronisation sends it.
        /// </summary>
        public bool SetClienteLocked(Guid cliente_id_cloud, DbTransaction transaction)
        {
            return Connection.Execute("update clienti set cloud_updated = 0 where guid_cloud = ?", new { cliente_id_cloud }, Tran(transaction)) > 0;
        }

        public bool SetPreventivoLocked(string preventivo_id, DbTransaction transaction)
        {
            // The match is on preventivo_id alone, so rows of every workstation with that id are
            // marked.
            return Connection.Execute("update preventivi set cloud_updated = 0 where preventivo_id = ?", new { preventivo_id }, Tran(transaction)) > 0;
        }

        /// <summary>
        /// The local id of the customer with the cloud id; 0 when there is none.
        /// </summary>
        public int GetClientePerGuid(string guid, DbTransaction transaction)
        {
            Guid g;
            // Text that is not a Guid, such as a DBNull read as "", gives 0.
            if (!Guid.TryParse(guid, out g))
            {
                return 0;
            }
            return Connection.QueryFirstOrDefault<int?>("select cliente_id from clienti where guid_cloud = ?", new { g }, Tran(transaction)) ?? 0;
        }

        public Guid? GetClienteCloudPerId(int cliente_id, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<Guid?>("select guid_cloud from clienti where cliente_id = ?", new { cliente_id }, Tran(transaction));
        }

        #endregion cloud
    }
}
