using System.Collections.Generic;
using System.Linq;
using Dapper;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    public partial class MSSQLTgeoDataAccess
    {
        public IEnumerable<Cartella> GetCartelle()
        {
            // ToList runs the query now, inside the current transaction, rather than when the
            // caller enumerates the result.
            return Connection.Query<Cartella>(QueryCartella + "order by cartella_id", null, CurrentTransaction).ToList();
        }

        public IEnumerable<Blocco> GetBlocchi(PreventivoKey pk)
        {
            // The plain ? marks are positional, so PreventivoId must stay before PostazioneId in
            // the parameter object.
            return Connection.Query<Blocco>("select id_blocco IDBlocco, preventivo_id PreventivoID, postazione_id PostazioneID, codice_blocco Codice, descrizione_blocco Descrizione, livello_blocco Livello " +
                "from blocchi where preventivo_id = ? and postazione_id = ? order by id_blocco", new { pk.PreventivoId, pk.PostazioneId }, CurrentTransaction).ToList();
        }

        /// <summary>
        /// This clears the preview flag on every object of the quote, not on a single object.
        /// </summary>
        public void ResetAnteprimaOggetto(PreventivoKey pk)
        {
            Connection.Execute("update oggetti set anteprima = 0 where preventivo_id = ? and postazione_id = ?", new { pk.PreventivoId, pk.PostazioneId }, CurrentTransaction);
        }

        public void EliminaAllegatiPerId(IEnumerable<int> oggettiId)
        {
            // The ids are copied first, so the source is not enumerated while objects are being
            // deleted.
            foreach (int oggettoId in oggettiId.ToList())
            {
                OggettoCancella(oggettoId, CurrentTransaction);
            }
        }

        public void UpgradeSavePointToRit(int oggettoId, string descrizione)
        {
            Connection.Execute("update oggetti set tipo = 'rit', descrizione = ? where oggetto_id = ?", new { descrizione, oggettoId }, CurrentTransaction);
        }

        public PreventivoKey GetPreventivoKeyEasy(string preventivoId)
        {
            var riga = Connection.QueryFirstOrDefault("select preventivo_id, postazione_id from preventivi where preventivo_id = ?", new { preventivoId }, CurrentTransaction);
            // Empty is returned when no quote has the id. If several workstations share the id,
            // the first row returned is used.
            return riga == null ? PreventivoKey.Empty : new PreventivoKey((string)riga.preventivo_id, (string)riga.postazione_id);
        }
    }
}
