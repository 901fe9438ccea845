/*
 * Deletes, reads and numbers quotes, clarification notes, clients and co-shipments in SQL Server
 * through the shared OLE DB Connection, using typed table adapters, hand-built OleDbCommand
 * objects and Dapper side by side. Write paths wrap their work in a transaction from
 * CreaTransaction and call Commit as the last step, so an exception before that point leaves the
 * work uncommitted. The Dapper calls run on CurrentTransaction, while the OleDbCommand-based
 * methods use the DbTransaction they are given, cast to OleDbTransaction. Cascading deletes such
 * as PreventivoCancellaObj call the smaller delete and load methods here in a fixed order, because
 * later steps remove the rows that earlier steps use to find their targets. Every note reader maps
 * rows through NotaChiarimentoFromReader, and the quote listings build on the shared SELECT from
 * QueryPreventivo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Dapper;


using RallaTec.TGeo.DataLibrary.Data;


using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;


namespace RallaTec.TGeo.DataLibrary.DataAccess
{
	public partial class MSSQLTgeoDataAccess : ITGeoDataAccess
	{

		#region AuxData

		/// <summary>
		/// Cancella record dalla riga tab_aux
		/// </summary>
		/// <param name="auxDataKey"></param>
		/// <param name="transaction"></param>
		public void DeleteAuxData(AuxDataKey auxDataKey, DbTransaction transaction)
		{
			// The adapter is bound to the same auto transaction, so the delete by Azienda, Tabella
			// and RigaID and the commit act on one unit of work.
			using (IxteriaDbAutoTransaction autoTransaction = CreaTransaction(transaction))
			using (new TransactAdapter(TblAdapterAuxData, autoTransaction))
			{
				TblAdapterAuxData.Delete(auxDataKey.Azienda, auxDataKey.Tabella, auxDataKey.RigaID);
				autoTransaction.Commit();
			}
		}



		/// <summary>
		/// Elimina tutte le righe associate al preventivo+postazione da tab_aux e oggetti_rif.
		/// </summary>
		/// <param name="preventivo_id"></param>
		/// <param name="postazione_id"></param>
		/// <param name="transaction"></param>
		/// <returns></returns>
		public bool EliminaTuttiOggettiSuAux(string preventivo_id, string postazione_id, DbTransaction transaction)
		{
			// Any failure, whether from the SQL batch or the connection, is logged and reported as
			// false instead of being thrown. PreventivoCancellaObj does not check this result, so
			// its remaining deletes still run.
			try
			{
				using (OleDbCommand cmd = new OleDbCommand(string.Empty, Connection, transaction as OleDbTransaction))
				{
					// The batch copies the matching object ids into #temp and walks them with a
					// cursor. Each aux database name is built at run time, for example DB_NAME()
					// 'Tgeo' and database_id 3 give 'Tgeo_Aux3'. Rows in that database's
					// oggetti_aux are deleted with dynamic SQL, then the object's oggetti_rif row
					// is removed. The join on oggetti means the objects must still exist when this
					// runs.
					string strSql = @"
	declare @PrevId varchar(max)
	declare @PostId varchar(max)

	set @PrevId=?
	set @PostId=?

	SET NOCOUNT ON

	declare @database_id int
	declare @oggetto_id int

	
		select orif.oggetto_id, orif.database_id 
		into #temp
		from oggetti_rif orif
			join oggetti o on o.oggetto_id = orif.oggetto_id
		where o.preventivo_id=@PrevId and o.postazione_id=@PostId


	DECLARE crs_oggetti CURSOR LOCAL FAST_FORWARD FOR
		select * from #temp
	open crs_oggetti

	FETCH NEXT FROM crs_oggetti into @oggetto_id, @database_id

	WHILE (@@FETCH_STATUS = 0)
	BEGIN

		declare @dbname_aux varchar(100)
		declare @query varchar(max)
		set @dbname_aux= DB_NAME()+'_Aux'+LTRIM(STR(@database_id))
		set @query ='delete from '+@dbname_aux+'.dbo.oggetti_aux where oggetto_id ='+ STR(@oggetto_id) 
		exec (@query)	
		delete from oggetti_rif where oggetto_id=@oggetto_id
						
		FETCH NEXT FROM crs_oggetti INTO @oggetto_id, @database_id
	END
	CLOSE crs_oggetti

	SET NOCOUNT OFF

	drop table #temp
						
						";
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = strSql;
					// OLE DB binds parameters by position, so these two must stay in the same
					// order as the two '?' marks in the set statements at the top of the batch.
					cmd.Parameters.AddWithValue("@PrevId", preventivo_id);
					cmd.Parameters.AddWithValue("@PostId", postazione_id);
					cmd.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				Logger.Error("EliminaTuttiOggettiSuAux : Message = {0}\r\nStacjTrace={1}", ex.Message, ex.StackTrace);
				return false;
			}
			return true;
		}
		#endregion


		/// <summary>
		/// rimuove la cospedizione di un preventivo
		/// </summary>
		/// <param name="preventivoKey"></param>
		/// <param name="tran"></param>
		public void RemoveCospedizionePreventivo(PreventivoKey preventivoKey, DbTransaction tran)
		{
			// A null or empty key is a silent no-op rather than a delete with empty criteria.
			if (preventivoKey == null || preventivoKey == PreventivoKey.Empty)
			{
				return;
			}

			Connection.Execute("delete from cospedizioni_preventivi where preventivo_id=? and postazione_id=?"
				, new
				{
					preventivoKey.PreventivoId,
					preventivoKey.PostazioneId
				}, CurrentTransaction);
		}

		/// <summary>
		/// Elimina Preventivo Inviato, usa cartella Inviati e mette data eliminazione
		/// </summary>
		/// <param name="prevKey">PreventivoKey</param>
		/// <param name="transaction">Transazione</param>
		public void PreventivoCancellaObj(PreventivoKey prevKey, DbTransaction transaction)
		{
			Trace.WriteLine($"PreventivoCancellaObj {prevKey}");
			using (IxteriaDbAutoTransaction autoTransaction = CreaTransaction(transaction))
			using (new TransactAdapter(TblAdapterNoteChiarimento, autoTransaction))
			using (new TransactAdapter(TblAdapterAllegatoNota, autoTransaction))
			using (new TransactAdapter(TblAdapterPreventivi, autoTransaction))
			using (new TransactAdapter(TblAdapterCartellePreventivi, autoTransaction))
			{

				// Notes are loaded first because their attachments can only be found by note id,
				// and that id is no longer available once the notes themselves are deleted.
				var lstnote = loadNote(prevKey, autoTransaction.Tran);
				if (lstnote != null)
				{
					foreach (var n in lstnote)
					{
						// devo cancellare gli allegati
						TblAdapterAllegatoNota.DeleteByNotaIDQuery(n.Id);
					}
				}

				//cancello gli oggetti aux
				EliminaTuttiOggettiSuAux(prevKey.PreventivoId, prevKey.PostazioneId, autoTransaction.Tran);
				//cancello le note
				TblAdapterNoteChiarimento.DeleteByPrevIDQuery(prevKey.PreventivoId, prevKey.PostazioneId);

				//cancello tutti gli oggetti del preventivo
				TblAdapterOggettiDeleteAllObjects(prevKey);

				//cancello il preventivo
				TblAdapterPreventivi.DeleteQuery(prevKey.PreventivoId, prevKey.PostazioneId);

				//cancello la relazione preventivi cartelle
				TblAdapterCartellePreventivi.Delete(prevKey.PreventivoId, prevKey.PostazioneId);
				//eseguo commit
				autoTransaction.Commit();
			}
		}




		/// <summary>
		/// Carica Note associate ad un preventivo
		/// </summary>
		/// <param name="idPrev"></param>
		/// <returns></returns>
		public List<NotaChiarimento> loadNote(PreventivoKey idPrev, DbTransaction transaction)
		{
			// Returns an empty list, not null, when the quote has no notes. The notes come back in
			// ascending progr_nota order.
			List<NotaChiarimento> lstNote = new List<NotaChiarimento>();
			using (OleDbCommand selectOleDb = new OleDbCommand())
			{
				selectOleDb.Connection = Connection;
				selectOleDb.Transaction = transaction as OleDbTransaction;

				selectOleDb.CommandText =
					"SELECT [id_nota]" +
					"       ,[preventivo_id]" +
					"      ,[postazione_id]" +
					"      ,[stato_nota] " +
					"      ,[id_nota_padre]" +
					"      ,[progr_nota]" +
					"      ,[operatore_creatore]" +
					"      ,[rif_metron]" +
					"      ,[data_creazione]" +
					"      ,[richiede_traduzione]" +
					"      ,[descrizione]" +
					"      ,[descrizione_lingua_cliente]" +
					"      ,[risposta]" +
					"      ,[risposta_tradotta] " +
					"      ,[utente_risposta] "
					+
					"FROM [note_chiarimento] " +
					"WHERE [preventivo_id] = ? AND [postazione_id] = ? " +
					"ORDER BY [progr_nota] ASC";
				// The parameters are declared with type and size before Prepare, and only then are
				// their values assigned. The order of the two parameters matches the order of the
				// two '?' marks.
				selectOleDb.Parameters.Add(new OleDbParameter("preventivo_id", OleDbType.VarWChar, 50));
				selectOleDb.Parameters.Add(new OleDbParameter("postazione_id", OleDbType.VarWChar, 50));
				selectOleDb.Prepare();
				selectOleDb.Parameters[0].Value = idPrev.PreventivoId;
				selectOleDb.Parameters[1].Value = idPrev.PostazioneId;

				using (OleDbDataReader r = selectOleDb.ExecuteReader())
				{
					while (r.Read())
					{
						NotaChiarimento nota = NotaChiarimentoFromReader(r);
						if (nota != null)
							lstNote.Add(nota);
					}
				}
			}
			return lstNote;
		}

		/// <summary>
		/// Returns null only when the reader is null or closed. The nullable columns become
		/// Guid.Empty or string.Empty. The columns id_nota, progr_nota, data_creazione and
		/// richiede_traduzione are converted without a DBNull check, so a NULL in any of them
		/// throws. A richiede_traduzione value of 1 or any other nonzero value maps to true.
		/// </summary>
		public NotaChiarimento NotaChiarimentoFromReader(DbDataReader r)
		{
			if (r == null || r.IsClosed)
				return null;
			return new NotaChiarimento()
			{
				Id = new Guid(r["id_nota"].ToString()),
				Preventivo = new PreventivoKey( r["preventivo_id"].ToString(),
				 r["postazione_id"].ToString()),
				StatoNota = r["stato_nota"].ToString(),
				IdNotaPadre = r.IsDBNull(r.GetOrdinal("id_nota_padre"))
										? Guid.Empty : new Guid(r["id_nota_padre"].ToString()),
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

		/// <summary>
		/// Rimuove i progetti che non hanno preventivi
		/// </summary>
		public bool EliminaProgettiOrfani()
		{
			// A project is a preventivi row with progetto = 1. It counts as orphaned when no other
			// preventivi row points to it through progetto_preventivo_id and
			// progetto_postazione_id. Dapper's Query is buffered by default, so the whole key list
			// is read before the first deletion starts. The method returns true whenever it does
			// not throw.
			using (var autoTransaction = this.CreaTransaction(null))
			{
				// cerca progetti orfani 
				foreach (var prin in Connection.Query<PreventivoKey>(@"select prj.preventivo_id PreventivoId,prj.postazione_id PostazioneId from preventivi prj
							left join preventivi p on p.progetto_preventivo_id = prj.preventivo_id and p.progetto_postazione_id = prj.postazione_id
					where prj.progetto = 1 and p.preventivo_id is null"
				, null, CurrentTransaction))
				{
					EliminaPreventivoDefinitivamente(prin);
				}
				autoTransaction.Commit();
			}

			return true;
		}


		/// <summary>
		/// Elimina Preventivo definitivamente
		/// </summary>
		/// <param name="prevKey">Chiave preventivoj</param>
		/// <param name="transaction">Transazione</param>
		public void PreventivoCancellaDefKey(PreventivoKey prevKey, DbTransaction transaction)
		{
			// The definitive deletion and the commit share one auto transaction, which may be
			// built on the caller's transaction.
			using (var autoTransaction = this.CreaTransaction(transaction))
			{
				EliminaPreventivoDefinitivamente(prevKey);
				autoTransaction.Commit();
			}
		}

		/// <summary>
		/// elimina un cliente NON CHIAMARE DIRETTAMENTE
		/// </summary>
		/// <param name="cliente_id"></param>
		public bool ClienteElimina(int cliente_id)
		{
			// Any exception, whether from the orphan cleanup or the client delete, is swallowed
			// and reported as false. In that case the transaction is disposed without Commit being
			// called.
			try
			{
				using (var autoTransaction = this.CreaTransaction(null))
				{
					// elimina i progetti senza preventivi
					EliminaProgettiOrfani();

					this.Connection.Execute("delete from clienti where cliente_id = ?", new { cliente_id }, CurrentTransaction);

					autoTransaction.Commit();
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Rimuove i clienti che non hanno preventivi
		/// </summary>
		public IEnumerable<int> RemoveClientiSenzaPreventivi()
		{
			// The OUTPUT clause returns the id of every deleted client. Query<int> is buffered by
			// default, so the delete runs when this method is called, not when the result is
			// enumerated.
			return Connection.Query<int>(@"DELETE FROM clienti OUTPUT DELETED.cliente_id WHERE NOT cliente_id IN (SELECT cliente_id FROM preventivi)", null, CurrentTransaction);
		}



		/// <summary>
		/// aggiunge un preventivo a una cospedizione 
		/// </summary>
		/// <param name="pk"></param>
		/// <param name="cosp"></param>
		/// <param name="tran"></param>
		/// <returns></returns>
		public bool AddToCospedizione(PreventivoKey pk, Guid cosp, DbTransaction tran)
		{
			// Any existing link is removed first, so this path leaves exactly one
			// cospedizioni_preventivi row for the quote. The method returns true unless the insert
			// throws.
			Trace.WriteLine($"AddToCospedizione {pk.PreventivoId} {cosp}");
			this.RemoveCospedizionePreventivo(pk, tran);
			Connection.Execute(@"
       insert into cospedizioni_preventivi(preventivo_id, postazione_id, guid_cospedizione) values(?, ?, ?) "
				, new
				{
					pk.PreventivoId,
					pk.PostazioneId,
					Guid = cosp
				}, CurrentTransaction);

			return true;
		}

		/// <summary>
		/// Ritorna la cospedizione associata al preventivo
		/// </summary>
		/// <param name="preventivoKey"></param>
		/// <param name="tran"></param>
		/// <returns></returns>
		public Cospedizione SearchCospedizionePreventivo(PreventivoKey preventivoKey, DbTransaction tran)
		{
			// Returns null for a null or empty key, when no co-shipment is linked to the quote,
			// and when the query throws.
			if (preventivoKey == null || preventivoKey == PreventivoKey.Empty)
			{
				return null;
			}

			try
			{
				// The column aliases match the property names of Cospedizione so that Dapper can
				// map them. If several links existed, only the first row would be returned.
				return Connection.QueryFirstOrDefault<Cospedizione>(@"select c.descrizione Descrizione, c.guid_cospedizione Guid, c.data_creazione DataCreazione 
	                            from cospedizioni c
	                            join cospedizioni_preventivi cp on c.guid_cospedizione = cp.guid_cospedizione
	                            where cp.preventivo_id = ? and cp.postazione_id= ?"
	, new
	{
		preventivoKey.PreventivoId,
		preventivoKey.PostazioneId
	}, CurrentTransaction);
			}
			catch
			{
				return null;
			}
		}


		/// <summary>
		/// Carica una nota chiarimento
		/// </summary>
		/// <param name="idNota"></param>
		/// <returns></returns>
		public NotaChiarimento GetNotaChiarimento(Guid idNota, DbTransaction transaction)
		{
			// A missing note gives null. Any failure, including a mapping error in
			// NotaChiarimentoFromReader, is rethrown as a translated message with the original
			// exception kept as inner.
			try
			{
				using (OleDbCommand selectOleDb = new OleDbCommand())
				{
					selectOleDb.Connection = Connection;
					selectOleDb.Transaction = transaction as OleDbTransaction;

					selectOleDb.CommandText =
						"SELECT [id_nota]" +
						"       ,[preventivo_id]" +
						"      ,[postazione_id]" +
						"      ,[stato_nota] " +
						"      ,[id_nota_padre]" +
						"      ,[progr_nota]" +
						"      ,[operatore_creatore]" +
						"      ,[rif_metron]" +
						"      ,[data_creazione]" +
						"      ,[richiede_traduzione]" +
						"      ,[descrizione]" +
						"      ,[descrizione_lingua_cliente]" +
						"      ,[risposta]" +
						"      ,[risposta_tradotta] " +
						"      ,[utente_risposta] "
						+
						"FROM [note_chiarimento]  with (NOLOCK, READUNCOMMITTED)" +
						"WHERE [id_nota] = ? ";
					selectOleDb.Parameters.Add(new OleDbParameter("id_nota", OleDbType.Guid));
					selectOleDb.Prepare();
					selectOleDb.Parameters[0].Value = idNota;

					using (OleDbDataReader r = selectOleDb.ExecuteReader())
					{
						if (r.Read())
						{
							return NotaChiarimentoFromReader(r);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception(TranslateManager.Traduci(@"Errore nel caricamento delle note chiarimento"), ex);
			}
			return null;
		}

		/// <summary>
		/// The filtro text is placed verbatim between FROM and ORDER BY, so it must be a complete
		/// clause such as 'WHERE ...', possibly preceded by joins. The selected columns are
		/// qualified with the table name so that a joined table with the same column names does not
		/// make them ambiguous.
		/// </summary>
		public List<NotaChiarimento> loadNoteFilter(string filtro, DbTransaction transaction)
		{
			List<NotaChiarimento> lstNote = new List<NotaChiarimento>();
			using (OleDbCommand selectOleDb = new OleDbCommand(string.Empty, Connection, transaction as OleDbTransaction))
			{

				selectOleDb.CommandText =
					"SELECT [note_chiarimento].[id_nota]" +
					"       ,[note_chiarimento].[preventivo_id]" +
					"      ,[note_chiarimento].[postazione_id]" +
					"      ,[note_chiarimento].[stato_nota] " +
					"      ,[note_chiarimento].[id_nota_padre]" +
					"      ,[note_chiarimento].[progr_nota]" +
					"      ,[note_chiarimento].[operatore_creatore]" +
					"      ,[note_chiarimento].[rif_metron]" +
					"      ,[note_chiarimento].[data_creazione]" +
					"      ,[note_chiarimento].[richiede_traduzione]" +
					"      ,[note_chiarimento].[descrizione]" +
					"      ,[note_chiarimento].[descrizione_lingua_cliente]" +
					"      ,[note_chiarimento].[risposta]" +
					"      ,[note_chiarimento].[risposta_tradotta] " +
					"      ,[note_chiarimento].[utente_risposta] " +
					" FROM [note_chiarimento] " + filtro + " ORDER BY [note_chiarimento].[progr_nota] ASC";

				selectOleDb.Prepare();

				using (OleDbDataReader r = selectOleDb.ExecuteReader())
				{
					while (r.Read())
					{
						NotaChiarimento nota = NotaChiarimentoFromReader(r);
						if (nota != null)
							lstNote.Add(nota);
					}
				}
			}
			return lstNote;
		}


		/// <summary>
		/// Carica la nota con l'id indicato
		/// </summary>
		/// <param name="idNota"></param>
		/// <returns>Oggetto note</returns>
		public NotaChiarimento loadNota(Guid idNota, DbTransaction transaction)
		{
			NotaChiarimento nota;
			// The GUID is written into the filter as a quoted literal, for example WHERE id_nota =
			// '…'. Zero matches return null, one match returns that note, and more than one
			// throws.
			var lstnote = loadNoteFilter(string.Format(@"WHERE id_nota = '{0}'", idNota.ToString()), transaction);
			if (lstnote.Count == 0)
			{
				return null;
			}
			else if (lstnote.Count == 1)
			{
				nota = lstnote[0];
			}
			else
			{
				throw new Exception("Errore chiave nota duplicata");
			}
			return nota;
		}

		/// <summary>
		/// Restituisce l'id del prossimo preventivo da creare
		/// </summary>
		/// <returns>L'id</returns>
		public int GetNextId(DbTransaction transaction)
		{
			// Reads the counter from the first infodb row. If the table has no rows, Dapper's
			// QueryFirstOrDefault<int> returns 0.
			var id = Connection.QueryFirstOrDefault<int>("select top 1 preventivo_id from infodb", null, transaction);
			return id;
		}

		/// <summary>
		/// Imposta il nuovo valore in campo infodb.preventivo_id
		/// </summary>
		/// <param name="nextid">Prossimo id</param>
		/// <param name="transaction"></param>
		/// <returns></returns>
		public int SetNextId(int nextid, DbTransaction transaction)
		{
			// The update has no WHERE clause, so it sets every infodb row. The returned count
			// tells the caller how many rows were changed.
			var recordsAffected = Connection.Execute("update infodb set preventivo_id =? ", new { preventivo_id = nextid }, transaction);
			return recordsAffected;
		}

		/// <summary>
		/// Ritorna id del preventivo da assegnare.
		/// </summary>
		/// <param name="idPostazione"></param>
		/// <param name="useGUIDAsPrimaryKey"></param>
		/// <param name="transaction"></param>
		/// <returns></returns>
		public string GetPreventivoId(string idPostazione, bool useGUIDAsPrimaryKey, DbTransaction transaction)
		{
			// In GUID mode a new GUID string is returned without touching the database or the
			// counter.
			if (useGUIDAsPrimaryKey)
			{
				return System.Guid.NewGuid().ToString();
			}

			using (var autoTransaction = this.CreaTransaction(transaction))
			using (new TransactAdapter(TblAdapterInfoDb, autoTransaction))
			using (new TransactAdapter(TblAdapterPreventivi, autoTransaction))
			{
				// Incremento prossimo id
				if (1 != TblAdapterInfoDb.IncPrevId())
					throw new Exception("Aggiornati più di un record in infodb");
				// Ricarico per ottenre valore aggiornato
				TblAdapterInfoDb.Fill(DsPreventivi.infodb);
				// Compongo nuovo id
				int id = DsPreventivi.infodb[0].preventivo_id;
				// For example, with postazione 'P1' and a counter of 42 the id is '<current
				// year>_P1_00042'. PadLeft only adds zeros, so a counter above 99999 keeps all its
				// digits.
				string res = (DateTime.Now.Year).ToString() + @"_" + idPostazione + @"_" + id.ToString().PadLeft(5, '0');
				// Verifico che questo id non sia già presente fra i preventivi
				try
				{
					// On a collision the counter increase is committed, so the next call tries a new
					// id. On an error, the method returns before Commit.
					if ((int)TblAdapterPreventivi.CountQuery(res, idPostazione) > 0)
					{
						// Problema! Non posso creare il preventivo!
						autoTransaction.Commit();
						// An empty string signals failure to the caller, both on a collision and
						// on any error in the count query.
						return string.Empty;
					}
				}
				catch
				{
					// Anche questo è un problema!
					return string.Empty;
				}

				autoTransaction.Commit();
				return res;
			}
		}

		/// <summary>
		/// Carica la riga del preventivo con il numero d'ordine indicato.
		/// </summary>
		/// <param name="nOrdine"></param>
		/// <returns></returns>
		public dsPreventivi.preventiviRow loadPreventivoRow(string nOrdine, DbTransaction transaction)
		{
			// Returns the row only when exactly one quote matches the order number. Both no match
			// and more than one match give null.
			dsPreventivi.preventiviRow result = null;
			using (new TransactAdapter(TblAdapterPreventivi, transaction))
			{
				dsPreventivi.preventiviDataTable dtPrev = new dsPreventivi.preventiviDataTable();
				TblAdapterPreventivi.FillByOrdineID(dtPrev, nOrdine);
				if (dtPrev.Count == 1)
				{
					result = dtPrev[0];
				}
			}
			return result;
		}



		/// <summary>
		/// Restituisce la query di base per la ricerda dei preventivi
		/// </summary>
		/// <returns></returns>
		private string QueryPreventivo(string select_add = "")
		{
			// select_add is inserted into the SELECT list, so it must begin with a comma.
			// da_rivedere, bloccato and ha_savepoint are computed from whether a matching row
			// exists in preventivi_da_rivedere, in preventivi_bloccati, or in oggetti with tipo
			// 'tmprit'. The inner joins to cartelle_preventivi and clienti drop quotes that have
			// no folder row or no client. Callers append a WHERE clause after the trailing
			// whitespace.
			return @"select p.* , c.cartella_id, cospmain.descrizione cospedizione, cast(cospmain.guid_cospedizione as varchar(100)) guid_cospedizione
										, cast(case when dr.preventivo_id is null then 0 else 1 end as BIT) da_rivedere
										, prj.riferimento RiferimentoProgetto --, isnull(grp.NPrevInProgetto, 0) NPrevInProgetto
										, case when pbloc.postazione_blocco is null then 0 else 1 end bloccato, pbloc.postazione_blocco
										, case when exists (select 1 from oggetti sp where sp.preventivo_id = p.preventivo_id and sp.postazione_id = p.postazione_id and sp.tipo = 'tmprit') then 1 else 0 end ha_savepoint
										, ragione_sociale cliente_ragionesociale, cognome cliente_cognome, nome cliente_nome " + select_add + @"
                    from preventivi p 
                        join cartelle_preventivi c on c.preventivo_id = p.preventivo_id and c.postazione_id = p.postazione_id
                        left join cospedizioni_preventivi cosp on cosp.preventivo_id = p.preventivo_id and cosp.postazione_id = p.postazione_id
                        left join cospedizioni cospmain on cosp.guid_cospedizione = cospmain.guid_cospedizione
						left join preventivi_da_rivedere dr on dr.preventivo_id = p.preventivo_id and dr.postazione_id = p.postazione_id 
						left join preventivi prj on p.progetto_preventivo_id = prj.preventivo_id and  p.progetto_postazione_id = prj.postazione_id
						left join preventivi_bloccati pbloc on pbloc.preventivo_id = p.preventivo_id and pbloc.postazione_id = p.postazione_id 	
						join clienti cl on cl.cliente_id = p.cliente_id
						";
		}



		/// <summary>
		/// Conta preventivi dentro una cartella
		/// </summary>
		/// <param name="cartella_id"></param>
		/// <returns></returns>
		public int ContaPreventiviCartellaID(int cartella_id)
		{
			// '?cartella_id?' is Dapper's pseudo-positional syntax: Dapper turns it into a
			// positional OLE DB parameter filled from the cartella_id property.
			var query = @"select count(*) from preventivi p 
					join cartelle_preventivi c on c.preventivo_id = p.preventivo_id and c.postazione_id = p.postazione_id
					where c.cartella_id = ?cartella_id?";
			return Connection.QueryFirstOrDefault<int>(query, new { cartella_id }, CurrentTransaction);
		}

		/// <summary>
		/// conta i preventivi da inviare
		/// </summary>
		/// <returns></returns>
		public int ContaPreventiviDaInviare()
		{
			// Counts quotes in state 'Inserito' that are not flagged non_inviabile and whose
			// data_invio_massimo is at or after the fixed lower bound. A NULL data_invio_massimo
			// fails the comparison, so such rows are not counted.
			var query = @"select count(*) from preventivi where (preventivi.data_invio_massimo >= '19500101') AND (preventivi.stato = 'Inserito') AND (preventivi.non_inviabile = 0)";
			return Connection.QueryFirstOrDefault<int>(query, null, CurrentTransaction);
		}

		/// <summary>
		/// restituisce la lista dei preventivi da inviare
		/// </summary>
		/// <param name="dopoDel"></param>
		/// <param name="primaDel"></param>
		/// <returns></returns>
		public IEnumerable<Preventivo> GetListaPreventiviDaInviare(DateTime dopoDel, DateTime primaDel)
		{
			// BETWEEN includes both ends, so quotes whose data_invio_massimo equals dopoDel or
			// primaDel are included.
			var query = QueryPreventivo() + @" where (p.stato = 'Inserito') and (p.data_invio_massimo BETWEEN ? and ?) AND (p.non_inviabile = 0) ";
			// The query runs buffered, but the Select conversion through
			// DBConversion.PreventivoDaDynamic is deferred and happens each time the result is
			// enumerated.
			return Connection.Query(query, new { dopoDel, primaDel }, CurrentTransaction, true)
				.Select((o) => { return (Preventivo)DBConversion.PreventivoDaDynamic(o); });
		}

		/// <summary>
		/// Aggiunge la percentuale all'inizio e alla fine del valore di ricerca
		/// se non ne contiene già una
		/// </summary>
		/// <param name="value">parametro</param>
		/// <returns>valore del parametro con le percentuali</returns>
		private string SistemaPerc(string value)
		{
			// The value is wrapped for a LIKE match only when it has text and no '%' of its own.
			// For example 'abc' becomes '%abc%', while 'a%c', null and whitespace are returned
			// unchanged.
			if (!string.IsNullOrWhiteSpace(value) && !value.Contains("%"))
				value = "%" + value + "%";

			return value;
		}
	}

}
