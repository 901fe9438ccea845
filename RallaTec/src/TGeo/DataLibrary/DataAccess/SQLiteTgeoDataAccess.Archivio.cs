using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Dapper;
using RallaTec.TGeo.DataLibrary.Cloud;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// The members of ITGeoDataAccess that the SQLite engine still lacked, written in the way of
    /// the SQL Server implementation: Dapper and the typed adapters on the one shared
    /// connection. Values always travel as parameters.
    /// </summary>
    internal partial class SQLiteTgeoDataAccess : ITGeoDataAccess
    {
        #region transazioni

        private DbTransaction CurrentTransaction { get; set; }

        public DbTransaction GetCurrentTransaction()
        {
            return CurrentTransaction;
        }

        public IxteriaDbAutoTransaction CreaTransaction()
        {
            return CreaTransaction(CurrentTransaction);
        }

        public void TerminaTransaction()
        {
            CurrentTransaction = null;
        }

        /// <summary>
        /// The transaction a statement joins: the one given, else the current one.
        /// </summary>
        private SQLiteTransaction Tr(DbTransaction transaction)
        {
            return (transaction ?? CurrentTransaction) as SQLiteTransaction;
        }

        #endregion

        #region supporto

        /// <summary>
        /// The select of a quote with its folder, the root of that folder, its customer, its
        /// project, shipment, review and lock flags, the columns DBConversion fills a Preventivo
        /// from. The text given is added to the column list.
        /// </summary>
        private static string QueryPreventivo(string colonneAggiunte = "")
        {
            return @"select p.*, cp.cartella_id, c.nome cartella_nome,
                        case when c.cartella_padreid is null or c.cartella_padreid = 1 then c.nome else (select r.nome from cartelle r where r.cartella_id = c.cartella_padreid) end cartella_root_nome,
                        case when c.cartella_padreid is null or c.cartella_padreid = 1 then c.cartella_id else c.cartella_padreid end cartella_root_id,
                        cli.ragione_sociale cliente_ragionesociale, cli.cognome cliente_cognome, cli.nome cliente_nome,
                        prj.riferimento RiferimentoProgetto,
                        cos.descrizione cospedizione, cast(cosp.guid_cospedizione as text) guid_cospedizione,
                        case when rv.preventivo_id is null then 0 else 1 end da_rivedere,
                        case when bl.preventivo_id is null then 0 else 1 end bloccato, bl.postazione_blocco,
                        case when exists (select 1 from oggetti sp where sp.preventivo_id = p.preventivo_id and sp.postazione_id = p.postazione_id and sp.tipo = 'tmprit') then 1 else 0 end ha_savepoint " + colonneAggiunte + @"
                    from preventivi p
                        join cartelle_preventivi cp on cp.preventivo_id = p.preventivo_id and cp.postazione_id = p.postazione_id
                        join cartelle c on c.cartella_id = cp.cartella_id
                        left join clienti cli on cli.cliente_id = p.cliente_id
                        left join preventivi prj on p.progetto_preventivo_id = prj.preventivo_id and p.progetto_postazione_id = prj.postazione_id
                        left join cospedizioni_preventivi cosp on cosp.preventivo_id = p.preventivo_id and cosp.postazione_id = p.postazione_id
                        left join cospedizioni cos on cos.guid_cospedizione = cosp.guid_cospedizione
                        left join preventivi_da_rivedere rv on rv.preventivo_id = p.preventivo_id and rv.postazione_id = p.postazione_id
                        left join preventivi_bloccati bl on bl.preventivo_id = p.preventivo_id and bl.postazione_id = p.postazione_id ";
        }

        /// <summary>
        /// A search text matches anywhere unless it already holds a wildcard.
        /// </summary>
        private static string SistemaPerc(string testo)
        {
            if (string.IsNullOrEmpty(testo))
            {
                return testo;
            }
            return testo.Contains("%") ? testo : "%" + testo + "%";
        }

        private void UpdatePreventivoCampo(PreventivoKey key, string campo, object valore)
        {
            // the column name comes from this class only, never from input
            Connection.Execute("update preventivi set " + campo + " = @valore where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                new { valore, key.PreventivoId, key.PostazioneId }, Tr(null));
        }

        private CartellaPreventiviExt GetCartellaPreventiviExt(PreventivoKey pkey)
        {
            return Connection.QueryFirstOrDefault<CartellaPreventiviExt>(
                "select cartella_id CartellaId, cartella_prec CartellaIdPrec, stato_prec StatoPrec from cartelle_preventivi where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                new { pkey.PreventivoId, pkey.PostazioneId }, Tr(null));
        }

        /// <summary>
        /// The local folder that carries the cloud guid, 0 when there is none.
        /// </summary>
        private int GetCartellaPerGuid(Guid guid, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<int>("select cartella_id from cartelle where guid_cloud = @guid", new { guid }, Tr(transaction));
        }

        /// <summary>
        /// Places the quote in the folder, replacing the folder it was in.
        /// </summary>
        private void SistemaPreventivoInCartella(string preventivo_id, string postazione_id, int cartella_id, DbTransaction transaction)
        {
            Connection.Execute("delete from cartelle_preventivi where preventivo_id = @preventivo_id and postazione_id = @postazione_id",
                new { preventivo_id, postazione_id }, Tr(transaction));
            Connection.Execute("insert into cartelle_preventivi (cartella_id, preventivo_id, postazione_id) values (@cartella_id, @preventivo_id, @postazione_id)",
                new { cartella_id, preventivo_id, postazione_id }, Tr(transaction));
        }

        /// <summary>
        /// SQLite gives the whole numbers that a query computes as Int64; the program's classes
        /// take them as int, so they are narrowed before DBConversion fills an object.
        /// </summary>
        private static dynamic Interi(dynamic riga)
        {
            IDictionary<string, object> valori = riga;
            if (valori == null)
            {
                return null;
            }
            foreach (string chiave in valori.Keys.ToList())
            {
                if (valori[chiave] is long)
                {
                    valori[chiave] = Convert.ToInt32(valori[chiave]);
                }
            }
            return riga;
        }

        private static Oggetto OggettoDaDynamic(dynamic riga)
        {
            if (riga == null)
            {
                return null;
            }
            return DBConversion.ClasseDaDynamic(new Oggetto(), Interi(riga));
        }

        /// <summary>
        /// A date is set when it is past the 1800-01-01 that DBConversion stores for none.
        /// </summary>
        private static bool DataValida(DateTime data)
        {
            return data > new DateTime(1800, 1, 1) && data < DateTime.MaxValue;
        }

        private const string ColonneOggettoNoBlob = dsPreventiviTableAdaptersSQLite.oggettiTableAdapterSQLite.ColonneNoBlob + ", ifnull(versione, 0) versione";

        #endregion

        void ITGeoDataAccess.OggettoEsporta(string folderPathName, int oggettoId, DbTransaction _transaction)
        {
            OggettoEsporta(folderPathName, oggettoId, _transaction);
        }

        #region indirizzi, infodb, statistiche

        public IEnumerable<Indirizzo> GetIndirizzi(int cliente_id)
        {
            return Connection.Query<Indirizzo>(@"SELECT indirizzo_id ID, cliente_id ClienteID, indirizzo_codice Codice, indirizzo_via Via, indirizzo_civico Civico, indirizzo_cap Cap,
                    indirizzo_citta Citta, indirizzo_provincia Provincia, indirizzo_nazione Nazione, preferenziale Preferenziale, indirizzo_quartiere Quartiere, indirizzo_tipologia Tipologia
                FROM indirizzi WHERE cliente_id = @cliente_id", new { cliente_id }, Tr(null), true);
        }

        public IEnumerable<PuntoVendita> GetPuntiVendita(int cliente_id)
        {
            // splitOn "Codice": the description goes to the point of sale, the address from Codice on
            return Connection.Query<PuntoVendita, Indirizzo, PuntoVendita>(@"SELECT punto_vendita_descrizione Descrizione, punto_vendita_codice Codice, punto_vendita_via Via,
                    punto_vendita_civico Civico, punto_vendita_cap Cap, punto_vendita_citta Citta, punto_vendita_provincia Provincia, punto_vendita_nazione Nazione
                FROM punto_vendita WHERE cliente_id = @cliente_id",
                (puntovendita, indirizzo) => { puntovendita.DatiPuntiVendita = indirizzo; return puntovendita; },
                new { cliente_id }, Tr(null), true, "Codice");
        }

        public InfoDB GetInfoDB()
        {
            return Connection.QueryFirstOrDefault<InfoDB>("select * from infodb", null, Tr(null));
        }

        public void UpdateInfoDB(InfoDB infoDB)
        {
            Connection.Execute(@"UPDATE infodb SET versione_id = @versione_id, preventivo_id = @preventivo_id, venditore_id = @venditore_id, versione_web = @versione_web,
                    flag_web = @flag_web, flag_server = @flag_server, db_guid = @db_guid, versione_replica = @versione_replica, tick_count = @tick_count,
                    flag_detach = @flag_detach, server_detach = @server_detach, db_guid_aux = @db_guid_aux, data_agg_clienti = @data_agg_clienti_db,
                    data_backup = @data_backup_db, data_agg_ordini = @data_agg_ordini_db, tick_count_cloud = @tick_count_cloud,
                    preventivo_next_id_cloud = @preventivo_next_id_cloud, versione_comuni = @versione_comuni", infoDB, Tr(null));
        }

        public IEnumerable<Statistica> GetStatistiche()
        {
            return Connection.Query<Statistica>("SELECT stato Stato, COUNT(*) AS Totale FROM preventivi WHERE progetto = 0 GROUP BY stato HAVING stato <> '' ORDER BY stato",
                null, Tr(null), true);
        }

        public string getDatabaseVersion(DbTransaction tran)
        {
            return Connection.QueryFirstOrDefault<string>("SELECT versione_id FROM infodb", null, Tr(tran));
        }

        public string GetVenditoreId(DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<string>("SELECT venditore_id FROM infodb", null, Tr(transaction));
        }

        public string GetDBGuid(DbTransaction transaction = null)
        {
            return Connection.QueryFirstOrDefault<Guid?>("SELECT db_guid FROM infodb", null, Tr(transaction))?.ToString();
        }

        public DateTime getSQLDate(DbTransaction transaction)
        {
            return DateTime.Now;
        }

        public int GetNextId(DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<int>("select preventivo_id from infodb limit 1", null, Tr(transaction));
        }

        public int SetNextId(int nextid, DbTransaction transaction)
        {
            return Connection.Execute("update infodb set preventivo_id = @nextid", new { nextid }, Tr(transaction));
        }

        /// <summary>
        /// Puts the quote counter back above the highest number the quotes of this database use,
        /// when it has fallen behind.
        /// </summary>
        public bool RestorePrevCounter(DbTransaction transaction)
        {
            int prossimo = GetNextId(transaction);
            int massimo = 0;
            foreach (string id in Connection.Query<string>("select preventivo_id from preventivi", null, Tr(transaction)))
            {
                int numero;
                string[] parti = (id ?? string.Empty).Split('_');
                if (parti.Length == 3 && int.TryParse(parti[2], out numero) && numero > massimo)
                {
                    massimo = numero;
                }
            }
            if (massimo <= prossimo)
            {
                return false;
            }
            SetNextId(massimo, transaction);
            return true;
        }

        #endregion

        #region allegati note (adapter)

        public dsPreventivi.allegato_notaDataTable TblAdapterAllegatoNotaGetDataByIDNota(Guid NotaChiarimentoID)
        {
            return TblAdapterAllegatoNota.GetDataByIDNota(NotaChiarimentoID);
        }

        public dsPreventivi.allegato_notaDataTable TblAdapterAllegatoNotaGetDataByID(Guid NotaId)
        {
            return TblAdapterAllegatoNota.GetDataByID(NotaId);
        }

        public int? TblAdapterAllegatoNotaCountQuery(Guid IdAllegato)
        {
            return TblAdapterAllegatoNota.CountQuery(IdAllegato);
        }

        #endregion

        #region stati e refresh

        /// <summary>
        /// Repairs quote statuses and folder placement in one transaction; returns the rows changed.
        /// </summary>
        public int RestorePreventiviStatus(DbTransaction transaction)
        {
            int c = 0;
            using (IxteriaDbAutoTransaction transact = CreaTransaction(transaction))
            {
                SQLiteTransaction tran = transact.Tran as SQLiteTransaction;
                c += Connection.Execute("UPDATE preventivi SET stato = 'Da rivedere' WHERE ((stato IS NULL) OR (stato = '')) AND progetto = 0", null, tran);

                Connection.Execute(@"UPDATE cartelle_preventivi SET cartella_id = 2
                    WHERE cartella_id = 3 AND EXISTS (SELECT 1 FROM preventivi p WHERE p.preventivo_id = cartelle_preventivi.preventivo_id AND p.postazione_id = cartelle_preventivi.postazione_id
                        AND (p.stato = 'Da rivedere' OR p.stato = 'Inserito') AND (p.data_invio IS NULL OR p.data_invio < @inizio) AND p.progetto = 0)",
                    new { inizio = new DateTime(2000, 1, 1) }, tran);

                c += Connection.Execute(@"UPDATE cartelle_preventivi SET cartella_id = 2 WHERE cartella_id IN (SELECT cartella_id FROM cartelle WHERE nome = 'Confermati')
                    AND preventivo_id IN (SELECT preventivo_id FROM preventivi WHERE stato = 'Da rivedere' OR stato = 'Inserito')", null, tran);

                c += Connection.Execute(@"UPDATE cartelle_preventivi SET cartella_id = 3 WHERE cartella_id = 4
                    AND preventivo_id IN (SELECT preventivo_id FROM preventivi WHERE stato = 'Inviato' AND data_invio IS NOT NULL)", null, tran);

                // customers that a refresh left without a replica version get one
                List<int> lista = Connection.Query<int>("select cliente_id from clienti where update_tick is null", null, tran).ToList();
                if (lista.Count > 0)
                {
                    using (ReplicationManager cReplic = new ReplicationManager(this))
                    using (new TransactAdapter(cReplic, tran))
                    {
                        foreach (int clienteid in lista)
                        {
                            cReplic.ClienteInserted(clienteid);
                        }
                    }
                }

                transact.Commit();
            }
            return c;
        }

        public void RefreshClientiCollezioni(DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterClientiCollezioni, transaction))
            {
                TblAdapterClientiCollezioni.Fill(DsPreventivi.clienti_collezioni);
            }
        }

        public void RefreshStatoNota(DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterStatoNota, transaction))
            {
                TblAdapterStatoNota.Fill(DsPreventivi.stato_nota);
            }
        }

        public void RefreshClienti(DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterClienti, transaction))
            {
                DsPreventivi.clienti.BeginLoadData();
                TblAdapterClienti.Fill(DsPreventivi.clienti);
                DsPreventivi.clienti.EndLoadData();
            }
        }

        public int GetTotalCustomers(DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterClienti, transaction))
            {
                return Convert.ToInt32(TblAdapterClienti.CountClienti());
            }
        }

        public int ContaPreventivi(string CodiceAmbiente)
        {
            // an empty code counts every quote, otherwise those the environment owns
            if (string.IsNullOrEmpty(CodiceAmbiente))
            {
                return Connection.QueryFirstOrDefault<int>("SELECT COUNT(*) FROM preventivi", null, Tr(null));
            }
            return Connection.QueryFirstOrDefault<int>("SELECT COUNT(*) FROM preventivi WHERE owner = @CodiceAmbiente", new { CodiceAmbiente }, Tr(null));
        }

        public dsPreventivi.stato_notaDataTable TblAdapterStatoNotaGetData()
        {
            return TblAdapterStatoNota.GetData();
        }

        #endregion

        #region preventivi (adapter)

        public void TblAdapterPreventiviFillByPrevId(dsPreventivi.preventiviDataTable t, string sId, string sPostazioneId)
        {
            // one accepted row or none
            t.Rows.Clear();
            Preventivo prevToMap = CreatePreventivoFromPrevId(sId, sPostazioneId, CurrentTransaction);
            if (prevToMap != null)
            {
                DataRow row = t.NewRow();
                DBConversion.FillDataRowDaClasse(prevToMap, ref row);
                t.Rows.Add(row);
                t.AcceptChanges();
            }
        }

        public void TblAdapterPreventiviUpdate(DataRow r)
        {
            // upsert by key
            Preventivo prev = DBConversion.CreatePreventivoFromRow(r as dsPreventivi.preventiviRow);
            if (CreatePreventivoFromPrevId(prev.sId, prev.sPostazioneId, CurrentTransaction) != null)
            {
                ModificaPreventivo(prev);
            }
            else
            {
                CreaNuovoPreventivo(prev);
            }
        }

        public int TblAdapterPreventiviCountQuery(string PreventivoId, string PostazioneId)
        {
            return Convert.ToInt32(TblAdapterPreventivi.CountQuery(PreventivoId, PostazioneId));
        }

        public void TblAdapterPreventiviFillByOrdineID(dsPreventivi.preventiviDataTable dt, string rimanente)
        {
            TblAdapterPreventivi.FillByOrdineID(dt, rimanente);
        }

        public void TblAdapterPreventiviFillByDataInvioAnte(dsPreventivi.preventiviDataTable preventiviAnterioriA, DateTime? Value)
        {
            TblAdapterPreventivi.FillByDataInvioAnte(preventiviAnterioriA, Value);
        }

        public void TblAdapterPreventiviFillByProgetto(dsPreventivi.preventiviDataTable fratelli, string progetto_preventivo_id, string progetto_postazione_id)
        {
            TblAdapterPreventivi.FillByProgetto(fratelli, progetto_preventivo_id, progetto_postazione_id);
        }

        public void TblAdapterPreventiviFillByAgenteStato(dsPreventivi.preventiviDataTable pdt, string stato, object Param2)
        {
            TblAdapterPreventivi.FillByAgenteStato(pdt, stato, Param2);
        }

        public int? TblAdapterPreventiviCountProjectsQuery()
        {
            return TblAdapterPreventivi.CountProjectsQuery();
        }

        public int TblAdapterPreventiviUpdateEstimateDateSent(DateTime? dData, string sId, string sPostazioneId)
        {
            return TblAdapterPreventivi.UpdateEstimateDateSent(dData, sId, sPostazioneId);
        }

        public int TblAdapterPreventiviUpdateEstimateDateSent2(DateTime? data_invio, DateTime? data_consegna_prev, string PreventivoId, string PostazioneId)
        {
            return TblAdapterPreventivi.UpdateEstimateDateSent2(data_invio, data_consegna_prev, PreventivoId, PostazioneId);
        }

        public int TblAdapterPreventiviUpdateConfermaProduzioneQuery(bool? conferma_prod, string PreventivoId, string PostazioneId)
        {
            return TblAdapterPreventivi.UpdateConfermaProduzioneQuery(conferma_prod, PreventivoId, PostazioneId);
        }

        public void TblAdapterPreventiviClearBeforeFill(bool value)
        {
            TblAdapterPreventivi.ClearBeforeFill = value;
        }

        public IEnumerable<PreventivoKey> GetPreventiviInviatiPrimaDi(DateTime data)
        {
            return Connection.Query<PreventivoKey>(@"select preventivo_id PreventivoId, postazione_id PostazioneId from preventivi where stato = 'Inviato'
                    and data_invio is not null and data_invio > @inizio and data_invio < @data and progetto = 0 and data_inserimento < data_invio",
                new { inizio = new DateTime(2000, 1, 1), data }, Tr(null));
        }

        #endregion

        #region preventivi

        public Preventivo CreatePreventivoFromPrevId(string preventivoId, string postazioneId, DbTransaction transaction)
        {
            return DBConversion.PreventivoDaDynamic(Interi(Connection.QueryFirstOrDefault(QueryPreventivo() + " where p.preventivo_id = @preventivoId and p.postazione_id = @postazioneId",
                new { preventivoId, postazioneId }, Tr(transaction))));
        }

        public bool IsPreventivoExists(PreventivoKey pkey)
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from preventivi where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                new { pkey.PreventivoId, pkey.PostazioneId }, Tr(null)) > 0;
        }

        public void SetAlternativaAttiva(PreventivoKey rigaPreventivoKey, bool flag)
        {
            if (rigaPreventivoKey == null)
            {
                return;
            }
            UpdatePreventivoCampo(rigaPreventivoKey, "alternativa_attiva", flag);
        }

        public void CreaNuovoPreventivo(Preventivo prev)
        {
            dynamic p;
            string query = DBConversion.GetInsertQueryFromClasse("preventivi", prev, out p);
            Connection.Execute(query, (object)p, Tr(null));
        }

        public void ModificaPreventivo(Preventivo prev)
        {
            dynamic p;
            string query = DBConversion.GetUpdateQueryFromClasse("preventivi", prev, out p);
            Connection.Execute(query, (object)p, Tr(null));
        }

        /// <summary>
        /// Inserts the quote with its dates and puts it in the folder "Preventivi", all in one
        /// transaction. Dates that are not valid are stored as null.
        /// </summary>
        public void InsertPreventivo(Preventivo preventivo, DbTransaction transaction)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction(transaction))
            using (new TransactAdapter(TblAdapterPreventivi, au))
            using (new TransactAdapter(TblAdapterCartellePreventivi, au))
            {
                TblAdapterPreventivi.InsertQuery(preventivo.sVenditoreId, preventivo.sId, preventivo.sPostazioneId, preventivo.iClienteId, preventivo.sNumeroOrdine,
                    preventivo.bGraficato, preventivo.dDataInserimento, null, null, null, preventivo.sStato, preventivo.sUtenteCreatore, preventivo.sRiferimento,
                    preventivo.sTipo, preventivo.sModalitaPagamento, preventivo.sValutaPagamento, preventivo.sCondizioniParticolari, preventivo.sInfo,
                    preventivo.sCampo1, preventivo.sCampo2, preventivo.sCampo3, preventivo.ScaricoVia, preventivo.ScaricoCivico, preventivo.ScaricoCap,
                    preventivo.ScaricoCitta, preventivo.ScaricoProvincia, preventivo.ScaricoNazione, preventivo.Priorita, null, null, null,
                    preventivo.TestataModificata, preventivo.CodiceAzienda, preventivo.DescrizioneAzienda, preventivo.CodiceModello, preventivo.DescrizioneModello,
                    preventivo.CodiceCollezione, preventivo.DescrizioneCollezione, null, preventivo.InVerifica, preventivo.CodiceTipoInvio,
                    preventivo.DescrizioneTipoInvio, preventivo.CodiceTipo, preventivo.CodiceIndirizzo, preventivo.sCodicePuntoVendita,
                    preventivo.sDescrizionePuntoVendita, null, preventivo.InfoConsegna, preventivo.ProgettoPreventivoId, preventivo.ProgettoPostazioneId,
                    preventivo.Progetto, preventivo.Vettore, preventivo.AlternativaAttiva, preventivo.NonInviabile, preventivo.Expo, preventivo.DataScaricoOrdine,
                    preventivo.ScaricoQuartiere, preventivo.ScaricoTipologia, preventivo.StatoAvanzamento, preventivo.DataConfermaOrdine,
                    preventivo.DescrizioneStatoAzienda, preventivo.ConfermaProduzione, preventivo.Stanza, preventivo.CodiceMarchio, preventivo.CodiceListino,
                    preventivo.CodiceValuta, preventivo.CodiceAreaListino, preventivo.Owner, preventivo.Alternativa, preventivo.PrecedentePreventivoId,
                    preventivo.PrecedentePostazioneId, preventivo.PrecedenteOrdineId, preventivo.IdReclamo, preventivo.FlagSostCompl, preventivo.DataInvioTransitoDB);
                UpdatePreventivoCampo(preventivo.Key, "priorita_progetto", preventivo.priorita_progetto);
                ScriviDatePreventivo(preventivo, true);
                // every new quote starts in the folder "Preventivi"
                TblAdapterCartellePreventivi.Insert(Cartella.Preventivi, preventivo.sId, preventivo.sPostazioneId);
                au.Commit();
            }
        }

        /// <summary>
        /// Writes the dates of the quote through their own statements; a date that is not valid
        /// clears the column.
        /// </summary>
        private void ScriviDatePreventivo(Preventivo preventivo, bool conDataStaccoOrdine)
        {
            Func<DateTime, DateTime?> valida = d => DataValida(d) ? d : (DateTime?)null;
            TblAdapterPreventivi.UpdateEstimateRequiredDateDelivery(valida(preventivo.dDataConsegnaRichiesta), preventivo.sId, preventivo.sPostazioneId);
            TblAdapterPreventivi.UpdateEstimateDateRecall(valida(preventivo.dDataRichiamo), preventivo.sId, preventivo.sPostazioneId);
            if (conDataStaccoOrdine)
            {
                TblAdapterPreventivi.UpdateEstimateOrderNoDate(valida(preventivo.DataStaccoOrdine), preventivo.sId, preventivo.sPostazioneId);
                TblAdapterPreventivi.UpdateEstimateEditDate(valida(preventivo.DataPreventivo), preventivo.sId, preventivo.sPostazioneId);
            }
            TblAdapterPreventivi.UpdateEstimatedDeliveryDate(valida(preventivo.DataConsegnaPrevista), preventivo.sId, preventivo.sPostazioneId);
            TblAdapterPreventivi.UpdateQueryMaxSendDate(valida(preventivo.DataInvioMassimo), preventivo.sId, preventivo.sPostazioneId);
        }

        public bool UpdatePreventivo(Preventivo preventivo, DbTransaction transaction)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction(transaction))
            using (new TransactAdapter(TblAdapterPreventivi, au))
            {
                TblAdapterPreventivi.UpdateQuery(null, null, preventivo.sStato, preventivo.sRiferimento, preventivo.sTipo, preventivo.sModalitaPagamento,
                    preventivo.sValutaPagamento, preventivo.sCondizioniParticolari, preventivo.sInfo, preventivo.sCampo1, preventivo.sCampo2, preventivo.sCampo3,
                    preventivo.ScaricoVia, preventivo.ScaricoCivico, preventivo.ScaricoCap, preventivo.ScaricoCitta, preventivo.ScaricoProvincia,
                    preventivo.ScaricoNazione, preventivo.Priorita, preventivo.DataStaccoOrdine, preventivo.DataProtocollo, preventivo.DataPreventivo,
                    preventivo.TestataModificata, preventivo.CodiceAzienda, preventivo.DescrizioneAzienda, preventivo.CodiceModello, preventivo.DescrizioneModello,
                    preventivo.CodiceCollezione, preventivo.DescrizioneCollezione, null, preventivo.InVerifica, preventivo.CodiceTipoInvio,
                    preventivo.DescrizioneTipoInvio, preventivo.CodiceTipo, preventivo.CodiceIndirizzo, preventivo.sCodicePuntoVendita,
                    preventivo.sDescrizionePuntoVendita, preventivo.DataInvioMassimo, preventivo.InfoConsegna, preventivo.ProgettoPreventivoId,
                    preventivo.ProgettoPostazioneId, preventivo.Progetto, preventivo.Vettore, preventivo.AlternativaAttiva, preventivo.NonInviabile,
                    preventivo.Expo, preventivo.DataScaricoOrdine, preventivo.ScaricoQuartiere, preventivo.ScaricoTipologia, preventivo.StatoAvanzamento,
                    preventivo.DataConfermaOrdine, preventivo.DescrizioneStatoAzienda, preventivo.ConfermaProduzione, preventivo.Stanza, preventivo.CodiceMarchio,
                    preventivo.CodiceListino, preventivo.CodiceValuta, preventivo.CodiceAreaListino, preventivo.Owner, preventivo.Alternativa,
                    preventivo.sId, preventivo.sPostazioneId);
                UpdatePreventivoCampo(preventivo.Key, "ordine_id", preventivo.sNumeroOrdine);
                ScriviDatePreventivo(preventivo, false);
                au.Commit();
            }
            return true;
        }

        public bool UpdatePreventivoDataProtocollo(DateTime data, string preventivoId, string postazioneId, DbTransaction transaction)
        {
            bool ok = DataValida(data);
            using (IxteriaDbAutoTransaction au = CreaTransaction(transaction))
            using (new TransactAdapter(TblAdapterPreventivi, au))
            {
                if (ok)
                {
                    TblAdapterPreventivi.UpdateEstimateProtocolDate(data, preventivoId, postazioneId);
                }
                au.Commit();
            }
            return ok;
        }

        public bool UpdatePreventivoStatoAvanzamento(string nuovoStato, string preventivoId, string postazioneId, DbTransaction transaction)
        {
            bool ok;
            using (IxteriaDbAutoTransaction au = CreaTransaction(transaction))
            using (new TransactAdapter(TblAdapterPreventivi, au))
            {
                ok = TblAdapterPreventivi.UpdateStatoAvanzamento(nuovoStato, preventivoId, postazioneId) > 0;
                au.Commit();
            }
            return ok;
        }

        public void UpdatePreventivoStato(string stato, string preventivoId, string postazioneId, DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterPreventivi, Tr(transaction)))
            {
                TblAdapterPreventivi.UpdateEstimateStatus(stato, preventivoId, postazioneId);
            }
        }

        public void PreventivoAggiornaStato(PreventivoKey prevKey, string preventivoStato, DbTransaction transaction)
        {
            UpdatePreventivoStato(preventivoStato, prevKey.PreventivoId, prevKey.PostazioneId, transaction);
        }

        public void PreventivoSetVerifica(Preventivo preventivo, bool valore)
        {
            UpdatePreventivoCampo(preventivo.Key, "in_verifica", valore);
        }

        public void PreventiviSetVerifica(List<Preventivo> lista, bool valore)
        {
            foreach (Preventivo prev in lista)
            {
                PreventivoSetVerifica(prev, valore);
            }
        }

        public void SetDataPreventivo(PreventivoKey preventivoGraficato, DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterPreventivi, Tr(transaction)))
            {
                TblAdapterPreventivi.UpdateEstimateEditDate(DateTime.Now, preventivoGraficato.PreventivoId, preventivoGraficato.PostazioneId);
            }
        }

        public void ResetTestata(PreventivoKey preventivoGraficato, DbTransaction transaction)
        {
            Connection.Execute("update preventivi set testata_modificata = 0 where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                new { preventivoGraficato.PreventivoId, preventivoGraficato.PostazioneId }, Tr(transaction));
        }

        public void UpdatePreventivoCollezione(string codiceCollezione, string descrizioneCollezione, PreventivoKey preventivoGraficato, DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterPreventivi, Tr(transaction)))
            {
                TblAdapterPreventivi.UpdateEstimateCollezioneQuery(codiceCollezione, descrizioneCollezione, preventivoGraficato.PreventivoId, preventivoGraficato.PostazioneId);
            }
        }

        public string GetPreventivoId(string idPostazione, bool useGUIDAsPrimaryKey, DbTransaction transaction)
        {
            if (useGUIDAsPrimaryKey)
            {
                return Guid.NewGuid().ToString();
            }

            using (IxteriaDbAutoTransaction autoTransaction = CreaTransaction(transaction))
            using (new TransactAdapter(TblAdapterInfoDb, autoTransaction))
            using (new TransactAdapter(TblAdapterPreventivi, autoTransaction))
            {
                if (1 != TblAdapterInfoDb.IncPrevId())
                {
                    throw new Exception("Aggiornati più di un record in infodb");
                }
                TblAdapterInfoDb.Fill(DsPreventivi.infodb);
                int id = DsPreventivi.infodb[0].preventivo_id;
                string res = DateTime.Now.Year.ToString() + "_" + idPostazione + "_" + id.ToString().PadLeft(5, '0');
                try
                {
                    // a number already taken commits the counter, so the next call tries a new one
                    if (Convert.ToInt32(TblAdapterPreventivi.CountQuery(res, idPostazione)) > 0)
                    {
                        autoTransaction.Commit();
                        return string.Empty;
                    }
                }
                catch
                {
                    return string.Empty;
                }
                autoTransaction.Commit();
                return res;
            }
        }

        public dsPreventivi.preventiviRow loadPreventivoRow(string nOrdine, DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterPreventivi, transaction))
            {
                dsPreventivi.preventiviDataTable dtPrev = new dsPreventivi.preventiviDataTable();
                TblAdapterPreventivi.FillByOrdineID(dtPrev, nOrdine);
                return dtPrev.Count == 1 ? dtPrev[0] : null;
            }
        }

        public int ContaPreventiviCartellaID(int cartella_id)
        {
            return Connection.QueryFirstOrDefault<int>(@"select count(*) from preventivi p
                    join cartelle_preventivi c on c.preventivo_id = p.preventivo_id and c.postazione_id = p.postazione_id
                where c.cartella_id = @cartella_id", new { cartella_id }, Tr(null));
        }

        public int ContaPreventiviDaInviare()
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from preventivi where data_invio_massimo >= @inizio and stato = 'Inserito' and non_inviabile = 0",
                new { inizio = new DateTime(1950, 1, 1) }, Tr(null));
        }

        public IEnumerable<Preventivo> GetListaPreventiviDaInviare(DateTime dopoDel, DateTime primaDel)
        {
            return Connection.Query(QueryPreventivo() + " where p.stato = 'Inserito' and p.data_invio_massimo between @dopoDel and @primaDel and p.non_inviabile = 0",
                new { dopoDel, primaDel }, Tr(null), true).Select(o => (Preventivo)DBConversion.PreventivoDaDynamic(Interi(o)));
        }

        public IEnumerable<Preventivo> GetListaPreventiviInviati(DateTime dopoDel, DateTime primaDel)
        {
            return Connection.Query(QueryPreventivo() + " where p.stato = @stato and p.data_invio between @dopoDel and @primaDel",
                new { stato = "Inviato", dopoDel, primaDel }, Tr(null), true).Select(o => (Preventivo)DBConversion.PreventivoDaDynamic(Interi(o)));
        }

        public IEnumerable<Preventivo> GetListaPreventiviRiferimento(string riferimento)
        {
            return Connection.Query(QueryPreventivo() + " where p.riferimento like @riferimento", new { riferimento }, Tr(null), true)
                .Select(o => (Preventivo)DBConversion.PreventivoDaDynamic(Interi(o)));
        }

        private const string ContaPreventiviProgetto = @" left join
                (select prj.preventivo_id, prj.postazione_id, count(*) NPrevInProgetto from preventivi prj
                    join preventivi pp on pp.progetto_preventivo_id = prj.preventivo_id and pp.progetto_postazione_id = prj.postazione_id
                 where prj.progetto = 1 group by prj.preventivo_id, prj.postazione_id) grp
                on grp.preventivo_id = p.progetto_preventivo_id and grp.postazione_id = p.progetto_postazione_id ";

        public IEnumerable<Preventivo> GetListaPreventiviFromCartellaID(int cartella_id, int offset = 0, int count = 0)
        {
            string q = QueryPreventivo(", ifnull(grp.NPrevInProgetto, 0) NPrevInProgetto ") + ContaPreventiviProgetto
                + " where c.cartella_id = @cartella_id and p.progetto = 0 and p.cliente_id is not null order by p.data_inserimento desc";
            if (count > 0)
            {
                q += " limit @count offset @offset";
            }
            return Connection.Query(q, new { cartella_id, offset, count }, Tr(null), true)
                .Select(o => (Preventivo)DBConversion.ClasseDaDynamic(new Preventivo(), Interi(o))).ToList();
        }

        public IEnumerable<Preventivo> GetListaPreventiviSearch(string riferimento, string contatto, string preventivo_id, string ordine_id, string stato, bool @or)
        {
            // every filter given is joined with "or" when @or is true, else with "and", inside one
            // bracket; an empty one is left out, so an or search with no filter finds nothing
            string c = @or ? " or " : " and ";
            string x = QueryPreventivo(", ifnull(grp.NPrevInProgetto, 0) NPrevInProgetto ") + ContaPreventiviProgetto + " where p.progetto = 0 and (" + (@or ? "1 = 0 " : "1 = 1 ");
            if (!string.IsNullOrWhiteSpace(riferimento)) x += c + "p.riferimento like @riferimento ";
            if (!string.IsNullOrWhiteSpace(contatto)) x += c + "(cli.ragione_sociale like @contatto or cli.cognome like @contatto or cli.nome like @contatto) ";
            if (!string.IsNullOrWhiteSpace(preventivo_id)) x += c + "p.preventivo_id like @preventivo_id ";
            if (!string.IsNullOrWhiteSpace(ordine_id)) x += c + "p.ordine_id like @ordine_id ";
            if (!string.IsNullOrWhiteSpace(stato)) x += c + "p.stato like @stato ";
            x += ") ";
            var r = new
            {
                riferimento = SistemaPerc(riferimento),
                contatto = SistemaPerc(contatto),
                preventivo_id = SistemaPerc(preventivo_id),
                ordine_id = SistemaPerc(ordine_id),
                stato = SistemaPerc(stato),
            };
            return Connection.Query(x, r, Tr(null), true).Select(o => (Preventivo)DBConversion.ClasseDaDynamic(new Preventivo(), Interi(o))).ToList();
        }

        public IEnumerable<Preventivo> GetPreventiviDelProgetto2(PreventivoKey progettoKey, bool IncludiCancellati = false)
        {
            string q = QueryPreventivo() + " where p.progetto_preventivo_id = @PreventivoId and p.progetto_postazione_id = @PostazioneId";
            if (!IncludiCancellati)
            {
                q += " and cp.cartella_id <> @cestino";
            }
            return Connection.Query(q, new { progettoKey.PreventivoId, progettoKey.PostazioneId, cestino = Cartella.Cestino }, Tr(null), true)
                .Select(o => (Preventivo)DBConversion.PreventivoDaDynamic(Interi(o))).ToList();
        }

        public IEnumerable<Preventivo> GetProgettiDaScegliere()
        {
            return GetProgettiDaScegliere(null);
        }

        /// <summary>
        /// The projects out of the bin, of the environments given (all when none are given).
        /// </summary>
        public IEnumerable<Preventivo> GetProgettiDaScegliere(IEnumerable<string> ambienti)
        {
            return Connection.Query(QueryPreventivo() + " where p.progetto = 1 and cp.cartella_id <> @cestino order by p.data_inserimento desc", new { cestino = Cartella.Cestino }, Tr(null), true)
                .Select(o => (Preventivo)DBConversion.PreventivoDaDynamic(Interi(o)))
                .Where(p => ambienti == null || ambienti.Contains(p.Owner)).ToList();
        }

        public dsPreventivi.preventiviDataTable GetPreventiviProgetto(dsPreventivi.preventiviRow p)
        {
            dsPreventivi.preventiviDataTable tabella = new dsPreventivi.preventiviDataTable();
            using (new TransactAdapter(TblAdapterPreventivi, Tr(null)))
            {
                TblAdapterPreventivi.FillByProgetto(tabella, p.preventivo_id, p.postazione_id);
            }
            return tabella;
        }

        public PreventivoKey GetProgettoPreventivoId(PreventivoKey pk, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<PreventivoKey>(@"select progetto_preventivo_id PreventivoId, progetto_postazione_id PostazioneId from preventivi
                where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and progetto_preventivo_id is not null",
                new { pk.PreventivoId, pk.PostazioneId }, Tr(transaction));
        }

        public List<string> GetDistStanze(PreventivoKey progettoKey, DbTransaction transaction)
        {
            return Connection.Query<string>(@"select distinct stanza from preventivi where progetto_preventivo_id = @PreventivoId and progetto_postazione_id = @PostazioneId
                and stanza is not null and stanza <> '' order by stanza", new { progettoKey.PreventivoId, progettoKey.PostazioneId }, Tr(transaction)).ToList();
        }

        /// <summary>
        /// Creates a new quote inside the project, with the project's customer, in the project's
        /// folder. False when the quote exists already, the project is missing or it fails.
        /// </summary>
        public bool CreaPreventivoSuProgetto(PreventivoKey preventivo, PreventivoKey progetto, string riferimento, string codiceCollezione, string desCollezione, string codiceTipo, string desTipo, string owner)
        {
            if (IsPreventivoExists(preventivo))
            {
                return false;
            }
            try
            {
                using (IxteriaDbAutoTransaction au = CreaTransaction())
                {
                    Preventivo prj = CreatePreventivoFromPrevId(progetto.PreventivoId, progetto.PostazioneId, au.Tran);
                    if (prj == null)
                    {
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
        /// Runs the "[NTFY] VAR_SET$ $tabella.campo='valore'" commands on the quote
        /// ("preventivi") or on its project ("preventivi_progetto"); false when a forbidden field
        /// is named or a value cannot be written.
        /// </summary>
        public bool SetVarSetVariable(List<string> varSetCommands, List<string> campiProibiti, PreventivoKey preventivoKey, DbTransaction transaction)
        {
            return VarSetCommands.Applica(this, varSetCommands, campiProibiti, preventivoKey, transaction);
        }

        public void SaveTotalePreventivo(PreventivoKey prevKey, string codiceTotale, string codiceAzienda, string valoreTotale, DbTransaction transaction)
        {
            decimal valore = decimal.Parse(valoreTotale, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture);
            using (IxteriaDbAutoTransaction au = CreaTransaction(transaction))
            {
                Connection.Execute("insert or ignore into tipi_totali (codice_tipo, azienda) values (@codiceTotale, @codiceAzienda)",
                    new { codiceTotale, codiceAzienda }, Tr(au.Tran));
                Connection.Execute(@"insert or replace into totali_preventivi (preventivo_id, postazione_id, codice_tipo, azienda, valore)
                    values (@PreventivoId, @PostazioneId, @codiceTotale, @codiceAzienda, @valore)",
                    new { prevKey.PreventivoId, prevKey.PostazioneId, codiceTotale, codiceAzienda, valore }, Tr(au.Tran));
                au.Commit();
            }
        }

        public bool ExistsTotalePreventivo(PreventivoKey prevKey, string codiceTotale, string codiceAzienda, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<int>(@"select count(*) from totali_preventivi where preventivo_id = @PreventivoId and postazione_id = @PostazioneId
                and codice_tipo = @codiceTotale and azienda = @codiceAzienda", new { prevKey.PreventivoId, prevKey.PostazioneId, codiceTotale, codiceAzienda }, Tr(transaction)) > 0;
        }

        /// <summary>
        /// The data of the quote, kept by Library.SaveDat as its attachment of type "dat" (JSON);
        /// null when it has none.
        /// </summary>
        public PreventivoData LoadDat(PreventivoKey prevKey, DbTransaction transaction = null)
        {
            Oggetto dat = GetOggettoTipo(prevKey, Library.TipoOggettoDat, false, transaction);
            if (dat == null)
            {
                return null;
            }
            byte[] dati = getOggettoBytes(dat.iId, transaction);
            if (dati == null || dati.Length == 0)
            {
                return null;
            }
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PreventivoData>(System.Text.Encoding.UTF8.GetString(dati));
        }

        /// <summary>
        /// The ESTRAI command: writes attachments of the quote to disk. The text holds an
        /// optional [ID] "preventivo;postazione", an optional [TIPO] or [NOME] filter, the flags
        /// [LOG], [LIST] (the list of the attachments instead) and [DIR], then the destination (a
        /// file, or with [DIR] a folder). Without [DIR] one attachment only may match.
        /// </summary>
        public void Extract(PreventivoKey keyPreventivo, string inputString)
        {
            if (keyPreventivo == null || keyPreventivo == PreventivoKey.Empty)
            {
                return;
            }
            Regex rx = new Regex(@"(?:\[NTFY\]\s+ESTRAI\s+)?" +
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
            string pathDest = mt.Groups["path_file"].Value;
            if (!mt.Success || string.IsNullOrEmpty(pathDest))
            {
                return;
            }
            bool bDir = mt.Groups["dir"].Success;
            bool bLog = mt.Groups["log"].Success;
            bool bListaFile = mt.Groups["list"].Success;
            string id = mt.Groups["id"].Value;
            PreventivoKey chiave = keyPreventivo;
            if (!string.IsNullOrEmpty(id))
            {
                string[] l = id.Split(';');
                if (l.Length != 2)
                {
                    throw new Exception("[ID] syntax error in [NTFY] ESTRAI: " + id);
                }
                chiave = new PreventivoKey(l[0], l[1]);
            }

            List<Oggetto> oggetti = loadOggettiPreventivoNoBlob(chiave, null);
            if (bListaFile)
            {
                // the list of every attachment, one a line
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
            string nome = mt.Groups["nome"].Value;
            string tipo = mt.Groups["tipo"].Value;
            if (nome != string.Empty)
            {
                oggetti = oggetti.Where(o => o.sFileNome == nome).ToList();
            }
            else if (tipo != string.Empty)
            {
                oggetti = oggetti.Where(o => (o.sFileTipo ?? string.Empty) == tipo.ToLowerInvariant()).ToList();
            }
            if (!bDir && oggetti.Count > 1)
            {
                throw new Exception(string.Format(TranslateManager.Traduci("Piu' di un allegato coincide con la richiesta. Impossibile estrarre  per file\n{0}"), inputString));
            }

            ExtractionLogFile log = bLog ? new ExtractionLogFile(bDir ? pathDest : Path.GetDirectoryName(pathDest)) : null;
            try
            {
                foreach (Oggetto ogg in oggetti)
                {
                    string pathFileDest = pathDest;
                    if (bDir)
                    {
                        // the name of an attachment may not lead out of the folder
                        string baseFull = Path.GetFullPath(pathDest);
                        string prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;
                        if (!Path.GetFullPath(Path.Combine(baseFull, ogg.sFileNome)).StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new Exception("Nome allegato non valido: " + ogg.sFileNome);
                        }
                        pathFileDest = Path.Combine(pathDest, ogg.sFileNome);
                    }
                    OggettoEsporta(pathFileDest, ogg.iId, null);
                    if (log != null)
                    {
                        log.WriteEntry(new FileInfo(pathFileDest), ogg);
                    }
                }
            }
            finally
            {
                if (log != null)
                {
                    log.Dispose();
                }
            }
        }

        public List<PreventivoKey> GetPreventiviWithConfermaProduzione(DbTransaction transaction)
        {
            return Connection.Query<PreventivoKey>("select preventivo_id PreventivoId, postazione_id PostazioneId from preventivi where conferma_produzione = 1",
                null, Tr(transaction)).ToList();
        }

        public void SetPreventivoDaRivedere(PreventivoKey prevKey, bool flag)
        {
            if (flag)
            {
                Connection.Execute("insert or ignore into preventivi_da_rivedere (preventivo_id, postazione_id) values (@PreventivoId, @PostazioneId)",
                    new { prevKey.PreventivoId, prevKey.PostazioneId }, Tr(null));
            }
            else
            {
                Connection.Execute("delete from preventivi_da_rivedere where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                    new { prevKey.PreventivoId, prevKey.PostazioneId }, Tr(null));
            }
        }

        public void SetFolderPreventiviDaRivedere(bool flag, int cartellaId)
        {
            foreach (PreventivoKey pk in Connection.Query<PreventivoKey>("select preventivo_id PreventivoId, postazione_id PostazioneId from cartelle_preventivi where cartella_id = @cartellaId",
                new { cartellaId }, Tr(null)).ToList())
            {
                SetPreventivoDaRivedere(pk, flag);
            }
        }

        #endregion

        #region cartelle

        public void TblAdapterCartellePreventiviInsert(int cartella_id, string preventivo_id, string postazione_id)
        {
            TblAdapterCartellePreventivi.Insert(cartella_id, preventivo_id, postazione_id);
        }

        public dsPreventivi.cartelle_preventiviDataTable TblAdapterCartellePreventiviGetDataByPrevID(string preventivo_id, string postazione_id)
        {
            return TblAdapterCartellePreventivi.GetDataByPrevID(preventivo_id, postazione_id);
        }

        /// <summary>
        /// Moves the quote into the folder, keeping the folder and state it leaves so that a
        /// quote put in the bin can be restored; a quote in no folder is put there.
        /// </summary>
        public void UpdateCartellaPreventivo(int cartella_id, string preventivo_id, string postazione_id, int cartella_prec = 0, string stato_prec = null)
        {
            int? prec = cartella_prec == 0 ? (int?)null : cartella_prec;
            int n = Connection.Execute(@"update cartelle_preventivi set cartella_id = @cartella_id, cartella_prec = @prec, stato_prec = @stato_prec
                where preventivo_id = @preventivo_id and postazione_id = @postazione_id", new { cartella_id, prec, stato_prec, preventivo_id, postazione_id }, Tr(null));
            if (n == 0)
            {
                Connection.Execute(@"insert into cartelle_preventivi (cartella_id, preventivo_id, postazione_id, cartella_prec, stato_prec)
                    values (@cartella_id, @preventivo_id, @postazione_id, @prec, @stato_prec)", new { cartella_id, preventivo_id, postazione_id, prec, stato_prec }, Tr(null));
            }
        }

        public void InserisciPrevInCartella(PreventivoKey preventivo, int cartellaId)
        {
            SistemaPreventivoInCartella(preventivo.PreventivoId, preventivo.PostazioneId, cartellaId, null);
        }

        public void CartellaSpostaPreventivo(Preventivo rigaPreventivo, int cartelladestinazione_id)
        {
            UpdateCartellaPreventivo(cartelladestinazione_id, rigaPreventivo.sId, rigaPreventivo.sPostazioneId);
        }

        /// <summary>
        /// Moves the row's quote; a project takes its quotes along.
        /// </summary>
        public void UpdateCartellaProgetto(dsPreventivi.preventiviRow p, int cartellaId)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction())
            {
                UpdateCartellaPreventivo(cartellaId, p.preventivo_id, p.postazione_id);
                if (p["progetto"] != DBNull.Value && Convert.ToBoolean(p["progetto"]))
                {
                    Connection.Execute(@"update cartelle_preventivi set cartella_id = @cartellaId where exists (select 1 from preventivi pp
                        where pp.preventivo_id = cartelle_preventivi.preventivo_id and pp.postazione_id = cartelle_preventivi.postazione_id
                        and pp.progetto_preventivo_id = @preventivo_id and pp.progetto_postazione_id = @postazione_id)",
                        new { cartellaId, p.preventivo_id, p.postazione_id }, Tr(au.Tran));
                }
                au.Commit();
            }
        }

        public int GetCartellaFromPreventivo(PreventivoKey pk)
        {
            return Connection.QueryFirstOrDefault<int>("select cartella_id from cartelle_preventivi where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                new { pk.PreventivoId, pk.PostazioneId }, Tr(null));
        }

        public bool IsCartellaVuota(int cartella)
        {
            return Connection.QueryFirstOrDefault<int>(@"select (select count(*) from cartelle_preventivi where cartella_id = @cartella)
                + (select count(*) from cartelle where cartella_padreid = @cartella)", new { cartella }, Tr(null)) == 0;
        }

        /// <summary>
        /// Deletes a folder of the user; a system folder is refused.
        /// </summary>
        public bool CartellaCancella(int idCartellaSelezionata)
        {
            if (IsCartellaSistema(idCartellaSelezionata))
            {
                return false;
            }
            return Connection.Execute("delete from cartelle where cartella_id = @idCartellaSelezionata and ifnull(sistema, 0) = 0",
                new { idCartellaSelezionata }, Tr(null)) > 0;
        }

        public int CartellaPadre(int cartella_id)
        {
            return Connection.QueryFirstOrDefault<int?>("select cartella_padreid from cartelle where cartella_id = @cartella_id", new { cartella_id }, Tr(null)) ?? 0;
        }

        /// <summary>
        /// The folder under the root (Cartelle) that the folder descends from.
        /// </summary>
        public int CartellaRoot(int cartella_id)
        {
            int corrente = cartella_id;
            for (int livello = 0; livello < 100; livello++)
            {
                int padre = CartellaPadre(corrente);
                if (padre == 0 || padre == Cartella.Home)
                {
                    return corrente;
                }
                corrente = padre;
            }
            return corrente;
        }

        public bool IsCartellaSistema(int cartella_id)
        {
            return Connection.QueryFirstOrDefault<bool?>("select sistema from cartelle where cartella_id = @cartella_id", new { cartella_id }, Tr(null)) ?? false;
        }

        private const string SelectCartella = "select cartella_id Id, ifnull(cartella_padreid, 0) IdPadre, nome Nome, descrizione Descrizione, ifnull(sistema, 0) IsSistema from cartelle ";

        public IEnumerable<Cartella> GetCartelleFiglie(int cartella_id)
        {
            return Connection.Query<Cartella>(SelectCartella + "where cartella_padreid = @cartella_id order by sistemaordine, nome", new { cartella_id }, Tr(null)).ToList();
        }

        public Cartella GetCartella(int cartella_id)
        {
            return Connection.QueryFirstOrDefault<Cartella>(SelectCartella + "where cartella_id = @cartella_id", new { cartella_id }, Tr(null));
        }

        public void ModificaCartella(int cartella_id, string nome, string descrizione)
        {
            Connection.Execute("update cartelle set nome = @nome, descrizione = @descrizione where cartella_id = @cartella_id", new { nome, descrizione, cartella_id }, Tr(null));
        }

        public void CreaCartella(int cartella_id_padre, string nome, string descrizione)
        {
            Connection.Execute("insert into cartelle (cartella_padreid, nome, descrizione, sistema) values (@cartella_id_padre, @nome, @descrizione, 0)",
                new { cartella_id_padre, nome, descrizione }, Tr(null));
        }

        public int GetIdCartellaSistema(string nome)
        {
            return Connection.QueryFirstOrDefault<int>("select cartella_id from cartelle where sistema = 1 and nome = @nome order by cartella_id limit 1", new { nome }, Tr(null));
        }

        /// <summary>
        /// Counts again, for the quotes of the folder held in the data set, the clarification
        /// notes still open (neither validated, cancelled nor deleted).
        /// </summary>
        public void AggiornaNoteAperte(int idCartella, DbTransaction transaction = null)
        {
            Dictionary<string, int> aperte = Connection.Query(@"select n.preventivo_id, n.postazione_id, count(*) n from note_chiarimento n
                    join cartelle_preventivi cp on cp.preventivo_id = n.preventivo_id and cp.postazione_id = n.postazione_id
                where cp.cartella_id = @idCartella and n.stato_nota not in (@validata, @annullata, @cancellata) group by n.preventivo_id, n.postazione_id",
                new
                {
                    idCartella,
                    validata = NotaChiarimento.StatoNotaChiarimento_Validata,
                    annullata = NotaChiarimento.StatoNotaChiarimento_Annullata,
                    cancellata = NotaChiarimento.StatoNotaChiarimento_Cancellata
                }, Tr(transaction))
                .ToDictionary<dynamic, string, int>(r => (string)r.preventivo_id + "|" + (string)r.postazione_id, r => Convert.ToInt32(r.n));
            foreach (DataRow riga in DsPreventivi.preventivi.Rows)
            {
                if (riga.RowState == DataRowState.Deleted || !idCartella.Equals(riga["cartella_id"]))
                {
                    continue;
                }
                int n;
                aperte.TryGetValue(riga["preventivo_id"] + "|" + riga["postazione_id"], out n);
                riga["note_aperte"] = n;
                riga.AcceptChanges();
            }
        }

        public bool IsCartelleSistemaAllineate()
        {
            // the system folders are aligned once each carries its cloud guid
            return Connection.QueryFirstOrDefault<int>("select count(*) from cartelle where sistema = 1 and guid_cloud is null", null, Tr(null)) == 0;
        }

        /// <summary>
        /// Gives the local system folders the cloud guid and space of the cloud folders with the
        /// same id.
        /// </summary>
        public void AggiornaCartelleSistemaCloud(DataTable cartelle)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction())
            {
                foreach (DataRow r in cartelle.Rows)
                {
                    object codSpazio = cartelle.Columns.Contains("cod_spazio") ? r["cod_spazio"] : null;
                    Connection.Execute("update cartelle set guid_cloud = @guid, cod_spazio = @spazio, cloud_updated = 1 where cartella_id = @id and sistema = 1",
                        new
                        {
                            guid = r["guid_cloud"] == DBNull.Value ? (Guid?)null : new Guid(r["guid_cloud"].ToString()),
                            spazio = codSpazio == null || codSpazio == DBNull.Value ? null : codSpazio.ToString(),
                            id = Convert.ToInt32(r["cartella_id"])
                        }, Tr(au.Tran));
                }
                au.Commit();
            }
        }

        #endregion

        #region blocchi e preventivi bloccati

        public int TblAdapterBlocchiFillById(dsPreventivi.blocchiDataTable tabellablocchi, int bloccoId)
        {
            return TblAdapterBlocchi.FillById(tabellablocchi, bloccoId);
        }

        public int? TblAdapterBlocchiCountCodiceQuery(string PreventivoId, string PostazioneId, string bloccoCodice)
        {
            return TblAdapterBlocchi.CountCodiceQuery(PreventivoId, PostazioneId, bloccoCodice);
        }

        public void BlocchiAggiungi(PreventivoKey prevKey, dsPreventivi.blocchiDataTable blocchiDaAggiungere, DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterBlocchi, Tr(transaction)))
            {
                foreach (DataRow b in blocchiDaAggiungere.Rows)
                {
                    if (b.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    int id = Convert.ToInt32(b["id_blocco"]);
                    TblAdapterBlocchi.DeleteByIdQuery(id);
                    TblAdapterBlocchi.Insert(id, prevKey.PreventivoId, prevKey.PostazioneId,
                        b["codice_blocco"] as string, b["descrizione_blocco"] as string, b["livello_blocco"] as string);
                }
            }
        }

        public int TblAdapterPreventiviBloccatiUpdateDataOraBloccoQuery(DateTime dataSQL, string original_PreventivoId, string original_PostazioneId, string original_postazione_blocco)
        {
            return TblAdapterPreventiviBloccati.UpdateDataOraBloccoQuery(dataSQL, original_PreventivoId, original_PostazioneId, original_postazione_blocco);
        }

        public int TblAdapterPreventiviBloccatiCountBlocchi(string PreventivoId, string PostazioneId)
        {
            return TblAdapterPreventiviBloccati.CountBlocchi(PreventivoId, PostazioneId);
        }

        public int TblAdapterPreventiviBloccatiInsert(string PreventivoId, string PostazioneId, DateTime dataoraBlocco, string postazione_blocco)
        {
            return TblAdapterPreventiviBloccati.Insert(PreventivoId, PostazioneId, dataoraBlocco, postazione_blocco);
        }

        public dsPreventivi.preventivi_bloccatiDataTable TblAdapterPreventiviBloccatiGetDataByPrevID(string PreventivoId, string PostazioneId)
        {
            return TblAdapterPreventiviBloccati.GetDataByPrevID(PreventivoId, PostazioneId);
        }

        public int TblAdapterPreventiviBloccatiDeletePostazioneQuery(string postazione)
        {
            return TblAdapterPreventiviBloccati.DeletePostazioneQuery(postazione);
        }

        public int TblAdapterPreventiviBloccatiDeletePrevIdPostIdPostazBloccoQuery(string PreventivoId, string PostazioneId, string postazione_blocco)
        {
            return TblAdapterPreventiviBloccati.DeletePrevIdPostIdPostazBloccoQuery(PreventivoId, PostazioneId, postazione_blocco);
        }

        /// <summary>
        /// Locks the quote for the workstation. Returns the workstation that holds the lock
        /// when it is another one, an empty string when the lock is this workstation's.
        /// </summary>
        public string BloccaPreventivo(PreventivoKey pk, string IdPostazione, DbTransaction tran)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction(tran))
            {
                string titolare = Connection.QueryFirstOrDefault<string>("select ifnull(postazione_blocco, '') from preventivi_bloccati where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                    new { pk.PreventivoId, pk.PostazioneId }, Tr(au.Tran));
                if (titolare != null && titolare != IdPostazione)
                {
                    return titolare;
                }
                Connection.Execute(@"insert or replace into preventivi_bloccati (preventivo_id, postazione_id, data_ora_blocco, postazione_blocco)
                    values (@PreventivoId, @PostazioneId, @ora, @IdPostazione)", new { pk.PreventivoId, pk.PostazioneId, ora = DateTime.Now, IdPostazione }, Tr(au.Tran));
                au.Commit();
                return string.Empty;
            }
        }

        public void AnnullaBlocco(List<PreventivoKey> daRimuovere, string IdPostazione, DbTransaction tran)
        {
            foreach (PreventivoKey pk in daRimuovere)
            {
                Connection.Execute("delete from preventivi_bloccati where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and postazione_blocco = @IdPostazione",
                    new { pk.PreventivoId, pk.PostazioneId, IdPostazione }, Tr(tran));
            }
        }

        public void UpdateDataOraBlocco(List<PreventivoKey> PreventiviBloccati, string IdPostazione)
        {
            foreach (PreventivoKey pk in PreventiviBloccati)
            {
                Connection.Execute("update preventivi_bloccati set data_ora_blocco = @ora where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and postazione_blocco = @IdPostazione",
                    new { ora = DateTime.Now, pk.PreventivoId, pk.PostazioneId, IdPostazione }, Tr(null));
            }
        }

        public IEnumerable<PreventivoKey> GetBlocchiAltri(string IdPostazione)
        {
            return Connection.Query<PreventivoKey>("select preventivo_id PreventivoId, postazione_id PostazioneId from preventivi_bloccati where ifnull(postazione_blocco, '') <> @IdPostazione",
                new { IdPostazione }, Tr(null)).ToList();
        }

        public void RimuoviBlocchi(string IdPostazione)
        {
            Connection.Execute("delete from preventivi_bloccati where postazione_blocco = @IdPostazione", new { IdPostazione }, Tr(null));
        }

        #endregion

        #region cospedizioni

        public void RemoveCospedizionePreventivo(PreventivoKey preventivoKey, DbTransaction tran)
        {
            if (preventivoKey == null || preventivoKey == PreventivoKey.Empty)
            {
                return;
            }
            Connection.Execute("delete from cospedizioni_preventivi where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                new { preventivoKey.PreventivoId, preventivoKey.PostazioneId }, Tr(tran));
        }

        public bool AddToCospedizione(PreventivoKey pk, Guid cosp, DbTransaction tran)
        {
            Trace.WriteLine($"AddToCospedizione {pk.PreventivoId} {cosp}");
            // a quote belongs to one shipment at most
            RemoveCospedizionePreventivo(pk, tran);
            Connection.Execute("insert into cospedizioni_preventivi (preventivo_id, postazione_id, guid_cospedizione) values (@PreventivoId, @PostazioneId, @cosp)",
                new { pk.PreventivoId, pk.PostazioneId, cosp }, Tr(tran));
            return true;
        }

        public Cospedizione SearchCospedizionePreventivo(PreventivoKey preventivoKey, DbTransaction tran)
        {
            if (preventivoKey == null || preventivoKey == PreventivoKey.Empty)
            {
                return null;
            }
            try
            {
                return Connection.QueryFirstOrDefault<Cospedizione>(@"select c.descrizione Descrizione, c.guid_cospedizione Guid from cospedizioni c
                        join cospedizioni_preventivi cp on c.guid_cospedizione = cp.guid_cospedizione
                    where cp.preventivo_id = @PreventivoId and cp.postazione_id = @PostazioneId", new { preventivoKey.PreventivoId, preventivoKey.PostazioneId }, Tr(tran));
            }
            catch
            {
                return null;
            }
        }

        public Cospedizione SearchCospedizione(Guid guidCosped)
        {
            return Connection.QueryFirstOrDefault<Cospedizione>("select descrizione Descrizione, guid_cospedizione Guid, ifnull(totale, 0) Totale, ifnull(totale_ambiente, 0) TotaleAmbiente from cospedizioni where guid_cospedizione = @guidCosped",
                new { guidCosped }, Tr(null));
        }

        public void InsertCospedizione(Cospedizione cosped, DbTransaction tran)
        {
            Connection.Execute("insert into cospedizioni (guid_cospedizione, descrizione, totale, totale_ambiente, data_creazione) values (@Guid, @Descrizione, @Totale, @TotaleAmbiente, @data)",
                new { cosped.Guid, cosped.Descrizione, cosped.Totale, cosped.TotaleAmbiente, data = DateTime.Now }, Tr(tran));
        }

        public void UpdateCospedizione(Guid guid, string descrizione, DbTransaction tran)
        {
            Connection.Execute("update cospedizioni set descrizione = @descrizione where guid_cospedizione = @guid", new { descrizione, guid }, Tr(tran));
        }

        /// <summary>
        /// Deletes the shipment with the links of its quotes.
        /// </summary>
        public void RemoveCospedizione(Guid guid, DbTransaction tran)
        {
            Connection.Execute("delete from cospedizioni_preventivi where guid_cospedizione = @guid", new { guid }, Tr(tran));
            Connection.Execute("delete from cospedizioni where guid_cospedizione = @guid", new { guid }, Tr(tran));
        }

        public IEnumerable<CospedizioneElemento> GetAllCospedizioni()
        {
            return Connection.Query<CospedizioneElemento>(@"select c.guid_cospedizione Guid, c.descrizione Descrizione, p.stato Stato, p.riferimento Riferimento,
                    p.preventivo_id PreventivoID, p.postazione_id PostazioneID, ifnull(cli.ragione_sociale, ifnull(cli.cognome, '') || ' ' || ifnull(cli.nome, '')) Contatto,
                    p.descrizione_collezione Collezione, cli.cliente_codice CodiceCliente
                from cospedizioni c
                    join cospedizioni_preventivi cp on cp.guid_cospedizione = c.guid_cospedizione
                    join preventivi p on p.preventivo_id = cp.preventivo_id and p.postazione_id = cp.postazione_id
                    left join clienti cli on cli.cliente_id = p.cliente_id
                order by c.data_creazione, c.guid_cospedizione", null, Tr(null)).ToList();
        }

        #endregion

        #region clienti

        public void TblAdapterClientiFillByCF(dsPreventivi.clientiDataTable ct, string codiceFiscale)
        {
            TblAdapterClienti.FillByCF(ct, codiceFiscale);
        }

        public IEnumerable<ClienteDaRichiamare> GetClientiDaRichiamare(DateTime dtfrom, DateTime dtto)
        {
            return Connection.Query<ClienteDaRichiamare>(@"SELECT preventivi.data_richiamo DataRichiamo, clienti.ragione_sociale RagioneSociale, clienti.cognome Cognome, clienti.nome Nome,
                    clienti.telefono_casa Telefono, preventivi.riferimento Riferimento, preventivi.preventivo_id PreventivoID, preventivi.postazione_id PostazioneID
                FROM preventivi INNER JOIN clienti ON preventivi.cliente_id = clienti.cliente_id
                WHERE preventivi.data_richiamo BETWEEN @dtfrom AND @dtto", new { dtfrom, dtto }, Tr(null));
        }

        /// <summary>
        /// Customers with their collections, ordered by id: one customer, a customer's
        /// environment (with or without those that have none), or all.
        /// </summary>
        public IEnumerable<Cliente> GetClienti(string ambiente = null, bool conAmbienteVuoto = true, int cliente_id = 0)
        {
            string q = "select c.*, cc.codice_collezione, cc.nota nota_collezione from clienti c left join clienti_collezioni cc on c.cliente_id = cc.cliente_id ";
            if (cliente_id > 0)
            {
                q += " where c.cliente_id = @cliente_id";
            }
            else if (!string.IsNullOrEmpty(ambiente))
            {
                q += conAmbienteVuoto ? " where (ifnull(c.nome_ambiente, '') = @ambiente or ifnull(c.nome_ambiente, '') = '')" : " where ifnull(c.nome_ambiente, '') = @ambiente";
            }
            q += " order by c.cliente_id";

            Cliente currcli = null;
            List<Cliente> ret = Connection.Query<dynamic, string, string, Cliente>(q,
                (clidyn, coll, nota) =>
                {
                    // the rows of one customer follow each other
                    if (currcli == null || Convert.ToInt32(clidyn.cliente_id) != currcli.iId)
                    {
                        currcli = DBConversion.ClasseDaDynamic(new Cliente(), Interi(clidyn));
                    }
                    if (!string.IsNullOrEmpty(coll))
                    {
                        currcli.Collezioni[coll] = nota;
                    }
                    return currcli;
                }, new { cliente_id, ambiente }, Tr(null), true, "codice_collezione,nota_collezione").Distinct().ToList();
            foreach (Cliente c in ret)
            {
                c.ListaSettingAmbiente = GetSettingAmbiente(c.iId).ToList();
            }
            return ret;
        }

        public Cliente GetClientePerId(int cliente_id)
        {
            return GetClienti(null, true, cliente_id).FirstOrDefault();
        }

        public void RiempiClientiPrev(List<Preventivo> lista)
        {
            foreach (Preventivo prev in lista)
            {
                prev.ClientePrev = GetClientePerId(prev.iClienteId);
            }
        }

        public IEnumerable<SettingAmbiente> GetSettingAmbiente(int cliente_id)
        {
            return Connection.Query<SettingAmbiente>("select nome_ambiente Ambiente, ifnull(flag1, 0) Flag1, ifnull(flag2, 0) Flag2 from clienti_ambienti where cliente_id = @cliente_id",
                new { cliente_id }, Tr(null));
        }

        /// <summary>
        /// Replaces the environment settings of the customer; a customer without a list keeps
        /// the stored ones.
        /// </summary>
        public void SalvaSettingAmbiente(Cliente cliente)
        {
            if (cliente?.ListaSettingAmbiente == null)
            {
                return;
            }
            using (IxteriaDbAutoTransaction au = CreaTransaction())
            {
                Connection.Execute("delete from clienti_ambienti where cliente_id = @iId", new { cliente.iId }, Tr(au.Tran));
                foreach (SettingAmbiente s in cliente.ListaSettingAmbiente)
                {
                    Connection.Execute("insert into clienti_ambienti (cliente_id, nome_ambiente, flag1, flag2) values (@iId, @Ambiente, @Flag1, @Flag2)",
                        new { cliente.iId, s.Ambiente, s.Flag1, s.Flag2 }, Tr(au.Tran));
                }
                au.Commit();
            }
        }

        public int CreaNuovoCliente(Cliente cli)
        {
            dynamic p;
            string query = DBConversion.GetInsertQueryFromClasse("clienti", cli, out p);
            Connection.Execute(query, (object)p, Tr(null));
            cli.iId = Convert.ToInt32(Connection.LastInsertRowId);
            SalvaSettingAmbiente(cli);
            return cli.iId;
        }

        public void ModificaCliente(Cliente cli)
        {
            dynamic p;
            string query = DBConversion.GetUpdateQueryFromClasse("clienti", cli, out p);
            Connection.Execute(query, (object)p, Tr(null));
            SalvaSettingAmbiente(cli);
        }

        public SerializableDictionary<string, string> loadCollezioniAbilitate(Cliente cli, DbTransaction transaction)
        {
            SerializableDictionary<string, string> collezioni = new SerializableDictionary<string, string>();
            foreach (dynamic r in Connection.Query("select codice_collezione, nota from clienti_collezioni where cliente_id = @iId", new { cli.iId }, Tr(transaction)))
            {
                collezioni[(string)r.codice_collezione] = (string)r.nota;
            }
            return collezioni;
        }

        public void saveCollezioniCliente(Cliente cli, SerializableDictionary<string, string> codiciCollezioni, DbTransaction transaction)
        {
            if (codiciCollezioni == null)
            {
                return;
            }
            Connection.Execute("delete from clienti_collezioni where cliente_id = @iId", new { cli.iId }, Tr(transaction));
            foreach (KeyValuePair<string, string> c in codiciCollezioni)
            {
                Connection.Execute("insert into clienti_collezioni (cliente_id, codice_collezione, nota) values (@iId, @Key, @Value)", new { cli.iId, c.Key, c.Value }, Tr(transaction));
            }
        }

        public List<Indirizzo> loadIndirizzi(Cliente cli, DbTransaction transaction)
        {
            return Connection.Query<Indirizzo>(@"SELECT indirizzo_id ID, cliente_id ClienteID, indirizzo_codice Codice, indirizzo_via Via, indirizzo_civico Civico, indirizzo_cap Cap,
                    indirizzo_citta Citta, indirizzo_provincia Provincia, indirizzo_nazione Nazione, preferenziale Preferenziale, indirizzo_quartiere Quartiere, indirizzo_tipologia Tipologia
                FROM indirizzi WHERE cliente_id = @iId", new { cli.iId }, Tr(transaction)).ToList();
        }

        public void saveIndirizzi(Cliente cli, List<Indirizzo> indirizzi, DbTransaction transaction)
        {
            if (indirizzi == null)
            {
                return;
            }
            Connection.Execute("delete from indirizzi where cliente_id = @iId", new { cli.iId }, Tr(transaction));
            foreach (Indirizzo i in indirizzi)
            {
                Connection.Execute(@"insert into indirizzi (cliente_id, indirizzo_codice, indirizzo_via, indirizzo_civico, indirizzo_cap, indirizzo_citta, indirizzo_provincia,
                        indirizzo_nazione, preferenziale, indirizzo_quartiere, indirizzo_tipologia)
                    values (@iId, @Codice, @Via, @Civico, @Cap, @Citta, @Provincia, @Nazione, @Preferenziale, @Quartiere, @Tipologia)",
                    new { cli.iId, i.Codice, i.Via, i.Civico, i.Cap, i.Citta, i.Provincia, i.Nazione, i.Preferenziale, i.Quartiere, i.Tipologia }, Tr(transaction));
                i.ID = Convert.ToInt32(Connection.LastInsertRowId);
                i.ClienteID = cli.iId;
            }
        }

        public List<PuntoVendita> loadPuntiVendita(Cliente cli, DbTransaction transaction)
        {
            List<PuntoVendita> punti = Connection.Query<PuntoVendita, Indirizzo, PuntoVendita>(@"SELECT punto_vendita_descrizione Descrizione, punto_vendita_id ID, cliente_id ClienteID,
                    punto_vendita_codice Codice, punto_vendita_via Via, punto_vendita_civico Civico, punto_vendita_cap Cap, punto_vendita_citta Citta, punto_vendita_provincia Provincia,
                    punto_vendita_nazione Nazione, punto_vendita_quartiere Quartiere, punto_vendita_tipologia Tipologia
                FROM punto_vendita WHERE cliente_id = @iId",
                (puntovendita, indirizzo) => { puntovendita.DatiPuntiVendita = indirizzo; return puntovendita; },
                new { cli.iId }, Tr(transaction), true, "ID").ToList();
            foreach (PuntoVendita pv in punti)
            {
                pv.IndirizziPreferenziali = Connection.Query<string>("select indirizzo_codice from punto_vendita_indirizzo where cliente_id = @iId and punto_vendita_codice = @Codice",
                    new { cli.iId, pv.Codice }, Tr(transaction)).ToList();
            }
            return punti;
        }

        public void savePuntiVendita(Cliente cli, List<PuntoVendita> puntiVendita, DbTransaction transaction)
        {
            if (puntiVendita == null)
            {
                return;
            }
            Connection.Execute("delete from punto_vendita_indirizzo where cliente_id = @iId", new { cli.iId }, Tr(transaction));
            Connection.Execute("delete from punto_vendita where cliente_id = @iId", new { cli.iId }, Tr(transaction));
            foreach (PuntoVendita pv in puntiVendita)
            {
                Indirizzo i = pv.DatiPuntiVendita;
                Connection.Execute(@"insert into punto_vendita (cliente_id, punto_vendita_codice, punto_vendita_descrizione, punto_vendita_via, punto_vendita_civico, punto_vendita_cap,
                        punto_vendita_citta, punto_vendita_provincia, punto_vendita_nazione, punto_vendita_quartiere, punto_vendita_tipologia)
                    values (@iId, @Codice, @Descrizione, @Via, @Civico, @Cap, @Citta, @Provincia, @Nazione, @Quartiere, @Tipologia)",
                    new { cli.iId, i.Codice, pv.Descrizione, i.Via, i.Civico, i.Cap, i.Citta, i.Provincia, i.Nazione, i.Quartiere, i.Tipologia }, Tr(transaction));
                foreach (string codiceIndirizzo in pv.IndirizziPreferenziali)
                {
                    Connection.Execute("insert into punto_vendita_indirizzo (cliente_id, punto_vendita_codice, indirizzo_codice) values (@iId, @Codice, @codiceIndirizzo)",
                        new { cli.iId, i.Codice, codiceIndirizzo }, Tr(transaction));
                }
            }
        }

        /// <summary>
        /// The customer of the row, with its collections, addresses, points of sale and
        /// environment settings.
        /// </summary>
        public Cliente CreateClienteFromRow(dsPreventivi.clientiRow rigaCliente, DbTransaction tran)
        {
            if (rigaCliente == null)
            {
                return null;
            }
            Cliente cli = new Cliente();
            DBConversion.FillClasseDaDataRow(rigaCliente, cli);
            cli.Collezioni = loadCollezioniAbilitate(cli, tran);
            cli.Indirizzi = loadIndirizzi(cli, tran);
            cli.PuntiVendita = loadPuntiVendita(cli, tran);
            cli.ListaSettingAmbiente = GetSettingAmbiente(cli.iId).ToList();
            return cli;
        }

        public Cliente CreateClienteFromClienteId(int clienteId, DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterClienti, Tr(transaction)))
            {
                dsPreventivi.clientiDataTable tabella = TblAdapterClienti.GetDataByClienteId(clienteId);
                return tabella.Rows.Count == 0 ? null : CreateClienteFromRow((dsPreventivi.clientiRow)tabella.Rows[0], transaction);
            }
        }

        public Cliente CreateClienteFromRow(int clienteID)
        {
            return CreateClienteFromClienteId(clienteID, null);
        }

        public Cliente loadCliente(PreventivoKey pkey, DbTransaction transaction)
        {
            int? clienteId = Connection.QueryFirstOrDefault<int?>("select cliente_id from preventivi where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                new { pkey.PreventivoId, pkey.PostazioneId }, Tr(transaction));
            return clienteId.HasValue ? CreateClienteFromClienteId(clienteId.Value, transaction) : null;
        }

        public dsPreventivi.clientiRow loadClienteRow(dsPreventivi.preventiviRow preventivo, DbTransaction transaction)
        {
            if (preventivo == null || preventivo["cliente_id"] == DBNull.Value)
            {
                return null;
            }
            using (new TransactAdapter(TblAdapterClienti, Tr(transaction)))
            {
                dsPreventivi.clientiDataTable tabella = TblAdapterClienti.GetDataByClienteId(Convert.ToInt32(preventivo["cliente_id"]));
                return tabella.Rows.Count == 0 ? null : (dsPreventivi.clientiRow)tabella.Rows[0];
            }
        }

        /// <summary>
        /// Inserts the customer with its environment settings and returns its new id.
        /// </summary>
        public int InsertClienteSimple(Cliente cliente, DbTransaction transaction)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction(transaction))
            {
                int id = CreaNuovoCliente(cliente);
                au.Commit();
                return id;
            }
        }

        /// <summary>
        /// Inserts the customer with its collections, addresses, points of sale and settings;
        /// the customers of the data set are read again unless noRefresh. A list the customer
        /// does not carry (null) is left as it is.
        /// </summary>
        public int InsertClienteDetailed(Cliente cliente, DbTransaction transaction, bool noRefresh)
        {
            int id;
            using (IxteriaDbAutoTransaction au = CreaTransaction(transaction))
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

        public bool UpdateCliente(Cliente cliente, int clienteId, DbTransaction transact, bool noRefresh)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction(transact))
            {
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

        public void UpdateCliente(dsPreventivi.clientiRow currentCliente, DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterClienti, Tr(transaction)))
            {
                TblAdapterClienti.Update(currentCliente);
            }
        }

        public List<Collezione> GetCollezioniCliente(int cliente_id, Ambiente amb, DbTransaction transaction)
        {
            return Connection.Query<string>("select codice_collezione from clienti_collezioni where cliente_id = @cliente_id", new { cliente_id }, Tr(transaction))
                .Select(codice => amb.GetCollezione(codice))
                .Where(c => c != null).ToList();
        }

        /// <summary>
        /// Deletes the customer, with the projects left without quotes; false on failure.
        /// </summary>
        public bool ClienteElimina(int cliente_id)
        {
            try
            {
                using (IxteriaDbAutoTransaction au = CreaTransaction(null))
                {
                    EliminaProgettiOrfani();
                    Connection.Execute("delete from clienti_collezioni where cliente_id = @cliente_id", new { cliente_id }, Tr(au.Tran));
                    Connection.Execute("delete from indirizzi where cliente_id = @cliente_id", new { cliente_id }, Tr(au.Tran));
                    Connection.Execute("delete from punto_vendita_indirizzo where cliente_id = @cliente_id", new { cliente_id }, Tr(au.Tran));
                    Connection.Execute("delete from punto_vendita where cliente_id = @cliente_id", new { cliente_id }, Tr(au.Tran));
                    Connection.Execute("delete from clienti_ambienti where cliente_id = @cliente_id", new { cliente_id }, Tr(au.Tran));
                    Connection.Execute("delete from clienti where cliente_id = @cliente_id", new { cliente_id }, Tr(au.Tran));
                    au.Commit();
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        public IEnumerable<int> RemoveClientiSenzaPreventivi()
        {
            List<int> senza = Connection.Query<int>("select cliente_id from clienti where cliente_id not in (select cliente_id from preventivi where cliente_id is not null)", null, Tr(null)).ToList();
            foreach (int cliente_id in senza)
            {
                Connection.Execute("delete from clienti where cliente_id = @cliente_id", new { cliente_id }, Tr(null));
            }
            return senza;
        }

        /// <summary>
        /// With one environment only, customers and quotes without an environment are given it.
        /// </summary>
        public void BonificaAmbientiFillOne(string nomeAmbiente)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction())
            {
                Connection.Execute("update preventivi set owner = @nomeAmbiente where ifnull(owner, '') = ''", new { nomeAmbiente }, Tr(au.Tran));
                Connection.Execute("update clienti set nome_ambiente = @nomeAmbiente where ifnull(nome_ambiente, '') = ''", new { nomeAmbiente }, Tr(au.Tran));
                au.Commit();
            }
        }

        #endregion

        #region oggetti

        public dsPreventivi.oggettiDataTable TblAdapterOggettiGetDataByPreventivoIdNoBlob(string PreventivoId, string PostazioneId)
        {
            return TblAdapterOggetti.GetDataByPreventivoIdNoBlob(PreventivoId, PostazioneId);
        }

        public int? TblAdapterOggettiContaTuttiOggetti(string PreventivoId, string PostazioneId)
        {
            return TblAdapterOggetti.ContaTuttiOggetti(PreventivoId, PostazioneId);
        }

        public void TblAdapterOggettiUpdateQuerySetAnteprima(bool? anteprima, int oggetto_id)
        {
            TblAdapterOggetti.UpdateQuerySetAnteprima(anteprima, oggetto_id);
        }

        public void TblAdapterOggettiUpdateSetCheckSumQuery(Guid? g, int oggetto_id)
        {
            TblAdapterOggetti.UpdateSetCheckSumQuery(g, oggetto_id);
        }

        public void TblAdapterOggettiDeleteAllObjects(PreventivoKey prev)
        {
            Connection.Execute("delete from oggetti_rif where oggetto_id in (select oggetto_id from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId)",
                new { prev.PreventivoId, prev.PostazioneId }, Tr(null));
            TblAdapterOggetti.DeleteAllObjects(prev.PreventivoId, prev.PostazioneId);
        }

        public void TblAdapterOggettiFillByPreventivoId(dsPreventivi.oggettiDataTable oggetti, string PreventivoId, string PostazioneId, bool withBlob = true, bool append = false)
        {
            bool clear = TblAdapterOggetti.ClearBeforeFill;
            TblAdapterOggetti.ClearBeforeFill = !append;
            try
            {
                if (withBlob)
                {
                    TblAdapterOggetti.FillByPreventivoId(oggetti, PreventivoId, PostazioneId);
                }
                else
                {
                    TblAdapterOggetti.FillByPreventivoIdNoBlob(oggetti, PreventivoId, PostazioneId);
                }
            }
            finally
            {
                TblAdapterOggetti.ClearBeforeFill = clear;
            }
        }

        public IEnumerable<Oggetto> GetOggetti(PreventivoKey pkey, bool conBlob)
        {
            return GetOggetti(pkey, conBlob, string.Empty);
        }

        /// <summary>
        /// The quote's objects, of the given type only when one is given.
        /// </summary>
        public IEnumerable<Oggetto> GetOggetti(PreventivoKey pkey, bool conBlob, string tipo)
        {
            return Connection.Query("select " + (conBlob ? "*" : ColonneOggettoNoBlob) + " from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId"
                + (string.IsNullOrEmpty(tipo) ? "" : " and tipo = @tipo") + " order by oggetto_id",
                new { pkey.PreventivoId, pkey.PostazioneId, tipo }, Tr(null), true).Select(o => (Oggetto)OggettoDaDynamic(o)).ToList();
        }

        public Oggetto GetOggetto(int oggettoid, bool conBlob)
        {
            return OggettoDaDynamic(Connection.QueryFirstOrDefault("select " + (conBlob ? "*" : ColonneOggettoNoBlob) + " from oggetti where oggetto_id = @oggettoid",
                new { oggettoid }, Tr(null)));
        }

        public Oggetto GetOggettoTipo(PreventivoKey preventivokey, string tipo, bool withBlob, DbTransaction transaction)
        {
            return OggettoDaDynamic(Connection.QueryFirstOrDefault("select " + (withBlob ? "*" : ColonneOggettoNoBlob)
                + " from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and lower(tipo) = lower(@tipo) order by oggetto_id desc limit 1",
                new { preventivokey.PreventivoId, preventivokey.PostazioneId, tipo }, Tr(transaction)));
        }

        public List<Oggetto> loadOggettiPreventivoNoBlob(PreventivoKey pkey, DbTransaction transaction)
        {
            return Connection.Query("select " + ColonneOggettoNoBlob + " from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId order by oggetto_id",
                new { pkey.PreventivoId, pkey.PostazioneId }, Tr(transaction), true).Select(o => (Oggetto)OggettoDaDynamic(o)).ToList();
        }

        /// <summary>
        /// The content of the object, uncompressed.
        /// </summary>
        public byte[] getOggettoBytes(int oggettoId, DbTransaction transaction)
        {
            byte[] dati = getOggettoBytesRaw(oggettoId, transaction);
            bool compresso = Connection.QueryFirstOrDefault<bool?>("select compresso from oggetti where oggetto_id = @oggettoId", new { oggettoId }, Tr(transaction)) ?? false;
            return dati == null || !compresso ? dati : Decomprimi(dati);
        }

        /// <summary>
        /// The blob as stored.
        /// </summary>
        private byte[] getOggettoBytesRaw(int oggettoId, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<byte[]>("select blob from oggetti where oggetto_id = @oggettoId", new { oggettoId }, Tr(transaction));
        }

        public int OggettoAllega(PreventivoKey prevKey, Oggetto info, DbTransaction transaction)
        {
            return OggettoAllega(prevKey, info, transaction, false, null);
        }

        public int OggettoAllega(PreventivoKey prevKey, Oggetto info, DbTransaction transaction, bool fromFile)
        {
            return OggettoAllega(prevKey, info, transaction, fromFile, null);
        }

        /// <summary>
        /// Attaches the object to the quote and returns its new id. From a file its bytes are read
        /// (and compressed when the object says so), otherwise the bytes of the object are stored
        /// as they are; the checksum is the MD5 of the content. An object marked bCancella
        /// replaces the attachments of the same name.
        /// </summary>
        public int OggettoAllega(PreventivoKey prevKey, Oggetto info, DbTransaction transaction, bool fromFile, string pathFileCompleto)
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
                using (MD5 md5 = MD5.Create())
                {
                    hash = md5.ComputeHash(contenuto);
                }
                if (info.bFileCompresso)
                {
                    contenuto = Comprimi(contenuto);
                }
            }
            else if (contenuto != null && info.CheckSum == Guid.Empty)
            {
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
            using (IxteriaDbAutoTransaction au = CreaTransaction(transaction))
            {
                if (info.bCancella && !string.IsNullOrEmpty(nome))
                {
                    foreach (int vecchio in Connection.Query<int>("select oggetto_id from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and nome = @nome",
                        new { prevKey.PreventivoId, prevKey.PostazioneId, nome }, Tr(au.Tran)).ToList())
                    {
                        OggettoCancella(vecchio, au.Tran);
                    }
                }
                Connection.Execute(@"insert into oggetti (preventivo_id, postazione_id, tipo, nome, blob, compresso, anteprima, nome_invio, da_metron, descrizione, forza_invio, nascosto, checksum, versione)
                    values (@PreventivoId, @PostazioneId, @tipo, @nome, @blob, @compresso, @anteprima, @nome_invio, @da_metron, @descrizione, @forza_invio, @nascosto, @checksum, @versione)",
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
                    }, Tr(au.Tran));
                id = Convert.ToInt32(Connection.LastInsertRowId);
                au.Commit();
            }
            info.iId = id;
            return id;
        }

        private static byte[] Comprimi(byte[] dati)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                {
                    gz.Write(dati, 0, dati.Length);
                }
                return ms.ToArray();
            }
        }

        private static byte[] Decomprimi(byte[] dati)
        {
            using (MemoryStream ms = new MemoryStream(dati))
            using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress))
            using (MemoryStream outMs = new MemoryStream())
            {
                gz.CopyTo(outMs);
                return outMs.ToArray();
            }
        }

        public int OggettoAllegaDaFile(PreventivoKey pk, string fileName, string fileDesc)
        {
            Oggetto info = new Oggetto
            {
                sPreventivoId = pk.PreventivoId,
                sPostazioneId = pk.PostazioneId,
                sFileNome = Path.GetFileName(fileName),
                sFileTipo = Path.GetExtension(fileName).TrimStart('.').ToLowerInvariant(),
                sFileDescrizione = fileDesc,
                bFileCompresso = true
            };
            return OggettoAllega(pk, info, null, true, fileName);
        }

        public void OggettoCancella(int oggettoID, DbTransaction transaction)
        {
            Connection.Execute("delete from oggetti_rif where oggetto_id = @oggettoID", new { oggettoID }, Tr(transaction));
            Connection.Execute("delete from oggetti where oggetto_id = @oggettoID", new { oggettoID }, Tr(transaction));
        }

        public void CancellaAllegatiTipo(PreventivoKey idPreventivo, string tipo, DbTransaction transaction)
        {
            foreach (int id in Connection.Query<int>("select oggetto_id from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and lower(tipo) = lower(@tipo)",
                new { idPreventivo.PreventivoId, idPreventivo.PostazioneId, tipo }, Tr(transaction)).ToList())
            {
                OggettoCancella(id, transaction);
            }
        }

        /// <summary>
        /// Deletes the attachments of the quote with that name (case and blanks aside); a deleted
        /// ".rit" clears the drawn flag of the quote.
        /// </summary>
        public void CancellaAllegatoNome(PreventivoKey idPreventivo, string nome, DbTransaction transaction, dsPreventivi.oggettiDataTable oggetti)
        {
            if (idPreventivo == null || idPreventivo == PreventivoKey.Empty)
            {
                throw new Exception(TranslateManager.Traduci("Errore Cancellazione Allegati: codice preventivo non valorizzato"));
            }
            if (nome == null)
            {
                return;
            }
            nome = nome.ToLowerInvariant().Trim();
            using (IxteriaDbAutoTransaction au = CreaTransaction(transaction))
            using (new TransactAdapter(TblAdapterPreventivi, au))
            {
                if (oggetti == null)
                {
                    oggetti = new dsPreventivi.oggettiDataTable();
                    TblAdapterOggettiFillByPreventivoId(oggetti, idPreventivo.PreventivoId, idPreventivo.PostazioneId, false, false);
                }
                bool cancellato = false;
                foreach (DataRow row in oggetti.Rows)
                {
                    string n = row["nome"] as string;
                    if (row.RowState == DataRowState.Deleted || string.IsNullOrEmpty(n) || n.ToLowerInvariant().Trim() != nome
                        || (string)row["postazione_id"] != idPreventivo.PostazioneId || (string)row["preventivo_id"] != idPreventivo.PreventivoId)
                    {
                        continue;
                    }
                    OggettoCancella(Convert.ToInt32(row["oggetto_id"]), au.Tran);
                    row.Delete();
                    cancellato = true;
                }
                oggetti.AcceptChanges();
                if (nome.EndsWith(".rit") && cancellato)
                {
                    TblAdapterPreventivi.UpdateEstimateObjectPresent(false, idPreventivo.PreventivoId, idPreventivo.PostazioneId);
                }
                au.Commit();
            }
        }

        public bool EsisteAllegatoNome(PreventivoKey idPreventivo, string nome, DbTransaction transaction, dsPreventivi.oggettiDataTable oggetti)
        {
            if (string.IsNullOrEmpty(nome))
            {
                return false;
            }
            nome = nome.ToLowerInvariant().Trim();
            if (oggetti != null)
            {
                return oggetti.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && (r["nome"] as string ?? string.Empty).ToLowerInvariant().Trim() == nome
                    && (string)r["preventivo_id"] == idPreventivo.PreventivoId && (string)r["postazione_id"] == idPreventivo.PostazioneId);
            }
            return Connection.QueryFirstOrDefault<int>("select count(*) from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and lower(trim(nome)) = @nome",
                new { idPreventivo.PreventivoId, idPreventivo.PostazioneId, nome }, Tr(transaction)) > 0;
        }

        public void SetAllegatiGraficato(PreventivoKey preventivoGraficato, bool graficato, DbTransaction transaction)
        {
            using (new TransactAdapter(TblAdapterPreventivi, Tr(transaction)))
            {
                TblAdapterPreventivi.UpdateEstimateObjectPresent(graficato, preventivoGraficato.PreventivoId, preventivoGraficato.PostazioneId);
            }
        }

        public bool HaAllegatiTxe(string PreventivoId, string PostazioneId)
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and tipo like '%txe%'",
                new { PreventivoId, PostazioneId }, Tr(null)) > 0;
        }

        public void SetAllObjNoSend(PreventivoKey prevKey, DbTransaction tran)
        {
            Connection.Execute("update oggetti set forza_invio = @noInvia where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                new { noInvia = Oggetto.NonInvia, prevKey.PreventivoId, prevKey.PostazioneId }, Tr(tran));
        }

        public void SetRitDatSend(PreventivoKey prevKey, DbTransaction tran)
        {
            Connection.Execute("update oggetti set forza_invio = @invia where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and lower(tipo) in ('rit', 'dat')",
                new { invia = Oggetto.Invia, prevKey.PreventivoId, prevKey.PostazioneId }, Tr(tran));
        }

        /// <summary>
        /// The MD5 of the content of the object, read through its blob stream; null when it does
        /// not exist.
        /// </summary>
        public byte[] CalcolaHashOggetto(int oggetto_id, DbTransaction tran)
        {
            using (OggettoBlobStreamNew blob = new OggettoBlobStreamNew(this, oggetto_id, tran))
            {
                if (!blob.OggettoExists)
                {
                    return null;
                }
                using (Stream st = blob.OggettoCompresso ? (Stream)new System.IO.Compression.GZipStream(blob, System.IO.Compression.CompressionMode.Decompress, true) : blob)
                using (MD5 md5 = MD5.Create())
                {
                    return md5.ComputeHash(st);
                }
            }
        }

        public bool OggettoSetCheckSum(byte[] hash, int oggettoId, DbTransaction transaction)
        {
            return Connection.Execute("update oggetti set checksum = @checksum where oggetto_id = @oggettoId", new { checksum = new Guid(hash), oggettoId }, Tr(transaction)) > 0;
        }

        /// <summary>
        /// A reader on the row of the object: column 0 the compression flag, column 1 the blob.
        /// SQLite needs no separate connection for large objects, so none is handed out.
        /// </summary>
        public DbDataReader DammiReaderBlob(int oggettoId, DbTransaction transaction, out bool oggettoCompresso, out long BlobLength, out DbConnection ConnectionOggettiGrandi)
        {
            ConnectionOggettiGrandi = null;
            oggettoCompresso = false;
            BlobLength = 0;
            using (SQLiteCommand cmd = new SQLiteCommand("select ifnull(compresso, 0), blob, ifnull(length(blob), 0) from oggetti where oggetto_id = @oggettoId", Connection, Tr(transaction)))
            {
                cmd.Parameters.AddWithValue("@oggettoId", oggettoId);
                SQLiteDataReader reader = cmd.ExecuteReader();
                if (!reader.Read())
                {
                    reader.Dispose();
                    return null;
                }
                oggettoCompresso = Convert.ToBoolean(reader.GetValue(0));
                BlobLength = Convert.ToInt64(reader.GetValue(2));
                return reader;
            }
        }

        /// <summary>
        /// Writes count bytes of the buffer into the blob at streamOffset, cutting what followed;
        /// returns the offset after them.
        /// </summary>
        public long ScriviBlob(int oggettoId, long streamOffset, byte[] buffer, int offset, int count, DbTransaction transaction)
        {
            byte[] attuale = streamOffset == 0 ? new byte[0] : (getOggettoBytesRaw(oggettoId, transaction) ?? new byte[0]);
            byte[] nuovo = new byte[streamOffset + count];
            Array.Copy(attuale, nuovo, Math.Min(attuale.LongLength, streamOffset));
            Array.Copy(buffer, offset, nuovo, streamOffset, count);
            Connection.Execute("update oggetti set blob = @nuovo where oggetto_id = @oggettoId", new { nuovo, oggettoId }, Tr(transaction));
            return streamOffset + count;
        }

        public long OggettoReadBytes(int oggettoId, DbTransaction transaction, byte[] buffer, long offset, int count)
        {
            byte[] parte = Connection.QueryFirstOrDefault<byte[]>("select substr(blob, @inizio, @count) from oggetti where oggetto_id = @oggettoId",
                new { inizio = offset + 1, count, oggettoId }, Tr(transaction));
            if (parte == null)
            {
                return 0;
            }
            Array.Copy(parte, buffer, parte.Length);
            return parte.Length;
        }

        /// <summary>
        /// SQLite keeps every object in its own file: no aux database holds any, so only the
        /// references are dropped.
        /// </summary>
        public bool EliminaTuttiOggettiSuAux(string preventivo_id, string postazione_id, DbTransaction transaction)
        {
            try
            {
                Connection.Execute("delete from oggetti_rif where oggetto_id in (select oggetto_id from oggetti where preventivo_id = @preventivo_id and postazione_id = @postazione_id)",
                    new { preventivo_id, postazione_id }, Tr(transaction));
            }
            catch (Exception ex)
            {
                Logger.Error("EliminaTuttiOggettiSuAux : Message = {0}\r\nStackTrace={1}", ex.Message, ex.StackTrace);
                return false;
            }
            return true;
        }

        public void AllegatoNotaEsporta(string folderPathName, Guid idAllegatoNota)
        {
            AllegatoNota allegato = loadAllegatoSingoloNota(idAllegatoNota, null);
            if (allegato == null || allegato.DataBytes == null)
            {
                return;
            }
            File.WriteAllBytes(folderPathName, allegato.DataBytes);
        }

        #endregion

        #region note chiarimento e allegati

        private const string SelectNota = @"SELECT note_chiarimento.id_nota, note_chiarimento.preventivo_id, note_chiarimento.postazione_id, note_chiarimento.stato_nota,
                note_chiarimento.id_nota_padre, note_chiarimento.progr_nota, note_chiarimento.operatore_creatore, note_chiarimento.rif_metron, note_chiarimento.data_creazione,
                note_chiarimento.richiede_traduzione, note_chiarimento.descrizione, note_chiarimento.descrizione_lingua_cliente, note_chiarimento.risposta,
                note_chiarimento.risposta_tradotta, note_chiarimento.utente_risposta FROM note_chiarimento ";

        private List<NotaChiarimento> LeggiNote(string sql, object parametri, DbTransaction transaction)
        {
            List<NotaChiarimento> lstNote = new List<NotaChiarimento>();
            using (DbDataReader r = (DbDataReader)Connection.ExecuteReader(sql, parametri, Tr(transaction)))
            {
                while (r.Read())
                {
                    NotaChiarimento nota = NotaChiarimentoFromReader(r);
                    if (nota != null)
                    {
                        lstNote.Add(nota);
                    }
                }
            }
            return lstNote;
        }

        public NotaChiarimento NotaChiarimentoFromReader(DbDataReader r)
        {
            if (r == null || r.IsClosed)
            {
                return null;
            }
            return new NotaChiarimento()
            {
                Id = new Guid(r["id_nota"].ToString()),
                Preventivo = new PreventivoKey(r["preventivo_id"].ToString(), r["postazione_id"].ToString()),
                StatoNota = r["stato_nota"].ToString(),
                IdNotaPadre = r.IsDBNull(r.GetOrdinal("id_nota_padre")) ? Guid.Empty : new Guid(r["id_nota_padre"].ToString()),
                ProgressivoNota = Convert.ToInt32(r["progr_nota"]),
                UtenteCreatore = r.IsDBNull(r.GetOrdinal("operatore_creatore")) ? string.Empty : r["operatore_creatore"].ToString(),
                RifMetron = r.IsDBNull(r.GetOrdinal("rif_metron")) ? string.Empty : r["rif_metron"].ToString(),
                DataCreazione = Convert.ToDateTime(r["data_creazione"]),
                RichiedeTraduzione = Convert.ToInt32(r["richiede_traduzione"]) != 0,
                Descrizione = r.IsDBNull(r.GetOrdinal("descrizione")) ? string.Empty : r["descrizione"].ToString(),
                DescrizioneLingua = r.IsDBNull(r.GetOrdinal("descrizione_lingua_cliente")) ? string.Empty : r["descrizione_lingua_cliente"].ToString(),
                Risposta = r.IsDBNull(r.GetOrdinal("risposta")) ? string.Empty : r["risposta"].ToString(),
                RispostaLingua = r.IsDBNull(r.GetOrdinal("risposta_tradotta")) ? string.Empty : r["risposta_tradotta"].ToString(),
                UtenteRisposta = r.IsDBNull(r.GetOrdinal("utente_risposta")) ? string.Empty : r["utente_risposta"].ToString()
            };
        }

        public List<NotaChiarimento> loadNote(PreventivoKey idPrev, DbTransaction transaction)
        {
            return LeggiNote(SelectNota + "WHERE preventivo_id = @PreventivoId AND postazione_id = @PostazioneId ORDER BY progr_nota ASC",
                new { idPrev.PreventivoId, idPrev.PostazioneId }, transaction);
        }

        /// <summary>
        /// The filter is put as given between FROM and ORDER BY: empty, or a whole clause.
        /// </summary>
        public List<NotaChiarimento> loadNoteFilter(string filtro, DbTransaction transaction)
        {
            return LeggiNote(SelectNota + filtro + " ORDER BY note_chiarimento.progr_nota ASC", null, transaction);
        }

        public NotaChiarimento loadNota(Guid idNota, DbTransaction transaction)
        {
            List<NotaChiarimento> lstnote = LeggiNote(SelectNota + "WHERE id_nota = @idNota", new { idNota }, transaction);
            if (lstnote.Count > 1)
            {
                throw new Exception("Errore chiave nota duplicata");
            }
            return lstnote.FirstOrDefault();
        }

        public NotaChiarimento GetNotaChiarimento(Guid idNota, DbTransaction transaction)
        {
            try
            {
                return LeggiNote(SelectNota + "WHERE id_nota = @idNota", new { idNota }, transaction).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(TranslateManager.Traduci(@"Errore nel caricamento delle note chiarimento"), ex);
            }
        }

        public bool ExistsNotaChiarimento(Guid idNota, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from note_chiarimento where id_nota = @idNota", new { idNota }, Tr(transaction)) > 0;
        }

        public void SaveNotaChiarimento(NotaChiarimento nota, DbTransaction transaction)
        {
            Connection.Execute(@"insert or replace into note_chiarimento (id_nota, preventivo_id, postazione_id, stato_nota, id_nota_padre, progr_nota, operatore_creatore, rif_metron,
                    data_creazione, richiede_traduzione, descrizione, descrizione_lingua_cliente, risposta, risposta_tradotta, utente_risposta)
                values (@Id, @PreventivoId, @PostazioneId, @StatoNota, @IdNotaPadre, @ProgressivoNota, @UtenteCreatore, @RifMetron, @DataCreazione, @RichiedeTraduzione,
                    @Descrizione, @DescrizioneLingua, @Risposta, @RispostaLingua, @UtenteRisposta)",
                new
                {
                    nota.Id,
                    nota.Preventivo.PreventivoId,
                    nota.Preventivo.PostazioneId,
                    nota.StatoNota,
                    IdNotaPadre = nota.IdNotaPadre == Guid.Empty ? (Guid?)null : nota.IdNotaPadre,
                    nota.ProgressivoNota,
                    nota.UtenteCreatore,
                    nota.RifMetron,
                    nota.DataCreazione,
                    nota.RichiedeTraduzione,
                    nota.Descrizione,
                    nota.DescrizioneLingua,
                    nota.Risposta,
                    nota.RispostaLingua,
                    nota.UtenteRisposta
                }, Tr(transaction));
        }

        public bool DeleteNotaChiarimento(Guid idNota, DbTransaction transaction)
        {
            Connection.Execute("delete from allegato_nota where id_nota = @idNota", new { idNota }, Tr(transaction));
            return Connection.Execute("delete from note_chiarimento where id_nota = @idNota", new { idNota }, Tr(transaction)) > 0;
        }

        /// <summary>
        /// Notes of the quote still being written are released as inserted; returns how many.
        /// </summary>
        public int SbloccaNote(PreventivoKey preventivo, DbTransaction transaction)
        {
            return Connection.Execute("update note_chiarimento set stato_nota = @nuovo where preventivo_id = @PreventivoId and postazione_id = @PostazioneId and stato_nota = @vecchio",
                new
                {
                    nuovo = NotaChiarimento.StatoNotaChiarimento_Inserita,
                    preventivo.PreventivoId,
                    preventivo.PostazioneId,
                    vecchio = NotaChiarimento.StatoNotaChiarimento_In_Creazione
                }, Tr(transaction));
        }

        private const string SelectAllegatoNoData = "select a.id_allegato Id, a.nome Nome, a.tipo Tipo, a.id_nota IdNota, a.azienda Azienda from allegato_nota a ";

        public List<AllegatoNota> loadAllegatiPreventivoNoData(PreventivoKey prev, DbTransaction transaction)
        {
            return Connection.Query<AllegatoNota>(SelectAllegatoNoData + "join note_chiarimento n on n.id_nota = a.id_nota where n.preventivo_id = @PreventivoId and n.postazione_id = @PostazioneId",
                new { prev.PreventivoId, prev.PostazioneId }, Tr(transaction)).ToList();
        }

        public AllegatoNota loadAllegatoSingoloNota(Guid idAllegato, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<AllegatoNota>("select id_allegato Id, nome Nome, tipo Tipo, id_nota IdNota, azienda Azienda, allegato DataBytes from allegato_nota where id_allegato = @idAllegato",
                new { idAllegato }, Tr(transaction));
        }

        public List<AllegatoNota> loadAllegatiNotaNoData(Guid idNota, DbTransaction transaction)
        {
            return Connection.Query<AllegatoNota>(SelectAllegatoNoData + "where a.id_nota = @idNota", new { idNota }, Tr(transaction)).ToList();
        }

        public List<AllegatoNota> loadAllegatiNota(Guid idNota, DbTransaction transaction)
        {
            return Connection.Query<AllegatoNota>("select id_allegato Id, nome Nome, tipo Tipo, id_nota IdNota, azienda Azienda, allegato DataBytes from allegato_nota where id_nota = @idNota",
                new { idNota }, Tr(transaction)).ToList();
        }

        public bool ExistsAllegatoNota(Guid idAllegato, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<int>("select count(*) from allegato_nota where id_allegato = @idAllegato", new { idAllegato }, Tr(transaction)) > 0;
        }

        public void DeleteAllegatoNota(Guid idAllegato, DbTransaction transaction)
        {
            Connection.Execute("delete from allegato_nota where id_allegato = @idAllegato", new { idAllegato }, Tr(transaction));
        }

        public void SaveAllegatoNota(AllegatoNota allegato, DbTransaction transaction)
        {
            Connection.Execute("insert or replace into allegato_nota (id_nota, id_allegato, azienda, allegato, tipo, nome) values (@IdNota, @Id, @Azienda, @DataBytes, @Tipo, @Nome)",
                new { allegato.IdNota, allegato.Id, allegato.Azienda, DataBytes = allegato.DataBytes ?? new byte[0], allegato.Tipo, allegato.Nome }, Tr(transaction));
        }

        #endregion

        #region cancellazione e cestino

        /// <summary>
        /// Deletes the quote with its notes and their attachments, its objects and its folder
        /// link, all together.
        /// </summary>
        public void PreventivoCancellaObj(PreventivoKey prevKey, DbTransaction transaction)
        {
            Trace.WriteLine($"PreventivoCancellaObj {prevKey}");
            using (IxteriaDbAutoTransaction autoTransaction = CreaTransaction(transaction))
            using (new TransactAdapter(TblAdapterNoteChiarimento, autoTransaction))
            using (new TransactAdapter(TblAdapterAllegatoNota, autoTransaction))
            using (new TransactAdapter(TblAdapterPreventivi, autoTransaction))
            using (new TransactAdapter(TblAdapterCartellePreventivi, autoTransaction))
            using (new TransactAdapter(TblAdapterOggetti, autoTransaction))
            {
                foreach (NotaChiarimento n in loadNote(prevKey, autoTransaction.Tran))
                {
                    TblAdapterAllegatoNota.DeleteByNotaIDQuery(n.Id);
                }
                EliminaTuttiOggettiSuAux(prevKey.PreventivoId, prevKey.PostazioneId, autoTransaction.Tran);
                TblAdapterNoteChiarimento.DeleteByPrevIDQuery(prevKey.PreventivoId, prevKey.PostazioneId);
                TblAdapterOggettiDeleteAllObjects(prevKey);
                TblAdapterPreventivi.DeleteQuery(prevKey.PreventivoId, prevKey.PostazioneId);
                TblAdapterCartellePreventivi.Delete(prevKey.PreventivoId, prevKey.PostazioneId);
                autoTransaction.Commit();
            }
        }

        /// <summary>
        /// Removes the quote and all that hangs on it.
        /// </summary>
        public void EliminaPreventivoDefinitivamente(PreventivoKey p)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction())
            {
                var k = new { p.PreventivoId, p.PostazioneId };
                Connection.Execute("delete from allegato_nota where id_nota in (select id_nota from note_chiarimento where preventivo_id = @PreventivoId and postazione_id = @PostazioneId)", k, Tr(au.Tran));
                foreach (string tabella in new[] { "note_chiarimento", "blocchi", "preventivi_bloccati", "cospedizioni_preventivi", "preventivi_da_rivedere", "totali_preventivi", "cartelle_preventivi" })
                {
                    Connection.Execute("delete from " + tabella + " where preventivo_id = @PreventivoId and postazione_id = @PostazioneId", k, Tr(au.Tran));
                }
                Connection.Execute("delete from oggetti_rif where oggetto_id in (select oggetto_id from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId)", k, Tr(au.Tran));
                Connection.Execute("delete from oggetti where preventivo_id = @PreventivoId and postazione_id = @PostazioneId", k, Tr(au.Tran));
                Connection.Execute("delete from preventivi where preventivo_id = @PreventivoId and postazione_id = @PostazioneId", k, Tr(au.Tran));
                au.Commit();
            }
        }

        public void PreventivoCancellaDefKey(PreventivoKey prevKey, DbTransaction transaction)
        {
            using (IxteriaDbAutoTransaction autoTransaction = CreaTransaction(transaction))
            {
                EliminaPreventivoDefinitivamente(prevKey);
                autoTransaction.Commit();
            }
        }

        /// <summary>
        /// Removes the projects that no quote points to.
        /// </summary>
        public bool EliminaProgettiOrfani()
        {
            using (IxteriaDbAutoTransaction autoTransaction = CreaTransaction(null))
            {
                foreach (PreventivoKey prin in Connection.Query<PreventivoKey>(@"select prj.preventivo_id PreventivoId, prj.postazione_id PostazioneId from preventivi prj
                        left join preventivi p on p.progetto_preventivo_id = prj.preventivo_id and p.progetto_postazione_id = prj.postazione_id
                    where prj.progetto = 1 and p.preventivo_id is null", null, Tr(autoTransaction.Tran)).ToList())
                {
                    EliminaPreventivoDefinitivamente(prin);
                }
                autoTransaction.Commit();
            }
            return true;
        }

        /// <summary>
        /// Puts the quote in the bin, keeping the folder and state it had.
        /// </summary>
        public void PreventivoCancellaCestino(PreventivoKey pkey)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction())
            {
                Preventivo p = CreatePreventivoFromPrevId(pkey.PreventivoId, pkey.PostazioneId, au.Tran);
                UpdateCartellaPreventivo(Cartella.Cestino, pkey.PreventivoId, pkey.PostazioneId, p.Cartella_id, p.sStato);
                Connection.Execute("update preventivi set stato = @stato where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                    new { stato = "Cancellato", pkey.PreventivoId, pkey.PostazioneId }, Tr(au.Tran));
                au.Commit();
            }
        }

        /// <summary>
        /// Takes the quote out of the bin back to the folder and state it had; false when it is
        /// not in the bin or they are not known.
        /// </summary>
        public bool RipristinaDaCestino(PreventivoKey pkey)
        {
            CartellaPreventiviExt cartPrev = GetCartellaPreventiviExt(pkey);
            if (cartPrev == null || cartPrev.CartellaId != Cartella.Cestino || !cartPrev.CartellaIdPrec.HasValue || string.IsNullOrEmpty(cartPrev.StatoPrec))
            {
                return false;
            }
            using (IxteriaDbAutoTransaction au = CreaTransaction())
            {
                UpdateCartellaPreventivo(cartPrev.CartellaIdPrec.Value, pkey.PreventivoId, pkey.PostazioneId, 0);
                Connection.Execute("update preventivi set stato = @stato where preventivo_id = @PreventivoId and postazione_id = @PostazioneId",
                    new { stato = cartPrev.StatoPrec, pkey.PreventivoId, pkey.PostazioneId }, Tr(au.Tran));
                au.Commit();
                return true;
            }
        }

        #endregion

        #region dati ausiliari

        public void InsertAuxData(AuxData auxData, DbTransaction transaction)
        {
            Connection.Execute(@"insert into tab_aux (azienda, tabella, riga_id, campo01, campo02, campo03, campo04, campo05, campo06, campo07, campo08, campo09, campo10)
                values (@Azienda, @Tabella, @RigaID, @Campo01, @Campo02, @Campo03, @Campo04, @Campo05, @Campo06, @Campo07, @Campo08, @Campo09, @Campo10)", auxData, Tr(transaction));
        }

        public int UpdateAuxData(AuxData auxData, AuxDataKey auxDataKey, DbTransaction transaction)
        {
            return Connection.Execute(@"update tab_aux set azienda = @Azienda, tabella = @Tabella, riga_id = @RigaID, campo01 = @Campo01, campo02 = @Campo02, campo03 = @Campo03,
                    campo04 = @Campo04, campo05 = @Campo05, campo06 = @Campo06, campo07 = @Campo07, campo08 = @Campo08, campo09 = @Campo09, campo10 = @Campo10
                where azienda = @chiaveAzienda and tabella = @chiaveTabella and riga_id = @chiaveRiga",
                new
                {
                    auxData.Azienda, auxData.Tabella, auxData.RigaID, auxData.Campo01, auxData.Campo02, auxData.Campo03, auxData.Campo04, auxData.Campo05,
                    auxData.Campo06, auxData.Campo07, auxData.Campo08, auxData.Campo09, auxData.Campo10,
                    chiaveAzienda = auxDataKey.Azienda, chiaveTabella = auxDataKey.Tabella, chiaveRiga = auxDataKey.RigaID
                }, Tr(transaction));
        }

        public void DeleteAuxData(AuxDataKey auxDataKey, DbTransaction transaction)
        {
            using (IxteriaDbAutoTransaction autoTransaction = CreaTransaction(transaction))
            using (new TransactAdapter(TblAdapterAuxData, autoTransaction))
            {
                TblAdapterAuxData.Delete(auxDataKey.Azienda, auxDataKey.Tabella, auxDataKey.RigaID);
                autoTransaction.Commit();
            }
        }

        #endregion

        #region cloud

        /// <summary>
        /// A synchronisation that starts from the cloud tick stored in infodb.
        /// </summary>
        private SincronizzaCloud NuovaSincronizzazione()
        {
            SincronizzaCloud sinc = new SincronizzaCloud();
            sinc.StatoCloud.Tick = Connection.QueryFirstOrDefault<int?>("select tick_count_cloud from infodb limit 1", null, Tr(null)) ?? 0;
            return sinc;
        }

        /// <summary>
        /// The customers changed here and not yet sent; a customer new to the cloud gets its
        /// cloud guid first.
        /// </summary>
        public SincronizzaCloud GetSincronizzaInClienti()
        {
            SincronizzaCloud sinc = NuovaSincronizzazione();
            foreach (int cliente_id in Connection.Query<int>("select cliente_id from clienti where guid_cloud is null", null, Tr(null)).ToList())
            {
                Connection.Execute("update clienti set guid_cloud = @guid where cliente_id = @cliente_id", new { guid = Guid.NewGuid(), cliente_id }, Tr(null));
            }
            using (DbDataReader r = (DbDataReader)Connection.ExecuteReader("select * from clienti where ifnull(cloud_updated, 0) = 0", null, Tr(null)))
            {
                sinc.ClientiModificati.Load(r);
            }
            return sinc;
        }

        /// <summary>
        /// The quotes changed here and not yet sent, followed by the cloud guids of their
        /// customer and folder, with the list of their objects.
        /// </summary>
        public SincronizzaCloud GetSincronizzaInPreventivi()
        {
            SincronizzaCloud sinc = NuovaSincronizzazione();
            const string modificati = @" from preventivi p
                    join clienti cl on cl.cliente_id = p.cliente_id
                    join cartelle_preventivi cp on cp.preventivo_id = p.preventivo_id and cp.postazione_id = p.postazione_id
                    join cartelle ca on ca.cartella_id = cp.cartella_id
                where ifnull(p.cloud_updated, 0) = 0 ";
            using (DbDataReader r = (DbDataReader)Connection.ExecuteReader("select p.*, cl.guid_cloud, ca.guid_cloud cartella_guid_cloud" + modificati, null, Tr(null)))
            {
                sinc.PreventiviModificati.Load(r);
            }
            sinc.Oggetti = Connection.Query<OggettoCloud>(@"select o.preventivo_id, o.postazione_id, o.tipo, o.nome, ifnull(o.compresso, 0) compresso, ifnull(o.anteprima, 0) anteprima,
                    o.nome_invio, ifnull(o.da_metron, 0) dametron, o.descrizione, ifnull(o.forza_invio, 0) forza_invio, ifnull(o.nascosto, 0) nascosto, o.checksum,
                    o.oggetto_id oggetto_id_client, o.oggetto_id_server
                from oggetti o where exists (select 1 " + modificati + " and p.preventivo_id = o.preventivo_id and p.postazione_id = o.postazione_id)",
                null, Tr(null)).ToList();
            return sinc;
        }

        /// <summary>
        /// Once the cloud grants the lock, the local customer is marked as changed here.
        /// </summary>
        public bool SetClienteLocked(Guid cliente_id_cloud, DbTransaction transaction)
        {
            return Connection.Execute("update clienti set cloud_updated = 0 where guid_cloud = @cliente_id_cloud", new { cliente_id_cloud }, Tr(transaction)) > 0;
        }

        public bool SetPreventivoLocked(string preventivo_id, DbTransaction transaction)
        {
            return Connection.Execute("update preventivi set cloud_updated = 0 where preventivo_id = @preventivo_id", new { preventivo_id }, Tr(transaction)) > 0;
        }

        /// <summary>
        /// The local id of the customer with that cloud guid, 0 when there is none.
        /// </summary>
        public int GetClientePerGuid(string guid, DbTransaction transaction)
        {
            Guid g;
            if (!Guid.TryParse(guid, out g))
            {
                return 0;
            }
            return Connection.QueryFirstOrDefault<int>("select cliente_id from clienti where guid_cloud = @g", new { g }, Tr(transaction));
        }

        public Guid? GetClienteCloudPerId(int cliente_id, DbTransaction transaction)
        {
            return Connection.QueryFirstOrDefault<Guid?>("select guid_cloud from clienti where cliente_id = @cliente_id", new { cliente_id }, Tr(transaction));
        }

        #endregion

        #region operatori

        public IEnumerable<string> GetOperatori()
        {
            return Connection.Query<string>("select descrizione from anag_operatori order by operatore_id", null, Tr(null)).ToList();
        }

        public void SetOperatori(IEnumerable<string> listaOperatori)
        {
            using (IxteriaDbAutoTransaction au = CreaTransaction())
            {
                Connection.Execute("delete from anag_operatori", null, Tr(au.Tran));
                foreach (string descrizione in listaOperatori)
                {
                    Connection.Execute("insert into anag_operatori (descrizione) values (@descrizione)", new { descrizione }, Tr(au.Tran));
                }
                au.Commit();
            }
        }

        public IEnumerable<string> GetOperatoriUtilizzati()
        {
            return Connection.Query<string>("select distinct utente_creatore from preventivi where utente_creatore is not null order by utente_creatore", null, Tr(null)).ToList();
        }

        #endregion
    }
}
