// Stands in for the order server's web methods (TGeoService.asmx), third part: the clarification
// notes of the quotes and their attachments, kept with the workstation that wrote them.
using System;
using System.Collections.Generic;
using System.Linq;
using RallaTec.TGeo.Objects;

namespace OrderServer
{
    public partial class ServizioOrdini
    {
        #region Note chiarimento

        public void SaveNoteChiarimento(NotaChiarimento[] note, string postazione, string userId, string pwd)
        {
            Verifica(userId, pwd);
            foreach (NotaChiarimento n in note ?? new NotaChiarimento[0])
            {
                _archivio.Salva("nota", n.Id.ToString(), n.Preventivo.ToString(), n);
                _archivio.Salva("autore_nota", n.Id.ToString(), postazione, postazione);
            }
        }

        public void SaveAllegatiNota(AllegatoNota[] allegati, string postazione, string userId, string pwd)
        {
            Verifica(userId, pwd);
            foreach (AllegatoNota a in allegati ?? new AllegatoNota[0])
                _archivio.Salva("allegato_nota", a.Id.ToString(), a.IdNota.ToString(), a);
        }

        /// <summary>
        /// The notes sent are now in place (state Inserita), and the quotes named for production
        /// are confirmed.
        /// </summary>
        public void SaveNoteConfirmPreventivi(Guid[] idNote, PreventivoKey[] preventiviConfermaProduzione, string postazione, string userId, string pwd)
        {
            Verifica(userId, pwd);
            foreach (Guid id in idNote ?? new Guid[0])
            {
                NotaChiarimento n = _archivio.Leggi<NotaChiarimento>("nota", id.ToString());
                if (n == null) throw new Exception("Nota " + id + " non ricevuta");
                if (n.StatoNota == NotaChiarimento.StatoNotaChiarimento_In_Creazione)
                    n.StatoNota = NotaChiarimento.StatoNotaChiarimento_Inserita;
                _archivio.Salva("nota", id.ToString(), n.Preventivo.ToString(), n);
            }
            foreach (PreventivoKey pk in preventiviConfermaProduzione ?? new PreventivoKey[0])
            {
                Preventivo p = PrevEsistente(pk.PreventivoId, pk.PostazioneId);
                p.ConfermaProduzione = true;
                SalvaPrev(p);
                Aggiorna(pk.PreventivoId, pk.PostazioneId);
            }
        }

        public NotaChiarimento[] GetNoteChiarimento(string preventivoID, string postazioneID)
        {
            return _archivio.Elenco<NotaChiarimento>("nota", Chiave(preventivoID, postazioneID)).ToArray();
        }

        /// <summary>
        /// The quote's workstation has the notes: they count as downloaded there.
        /// </summary>
        public void ConfirmDownloadNoteChiarimento(string preventivoID, string postazioneID, Guid[] noteID)
        {
            foreach (Guid id in noteID ?? new Guid[0])
                _archivio.Esegui("INSERT OR REPLACE INTO scaricati (tipo, chiave, postazione, tick) VALUES ('nota', @p0, @p1, 0)", id.ToString(), postazioneID);
        }

        /// <summary>
        /// Notes on the workstation's quotes written elsewhere and not yet downloaded there.
        /// </summary>
        public int MonitorNotesToDownload(string postazione, ReplicaVersion[] rk)
        {
            int n = 0;
            foreach (Preventivo p in PreventiviDi(postazione))
            {
                foreach (NotaChiarimento nota in GetNoteChiarimento(p.sId, p.sPostazioneId))
                {
                    if (_archivio.Leggi<string>("autore_nota", nota.Id.ToString()) == postazione) continue;
                    if (_archivio.Valore("SELECT 1 FROM scaricati WHERE tipo = 'nota' AND chiave = @p0 AND postazione = @p1", nota.Id.ToString(), postazione) == null)
                        n++;
                }
            }
            return n;
        }

        private IEnumerable<AllegatoNota> AllegatiNote(string preventivoID, string postazioneID)
        {
            return GetNoteChiarimento(preventivoID, postazioneID).SelectMany(n => _archivio.Elenco<AllegatoNota>("allegato_nota", n.Id.ToString()));
        }

        public AllegatoNota[] GetAllegatiPreventivoNoData(string preventivoID, string postazioneID)
        {
            List<AllegatoNota> lista = AllegatiNote(preventivoID, postazioneID).ToList();
            foreach (AllegatoNota a in lista) a.DataBytes = null;
            return lista.ToArray();
        }

        public AllegatoNota[] GetAllegatiPreventivo(string preventivoID, string postazioneID, Guid[] allegatiGuid)
        {
            return AllegatiNote(preventivoID, postazioneID).Where(a => allegatiGuid == null || allegatiGuid.Contains(a.Id)).ToArray();
        }

        #endregion
    }
}
