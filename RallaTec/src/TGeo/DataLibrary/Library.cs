using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using Newtonsoft.Json;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary
{
    /// <summary>
    /// The way the jobs reach the database. The kind of database is read from the connection
    /// string (Database.getDBType), and TGeoDA is the data access of that kind: SQLite files go
    /// through SQLiteTgeoDataAccess, SQL Server and Access through MSSQLTgeoDataAccess (OLE DB).
    /// </summary>
    public partial class Library : IDisposable
    {
        /// <summary>
        /// The table adapters that CreaAdapter hands out, enlisted in a transaction.
        /// </summary>
        public enum TipoAdapter
        {
            TblAdapterCartelle,
            TblAdapterInfoDb,
            TblAdapterCartellePreventivi,
            TblAdapterPreventiviBloccati,
            TblAdapterOggetti,
            TblAdapterPreventivi,
            TblAdapterClienti,
            TblAdapterPreventiviStatistiche,
            TblAdapterIndirizzi,
            TblAdapterPuntiVendita,
            TblAdapterPuntiVenditaIndirizzi,
            TblAdapterClientiCollezioni,
            TblAdapterBlocchi,
            TblAdapterAuxData,
            TblAdapterPreventiviDaRivedere,
            TblAdapterNoteChiarimento,
            TblAdapterAllegatoNota,
            TblAdapterStatoNota,
            TblAdapterTotaliPreventivi,
            TblAdapterTraduzioniTipiTotali,
            TblAdapterTipiTotali,
            TblAdapterCospedizioni,
            TblAdapterCospedizioniPreventivi,
        }

        /// <summary>
        /// Type of the attachment that holds the quote's data (PreventivoData), as JSON.
        /// </summary>
        public const string TipoOggettoDat = "dat";

        #region campi e proprieta'
        private readonly ITGeoDataAccess _tgeoDA;

        public ITGeoDataAccess TGeoDA
        {
            get { return _tgeoDA; }
        }

        public string ConnectionString { get; private set; }

        public DatabaseType DBType { get; private set; }

        public dsPreventivi DsPreventivi { get; private set; }

        public DbConnection Connection
        {
            get { return _tgeoDA.GetConnection(); }
        }

        /// <summary>
        /// The connection as OLE DB, for the SQL Server and Access tools; null on a SQLite file.
        /// </summary>
        public OleDbConnection ConnectionOle
        {
            get { return Connection as OleDbConnection; }
        }
        #endregion

        #region costruttori
        public Library(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ArgumentException("Library: connection string vuota");
            }
            ConnectionString = connectionString;
            DBType = Database.getDBType(connectionString);
            DsPreventivi = new dsPreventivi();
            _tgeoDA = CreaDataAccess(connectionString, DBType, DsPreventivi);
        }
        #endregion

        public void Dispose()
        {
            AttivaConnessione(false);
        }

        /// <summary>
        /// Closes the connection (false), so that the database file can be copied or compacted,
        /// or opens it again (true).
        /// </summary>
        public void AttivaConnessione(bool attiva)
        {
            DbConnection con = _tgeoDA.GetConnection();
            if (attiva)
            {
                if (con.State == ConnectionState.Closed)
                    con.Open();
            }
            else
            {
                con.Close();
            }
        }

        #region transazioni e adapter
        public IxteriaDbAutoTransaction CreaTransaction(DbTransaction outerTran = null)
        {
            return _tgeoDA.CreaTransaction(outerTran);
        }

        public TransactAdapter CreaAdapter(TipoAdapter tipo, DbTransaction tran)
        {
            return _tgeoDA.CreaAdapter(tipo, tran);
        }

        public IClientiMatch CreaClientiMatch(DbTransaction tran)
        {
            return _tgeoDA.CreaClientiMatch(tran);
        }

        public IWebReplicationManager CreaWebReplicationManager()
        {
            return _tgeoDA.CreaWebReplicationManager();
        }

        public ICartelleManager CreaCartelleManager()
        {
            return _tgeoDA.CreaCartelleManager();
        }

        public ReplicationManager CreaReplicationManager()
        {
            return new ReplicationManager(_tgeoDA);
        }

        public OggettoBlobStreamNew CreaOggettoBlobStream(int oggettoId, DbTransaction tran = null)
        {
            return new OggettoBlobStreamNew(_tgeoDA, oggettoId, tran);
        }
        #endregion

        #region preventivi
        /// <summary>
        /// Inserts the quote or, when its key is already there, updates it. A folder id above 0
        /// puts the quote in that folder.
        /// </summary>
        public void SalvaPreventivoSuDB(Preventivo preventivo, int cartellaId = 0, DbTransaction transaction = null)
        {
            using (IxteriaDbAutoTransaction tran = CreaTransaction(transaction))
            {
                if (_tgeoDA.IsPreventivoExists(preventivo.Key))
                    _tgeoDA.UpdatePreventivo(preventivo, tran.Tran);
                else
                    _tgeoDA.InsertPreventivo(preventivo, tran.Tran);
                if (cartellaId > 0)
                {
                    _tgeoDA.UpdateCartellaPreventivo(cartellaId, preventivo.sId, preventivo.sPostazioneId);
                    preventivo.Cartella_id = cartellaId;
                }
                tran.Commit();
            }
        }

        public Preventivo loadPreventivo(PreventivoKey key, DbTransaction transaction = null)
        {
            if (key == null)
                return null;
            return _tgeoDA.CreatePreventivoFromPrevId(key.PreventivoId, key.PostazioneId, transaction);
        }

        /// <summary>
        /// The root system folder that a quote downloaded from the server belongs in: the
        /// delivered ones in Consegnati, the sent ones in Ordini, the others in Preventivi. A quote
        /// in the trash stays there.
        /// </summary>
        public int GetCartellaSpostamentoProgetto(dsPreventivi.preventiviRow preventivo)
        {
            int rootAttuale = _tgeoDA.CartellaRoot(preventivo.cartella_id);
            if (rootAttuale == _tgeoDA.GetIdCartellaSistema("Cestino"))
                return rootAttuale;
            if (!preventivo.IsstatoNull() && preventivo.stato == "Consegnato")
                return _tgeoDA.GetIdCartellaSistema("Consegnati");
            if (!preventivo.Isdata_invioNull())
                return _tgeoDA.GetIdCartellaSistema("Ordini");
            return _tgeoDA.GetIdCartellaSistema("Preventivi");
        }

        /// <summary>
        /// Stores the quote's data as its one attachment of type "dat" (JSON), replacing the one
        /// before. TGeoDA.LoadDat reads it back.
        /// </summary>
        public void SaveDat(PreventivoData data, PreventivoKey key, DbTransaction transaction)
        {
            using (IxteriaDbAutoTransaction tran = CreaTransaction(transaction))
            {
                _tgeoDA.CancellaAllegatiTipo(key, TipoOggettoDat, tran.Tran);
                Oggetto oggetto = new Oggetto();
                oggetto.sPreventivoId = key.PreventivoId;
                oggetto.sPostazioneId = key.PostazioneId;
                oggetto.sFileTipo = TipoOggettoDat;
                oggetto.sFileNome = key.PreventivoId + "." + TipoOggettoDat;
                oggetto.bNascosto = true;
                oggetto.bFileByte = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data));
                _tgeoDA.OggettoAllega(key, oggetto, tran.Tran);
                tran.Commit();
            }
        }
        #endregion

        #region clienti
        public int InsertClienteDetailed(Cliente cliente, DbTransaction transaction)
        {
            return _tgeoDA.InsertClienteDetailed(cliente, transaction, false);
        }

        /// <summary>
        /// Inserts the customer of the row and writes the new id back into the row.
        /// </summary>
        public int InsertClienteDetailed(dsPreventivi.clientiRow row, DbTransaction transaction)
        {
            int id = _tgeoDA.InsertClienteDetailed(CreateClienteFromRow(row), transaction, false);
            row.cliente_id = id;
            row.AcceptChanges();
            return id;
        }

        /// <summary>
        /// Inserts the customers that the environment does not hold yet and updates the others.
        /// The ids touched are added to elaborati; a customer that fails is counted in errori and
        /// the others go on.
        /// </summary>
        public void ListClientiInsert(Ambiente ambiente, List<Cliente> clienti, List<int> elaborati, ref int inseriti, ref int aggiornati, ref int errori, DbTransaction transaction)
        {
            using (IxteriaDbAutoTransaction tran = CreaTransaction(transaction))
            {
                using (IClientiMatch match = CreaClientiMatch(tran.Tran))
                {
                    foreach (Cliente cliente in clienti)
                    {
                        try
                        {
                            int id = match.FindId(ambiente, cliente);
                            if (id == -1)
                            {
                                id = _tgeoDA.InsertClienteDetailed(cliente, tran.Tran, true);
                                inseriti++;
                            }
                            else
                            {
                                _tgeoDA.UpdateCliente(cliente, id, tran.Tran, true);
                                aggiornati++;
                            }
                            if (elaborati != null)
                                elaborati.Add(id);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.TraceError(ex.ToString());
                            errori++;
                        }
                    }
                }
                _tgeoDA.RefreshClienti(tran.Tran);
                tran.Commit();
            }
        }
        #endregion

        #region conversioni
        /// <summary>
        /// The column as text; an empty string when it is DBNull.
        /// </summary>
        public static string GetString(DataRow row, string colonna)
        {
            if (row.IsNull(colonna))
                return string.Empty;
            return row[colonna].ToString();
        }

        public static string GetString(IDataRecord record, string colonna)
        {
            object valore = record[colonna];
            if (valore == null || valore == DBNull.Value)
                return string.Empty;
            return valore.ToString();
        }

        public static Preventivo CreatePreventivoFromRow(dsPreventivi.preventiviRow row)
        {
            return DBConversion.CreatePreventivoFromRow(row);
        }

        public static Cliente CreateClienteFromRow(dsPreventivi.clientiRow row)
        {
            Cliente cliente = new Cliente();
            DBConversion.FillClasseDaDataRow(row, cliente);
            return cliente;
        }

        /// <summary>
        /// A new row of the table, filled from the customer and added to it unchanged.
        /// </summary>
        public static dsPreventivi.clientiRow CreateClienteRowFromCliente(Cliente cliente, dsPreventivi.clientiDataTable tabella)
        {
            DataRow row = tabella.NewRow();
            DBConversion.FillDataRowDaClasse(cliente, ref row);
            tabella.AddclientiRow((dsPreventivi.clientiRow)row);
            row.AcceptChanges();
            return (dsPreventivi.clientiRow)row;
        }

        /// <summary>
        /// The attachment of the row; with senzaBlob its bytes are left out.
        /// </summary>
        public static Oggetto CreateOggettoFromRow(dsPreventivi.oggettiRow row, bool senzaBlob)
        {
            Oggetto oggetto = new Oggetto();
            oggetto.iId = row.oggetto_id;
            oggetto.sPreventivoId = row.preventivo_id;
            oggetto.sPostazioneId = row.postazione_id;
            oggetto.sFileNome = GetString(row, "nome");
            oggetto.sFileNomeInvio = GetString(row, "nome_invio");
            oggetto.sFileDescrizione = GetString(row, "descrizione");
            oggetto.sFileTipo = GetString(row, "tipo");
            oggetto.bFileCompresso = !row.IscompressoNull() && row.compresso;
            oggetto.bAnteprima = !row.IsanteprimaNull() && row.anteprima;
            oggetto.bDaMetron = !row.Isda_metronNull() && row.da_metron;
            oggetto.iForzaInvio = row.Isforza_invioNull() ? 0 : row.forza_invio;
            oggetto.bNascosto = !row.IsnascostoNull() && row.nascosto;
            if (!row.IschecksumNull())
                oggetto.CheckSum = row.checksum;
            if (!senzaBlob && !row.IsblobNull())
            {
                oggetto.bFileByte = row.blob;
                oggetto.BlobSize = row.blob.LongLength;
            }
            return oggetto;
        }

        /// <summary>
        /// The attachment of a clarification note; conDati copies its bytes too.
        /// </summary>
        public static AllegatoNota CreateAllegatoNotaFromRow(dsPreventivi.allegato_notaRow row, bool conDati)
        {
            AllegatoNota allegato = new AllegatoNota();
            allegato.Id = row.id_allegato;
            allegato.IdNota = row.id_nota;
            allegato.Azienda = row.azienda;
            allegato.Nome = GetString(row, "nome");
            allegato.Tipo = GetString(row, "tipo");
            if (conDati)
                allegato.DataBytes = row.allegato;
            return allegato;
        }

        /// <summary>
        /// The value of the TGeo_azione variable sent to Metron: the action's name, empty for none.
        /// </summary>
        public static string TGeoAzioneToString(MetronAction azione)
        {
            if (azione == MetronAction.Nessuna)
                return string.Empty;
            return azione.ToString();
        }
        #endregion
    }
}
