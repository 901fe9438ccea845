using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dapper;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// The members the program's database-size form calls. A SQLite file has no size limit and
    /// no aux databases: its attachments stay in the file.
    /// </summary>
    internal partial class SQLiteTgeoDataAccess
    {
        #region dimensione database e aux

        /// <summary>
        /// Previews (anteprima &lt;&gt; 0) and rows without a blob never match.
        /// </summary>
        private const string FiltroAllegatiPesanti = "o.tipo in ('zip_txe_modello', 'jpg', 'pdf', 'hsf') and o.anteprima = 0 and o.blob is not null";

        private const string FiltroPreventiviVecchi = "(p.stato = 'Inviato' and p.data_invio is not null and p.data_invio < @data) or (@includi = 1 and p.data_invio is null and p.data_inserimento < @data)";

        public DBOccupation getDBOccupation()
        {
            long pagine = Connection.QueryFirstOrDefault<long>("pragma page_count", null, Tr(null));
            long libere = Connection.QueryFirstOrDefault<long>("pragma freelist_count", null, Tr(null));
            long dimensionePagina = Connection.QueryFirstOrDefault<long>("pragma page_size", null, Tr(null));
            // Integer division rounds down. For example, 2560 pages of 4096 bytes is 10 MB, and
            // with 512 free pages 8 MB are in use. -1 means there is no size limit.
            return new DBOccupation
            {
                FILE_SIZE_MB = (int)(pagine * dimensionePagina / (1024 * 1024)),
                SPACE_USED_MB = (int)((pagine - libere) * dimensionePagina / (1024 * 1024)),
                MAX_SIZE_MB = -1,
            };
        }

        public DBOccupation getDBOccupationAux(int idAux)
        {
            // There are no aux databases. Callers must accept null.
            return null;
        }

        public int ContaAllegatiPesanti(bool includiPreventivi, int mesi)
        {
            // This counts quotes, not attachments. A quote with three matching objects counts
            // once, so the total can be lower than what CancellaAllegatiPesanti returns.
            return Connection.QueryFirstOrDefault<int>(
                "select count(*) from preventivi p where (" + FiltroPreventiviVecchi + ") and exists (select 1 from oggetti o where o.preventivo_id = p.preventivo_id and o.postazione_id = p.postazione_id and " + FiltroAllegatiPesanti + ")",
                new { data = DateTime.Today.AddMonths(-mesi), includi = includiPreventivi ? 1 : 0 }, Tr(null));
        }

        public int CancellaAllegatiPesanti(bool includiPreventivi, int mesi)
        {
            // The cutoff is today at midnight minus mesi months. For example, mesi = 6 keeps
            // anything from the last six months.
            return Connection.Execute(
                "delete from oggetti where oggetto_id in (select o.oggetto_id from oggetti o inner join preventivi p on o.preventivo_id = p.preventivo_id and o.postazione_id = p.postazione_id where (" + FiltroPreventiviVecchi + ") and " + FiltroAllegatiPesanti + ")",
                new { data = DateTime.Today.AddMonths(-mesi), includi = includiPreventivi ? 1 : 0 }, Tr(null));
        }

        public int ContaOggettiAux()
        {
            return 0;
        }

        public bool RipristinaDaAux()
        {
            return false;
        }

        public string GetDBName()
        {
            string file = Connection.Query("pragma database_list", null, Tr(null))
                .Select(r => (IDictionary<string, object>)r)
                .Where(r => string.Equals(Convert.ToString(r["name"]), "main", StringComparison.OrdinalIgnoreCase))
                .Select(r => Convert.ToString(r["file"]))
                .FirstOrDefault();
            // An in-memory or temporary database reports an empty file, so the result is an empty
            // string.
            return string.IsNullOrEmpty(file) ? string.Empty : Path.GetFileNameWithoutExtension(file);
        }

        /// <summary>
        /// A SQLite file keeps its log only in WAL mode: the log is written back and emptied.
        /// </summary>
        public void CompattaLog()
        {
            Connection.Execute("pragma wal_checkpoint(TRUNCATE)", null, Tr(null));
        }

        public int GetVersioneRit(PreventivoKey key)
        {
            // With no 'rit' rows, max yields null and the result is 0. Null versions count as 0,
            // and tipo matches in any case.
            return Connection.QueryFirstOrDefault<int?>("select max(ifnull(versione, 0)) from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and lower(tipo) = 'rit'",
                new { key.PreventivoId, key.PostazioneId }, Tr(null)) ?? 0;
        }

        #endregion
    }
}
