// Stands in for the order server's web methods (TGeoService.asmx), second part: quotes sent and
// confirmed, their versions and the monitors, downloads, the attachments' chunks and the actions
// the server runs on a quote. Each quote belongs to its workstation (its postazione id) and to the
// workstation that sent it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Objects;

namespace OrderServer
{
    public partial class ServizioOrdini
    {
        #region Archivio dei preventivi

        private Preventivo Prev(string preventivoId, string postazioneId)
        {
            return _archivio.Leggi<Preventivo>("preventivo", Chiave(preventivoId, postazioneId));
        }

        private Preventivo PrevEsistente(string preventivoId, string postazioneId)
        {
            Preventivo p = Prev(preventivoId, postazioneId);
            if (p == null) throw new Exception("Preventivo " + preventivoId + " " + postazioneId + " non presente sul server");
            return p;
        }

        private void SalvaPrev(Preventivo p)
        {
            _archivio.Salva("preventivo", Chiave(p.sId, p.sPostazioneId), p.sPostazioneId, p);
        }

        private PreventivoVersion Versione(string preventivoId, string postazioneId)
        {
            return _archivio.Leggi<PreventivoVersion>("versione", Chiave(preventivoId, postazioneId));
        }

        /// <summary>
        /// Keeps the quote's versions and who made the change (empty for the server itself).
        /// </summary>
        private void Versiona(string preventivoId, string postazioneId, ReplicaVersion creazione, ReplicaVersion aggiornamento, string autore)
        {
            string k = Chiave(preventivoId, postazioneId);
            _archivio.Salva("versione", k, postazioneId, new PreventivoVersion(new PreventivoKey(preventivoId, postazioneId), creazione, aggiornamento, true));
            _archivio.Salva("autore", k, postazioneId, autore ?? string.Empty);
        }

        /// <summary>
        /// A change made by the server: a new update version of its own replica.
        /// </summary>
        private void Aggiorna(string preventivoId, string postazioneId)
        {
            PreventivoVersion v = Versione(preventivoId, postazioneId);
            ReplicaVersion nuova = _archivio.NuovaVersione();
            Versiona(preventivoId, postazioneId, v != null ? v.CreationVersion : nuova, nuova, string.Empty);
        }

        /// <summary>
        /// A change the workstation made, under the version it gives (the server's own when it
        /// gives none).
        /// </summary>
        private void Cambiata(string preventivoId, string postazioneId, ReplicaVersion versione, string autore)
        {
            if (versione == null || versione.VersionGuid == Guid.Empty)
            {
                Aggiorna(preventivoId, postazioneId);
                return;
            }
            PreventivoVersion v = Versione(preventivoId, postazioneId);
            Versiona(preventivoId, postazioneId, v != null ? v.CreationVersion : versione, versione, autore);
        }

        private static bool Conosciuta(ReplicaVersion v, ReplicaVersion[] conoscenza)
        {
            return v == null || (conoscenza ?? new ReplicaVersion[0]).Any(k => k != null && k.VersionGuid == v.VersionGuid && k.VersionTick >= v.VersionTick);
        }

        /// <summary>
        /// The quotes of a workstation: its own and those it sent.
        /// </summary>
        private List<Preventivo> PreventiviDi(string postazione)
        {
            List<Preventivo> lista = _archivio.Elenco<Preventivo>("preventivo", postazione);
            foreach (object[] r in _archivio.Righe("SELECT chiave FROM documenti WHERE tipo = 'mittente' AND xml LIKE @p0", "%>" + postazione + "<%"))
            {
                PreventivoKey pk = new PreventivoKey((string)r[0]);
                if (!lista.Any(p => p.sId == pk.PreventivoId && p.sPostazioneId == pk.PostazioneId))
                {
                    Preventivo p = Prev(pk.PreventivoId, pk.PostazioneId);
                    if (p != null) lista.Add(p);
                }
            }
            return lista;
        }

        /// <summary>
        /// The versions of the workstation's quotes that its knowledge does not hold yet.
        /// </summary>
        private List<PreventivoVersion> DaAggiornare(string postazione, ReplicaVersion[] conoscenza)
        {
            List<PreventivoVersion> lista = new List<PreventivoVersion>();
            foreach (Preventivo p in PreventiviDi(postazione))
            {
                PreventivoVersion v = Versione(p.sId, p.sPostazioneId);
                if (v != null && !Conosciuta(v.UpdateVersion, conoscenza))
                    lista.Add(v);
            }
            return lista;
        }

        private dsPreventivi.preventiviDataTable Tabella(IEnumerable<Preventivo> preventivi)
        {
            dsPreventivi.preventiviDataTable t = new dsPreventivi.preventiviDataTable();
            t.contattoColumn.ReadOnly = false;
            foreach (Preventivo p in preventivi)
            {
                DataRow row = t.NewRow();
                Riempi(p, row);
                row["cartella_id"] = p.Cartella_id;
                row["cliente_id"] = p.iClienteId;
                Cliente c = _archivio.Leggi<Cliente>("cliente_preventivo", Chiave(p.sId, p.sPostazioneId));
                if (c != null) row["cliente_codice"] = c.sCodiceCliente;
                t.Rows.Add(row);
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>
        /// The row of the program's own tables from the object, by the NomeCampoDB of its
        /// properties, for the columns the table has.
        /// </summary>
        private static void Riempi(object o, DataRow row)
        {
            foreach (System.Reflection.PropertyInfo prop in o.GetType().GetProperties())
            {
                NomeCampoDB campo = prop.GetCustomAttributes(typeof(NomeCampoDB), false).OfType<NomeCampoDB>().FirstOrDefault();
                if (campo == null || !campo.InDataRow || !row.Table.Columns.Contains(campo.CampoDB)) continue;
                object valore = prop.GetValue(o);
                if (valore == null || (valore is DateTime && (DateTime)valore < new DateTime(1800, 1, 1))) continue;
                row[campo.CampoDB] = valore;
            }
        }

        #endregion

        #region Invio

        private void SalvaInvio(Preventivo objPreventivo, Cliente objCliente, string mittente)
        {
            SalvaPrev(objPreventivo);
            string k = Chiave(objPreventivo.sId, objPreventivo.sPostazioneId);
            if (objCliente != null)
            {
                _archivio.Salva("cliente_preventivo", k, objPreventivo.sPostazioneId, objCliente);
                if (!string.IsNullOrEmpty(objCliente.sCodiceCliente))
                    _archivio.Salva("cliente", objCliente.sCodiceCliente, mittente ?? objPreventivo.sPostazioneId, objCliente);
            }
            if (mittente != null) _archivio.Salva("mittente", k, mittente, mittente);
        }

        public void SavePreventivoCliente(Preventivo objPreventivo, Cliente objCliente)
        {
            SalvaInvio(objPreventivo, objCliente, null);
        }

        public void SavePreventivoClienteUserId(Preventivo objPreventivo, Cliente objCliente, string idPostazioneMittente)
        {
            SalvaInvio(objPreventivo, objCliente, idPostazioneMittente);
        }

        public void SavePreventivoClienteUserIdAuth(Preventivo objPreventivo, Cliente objCliente, string idPostazioneMittente, string identificativo, string password)
        {
            Verifica(identificativo, password);
            SalvaInvio(objPreventivo, objCliente, idPostazioneMittente);
        }

        /// <summary>
        /// The sent quote becomes an order: state Inviato, the date it came and its order number.
        /// </summary>
        private void Conferma(string strPreventivoId, string strPostazioneId, string mittente, ReplicaVersion creazione, ReplicaVersion aggiornamento, string stato)
        {
            Preventivo p = PrevEsistente(strPreventivoId, strPostazioneId);
            p.sStato = stato;
            p.dDataInvio = DateTime.Now;
            string numero = _archivio.Leggi<string>("numero_ordine", Chiave(strPreventivoId, strPostazioneId));
            if (numero != null) p.sNumeroOrdine = numero;
            SalvaPrev(p);
            Versiona(strPreventivoId, strPostazioneId, creazione, aggiornamento, mittente);
        }

        public void SavePreventivoConfirmUserIdRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion)
        {
            Conferma(strPreventivoId, strPostazioneId, idPostazioneMittente, creationVersion, updateVersion, Preventivo.Inviato);
        }

        public void SavePreventivoConfirmUserIdAuthRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion)
        {
            Verifica(identificativo, password);
            Conferma(strPreventivoId, strPostazioneId, idPostazioneMittente, creationVersion, updateVersion, Preventivo.Inviato);
        }

        public void SaveProgettoConfirm(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion)
        {
            Conferma(strPreventivoId, strPostazioneId, idPostazioneMittente, creationVersion, updateVersion, Preventivo.Inviato);
        }

        public void SaveProgettoConfirmAuth(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion)
        {
            Verifica(identificativo, password);
            Conferma(strPreventivoId, strPostazioneId, idPostazioneMittente, creationVersion, updateVersion, Preventivo.Inviato);
        }

        /// <summary>
        /// Returned to the dealer: the quote goes back to the state Inserito, and its workstation
        /// finds it among the quotes to update.
        /// </summary>
        public void PreventivoSendBackConfirmUserIdRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, ReplicaVersion creationVersion, ReplicaVersion updateVersion)
        {
            Conferma(strPreventivoId, strPostazioneId, idPostazioneMittente, creationVersion, updateVersion, Preventivo.Inserito);
        }

        public void PreventivoSendBackConfirmUserIdAuthRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion)
        {
            Verifica(identificativo, password);
            PreventivoSendBackConfirmUserIdRepl(strPreventivoId, strPostazioneId, idPostazioneMittente, creationVersion, updateVersion);
        }

        /// <summary>
        /// Header changes of orders already on the server: their versions are taken (the server's
        /// own when none is given). The answer names the quotes the server does not hold, empty
        /// when all were there.
        /// </summary>
        public string PreventivoConfermaAggiornamentoTestate(PreventivoKey[] listaPreventivi, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion)
        {
            Verifica(identificativo, password);
            List<string> mancanti = new List<string>();
            foreach (PreventivoKey pk in listaPreventivi ?? new PreventivoKey[0])
            {
                if (Prev(pk.PreventivoId, pk.PostazioneId) == null) mancanti.Add(pk.ToString());
                else Cambiata(pk.PreventivoId, pk.PostazioneId, updateVersion, idPostazioneMittente);
            }
            return string.Join(", ", mancanti);
        }

        public string PreventivoConfermaAggiornamentoTestateUserIdAuthRepl(string strPreventivoId, string strPostazioneId, string idPostazioneMittente, string identificativo, string password, ReplicaVersion creationVersion, ReplicaVersion updateVersion)
        {
            return PreventivoConfermaAggiornamentoTestate(new[] { new PreventivoKey(strPreventivoId, strPostazioneId) }, idPostazioneMittente, identificativo, password, creationVersion, updateVersion);
        }

        public void SaveCospedizione(Cospedizione cospedizione, string preventivoId, string postazioneId)
        {
            _archivio.Salva("cospedizione", cospedizione.Guid.ToString(), null, cospedizione);
            _archivio.Salva("cospedizione_preventivo", Chiave(preventivoId, postazioneId), cospedizione.Guid.ToString(), cospedizione.Guid);
        }

        #endregion

        #region Scaricamento e monitor

        public PreventivoVersion getPrevVersion(string strPreventivoId, string strPostazioneId)
        {
            PrevEsistente(strPreventivoId, strPostazioneId);
            PreventivoVersion v = Versione(strPreventivoId, strPostazioneId);
            if (v == null)
            {
                Aggiorna(strPreventivoId, strPostazioneId);
                v = Versione(strPreventivoId, strPostazioneId);
            }
            return v;
        }

        public dsPreventivi.preventiviDataTable GetPreventivo(string preventivoID, string postazioneID)
        {
            Preventivo p = Prev(preventivoID, postazioneID);
            return Tabella(p == null ? new Preventivo[0] : new[] { p });
        }

        public dsPreventivi.preventiviDataTable GetPreventiviByAgent(string idPostazione, string identificativo, string password)
        {
            Verifica(identificativo, password);
            return Tabella(_archivio.Elenco<Preventivo>("preventivo").Where(p => p.sVenditoreId == identificativo || p.sPostazioneId == idPostazione)
                .Union(PreventiviDi(idPostazione)).GroupBy(p => Chiave(p.sId, p.sPostazioneId)).Select(g => g.First()));
        }

        public void ConfermaDownloadPreventivo(PreventivoKey chiavePreventivo, string postazioneDownload)
        {
            PreventivoVersion v = Versione(chiavePreventivo.PreventivoId, chiavePreventivo.PostazioneId);
            ConfermaDownloadPreventivoVer(chiavePreventivo, postazioneDownload, v != null ? v.UpdateVersion : null);
        }

        public void ConfermaDownloadPreventivoVer(PreventivoKey chiavePreventivo, string postazioneDownload, ReplicaVersion clientVersion)
        {
            _archivio.Esegui("INSERT OR REPLACE INTO scaricati (tipo, chiave, postazione, tick) VALUES ('preventivo', @p0, @p1, @p2)",
                chiavePreventivo.ToString(), postazioneDownload, clientVersion != null ? clientVersion.VersionTick : 0);
        }

        /// <summary>
        /// The workstation's quotes changed by someone else after it last downloaded them.
        /// </summary>
        public int MonitorPreventiviToDownload(string postazione)
        {
            int n = 0;
            foreach (Preventivo p in PreventiviDi(postazione))
            {
                string k = Chiave(p.sId, p.sPostazioneId);
                PreventivoVersion v = Versione(p.sId, p.sPostazioneId);
                if (v == null || _archivio.Leggi<string>("autore", k) == postazione) continue;
                object scaricato = _archivio.Valore("SELECT tick FROM scaricati WHERE tipo = 'preventivo' AND chiave = @p0 AND postazione = @p1", k, postazione);
                if (scaricato == null || (long)scaricato < v.UpdateVersion.VersionTick) n++;
            }
            return n;
        }

        public int MonitorPreventiviToUpdate(string postazione, ReplicaVersion[] rk)
        {
            return DaAggiornare(postazione, rk).Count;
        }

        public PreventivoVersion[] getUpdateList(string identificativo, string password, string codicePostazione, ReplicaVersion[] knowledge)
        {
            Verifica(identificativo, password);
            return DaAggiornare(codicePostazione, knowledge).ToArray();
        }

        public Cliente[] getUpdateListClienti(string identificativo, string password, string codicePostazione, ReplicaVersion[] knowledge)
        {
            Verifica(identificativo, password);
            return DaAggiornare(codicePostazione, knowledge)
                .Select(v => _archivio.Leggi<Cliente>("cliente_preventivo", v.PrevKey.ToString()))
                .Where(c => c != null).GroupBy(c => c.sCodiceCliente).Select(g => g.Last()).ToArray();
        }

        public AuxDataVersion[] getUpdateAuxDataList(string identificativo, string password, string codicePostazione, ReplicaVersion[] knowledge)
        {
            Verifica(identificativo, password);
            return Configurazione<AuxDataVersion[]>("getUpdateAuxDataList").Where(a => !Conosciuta(a.UpdateVersion, knowledge)).ToArray();
        }

        #endregion

        #region Azioni sul preventivo

        public void PreventivoAvviaProduzione(PreventivoKey pk, string postazioneId, string userId, string pwd)
        {
            Verifica(userId, pwd);
            Preventivo p = PrevEsistente(pk.PreventivoId, pk.PostazioneId);
            if (p.StatoAvanzamento != Preventivo.Stato_Azienda_Confermato)
                throw new Exception("L'ordine non è confermato: produzione non avviabile");
            p.StatoAvanzamento = Preventivo.Stato_Azienda_Produzione;
            p.ConfermaProduzione = true;
            SalvaPrev(p);
            Aggiorna(pk.PreventivoId, pk.PostazioneId);
        }

        public void doFineOrdine(PreventivoKey pk, string stato)
        {
            Preventivo p = PrevEsistente(pk.PreventivoId, pk.PostazioneId);
            p.sStato = stato;
            SalvaPrev(p);
            Aggiorna(pk.PreventivoId, pk.PostazioneId);
        }

        public bool doVarSet(PreventivoKey pk, string[] comandi)
        {
            if (Prev(pk.PreventivoId, pk.PostazioneId) == null) return false;
            List<string> tutti = _archivio.Leggi<List<string>>("varset", pk.ToString()) ?? new List<string>();
            tutti.AddRange(comandi ?? new string[0]);
            _archivio.Salva("varset", pk.ToString(), pk.PostazioneId, tutti);
            Aggiorna(pk.PreventivoId, pk.PostazioneId);
            return true;
        }

        public void NotifyOrderDelete(string codicePostazione, string preventivoID, string postazioneID, string identificativo, string password)
        {
            Verifica(identificativo, password);
            Preventivo p = PrevEsistente(preventivoID, postazioneID);
            p.sStato = Preventivo.Cancellato;
            SalvaPrev(p);
            PreventivoVersion v = Versione(preventivoID, postazioneID);
            ReplicaVersion nuova = _archivio.NuovaVersione();
            Versiona(preventivoID, postazioneID, v != null ? v.CreationVersion : nuova, nuova, codicePostazione);
        }

        /// <summary>
        /// A custom function the server offers (GetFunzioniCustom) is run on the quote: the call is
        /// kept with the quote, which gets a new version, and the answer names what was done.
        /// </summary>
        public string CustomFunctionCall(string nomeFunzione, Preventivo preventivo, Cliente cliente, Oggetto datiAux, string idPostazione)
        {
            if (!GetFunzioniCustom(null, idPostazione).Any(f => f.NomeFunzione == nomeFunzione))
                throw new Exception("Funzione " + nomeFunzione + " non disponibile");
            long n = _archivio.Conta("funzione");
            _archivio.Salva("funzione." + nomeFunzione, n.ToString(CultureInfo.InvariantCulture), Chiave(preventivo.sId, preventivo.sPostazioneId), preventivo);
            if (Prev(preventivo.sId, preventivo.sPostazioneId) != null) Aggiorna(preventivo.sId, preventivo.sPostazioneId);
            return nomeFunzione + " n. " + n + ": " + preventivo.sId + " " + preventivo.sPostazioneId;
        }

        public string CustomFunctionCallAuth(string nomeFunzione, Preventivo preventivo, Cliente cliente, Oggetto datiAux, string idPostazione, string identificativo, string password)
        {
            Verifica(identificativo, password);
            return CustomFunctionCall(nomeFunzione, preventivo, cliente, datiAux, idPostazione);
        }

        /// <summary>
        /// A call for the configurator's server side: kept with its parameters; the answer holds its
        /// number and the size of what was received.
        /// </summary>
        public SerializableDictionary<string, object> MetronWebCall(string nomeFunzione, byte[] parameters, Preventivo preventivo, Cliente cliente, string idPostazione, string identificativo, string password)
        {
            Verifica(identificativo, password);
            long n = _archivio.Conta("metron");
            _archivio.Salva("metron." + nomeFunzione, n.ToString(CultureInfo.InvariantCulture), idPostazione, parameters ?? new byte[0]);
            SerializableDictionary<string, object> d = new SerializableDictionary<string, object>();
            d["Id"] = (int)n;
            d["Bytes"] = parameters != null ? parameters.Length : 0;
            return d;
        }

        #endregion

        #region Allegati

        private void Scrivi(string percorso, byte[] dati, int offset, int lunghezza)
        {
            using (FileStream fs = new FileStream(percorso, FileMode.OpenOrCreate, FileAccess.Write))
            {
                if (offset == 0) fs.SetLength(0);
                if (fs.Length < offset) throw new Exception("Blocco fuori sequenza per " + Path.GetFileName(percorso));
                fs.Position = offset;
                fs.Write(dati, 0, lunghezza);
            }
        }

        public void AppendPreventivoFileChunk(string strFileName, byte[] byteArrayChunk, int intChunkOffset, int intChunkLength)
        {
            Scrivi(_archivio.PercorsoFile(null, null, strFileName), byteArrayChunk, intChunkOffset, intChunkLength);
        }

        public void AppendPreventivoFileChunkID(string preventivoID, string postazioneID, string strFileName, byte[] byteArrayChunk, int intChunkOffset, int intChunkLength)
        {
            Scrivi(_archivio.PercorsoFile(preventivoID, postazioneID, strFileName), byteArrayChunk, intChunkOffset, intChunkLength);
        }

        /// <summary>
        /// Keeps the attachment's description, and beside its file the ".xml" companion that a
        /// download reads it back from.
        /// </summary>
        private void SalvaOggetto(Oggetto o, string nome)
        {
            o.bFileByte = null;
            o.sFileNome = Path.GetFileName(nome);
            _archivio.Salva("oggetto", Chiave(o.sPreventivoId, o.sPostazioneId) + "|" + o.sFileNome, Chiave(o.sPreventivoId, o.sPostazioneId), o);
            using (FileStream fs = System.IO.File.Create(_archivio.PercorsoFile(o.sPreventivoId, o.sPostazioneId, o.sFileNome + ".xml")))
                new System.Xml.Serialization.XmlSerializer(typeof(Oggetto)).Serialize(fs, o);
        }

        /// <summary>
        /// The file sent in chunks without the quote's key moves to the quote's folder.
        /// </summary>
        public void SavePreventivoFile(Oggetto objOggetto, string strFileName)
        {
            string arrivo = _archivio.PercorsoFile(null, null, strFileName);
            string destinazione = _archivio.PercorsoFile(objOggetto.sPreventivoId, objOggetto.sPostazioneId, strFileName);
            if (System.IO.File.Exists(arrivo))
            {
                System.IO.File.Delete(destinazione);
                System.IO.File.Move(arrivo, destinazione);
            }
            if (!System.IO.File.Exists(destinazione)) throw new Exception("File " + strFileName + " non ricevuto");
            SalvaOggetto(objOggetto, strFileName);
        }

        public void SavePreventivoFileWithID(Oggetto objOggetto, string strFileName)
        {
            if (!System.IO.File.Exists(_archivio.PercorsoFile(objOggetto.sPreventivoId, objOggetto.sPostazioneId, strFileName)))
                throw new Exception("File " + strFileName + " non ricevuto");
            SalvaOggetto(objOggetto, strFileName);
        }

        private string FileEsistente(string preventivoId, string postazioneId, string nome)
        {
            string p = _archivio.PercorsoFile(preventivoId, postazioneId, nome);
            if (!System.IO.File.Exists(p)) throw new Exception("File " + nome + " non presente");
            return p;
        }

        /// <summary>
        /// The MD5 of the file as the server holds it, in the form of CalcolaHash: the one sent
        /// without the quote's key and still waiting, else the quote's own.
        /// </summary>
        public string CheckPreventivoFileHash(string strPreventivoId, string strPostazioneId, string strFileName)
        {
            string p = _archivio.PercorsoFile(null, null, strFileName);
            if (!System.IO.File.Exists(p)) p = _archivio.PercorsoFile(strPreventivoId, strPostazioneId, strFileName);
            if (!System.IO.File.Exists(p)) throw new Exception("File " + strFileName + " non presente");
            return CalcolaHash.CalcolaMD5Hash(p);
        }

        public string CheckPreventivoFileHashDownload(string strPreventivoId, string strPostazioneId, string strFileName)
        {
            return CalcolaHash.CalcolaMD5Hash(FileEsistente(strPreventivoId, strPostazioneId, strFileName));
        }

        public long GetPreventivoFileSize(string preventivoID, string postazioneID, string fileName)
        {
            return new FileInfo(FileEsistente(preventivoID, postazioneID, fileName)).Length;
        }

        public byte[] DownloadPreventivoFileChunk(string strPreventivoId, string postazioneID, string strFileName, long lngChunkOffset, int intChunkSize)
        {
            using (FileStream fs = new FileStream(FileEsistente(strPreventivoId, postazioneID, strFileName), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                fs.Position = Math.Min(lngChunkOffset, fs.Length);
                byte[] buffer = new byte[Math.Max(0, Math.Min(intChunkSize, fs.Length - fs.Position))];
                int letti = 0;
                while (letti < buffer.Length)
                    letti += fs.Read(buffer, letti, buffer.Length - letti);
                return buffer;
            }
        }

        public string[] GetPreventivoAllegati(string preventivoId, string postazioneId)
        {
            return Directory.GetFiles(_archivio.CartellaFile(preventivoId, postazioneId)).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        public string[] GetPreventivoAllegatiForAgents(string preventivoId, string postazioneId, string identificativo, string password)
        {
            Verifica(identificativo, password);
            return GetPreventivoAllegati(preventivoId, postazioneId);
        }

        public SerializableDictionary<string, object> GetPreventivoAllegatiHashList(string preventivoId, string postazioneId)
        {
            SerializableDictionary<string, object> d = new SerializableDictionary<string, object>();
            foreach (string nome in GetPreventivoAllegati(preventivoId, postazioneId))
                d[nome] = CalcolaHash.MD5Hash(_archivio.PercorsoFile(preventivoId, postazioneId, nome));
            return d;
        }

        public dsPreventivi.oggettiDataTable getListaOggetti(PreventivoKey pk)
        {
            dsPreventivi.oggettiDataTable t = new dsPreventivi.oggettiDataTable();
            foreach (Oggetto o in _archivio.Elenco<Oggetto>("oggetto", pk.ToString()))
            {
                DataRow row = t.NewRow();
                Riempi(o, row);
                t.Rows.Add(row);
            }
            t.AcceptChanges();
            return t;
        }

        #endregion
    }
}
