/*
 * Declares the data-access contract the program uses for its quote database: quotes, clienti,
 * folders, attached objects and their binary content, notes with their attachments, Cospedizione
 * groups, station blocks, cloud sync state and database upkeep. Callers get the ADO.NET provider
 * objects (connection, current transaction, commands, parameters, adapters) so they can run their
 * own SQL without naming a concrete provider. Two styles sit side by side: TblAdapter-prefixed
 * members work on the typed tables and rows of dsPreventivi, while the rest take or return domain
 * objects from RallaTec.TGeo.Objects such as Preventivo, Cliente and Oggetto. Many members accept
 * a DbTransaction, often optional with a null default, so one transaction can be passed through a
 * series of calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Utils;
using System.Security.Cryptography;
using RallaTec.TGeo.DataLibrary.Data;
using System.Data.Common;
using RallaTec.TGeo.DataLibrary.Cloud;
using RallaTec.TGeo.DataLibrary.DataAccess;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    public interface ITGeoDataAccess
    {
        /// <summary>
        /// GetConnection and GetCurrentTransaction return the base ADO.NET types, so code written
        /// against them stays independent of the concrete provider behind the implementation.
        /// </summary>
        DbConnection GetConnection();
        DbTransaction GetCurrentTransaction();
        /// <summary>
        /// CreaTransaction is handed the caller's outer DbTransaction, so what it returns is
        /// created in relation to a transaction the caller may already hold, not always from none.
        /// </summary>
        IxteriaDbAutoTransaction CreaTransaction(DbTransaction outerTran);
        /// <summary>
        /// The kind of TransactAdapter is chosen by the Library.TipoAdapter value, and the adapter
        /// is given the transaction to work in.
        /// </summary>
        TransactAdapter CreaAdapter(Library.TipoAdapter tipo, DbTransaction tran);
        /// <summary>
        /// CreateCommandBuilder and CreaNewAdapter supply provider-specific DbCommandBuilder and
        /// DbDataAdapter objects; as in ADO.NET, a command builder attached to an adapter derives
        /// its insert, update and delete commands from the adapter's select command, which here is
        /// the command passed to CreaNewAdapter.
        /// </summary>
        DbCommandBuilder CreateCommandBuilder();
        DbDataAdapter CreaNewAdapter(DbCommand command);
        /// <summary>
        /// The three helper factories return interfaces, so callers depend only on IClientiMatch,
        /// IWebReplicationManager and ICartelleManager; of the three, only CreaClientiMatch takes a
        /// transaction.
        /// </summary>
        IClientiMatch CreaClientiMatch(DbTransaction tran);
        IWebReplicationManager CreaWebReplicationManager();
        ICartelleManager CreaCartelleManager();
        /// <summary>
        /// CreaCommand takes the SQL text together with the transaction it should run in, and
        /// CreaParameter builds parameters from the same source, so a caller's own query needs no
        /// provider-specific type.
        /// </summary>
        DbCommand CreaCommand(string query, DbTransaction transaction);
        DbParameter CreaParameter(string parameterName, object value);

        /// <summary>
        /// cartella_padreid is nullable, so a folder can be inserted without a parent; folders form
        /// a tree through that id, which CartellaPadre, CartellaRoot and GetCartelleFiglie answer
        /// questions about.
        /// </summary>
        void TblAdapterCartelleInsert(int? cartella_padreid, string postazione_id, string nome, string descrizione, bool? sistema, int? sistemaordine);

        /// <summary>
        /// The cartelle members follow the typed-table pattern: Fill loads rows into a table the
        /// caller owns, the caller edits them, and Update sends the changed rows back; GetData
        /// returns a new table instead of filling one.
        /// </summary>
        void TblAdapterCartelleFill(dsPreventivi.cartelleDataTable cartelle);

        void TblAdapterCartelleUpdate(dsPreventivi.cartelleDataTable cartelle);

        dsPreventivi.cartelleDataTable TblAdapterCartelleGetData();
        /// <summary>
        /// FillByClienteId members load only the rows of one cliente_id into the table the caller
        /// passes in.
        /// </summary>
        void TblAdapterClientiCollezioniFillByClienteId(dsPreventivi.clienti_collezioniDataTable _clientiCollezioni, int cliente_id);
        /// <summary>
        /// The ClearBeforeFill setters load nothing; call them before the matching Fill, since on a
        /// generated table adapter that flag decides whether Fill empties the table first or keeps
        /// the rows it already holds.
        /// </summary>
        void TblAdapterIndirizziClearBeforeFill(bool value);
        void TblAdapterIndirizziFillByClienteId(dsPreventivi.indirizziDataTable _indirizziCliente, int cliente_id);
        void TblAdapterPuntiVenditaClearBeforeFill(bool value);
        void TblAdapterPuntiVenditaFillByClienteId(dsPreventivi.punto_venditaDataTable _puntiVenditaCliente, int cliente_id);
        void TblAdapterPuntiVenditaIndirizziFillByClienteId(dsPreventivi.punto_vendita_indirizzoDataTable _puntiVenditaClienteIndirizzo, int cliente_id);
        /// <summary>
        /// The Cospedizione is passed by ref, so the implementation can write into the caller's
        /// variable, including replacing the object it refers to.
        /// </summary>
        void CountTotaliCospedizione(PreventivoKey pk, ref Cospedizione c, DbTransaction tran);
        /// <summary>
        /// The object is picked by oggettoId and the destination by folderPathName; the transaction
        /// is optional and defaults to null.
        /// </summary>
        void OggettoEsporta(string folderPathName, int oggettoId, DbTransaction _transaction = null);
        /// <summary>
        /// Results typed IEnumerable may be evaluated lazily; a caller that enumerates one more
        /// than once, or after its transaction ends, should first copy it into a list.
        /// </summary>
        IEnumerable<Indirizzo> GetIndirizzi(int cliente_id);
        IEnumerable<PuntoVendita> GetPuntiVendita(int cliente_id);
        /// <summary>
        /// Count queries typed int? can return null rather than a number, so check HasValue before
        /// use; the same holds for TblAdapterPreventiviCountProjectsQuery,
        /// TblAdapterOggettiContaTuttiOggetti, TblAdapterBlocchiCountCodiceQuery and
        /// TblAdapterAllegatoNotaCountQuery.
        /// </summary>
        int? TblAdapterAuxDataCountQuery();
        void TblAdapterPreventiviBloccatiFill(dsPreventivi.preventivi_bloccatiDataTable preventivi_bloccati);

        int TblAdapterPreventiviBloccatiCount();

        void TblAdapterClientiFill(dsPreventivi.clientiDataTable clienti);

        void TblAdapterClientiUpdate(dsPreventivi.clientiDataTable clienti);

        /// <summary>
        /// Every GetDataBy member returns a whole clientiDataTable rather than one row, so the
        /// caller reads its first row and must handle an empty table.
        /// </summary>
        dsPreventivi.clientiDataTable TblAdapterClientiGetDataByCodice(string cliente_codice);

        void TblAdapterClientiFillByClienteId(dsPreventivi.clientiDataTable clienti, int clienteId);

        dsPreventivi.clientiDataTable TblAdapterClientiGetDataByNomeAmbiente(string ambienteSceltoNomeVisibile);
        dsPreventivi.clientiDataTable TblAdapterClientiGetDataByAmbienteNull();
        dsPreventivi.clientiDataTable TblAdapterClientiGetDataByClienteId(int cliente_id);
        dsPreventivi.clientiDataTable TblAdapterClientiGetData();
        void TblAdapterPreventiviConNoteAperteFill(dsPreventivi.preventiviConNoteAperteDataTable datatable);
        /// <summary>
        /// InfoDB is read and written as one object, so changing a field means getting it, editing
        /// it and passing it back to UpdateInfoDB.
        /// </summary>
        InfoDB GetInfoDB();
        void UpdateInfoDB(InfoDB infoDB);

        dsPreventivi.infodbDataTable TblAdapterInfoDbGetData();

        void TblAdapterInfoDbUpdateDataBackupQuery(DateTime data);

        IEnumerable<Statistica> GetStatistiche();

        /// <summary>
        /// Rows of blocchi belong to a quote through preventivo_id plus postazione_id;
        /// TblAdapterBlocchiInsert is given IDBlocco by the caller, and
        /// TblAdapterBlocchiDeleteByIdQuery removes by that id.
        /// </summary>
        void TblAdapterBlocchiFillByPreventivoId(dsPreventivi.blocchiDataTable blocchi, string preventivo_id, string postazione_id);
        void TblAdapterBlocchiDeleteByIdQuery(int idBlocco);
        void TblAdapterBlocchiInsert(int IDBlocco, string PreventivoID, string PostazioneID, string Codice, string Descrizione, string Livello);
        /// <summary>
        /// Notes and their attachments are keyed by Guid, unlike quotes (string id plus station)
        /// and objects (int).
        /// </summary>
        void TblAdapterNoteChiarimentoUpdateStatusQuery(string StatoNotaChiarimento, Guid Id);
        dsPreventivi.allegato_notaDataTable TblAdapterAllegatoNotaGetDataByIDNota(Guid NotaChiarimentoID);
        dsPreventivi.allegato_notaDataTable TblAdapterAllegatoNotaGetDataByID(Guid NotaId);
        /// <summary>
        /// RestorePreventiviStatus and the Refresh members all take the caller's transaction, so
        /// they can run inside the same one.
        /// </summary>
        int RestorePreventiviStatus(DbTransaction transaction);

        void RefreshClientiCollezioni(DbTransaction transaction);
        void RefreshStatoNota(DbTransaction transaction);
        void RefreshClienti(DbTransaction transaction);
        int GetTotalCustomers(DbTransaction transaction);
        /// <summary>
        /// ContaPreventivi, like several members below, has no transaction parameter, so its
        /// signature gives no way to run it inside the caller's transaction.
        /// </summary>
        int ContaPreventivi(string CodiceAmbiente);

        /// <summary>
        /// A quote is addressed by the pair of id and station; GetPreventivoKeyEasy turns an id
        /// alone into that full key.
        /// </summary>
        void TblAdapterPreventiviFillByPrevId(dsPreventivi.preventiviDataTable t, string sId, string sPostazioneId);
        /// <summary>
        /// TblAdapterPreventiviUpdate takes a single DataRow, not a table, so only that row's
        /// pending change is sent.
        /// </summary>
        void TblAdapterPreventiviUpdate(DataRow r);
        int TblAdapterPreventiviCountQuery(string PreventivoId, string PostazioneId);
        void TblAdapterPreventiviFillByOrdineID(dsPreventivi.preventiviDataTable dt, string rimanente);
        IEnumerable<PreventivoKey> GetPreventiviInviatiPrimaDi(DateTime data);
        void TblAdapterPreventiviFillByProgetto(dsPreventivi.preventiviDataTable fratelli, string progetto_preventivo_id, string progetto_postazione_id);
        int? TblAdapterPreventiviCountProjectsQuery();
        /// <summary>
        /// Both EstimateDateSent updates take nullable dates and return an int, unlike most void
        /// update members.
        /// </summary>
        int TblAdapterPreventiviUpdateEstimateDateSent(DateTime? dData, string sId, string sPostazioneId);


        /// <summary>
        /// A call with only a key resolves to this overload and leaves content out; the second
        /// overload adds the tipo filter and makes conBlob a required argument.
        /// </summary>
        IEnumerable<Oggetto> GetOggetti(PreventivoKey pkey, bool conBlob = false);
        IEnumerable<Oggetto> GetOggetti(PreventivoKey pkey, bool conBlob, string tipo);
        Oggetto GetOggetto(int oggettoid, bool conBlob);
        /// <summary>
        /// NoBlob variants return objects without their binary content; getOggettoBytes,
        /// OggettoReadBytes and DammiReaderBlob fetch content separately.
        /// </summary>
        dsPreventivi.oggettiDataTable TblAdapterOggettiGetDataByPreventivoIdNoBlob(string PreventivoId, string PostazioneId);
        int? TblAdapterOggettiContaTuttiOggetti(string PreventivoId, string PostazioneId);
        void TblAdapterOggettiUpdateQuerySetAnteprima(bool? anteprima, int oggetto_id);

        void TblAdapterOggettiDeleteAllObjects(PreventivoKey prev);

        /// <summary>
        /// withBlob defaults to true here, the opposite of GetOggetti's conBlob default, so a
        /// two-key call loads content; append defaults to false.
        /// </summary>
        void TblAdapterOggettiFillByPreventivoId(dsPreventivi.oggettiDataTable oggetti, string PreventivoId, string PostazioneId, bool withBlob = true, bool append = false);

        /// <summary>
        /// cartelle_preventivi links a folder id to a quote's id and station.
        /// </summary>
        void TblAdapterCartellePreventiviInsert(int cartella_id, string preventivo_id, string postazione_id);

        dsPreventivi.cartelle_preventiviDataTable TblAdapterCartellePreventiviGetDataByPrevID(string preventivo_id, string postazione_id);

        /// <summary>
        /// cartella_prec and stato_prec are optional, defaulting to 0 and null, for callers that
        /// have no previous folder or stato to pass.
        /// </summary>
        void UpdateCartellaPreventivo(int cartella_id, string preventivo_id, string postazione_id, int cartella_prec = 0, string stato_prec = null);
        dsPreventivi.stato_notaDataTable TblAdapterStatoNotaGetData();
        /// <summary>
        /// Load and save use the same SerializableDictionary&lt;string, string&gt; type, so what
        /// loadCollezioniAbilitate returns can be edited and handed to saveCollezioniCliente for
        /// the same Cliente.
        /// </summary>
        SerializableDictionary<string, string> loadCollezioniAbilitate(Cliente cli, DbTransaction transaction);
        void saveCollezioniCliente(Cliente cli, SerializableDictionary<string, string> codiciCollezioni, DbTransaction transaction);

        bool CartellaCancella(int idCartellaSelezionata);

        /// <summary>
        /// PreventivoAggiornaStato takes a PreventivoKey and UpdatePreventivoStato takes the id and
        /// station as strings; both take the stato as a string and a transaction.
        /// </summary>
        void PreventivoAggiornaStato(PreventivoKey prevKey, string preventivoStato, DbTransaction transaction);

        void UpdatePreventivoStato(string stato, string preventivoId, string postazioneId, DbTransaction transaction);

        /// <summary>
        /// Indirizzi and PuntiVendita have matching load/save pairs that exchange a List for one
        /// Cliente inside the caller's transaction.
        /// </summary>
        List<Indirizzo> loadIndirizzi(Cliente cli, DbTransaction transaction);
        void saveIndirizzi(Cliente cli, List<Indirizzo> indirizzi, DbTransaction transaction);

        List<PuntoVendita> loadPuntiVendita(Cliente cli, DbTransaction transaction);
        void savePuntiVendita(Cliente cli, List<PuntoVendita> puntiVendita, DbTransaction transaction);

        /// <summary>
        /// The first setter works on one quote by key, the second on the folder given by
        /// cartellaId; neither takes a transaction.
        /// </summary>
        void SetPreventivoDaRivedere(PreventivoKey prevKey, bool flag);
        void SetFolderPreventiviDaRivedere(bool flag, int cartellaId);

        void InsertAuxData(AuxData auxData, DbTransaction transaction);
        /// <summary>
        /// UpdateAuxData receives the new data and an AuxDataKey separately, so the row is found by
        /// the key passed even if auxData differs, and it returns an int.
        /// </summary>
        int UpdateAuxData(AuxData auxData, AuxDataKey auxDataKey, DbTransaction transaction);
        void DeleteAuxData(AuxDataKey auxDataKey, DbTransaction transaction);
        bool EliminaTuttiOggettiSuAux(string preventivo_id, string postazione_id, DbTransaction transaction);

        void RemoveCospedizionePreventivo(PreventivoKey preventivoKey, DbTransaction tran);

        void PreventivoCancellaObj(PreventivoKey prevKey, DbTransaction transaction);

        List<NotaChiarimento> loadNote(PreventivoKey idPrev, DbTransaction transaction);

        /// <summary>
        /// Builds a note from the reader's current row, so the reader must already have been
        /// advanced to a row.
        /// </summary>
        NotaChiarimento NotaChiarimentoFromReader(DbDataReader r);

        bool EliminaProgettiOrfani();

        void PreventivoCancellaDefKey(PreventivoKey prevKey, DbTransaction transaction);

        /// <summary>
        /// ClienteElimina reports the outcome as a bool; RemoveClientiSenzaPreventivi returns ints,
        /// the same type as cliente_id.
        /// </summary>
        bool ClienteElimina(int cliente_id);

        IEnumerable<int> RemoveClientiSenzaPreventivi();

        /// <summary>
        /// AddToCospedizione joins a quote to the group of that Guid; tran is optional and the bool
        /// result must be checked.
        /// </summary>
        bool AddToCospedizione(PreventivoKey pk, Guid cosp, DbTransaction tran = null);

        Cospedizione SearchCospedizionePreventivo(PreventivoKey preventivoKey, DbTransaction tran);


        NotaChiarimento GetNotaChiarimento(Guid idNota, DbTransaction transaction);
        List<NotaChiarimento> loadNoteFilter(string filtro, DbTransaction transaction);
        NotaChiarimento loadNota(Guid idNota, DbTransaction transaction = null);


        /// <summary>
        /// The id comes back as a string whatever useGUIDAsPrimaryKey is set to; GetNextId and
        /// SetNextId are the int counter members.
        /// </summary>
        string GetPreventivoId(string idPostazione, bool useGUIDAsPrimaryKey, DbTransaction transaction);

        dsPreventivi.preventiviRow loadPreventivoRow(string nOrdine, DbTransaction transaction);

        Preventivo CreatePreventivoFromPrevId(string preventivoId, string postazioneId, DbTransaction transaction = null);

        /// <summary>
        /// IsPreventivoExists takes no transaction, so a quote inserted in a still-open transaction
        /// is checked outside it.
        /// </summary>
        bool IsPreventivoExists(PreventivoKey pkey);
        void SetAlternativaAttiva(PreventivoKey rigaPreventivoKey, bool flag);

        /// <summary>
        /// InsertPreventivo returns nothing, while UpdatePreventivo and the other update members
        /// report a bool.
        /// </summary>
        void InsertPreventivo(Preventivo preventivo, DbTransaction transaction);

        void PreventivoSetVerifica(Preventivo preventivo, bool valore);

        void PreventiviSetVerifica(List<Preventivo> lista, bool valore);

        bool UpdatePreventivoDataProtocollo(DateTime data, string preventivoId, string postazioneId, DbTransaction transaction);

        bool UpdatePreventivo(Preventivo preventivo, DbTransaction transaction);
        bool UpdatePreventivoStatoAvanzamento(string nuovoStato, string preventivoId, string postazioneId, DbTransaction transaction);
        void PreventivoCancellaCestino(PreventivoKey pkey);
        /// <summary>
        /// CancellaAllegatoNome and EsisteAllegatoNome take an oggettiDataTable as well as the key
        /// and the name.
        /// </summary>
        void CancellaAllegatoNome(PreventivoKey idPreventivo, string nome, DbTransaction transaction, dsPreventivi.oggettiDataTable oggetti);

        void CartellaSpostaPreventivo(Preventivo rigaPreventivo, int cartelladestinazione_id);

        /// <summary>
        /// OggettoAllega has three overloads: the short one has an optional transaction, the next
        /// adds fromFile, and this one adds pathFileCompleto; OggettoAllegaDaFile takes just a file
        /// name and description, with no transaction.
        /// </summary>
        int OggettoAllega(PreventivoKey prevKey, Oggetto info, DbTransaction transaction, bool fromFile, string pathFileCompleto);

        void SetDataPreventivo(PreventivoKey preventivoGraficato, DbTransaction transaction);

        void ResetTestata(PreventivoKey preventivoGraficato, DbTransaction transaction);

        void UpdatePreventivoCollezione(string codiceCollezione, string descrizioneCollezione, PreventivoKey preventivoGraficato, DbTransaction transaction);

        /// <summary>
        /// GetPreventiviProgetto and UpdateCartellaProgetto start from a preventiviRow, not a key.
        /// </summary>
        dsPreventivi.preventiviDataTable GetPreventiviProgetto(dsPreventivi.preventiviRow p);

        void UpdateCartellaProgetto(dsPreventivi.preventiviRow p, int cartellaId);

        PreventivoKey GetProgettoPreventivoId(PreventivoKey pk, DbTransaction transaction);

        /// <summary>
        /// Receives the commands and the campiProibiti list as separate lists and reports a bool.
        /// </summary>
        bool SetVarSetVariable(List<string> varSetCommands, List<string> campiProibiti, PreventivoKey preventivoKey, DbTransaction transaction);

        /// <summary>
        /// OggettoCancella removes one object by id with an optional transaction;
        /// EliminaAllegatiPerId takes a batch of ids with none.
        /// </summary>
        void OggettoCancella(int oggettoID, DbTransaction transaction = null);

        void CancellaAllegatiTipo(PreventivoKey idPreventivo, string tipo, DbTransaction transaction = null);

        /// <summary>
        /// A total is identified by the quote key, codiceTotale and codiceAzienda together, which
        /// ExistsTotalePreventivo checks; valoreTotale is stored as a string.
        /// </summary>
        void SaveTotalePreventivo(PreventivoKey prevKey, string codiceTotale, string codiceAzienda, string valoreTotale, DbTransaction transaction);

        bool ExistsTotalePreventivo(PreventivoKey prevKey, string codiceTotale, string codiceAzienda, DbTransaction transaction);

        bool EsisteAllegatoNome(PreventivoKey idPreventivo, string nome, DbTransaction transaction, dsPreventivi.oggettiDataTable oggetti);

        /// <summary>
        /// getOggettoBytes returns the whole content as one array; OggettoReadBytes reads a slice
        /// into a caller buffer when a single array of the full size is not wanted.
        /// </summary>
        byte[] getOggettoBytes(int oggettoId, DbTransaction transaction);

        /// <summary>
        /// Estrae l'oggetto dall'allegato
        /// </summary>
        /// <param name="preventivokey">Chiave del preventivo associato</param>
        /// <param name="tipo">tipo dell'allegato da cercare.</param>
        /// <param name="transaction">Transazione corrente</param>
        Oggetto GetOggettoTipo(PreventivoKey preventivokey, string tipo, bool withBlob, DbTransaction transaction = null);

        int OggettoAllega(PreventivoKey prevKey, Oggetto info, DbTransaction transaction = null);

        int OggettoAllega(PreventivoKey prevKey, Oggetto info, DbTransaction transaction, bool fromFile);


        int OggettoAllegaDaFile(PreventivoKey pk, string fileName, string fileDesc);


        /// <summary>
        /// CalcolaHashOggetto returns bytes that OggettoSetCheckSum accepts, and the setter reports
        /// a bool.
        /// </summary>
        byte[] CalcolaHashOggetto(int oggetto_id, DbTransaction tran);

        bool OggettoSetCheckSum(byte[] hash, int oggettoId, DbTransaction transaction);

        PreventivoData LoadDat(PreventivoKey prevKey, DbTransaction transaction = null);

        void UpdateCospedizione(Guid guid, string descrizione, DbTransaction tran = null);

        void SetAllegatiGraficato(PreventivoKey preventivoGraficato, bool graficato, DbTransaction transaction = null);

        List<Oggetto> loadOggettiPreventivoNoBlob(PreventivoKey pkey, DbTransaction transaction = null);

        void Extract(PreventivoKey keyPreventivo, string inputString);

        /// <summary>
        /// A Cospedizione is found, removed or inserted by its Guid, and
        /// SearchCospedizionePreventivo finds one from a quote key.
        /// </summary>
        Cospedizione SearchCospedizione(Guid guidCosped);

        void RemoveCospedizione(Guid guid, DbTransaction tran);

        void InsertCospedizione(Cospedizione cosped, DbTransaction tran = null);

        void AllegatoNotaEsporta(string folderPathName, Guid idAllegatoNota);

        /// <summary>
        /// blocchiDaAggiungere is a blocchiDataTable, so rows are added in bulk for one quote.
        /// </summary>
        void BlocchiAggiungi(PreventivoKey prevKey, dsPreventivi.blocchiDataTable blocchiDaAggiungere, DbTransaction transaction);

        string GetVenditoreId(DbTransaction transaction);

        string GetDBGuid(DbTransaction transaction = null);

        bool IsCartellaVuota(int cartella);

        int GetCartellaFromPreventivo(PreventivoKey pk);

        /// <summary>
        /// CreateClienteFromRow has an int overload without a transaction and a row overload with
        /// one.
        /// </summary>
        Cliente CreateClienteFromRow(int clienteID);

        /// <summary>
        /// Both inserts return an int; InsertClienteDetailed also takes noRefresh, which in
        /// UpdateCliente is optional and defaults to false.
        /// </summary>
        int InsertClienteSimple(Cliente cliente, DbTransaction transaction);

        Cliente CreateClienteFromClienteId(int clienteId, DbTransaction transaction = null);

        int InsertClienteDetailed(Cliente cliente, DbTransaction transaction, bool noRefresh);
        bool UpdateCliente(Cliente cliente, int clienteId, DbTransaction transact, bool noRefresh = false);

        Cliente loadCliente(PreventivoKey pkey, DbTransaction transaction = null);

        dsPreventivi.clientiRow loadClienteRow(dsPreventivi.preventiviRow preventivo, DbTransaction transaction);

        Cliente CreateClienteFromRow(dsPreventivi.clientiRow rigaCliente, DbTransaction tran);

        void UpdateCliente(dsPreventivi.clientiRow currentCliente, DbTransaction transaction);

        /// <summary>
        /// Besides the reader, three out values come back: whether the content is compressed, its
        /// length and a DbConnection, so the caller ends up holding the connection as well as the
        /// reader.
        /// </summary>
        DbDataReader DammiReaderBlob(int oggettoId, DbTransaction transaction, out bool oggettoCompresso, out long BlobLength, out DbConnection ConnectionOggettiGrandi);

        /// <summary>
        /// The parameters follow Stream.Write: count bytes from buffer starting at offset are
        /// written at streamOffset within the object, so with an 8192-byte buffer, offset 0, count
        /// 8192 and streamOffset 16384, the third 8 KB chunk of the object is written.
        /// </summary>
        long ScriviBlob(int oggettoId, Int64 streamOffset, byte[] buffer, int offset, int count, DbTransaction transaction);

        string getDatabaseVersion(DbTransaction tran = null);

        List<Collezione> GetCollezioniCliente(int cliente_id, Ambiente amb, DbTransaction transaction);

        /// <summary>
        /// Returns a string; AnnullaBlocco, UpdateDataOraBlocco and RimuoviBlocchi also take
        /// IdPostazione, and GetBlocchiAltri takes one to exclude.
        /// </summary>
        string BloccaPreventivo(PreventivoKey pk, string IdPostazione, DbTransaction tran);

        void AnnullaBlocco(List<PreventivoKey> daRimuovere, string IdPostazione, DbTransaction tran);

        void UpdateDataOraBlocco(List<PreventivoKey> PreventiviBloccati, string IdPostazione);

        IEnumerable<PreventivoKey> GetBlocchiAltri(string IdPostazione);

        void RimuoviBlocchi(string IdPostazione);

        /// <summary>
        /// Same flag as the other ClearBeforeFill setters, for the preventivi Fill members.
        /// </summary>
        void TblAdapterPreventiviClearBeforeFill(bool value);

        IEnumerable<CospedizioneElemento> GetAllCospedizioni();

        bool RestorePrevCounter(DbTransaction transaction);
        void AggiornaNoteAperte(int idCartella, DbTransaction transaction = null);
        List<string> GetDistStanze(PreventivoKey progettoKey, DbTransaction transaction);
        void SetAllObjNoSend(PreventivoKey prevKey, DbTransaction tran);
        void SetRitDatSend(PreventivoKey prevKey, DbTransaction tran);
        void SaveNotaChiarimento(NotaChiarimento nota, DbTransaction transaction);
        bool DeleteNotaChiarimento(Guid idNota, DbTransaction transaction);
        bool ExistsNotaChiarimento(Guid idNota, DbTransaction transaction);
        List<PreventivoKey> GetPreventiviWithConfermaProduzione(DbTransaction transaction);
        /// <summary>
        /// SbloccaNote returns an int count for the given quote.
        /// </summary>
        int SbloccaNote(PreventivoKey preventivo, DbTransaction transaction);
        List<AllegatoNota> loadAllegatiPreventivoNoData(PreventivoKey prev, DbTransaction transaction);
        AllegatoNota loadAllegatoSingoloNota(Guid idAllegato, DbTransaction transaction);
        List<AllegatoNota> loadAllegatiNotaNoData(Guid idNota, DbTransaction transaction);
        List<AllegatoNota> loadAllegatiNota(Guid idNota, DbTransaction transaction);
        bool ExistsAllegatoNota(Guid idAllegato, DbTransaction transaction);
        void DeleteAllegatoNota(Guid idAllegato, DbTransaction transaction);
        /// <summary>
        /// getSQLDate returns a DateTime read through the transaction, not the local clock.
        /// </summary>
        DateTime getSQLDate(DbTransaction transaction);
        void SaveAllegatoNota(AllegatoNota allegato, DbTransaction transaction);

        /// <summary>
        /// The checksum here is a nullable Guid, unlike the byte array that OggettoSetCheckSum
        /// takes.
        /// </summary>
        void TblAdapterOggettiUpdateSetCheckSumQuery(Guid? g, int oggetto_id);

        /// <summary>
        /// offset is a long position within the object and count an int size of the slice; the
        /// result is a long.
        /// </summary>
        long OggettoReadBytes(int oggettoId, DbTransaction transaction, byte[] buffer, long offset, int count);

        int TblAdapterPreventiviUpdateEstimateDateSent2(DateTime? data_invio, DateTime? data_consegna_prev, string PreventivoId, string PostazioneId);

        void TblAdapterClientiFillByCF(dsPreventivi.clientiDataTable ct, string codiceFiscale);

        /// <summary>
        /// Param2 is typed object, so the caller chooses what value is passed.
        /// </summary>
        void TblAdapterPreventiviFillByAgenteStato(dsPreventivi.preventiviDataTable pdt, string stato, object Param2);

        /// <summary>
        /// The preventivi_bloccati members address rows by id, station and postazione_blocco, and
        /// return int counts.
        /// </summary>
        int TblAdapterPreventiviBloccatiUpdateDataOraBloccoQuery(DateTime dataSQL, string original_PreventivoId, string original_PostazioneId, string original_postazione_blocco);

        int TblAdapterPreventiviBloccatiCountBlocchi(string PreventivoId, string PostazioneId);

        int TblAdapterPreventiviBloccatiInsert(string PreventivoId, string PostazioneId, DateTime dataoraBlocco, string postazione_blocco);

        dsPreventivi.preventivi_bloccatiDataTable TblAdapterPreventiviBloccatiGetDataByPrevID(string PreventivoId, string PostazioneId);

        int TblAdapterPreventiviBloccatiDeletePostazioneQuery(string postazione);

        int TblAdapterPreventiviBloccatiDeletePrevIdPostIdPostazBloccoQuery(string PreventivoId, string PostazioneId, string postazione_blocco);

        int? TblAdapterAllegatoNotaCountQuery(Guid IdAllegato);

        int TblAdapterPreventiviUpdateConfermaProduzioneQuery(bool? conferma_prod, string PreventivoId, string PostazioneId);

        /// <summary>
        /// This Fill returns an int, as adapter Fill calls return the number of rows loaded.
        /// </summary>
        int TblAdapterBlocchiFillById(dsPreventivi.blocchiDataTable tabellablocchi, int bloccoId);

        int? TblAdapterBlocchiCountCodiceQuery(string PreventivoId, string PostazioneId, string bloccoCodice);

        void SetParametro(string ParamName, int ParamValue);

        bool HaAllegatiTxe(string PreventivoId, string PostazioneId);

        /// <summary>
        /// Takes eight arguments and no transaction, and reports success as a bool.
        /// </summary>
        bool CreaPreventivoSuProgetto(PreventivoKey preventivo, PreventivoKey progetto, string riferimento, string codiceCollezione, string desCollezione, string codiceTipo, string desTipo, string owner);

        void StoricizzaRit(PreventivoKey idPreventivo, DbTransaction transaction);
        IEnumerable<ProgettoDate> GetDateProgetti(int idCartella);

        bool CheckConnessione();

        /// <summary>
        /// AggiornaComuni takes the list together with an int version, the same type VersioneComuni
        /// returns.
        /// </summary>
        int VersioneComuni();
        IEnumerable<Comune> GetComuni();
        void AggiornaComuni(IEnumerable<Comune> comuni, int Versione);

        IEnumerable<string> GetOperatori();
        void SetOperatori(IEnumerable<string> listaOperatori);
        IEnumerable<string> GetOperatoriUtilizzati();
        /// <summary>
        /// IncludiCancellati defaults to false.
        /// </summary>
        IEnumerable<Preventivo> GetPreventiviDelProgetto2(PreventivoKey progettoKey, bool IncludiCancellati = false);
        IEnumerable<Preventivo> GetProgettiDaScegliere();
        /// <summary>
        /// The parameterless overload and the one taking ambienti both return Preventivo objects.
        /// </summary>
        IEnumerable<Preventivo> GetProgettiDaScegliere(IEnumerable<string> ambienti);
        /// <summary>
        /// Every folder, system ones included.
        /// </summary>
        IEnumerable<Cartella> GetCartelle();
        IEnumerable<Blocco> GetBlocchi(PreventivoKey pk);
        /// <summary>
        /// No object of the quote is its preview any more.
        /// </summary>
        void ResetAnteprimaOggetto(PreventivoKey pk);
        void EliminaAllegatiPerId(IEnumerable<int> oggettiId);
        /// <summary>
        /// The drawing saved as a save point (type "tmprit") becomes the quote's drawing ("rit").
        /// </summary>
        void UpgradeSavePointToRit(int oggettoId, string descrizione);
        /// <summary>
        /// The key of the quote with that id, whatever its station; PreventivoKey.Empty when none.
        /// </summary>
        PreventivoKey GetPreventivoKeyEasy(string preventivoId);
        void TerminaTransaction();

        /// <summary>
        /// GetNextId and SetNextId both run in the caller's transaction; SetNextId returns an int.
        /// </summary>
        int GetNextId(DbTransaction transaction);
        int SetNextId(int nextid, DbTransaction transaction);


        /// <param name="cliente_id"> se diverso da 0 filtra solo il cliente specificato</param>
        IEnumerable<Cliente> GetClienti(string ambiente=null, bool conAmbienteVuoto=true, int cliente_id = 0);

        /// <summary>
        /// The range is given by two dates, dtfrom and dtto.
        /// </summary>
        IEnumerable<ClienteDaRichiamare> GetClientiDaRichiamare(DateTime dtfrom, DateTime dtto);

        /// <summary>
        /// offset and count both default to 0; ContaPreventiviCartellaID gives the total for the
        /// same folder.
        /// </summary>
        IEnumerable<Preventivo> GetListaPreventiviFromCartellaID(int cartella_id, int offset = 0, int count = 0);

        /// <summary>
        /// dopoDel and primaDel bound the dates, as in GetListaPreventiviDaInviare.
        /// </summary>
        IEnumerable<Preventivo> GetListaPreventiviInviati(DateTime dopoDel, DateTime primaDel);

        IEnumerable<Preventivo> GetListaPreventiviRiferimento(string riferimento);


        int ContaPreventiviCartellaID(int cartella_id);

        Cliente GetClientePerId(int cliente_id);

        /// <summary>
        /// CartellaRoot and CartellaPadre return folder ids as ints, which GetCartella and
        /// GetCartelleFiglie accept.
        /// </summary>
        int CartellaRoot(int cartella_id);

        int CartellaPadre(int cartella_id);

        bool IsCartellaSistema(int cartella_id);

        IEnumerable<Cartella> GetCartelleFiglie(int cartella_id);

        Cartella GetCartella(int cartella_id);

        void ModificaCartella(int cartella_id, string nome, string descrizione);

        void CreaCartella(int cartella_id_padre, string nome, string descrizione);

        /// <summary>
        /// A system folder is found by name and its id returned.
        /// </summary>
        int GetIdCartellaSistema(string nome);

        void InserisciPrevInCartella(PreventivoKey preventivo, int cartellaId);

        /// <summary>
        /// CreaNuovoCliente returns an int, while ModificaCliente returns nothing.
        /// </summary>
        int CreaNuovoCliente(Cliente cli);

        void ModificaCliente(Cliente cli);

        void CreaNuovoPreventivo(Preventivo prev);

        void ModificaPreventivo(Preventivo prev);

        void SalvaSettingAmbiente(Cliente cliente);
        IEnumerable<SettingAmbiente> GetSettingAmbiente(int cliente_id);

        /// <summary>
        /// Returns nothing, so its work shows only in the Preventivo objects of the list passed in.
        /// </summary>
        void RiempiClientiPrev(List<Preventivo> lista);

        void EliminaPreventivoDefinitivamente(PreventivoKey p);

        void BonificaAmbientiFillOne(string nomeAmbiente);

        int ContaPreventiviDaInviare();

        IEnumerable<Preventivo> GetListaPreventiviDaInviare(DateTime dopoDel, DateTime primaDel);

        IEnumerable<Preventivo> GetListaPreventiviSearch(string riferimento, string contatto, string preventivo_id, string ordine_id, string stato, bool @or);

        bool RipristinaDaCestino(PreventivoKey pkey);

        bool IsCartelleSistemaAllineate();

        /// <summary>
        /// The In getters and Out setters exchange SincronizzaCloud values separately for clienti
        /// and for preventivi.
        /// </summary>
        SincronizzaCloud GetSincronizzaInClienti();
        SincronizzaCloud GetSincronizzaInPreventivi();

        void AggiornaCartelleSistemaCloud(DataTable cartelle);

        void SetSincronizzaOutClienti(SincronizzaCloud SincOut);
        void SetSincronizzaOutPreventivi(SincronizzaCloud SincOut);
        /// <summary>
        /// Cloud clienti are addressed by Guid; GetClientePerGuid takes a string and returns the
        /// local int id, and GetClienteCloudPerId returns a nullable Guid for the opposite
        /// direction.
        /// </summary>
        bool SetClienteLocked(Guid cliente_id_cloud, DbTransaction transaction);
        int GetClientePerGuid(string guid, DbTransaction transaction);

        Guid? GetClienteCloudPerId(int cliente_id, DbTransaction transaction);
        bool SetPreventivoLocked(string preventivo_id, DbTransaction transaction);

        #region dimensione database e aux

        /// <summary>
        /// The size of the database's data files, the space their data use and their size limit
        /// (-1 when there is none), in MB.
        /// </summary>
        DBOccupation getDBOccupation();

        /// <summary>
        /// The same for the aux database of that number (from 1), or null when there is none.
        /// </summary>
        DBOccupation getDBOccupationAux(int idAux);

        /// <summary>
        /// The quotes whose heavy attachments (models, images, PDF and 3D files, not previews)
        /// the cleanup would remove: those sent more than the given months ago, and with
        /// includiPreventivi also those never sent and inserted before then.
        /// </summary>
        int ContaAllegatiPesanti(bool includiPreventivi, int mesi);

        /// <summary>
        /// Removes the heavy attachments of the quotes ContaAllegatiPesanti counts; the result is
        /// the number of attachments removed.
        /// </summary>
        int CancellaAllegatiPesanti(bool includiPreventivi, int mesi);

        /// <summary>
        /// The number of attachments whose content stands in an aux database.
        /// </summary>
        int ContaOggettiAux();

        /// <summary>
        /// Brings one attachment back from its aux database; false when none is left.
        /// </summary>
        bool RipristinaDaAux();

        /// <summary>
        /// The name of the database the program works on (the catalog, or the file's name).
        /// </summary>
        string GetDBName();

        /// <summary>
        /// Gives back the room the database's log holds on to.
        /// </summary>
        void CompattaLog();

        /// <summary>
        /// The version of the quote's drawing (its "rit" object) an online store's project gave
        /// it; 0 when it has none.
        /// </summary>
        int GetVersioneRit(PreventivoKey key);

        #endregion
    }
}
