using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Dapper;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Data;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// The members the program's database-size form calls: occupation of the database and of
    /// its aux databases, cleanup of heavy attachments, and the way back from the aux databases.
    /// </summary>
    public partial class MSSQLTgeoDataAccess
    {
        #region dimensione database e aux

        /// <summary>
        /// The attachments that weigh: the kinds that GetNextOggettoDaSpostare moves to aux.
        /// </summary>
        private const string FiltroAllegatiPesanti = "o.tipo in ('zip_txe_modello', 'jpg', 'pdf', 'hsf') and o.anteprima = 0 and o.blob is not null";

        /// <summary>
        /// There are three placeholders: the cutoff date, the include flag, then the cutoff date
        /// again. Sent quotes older than the cutoff match. With the flag at 1, quotes that were
        /// never sent and were inserted before the cutoff match too.
        /// </summary>
        private const string FiltroPreventiviVecchi = "(p.stato = 'Inviato' and p.data_invio is not null and p.data_invio < ?) or (? = 1 and p.data_invio is null and p.data_inserimento < ?)";

        /// <summary>
        /// Log files are left out. The int casts truncate fractional megabytes. Any negative max
        /// size, meaning a file without a limit, makes the whole limit -1.
        /// </summary>
        private static DBOccupation Occupazione(DataTable files)
        {
            var dati = files.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["IS_LOG"]) == 0).ToList();
            return new DBOccupation
            {
                FILE_SIZE_MB = (int)dati.Sum(r => Convert.ToDecimal(r["FILE_SIZE_MB"])),
                SPACE_USED_MB = (int)dati.Sum(r => Convert.ToDecimal(r["SPACE_USED_MB"])),
                MAX_SIZE_MB = dati.Any(r => Convert.ToDecimal(r["MAX_SIZE_MB"]) < 0) ? -1 : (int)dati.Sum(r => Convert.ToDecimal(r["MAX_SIZE_MB"])),
            };
        }

        public DBOccupation getDBOccupation()
        {
            return Occupazione(Data.Database.getDBOccupation(Connection, CurrentTransaction));
        }

        /// <summary>
        /// This returns null when no database with the aux name exists. The check runs on the main
        /// connection before a second connection is opened and closed here.
        /// </summary>
        public DBOccupation getDBOccupationAux(int idAux)
        {
            string prefisso;
            string connectionString = Data.Database.GetConnectionStringAux(ConnectionString, idAux, out prefisso);
            int esiste = Connection.QueryFirstOrDefault<int>("select count(*) from sys.databases where name = ?", new { prefisso }, CurrentTransaction);
            if (esiste == 0)
                return null;
            using (var aux = new OleDbConnection(connectionString))
            {
                aux.Open();
                return Occupazione(Data.Database.getDBOccupation(aux, null));
            }
        }

        public int ContaAllegatiPesanti(bool includiPreventivi, int mesi)
        {
            // The cutoff is midnight today minus mesi months. With mesi = 3 on the 20th of a
            // month, it is midnight on the 20th three months earlier.
            DateTime data = DateTime.Today.AddMonths(-mesi);
            // This counts quotes, not attachments, so a quote with three heavy attachments counts
            // once. The three members follow the three placeholders in order.
            return Connection.QueryFirstOrDefault<int>(
                "select count(*) from preventivi p where (" + FiltroPreventiviVecchi + ") and exists (select 1 from oggetti o where o.preventivo_id = p.preventivo_id and o.postazione_id = p.postazione_id and " + FiltroAllegatiPesanti + ")",
                new { a_data = data, b_includi = includiPreventivi ? 1 : 0, c_data = data }, CurrentTransaction);
        }

        public int CancellaAllegatiPesanti(bool includiPreventivi, int mesi)
        {
            DateTime data = DateTime.Today.AddMonths(-mesi);
            // Unlike ContaAllegatiPesanti, this returns the number of attachment rows deleted, so
            // the two figures can differ.
            return Connection.Execute(
                "delete o from oggetti o inner join preventivi p on o.preventivo_id = p.preventivo_id and o.postazione_id = p.postazione_id where (" + FiltroPreventiviVecchi + ") and " + FiltroAllegatiPesanti,
                new { a_data = data, b_includi = includiPreventivi ? 1 : 0, c_data = data }, CurrentTransaction, 600);
        }

        public int ContaOggettiAux()
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from oggetti_rif", null, CurrentTransaction);
        }

        /// <summary>
        /// Each call moves back one object, lowest oggetto_id first. It returns false once
        /// oggetti_rif is empty.
        /// </summary>
        public bool RipristinaDaAux()
        {
            var rif = Connection.QueryFirstOrDefault("select top 1 oggetto_id, database_id from oggetti_rif order by oggetto_id", null, CurrentTransaction);
            if (rif == null)
                return false;
            int oggettoId = (int)rif.oggetto_id;
            string tabellaAux = GetPrefissoNomeDBAux((int)rif.database_id) + "oggetti_aux";
            using (IxteriaDbAutoTransaction au = CreaTransaction(null))
            {
                // The blob is copied back before the aux row and the reference are deleted. All
                // three steps share one transaction, so a failure leaves the object in aux with
                // its reference intact. oggettoId2 repeats the id for the second placeholder.
                Connection.Execute("update oggetti set blob = (select a.blob from " + tabellaAux + " a where a.oggetto_id = ?) where oggetto_id = ?", new { oggettoId, oggettoId2 = oggettoId }, au.Tran, 600);
                Connection.Execute("delete from " + tabellaAux + " where oggetto_id = ?", new { oggettoId }, au.Tran);
                Connection.Execute("delete from oggetti_rif where oggetto_id = ?", new { oggettoId }, au.Tran);
                au.Commit();
            }
            return true;
        }

        public string GetDBName()
        {
            return Connection.QueryFirstOrDefault<string>("select DB_NAME()", null, CurrentTransaction);
        }

        /// <summary>
        /// Shrinks the database's log files.
        /// </summary>
        public void CompattaLog()
        {
            Connection.Execute(@"declare @file_id int
                declare log_files cursor local for select file_id from sys.database_files where type = 1
                open log_files
                fetch next from log_files into @file_id
                while @@FETCH_STATUS = 0
                begin
                    dbcc shrinkfile (@file_id) with no_infomsgs
                    fetch next from log_files into @file_id
                end
                close log_files
                deallocate log_files", null, CurrentTransaction, 600);
        }

        /// <summary>
        /// tipo is compared without regard to case. Null versions count as 0, and a quote with no
        /// rit gives 0.
        /// </summary>
        public int GetVersioneRit(PreventivoKey key)
        {
            return Connection.QueryFirstOrDefault<int?>("select max(isnull(versione, 0)) from oggetti where preventivo_id = ? and postazione_id = ? and lower(tipo) = 'rit'",
                new { key.PreventivoId, key.PostazioneId }, CurrentTransaction) ?? 0;
        }

        #endregion
    }
}
