using System.Collections.Generic;
using System.Linq;
using Dapper;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    internal partial class SQLiteTgeoDataAccess
    {
        public IEnumerable<Cartella> GetCartelle()
        {
            // SelectCartella must end in whitespace, since "order by" is appended with no leading
            // space.
            return Connection.Query<Cartella>(SelectCartella + "order by cartella_id", null, Tr(null)).ToList();
        }

        public IEnumerable<Blocco> GetBlocchi(PreventivoKey pk)
        {
            return Connection.Query<Blocco>("select id_blocco IDBlocco, preventivo_id PreventivoID, postazione_id PostazioneID, codice_blocco Codice, descrizione_blocco Descrizione, livello_blocco Livello " +
                "from blocchi where preventivo_id = @PreventivoId and postazione_id = @PostazioneId order by id_blocco", new { pk.PreventivoId, pk.PostazioneId }, Tr(null)).ToList();
        }

        public void ResetAnteprimaOggetto(PreventivoKey pk)
        {
            Connection.Execute("update oggetti set anteprima = 0 where preventivo_id = @PreventivoId and postazione_id = @PostazioneId", new { pk.PreventivoId, pk.PostazioneId }, Tr(null));
        }

        public void EliminaAllegatiPerId(IEnumerable<int> oggettiId)
        {
            // The ids are copied before the loop, so the sequence is read once, before any delete
            // runs.
            foreach (int oggettoId in oggettiId.ToList())
            {
                OggettoCancella(oggettoId, null);
            }
        }

        public void UpgradeSavePointToRit(int oggettoId, string descrizione)
        {
            // The row keeps its oggetto_id. Only its type and description change.
            Connection.Execute("update oggetti set tipo = 'rit', descrizione = @descrizione where oggetto_id = @oggettoId", new { descrizione, oggettoId }, Tr(null));
        }

        public PreventivoKey GetPreventivoKeyEasy(string preventivoId)
        {
            var riga = Connection.QueryFirstOrDefault("select preventivo_id, postazione_id from preventivi where preventivo_id = @preventivoId", new { preventivoId }, Tr(null));
            // With no matching row the result is PreventivoKey.Empty, never null. If several rows
            // share the id, only the first one is used.
            return riga == null ? PreventivoKey.Empty : new PreventivoKey((string)riga.preventivo_id, (string)riga.postazione_id);
        }
    }
}
