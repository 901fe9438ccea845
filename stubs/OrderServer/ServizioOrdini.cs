// Stands in for the order server's web methods (TGeoService.asmx) that the program calls, with
// the proxy's own signatures: ContrattoSoap serves each method declared here under the proxy's
// action. This part: connection, capabilities, sign-in, the server's lists, order numbers and IDs,
// checks, calendar, locks and blocks. What the server itself is configured with (capabilities,
// users, order types, slots, ...) is read from the store's settings, set with -imposta/-carica.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ConfigurationLib;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Objects;

namespace OrderServer
{
    public partial class ServizioOrdini
    {
        private readonly Archivio _archivio;
        private readonly DateTime _avvio = DateTime.Now;

        public ServizioOrdini(Archivio archivio)
        {
            _archivio = archivio;
        }

        #region Configurazione

        /// <summary>
        /// A list or value the server is configured with (setting "config.Metodo", the XML of the
        /// method's return type); an empty one when it is not set.
        /// </summary>
        private T Configurazione<T>(string metodo) where T : class
        {
            string xml = _archivio.Impostazione("config." + metodo);
            if (xml != null) return Archivio.Deserializza<T>(xml);
            if (typeof(T).IsArray) return (T)(object)Array.CreateInstance(typeof(T).GetElementType(), 0);
            if (typeof(T) == typeof(string)) return (T)(object)string.Empty;
            return Activator.CreateInstance(typeof(T)) as T;
        }

        private int Numero(string nome, int predefinito)
        {
            int n;
            return int.TryParse(_archivio.Impostazione(nome), out n) ? n : predefinito;
        }

        /// <summary>
        /// With users set ("utente.id" = password), the credentials must match one; a server with
        /// none asks for no password.
        /// </summary>
        private void Verifica(string identificativo, string password)
        {
            if (!Autenticato(identificativo, password))
                throw new Exception("Credenziali non valide");
        }

        private bool Autenticato(string identificativo, string password)
        {
            if (_archivio.Impostazioni("utente.").Count == 0) return true;
            string atteso = _archivio.Impostazione("utente." + identificativo);
            return atteso != null && atteso == (password ?? string.Empty);
        }

        public string Ping()
        {
            // "CAP" at the end tells the client that capabilities are served.
            return "OrderServer " + _avvio.ToString("s", CultureInfo.InvariantCulture) + " CAP";
        }

        public SerializableDictionary<string, object> GetServerCapabilities(string postazioneID)
        {
            SerializableDictionary<string, object> caps = new SerializableDictionary<string, object>();
            foreach (object[] r in _archivio.Impostazioni("cap."))
            {
                string nome = ((string)r[0]).Substring(4);
                string valore = (string)r[1];
                bool b;
                int n;
                if (bool.TryParse(valore, out b)) caps[nome] = b;
                else if (int.TryParse(valore, out n)) caps[nome] = n;
                else caps[nome] = valore;
            }
            return caps;
        }

        public bool Auth(string identificativo, string password, string idpostazione)
        {
            return Autenticato(identificativo, password);
        }

        public bool IsAgente(string codiceCliente)
        {
            return Configurazione<string[]>("IsAgente").Contains(codiceCliente);
        }

        public void ClientLanguageSetup(string postazione_id, string lang_code)
        {
            _archivio.Imposta("lingua." + postazione_id, lang_code);
        }

        public TipoInvio[] GetTipiInvio(string identificativo, string password)
        {
            Verifica(identificativo, password);
            return Configurazione<TipoInvio[]>("GetTipiInvio");
        }

        public TipoInvio[] GetTipiVerifica(string identificativo, string password)
        {
            Verifica(identificativo, password);
            return Configurazione<TipoInvio[]>("GetTipiVerifica");
        }

        public TipoOrdine[] GetTipoOrdine()
        {
            return Configurazione<TipoOrdine[]>("GetTipoOrdine");
        }

        public TipoOrdine[] GetTipoOrdine2(string idPostazione)
        {
            return Configurazione<TipoOrdine[]>("GetTipoOrdine");
        }

        public TipoOrdine[] GetTipoOrdineAuth(string identificativo, string password)
        {
            Verifica(identificativo, password);
            return Configurazione<TipoOrdine[]>("GetTipoOrdine");
        }

        public TipoOrdine[] GetTipoOrdineSostituzione(string idPostazione)
        {
            return Configurazione<TipoOrdine[]>("GetTipoOrdineSostituzione");
        }

        public Blocco[] GetBlocchiInvio(string codLingua, string postazione)
        {
            return Configurazione<Blocco[]>("GetBlocchiInvio");
        }

        public FunzioneCustom[] GetFunzioniCustom(string language, string idPostazione)
        {
            return Configurazione<FunzioneCustom[]>("GetFunzioniCustom");
        }

        public IniContent[] GetIniContents(string postazioneID)
        {
            return Configurazione<IniContent[]>("GetIniContents");
        }

        public string[] GetNationsComboText(string codLingua, string postazione)
        {
            return Configurazione<string[]>("GetNationsComboText");
        }

        public string[] GetFiltriAllegatiAggiornamentoTestate(string postazioneID)
        {
            return Configurazione<string[]>("GetFiltriAllegatiAggiornamentoTestate");
        }

        public string[] GetPreventivoUpdateFields()
        {
            return Configurazione<string[]>("GetPreventivoUpdateFields");
        }

        public string[] GetPreventivoUpdateFieldsUserId(string codicePostazione, string chiave)
        {
            return Configurazione<string[]>("GetPreventivoUpdateFields");
        }

        public SerializableDictionary<string, object> GetControlsProps(string postazioneID, string language)
        {
            return Configurazione<SerializableDictionary<string, object>>("GetControlsProps");
        }

        public SerializableDictionary<string, object> GetControlsText(string postazioneID, string language)
        {
            return Configurazione<SerializableDictionary<string, object>>("GetControlsText");
        }

        public SerializableDictionary<string, List<string>> GetComboControlsValues(string codLingua, string postazione)
        {
            return Configurazione<SerializableDictionary<string, List<string>>>("GetComboControlsValues");
        }

        public Rivenditore GetRivenditoreInfo(string idPostazione, string identificativo, string password)
        {
            Verifica(identificativo, password);
            return Configurazione<Rivenditore>("GetRivenditoreInfo");
        }

        public LeadTimeData GetLeadTimeData(string codLingua, string codCollezione, Preventivo prev, Cliente cli)
        {
            return Configurazione<LeadTimeData>("GetLeadTimeData");
        }

        public int GetComuniVersione()
        {
            return Numero("comuni.versione", 0);
        }

        public byte[] GetComuni(string codicePostazione, string chiave)
        {
            return File("GetComuni");
        }

        public byte[] GetClientiData(string codicePostazione, string chiave)
        {
            return File("GetClientiData");
        }

        public string GetImportComand()
        {
            return _archivio.Impostazione("comando.import") ?? string.Empty;
        }

        /// <summary>
        /// A file the server hands out as it is (the towns, the customers' zip), from the store's
        /// folder "dati".
        /// </summary>
        private byte[] File(string nome)
        {
            string p = System.IO.Path.Combine(_archivio.Cartella, "dati", nome);
            return System.IO.File.Exists(p) ? System.IO.File.ReadAllBytes(p) : new byte[0];
        }

        public TGeoSlotSecurityProfile[] tryAuth(TGeoSlotSecurityCredential cred)
        {
            List<TGeoSlotSecurityProfile> profili = new List<TGeoSlotSecurityProfile>();
            foreach (TGeOSlotDescriptor slot in Configurazione<TGeOSlotDescriptor[]>("listSlotSerivces").Where(s => s.haAuth))
            {
                profili.Add(new TGeoSlotSecurityProfile
                {
                    SlotInternalId = slot.InstanceID,
                    Credential = cred,
                    AuthSuccess = cred != null && Autenticato(cred.user, cred.password),
                    ticketId = Guid.NewGuid().ToString()
                });
            }
            return profili.ToArray();
        }

        public TGeOSlotDescriptor[] listSlotSerivces(TGeOSlotContext context)
        {
            return Configurazione<TGeOSlotDescriptor[]>("listSlotSerivces");
        }

        public TGeOSlotItemDescriptor[] getFreeSlots(TGeOSlotContext context)
        {
            return Configurazione<TGeOSlotItemDescriptor[]>("getFreeSlots").Where(s => !s.Authenticated).ToArray();
        }

        public TGeOSlotItemDescriptor[] getAuthSlots(TGeOSlotContext context, TGeoSlotSecurityProfile[] profiles)
        {
            HashSet<Guid> ok = new HashSet<Guid>((profiles ?? new TGeoSlotSecurityProfile[0]).Where(p => p.AuthSuccess).Select(p => p.SlotInternalId));
            return Configurazione<TGeOSlotItemDescriptor[]>("getFreeSlots").Where(s => s.Authenticated && ok.Contains(s.SlotInstanceID)).ToArray();
        }

        public TGeoSlotSummaryInfo[] getSlotsSummaryInfo(TGeOSlotContext context, TGeoSlotSecurityProfile[] profiles, string[] instanceIds, string[] itemIds)
        {
            return Configurazione<TGeoSlotSummaryInfo[]>("getSlotsSummaryInfo")
                .Where(s => (instanceIds == null || instanceIds.Contains(s.SlotInstanceID.ToString())) && (itemIds == null || itemIds.Contains(s.SlotItemID))).ToArray();
        }

        #endregion

        #region Numeri d'ordine e ID

        /// <summary>
        /// A quote keeps the order number it was given: asked again, it gets the same one.
        /// </summary>
        private string NumeroOrdine(Preventivo preventivo)
        {
            string chiave = Chiave(preventivo.sId, preventivo.sPostazioneId);
            string numero = _archivio.Leggi<string>("numero_ordine", chiave);
            if (numero == null)
            {
                numero = string.Format(CultureInfo.InvariantCulture, _archivio.Impostazione("formato.ordine") ?? "{0:D6}", _archivio.Conta("ordine"));
                _archivio.Salva("numero_ordine", chiave, preventivo.sPostazioneId, numero);
            }
            return numero;
        }

        public string GetOrderNo(Preventivo preventivo, Cliente cliente)
        {
            return NumeroOrdine(preventivo);
        }

        public string GetOrderNoAuth(Preventivo preventivo, Cliente cliente, string identificativo, string password)
        {
            Verifica(identificativo, password);
            return NumeroOrdine(preventivo);
        }

        public string GetOrderNoAuthLeadTime(Preventivo preventivo, Cliente cliente, string identificativo, string password, ConfigState leadTimeConfig)
        {
            Verifica(identificativo, password);
            return NumeroOrdine(preventivo);
        }

        public SerializableDictionary<string, string> GetOrderNoAuthLeadTimeExtended(Preventivo preventivo, Cliente cliente, string identificativo, string password, ConfigState leadTimeConfig)
        {
            Verifica(identificativo, password);
            SerializableDictionary<string, string> d = new SerializableDictionary<string, string>();
            d["NumeroOrdine"] = NumeroOrdine(preventivo);
            return d;
        }

        /// <summary>
        /// The highest quote number the server holds from this workstation (the id's last part, as
        /// in 2026_DEALER1_00001), so its counter can be raised.
        /// </summary>
        public int GetSyncPrevID(string postazione, string postazioneCod)
        {
            int max = 0;
            foreach (Preventivo p in _archivio.Elenco<Preventivo>("preventivo", postazione))
            {
                int n;
                if (int.TryParse(p.sId.Substring(p.sId.LastIndexOf('_') + 1), out n) && n > max) max = n;
            }
            return max;
        }

        public int GetMaxIDBlocco(string postazione, string utente, string password)
        {
            Verifica(utente, password);
            return (int)_archivio.Alza("blocco", 0);
        }

        public TGeOCompositeResponse beginSostituzione(Preventivo origPrev, Cliente origCli, string postazioneId, RallaTec.TGeo.DataLibrary.Data.PreventivoVersion pv, string k)
        {
            // Without an id the order is found by its number.
            Preventivo stored = string.IsNullOrEmpty(origPrev.sId)
                ? _archivio.Elenco<Preventivo>("preventivo").FirstOrDefault(p => p.sNumeroOrdine == origPrev.sNumeroOrdine)
                : Prev(origPrev.sId, origPrev.sPostazioneId);
            TGeOCompositeResponse r = new TGeOCompositeResponse { prev = stored ?? origPrev, cliente = origCli };
            if (stored != null)
            {
                string chiave = Chiave(stored.sId, stored.sPostazioneId);
                r.returnValue1 = _archivio.Leggi<string>("numero_ordine", chiave);
                r.cliente = _archivio.Leggi<Cliente>("cliente_preventivo", chiave) ?? origCli;
                // The order's attachments with their files' contents, which the store keeps uncompressed.
                r.allegati = _archivio.Elenco<Oggetto>("oggetto", chiave).ToArray();
                foreach (Oggetto o in r.allegati)
                {
                    o.bFileByte = System.IO.File.ReadAllBytes(FileEsistente(stored.sId, stored.sPostazioneId, o.sFileNome));
                    o.bFileCompresso = false;
                }
            }
            r.responseMessages = stored == null
                ? new[] { new CheckMessage(CheckMessage.CheckMessageValue.Error, "Ordine originale non presente sul server", string.Empty) }
                : new CheckMessage[0];
            return r;
        }

        public TGeOCompositeResponse getIDReclamo(Preventivo sostituzione, Preventivo origPrev, Cliente origCli, string postazioneId, RallaTec.TGeo.DataLibrary.Data.PreventivoVersion pv, string k)
        {
            string chiave = Chiave(sostituzione.sId, sostituzione.sPostazioneId);
            string id = _archivio.Leggi<string>("reclamo", chiave);
            if (id == null)
            {
                id = "R" + _archivio.Conta("reclamo").ToString("D6", CultureInfo.InvariantCulture);
                _archivio.Salva("reclamo", chiave, postazioneId, id);
            }
            sostituzione.IdReclamo = id;
            return new TGeOCompositeResponse { returnValue1 = id, prev = sostituzione, cliente = origCli, responseMessages = new CheckMessage[0] };
        }

        #endregion

        #region Controlli

        private List<CheckMessage> Controlla(Preventivo preventivo, Cliente cliente)
        {
            List<CheckMessage> m = new List<CheckMessage>();
            if (cliente == null || string.IsNullOrEmpty(cliente.sCodiceCliente))
                m.Add(new CheckMessage(CheckMessage.CheckMessageValue.Error, "Cliente senza codice", "Indicare il codice del cliente"));
            string bloccato = Bloccante(preventivo.sId, preventivo.sPostazioneId, null);
            if (bloccato != null)
                m.Add(new CheckMessage(CheckMessage.CheckMessageValue.Error, "Preventivo in uso dalla postazione " + bloccato, string.Empty));
            foreach (Blocco b in Blocchi(preventivo.sId, preventivo.sPostazioneId))
                m.Add(new CheckMessage(CheckMessage.CheckMessageValue.Warning, "Blocco " + b.Codice + ": " + b.Descrizione, string.Empty));
            return m;
        }

        public CheckMessage[] CheckInvioOrdine(string linguaTGeo, Preventivo preventivo, Cliente cliente)
        {
            List<CheckMessage> m = Controlla(preventivo, cliente);
            Preventivo stored = Prev(preventivo.sId, preventivo.sPostazioneId);
            if (stored != null && stored.sStato == Preventivo.Inviato)
                m.Add(new CheckMessage(CheckMessage.CheckMessageValue.Error, "Ordine già ricevuto dal server", string.Empty));
            return m.ToArray();
        }

        public CheckMessage[] CheckVerificaOrdine(string linguaTGeo, Preventivo preventivo, Cliente cliente)
        {
            return Controlla(preventivo, cliente).ToArray();
        }

        public CheckMessage[] CheckStaccoOrdine(Preventivo preventivo, Cliente cliente)
        {
            List<CheckMessage> m = Controlla(preventivo, cliente);
            string numero = _archivio.Leggi<string>("numero_ordine", Chiave(preventivo.sId, preventivo.sPostazioneId));
            if (numero != null)
                m.Add(new CheckMessage(CheckMessage.CheckMessageValue.Info, "Numero ordine già staccato: " + numero, string.Empty));
            return m.ToArray();
        }

        public CustomerValidationMessage ValidateCustomer(Cliente cliente, string codicePostazione, string identificativo, string password)
        {
            if (!Autenticato(identificativo, password))
                return new CustomerValidationMessage { Result = ValidationMessage.ValidazioneResult.Errore, Message = "Credenziali non valide" };
            if (cliente == null || string.IsNullOrEmpty(cliente.sCodiceCliente))
                return new CustomerValidationMessage { Result = ValidationMessage.ValidazioneResult.NonValidato, Message = "Cliente senza codice", ValidatedCustomer = cliente };
            _archivio.Salva("cliente", cliente.sCodiceCliente, codicePostazione, cliente);
            return new CustomerValidationMessage { Result = ValidationMessage.ValidazioneResult.Validato, ValidatedCustomer = cliente };
        }

        /// <summary>
        /// The attachments the server wants with an order: those of the sent list whose type is
        /// among the configured ones ("allegati.richiesti", types separated by ';').
        /// </summary>
        private Oggetto[] Richiesti(string impostazione, Oggetto[] oggetti)
        {
            string[] tipi = (_archivio.Impostazione(impostazione) ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            return (oggetti ?? new Oggetto[0]).Where(o => tipi.Any(t => o.IsTipo(t))).ToArray();
        }

        public Oggetto[] GetSendAttachmentsNeeded(Preventivo prev, Cliente cli, string postazione_id, Oggetto[] oggetti)
        {
            return Richiesti("allegati.invio", oggetti);
        }

        public Oggetto[] GetCheckAttachmentsNeeded(Preventivo prev, Cliente cli, string postazione_id, Oggetto[] oggetti)
        {
            return Richiesti("allegati.verifica", oggetti);
        }

        public RichiestaAllineamento[] GetAllineamento(TipoRichiestaAllineamento tipoRichiesta, RichiestaAllineamento[] richieste, string identificativo, string password)
        {
            Verifica(identificativo, password);
            foreach (RichiestaAllineamento r in richieste ?? new RichiestaAllineamento[0])
                _archivio.Salva("allineamento." + tipoRichiesta, Guid.NewGuid().ToString(), null, r);
            return _archivio.Elenco<RichiestaAllineamento>("allineamento." + tipoRichiesta).ToArray();
        }

        #endregion

        #region Calendario e tempi

        /// <summary>
        /// The working days from firstDate on: Saturdays, Sundays and the configured holidays
        /// ("festivi", dates yyyy-MM-dd separated by ';') are left out.
        /// </summary>
        public DateTime[] GetCalendario(DateTime firstDate, int days, string codiceCliente)
        {
            HashSet<DateTime> festivi = new HashSet<DateTime>((_archivio.Impostazione("festivi") ?? string.Empty)
                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => DateTime.ParseExact(s.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture)));
            List<DateTime> giorni = new List<DateTime>();
            for (int i = 0; i < days; i++)
            {
                DateTime d = firstDate.Date.AddDays(i);
                if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday && !festivi.Contains(d))
                    giorni.Add(d);
            }
            return giorni.ToArray();
        }

        public DateTime[] GetCalendarioExtended(DateTime firstDate, int days, string codiceCliente, string numOrdine, string codTipo, ConfigState leadTimeConfig)
        {
            return GetCalendario(firstDate, days, codiceCliente);
        }

        /// <summary>
        /// The delivery date: the requested one, or the first working day after the configured
        /// lead time ("leadtime.giorni", working days), when that comes later.
        /// </summary>
        public LeadTimeDateInfo ComputeLeadTime(string codLingua, string codCollezione, Preventivo prev, Cliente cli, DateTime consegnaRichiesta, ConfigState leadTimeConfig)
        {
            int giorni = Numero("leadtime.giorni", 0);
            DateTime[] lavorativi = GetCalendario(DateTime.Today.AddDays(1), giorni * 2 + 14, cli != null ? cli.sCodiceCliente : null);
            DateTime minima = giorni > 0 && lavorativi.Length >= giorni ? lavorativi[giorni - 1] : DateTime.Today;
            LeadTimeDateInfo info = new LeadTimeDateInfo();
            info.DataConsegnaMinima = minima;
            info.DataPrevistaConsegna = consegnaRichiesta > minima ? consegnaRichiesta : minima;
            return info;
        }

        #endregion

        #region Lock

        private static string Chiave(string preventivoId, string postazioneId)
        {
            return preventivoId + " " + postazioneId;
        }

        /// <summary>
        /// The workstation other than the given one whose lease on the quote has not run out, or null.
        /// </summary>
        private string Bloccante(string preventivoId, string postazioneId, string postazione)
        {
            foreach (object[] r in _archivio.Righe("SELECT postazione, scadenza FROM lock_preventivi WHERE chiave = @p0", Chiave(preventivoId, postazioneId)))
            {
                DateTime scadenza = DateTime.Parse((string)r[1], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                if (scadenza > DateTime.UtcNow && (string)r[0] != postazione) return (string)r[0];
            }
            return null;
        }

        private static void ControllaChiave(PreventivoKey pk, byte[] key)
        {
            byte[] attesa = CalcolaHash.gsE(pk.PreventivoId + ";" + pk.PostazioneId);
            if (key == null || !attesa.SequenceEqual(key))
                throw new Exception("Chiave di lock non valida");
        }

        /// <summary>
        /// Takes or renews the workstation's lease on the quote and returns its length in seconds
        /// ("lock.secondi", 300 unless set). A quote leased by another workstation is refused.
        /// </summary>
        public int AddLock(PreventivoKey pk, string userId, string pwd, string postazione, byte[] key)
        {
            Verifica(userId, pwd);
            ControllaChiave(pk, key);
            string altra = Bloccante(pk.PreventivoId, pk.PostazioneId, postazione);
            if (altra != null)
                throw new Exception("Preventivo in uso dalla postazione " + altra);
            int secondi = Numero("lock.secondi", 300);
            _archivio.Esegui("INSERT OR REPLACE INTO lock_preventivi (chiave, postazione, scadenza) VALUES (@p0, @p1, @p2)",
                Chiave(pk.PreventivoId, pk.PostazioneId), postazione, DateTime.UtcNow.AddSeconds(secondi).ToString("o", CultureInfo.InvariantCulture));
            return secondi;
        }

        public int RemoveLock(PreventivoKey pk, string userId, string pwd, string postazione, byte[] key)
        {
            Verifica(userId, pwd);
            ControllaChiave(pk, key);
            return _archivio.Esegui("DELETE FROM lock_preventivi WHERE chiave = @p0 AND postazione = @p1", Chiave(pk.PreventivoId, pk.PostazioneId), postazione);
        }

        #endregion

        #region Blocchi

        private List<Blocco> Blocchi(string preventivoId, string postazioneId)
        {
            return _archivio.Elenco<Blocco>("blocco", Chiave(preventivoId, postazioneId));
        }

        public void SendBloccoAgenteRepl(Blocco blocco, string postazione, string utente, string password, ReplicaVersion clientVersion)
        {
            Verifica(utente, password);
            if (blocco.IDBlocco <= 0) blocco.IDBlocco = (int)_archivio.Conta("blocco");
            else _archivio.Alza("blocco", blocco.IDBlocco);
            _archivio.Salva("blocco", blocco.IDBlocco.ToString(CultureInfo.InvariantCulture), Chiave(blocco.PreventivoID, blocco.PostazioneID), blocco);
            Cambiata(blocco.PreventivoID, blocco.PostazioneID, clientVersion, postazione);
        }

        public void RemoveBloccoAgenteRepl(int bloccoId, string postazione, string utente, string password, ReplicaVersion clientVersion)
        {
            Verifica(utente, password);
            Blocco b = _archivio.Leggi<Blocco>("blocco", bloccoId.ToString(CultureInfo.InvariantCulture));
            if (b == null) throw new Exception("Blocco " + bloccoId + " non presente");
            _archivio.Elimina("blocco", bloccoId.ToString(CultureInfo.InvariantCulture));
            Cambiata(b.PreventivoID, b.PostazioneID, clientVersion, postazione);
        }

        public dsPreventivi.blocchiDataTable GetBlocchi(string preventivoId, string postazioneId, string identificativo, string password, string idPostazione)
        {
            Verifica(identificativo, password);
            dsPreventivi.blocchiDataTable t = new dsPreventivi.blocchiDataTable();
            foreach (Blocco b in Blocchi(preventivoId, postazioneId))
            {
                dsPreventivi.blocchiRow r = t.NewblocchiRow();
                r["id_blocco"] = b.IDBlocco;
                r["preventivo_id"] = b.PreventivoID;
                r["postazione_id"] = b.PostazioneID;
                r["codice_blocco"] = b.Codice;
                r["descrizione_blocco"] = b.Descrizione;
                r["livello_blocco"] = b.Livello;
                t.AddblocchiRow(r);
            }
            t.AcceptChanges();
            return t;
        }

        #endregion
    }
}
