/*
 * Saves and updates clients, their per-environment settings, quotes and quote attachments. It uses
 * two paths: Dapper queries over Connection with CurrentTransaction, and typed table adapters that
 * are wrapped in TransactAdapter for the span of a CreaTransaction scope. Every quote is addressed
 * by the pair preventivo_id plus postazione_id. Any method that runs several statements opens a
 * transaction scope, and several of these accept an outer DbTransaction so they can join a
 * caller's unit of work. Beyond plain CRUD, the code moves quotes to and from the trash folder and
 * keeps a numbered history of old rit and jpg attachments.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;
using System.Data;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System.Web;
using RallaTec.TGeo.DataLibrary.Utils;
using System.Data.Common;
using Dapper;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
	public partial class MSSQLTgeoDataAccess : ITGeoDataAccess
	{
		/// <summary>
		/// Reads the per-environment settings rows of one client, exposing the column nome_ambiente
		/// as the Ambiente property.
		/// </summary>
		public IEnumerable<SettingAmbiente> GetSettingAmbiente(int cliente_id)
		{
			return Connection.Query<SettingAmbiente>(@"select nome_ambiente Ambiente, flag1, flag2 from clienti_ambienti where cliente_id = ? ",
				new
				{
					cliente_id = cliente_id
				}, CurrentTransaction);
		}

		/// <summary>
		/// Replaces the client's whole settings list instead of merging it. A null client or a null
		/// list changes nothing. An empty list deletes every row the client had.
		/// </summary>
		public void SalvaSettingAmbiente(Cliente cliente)
		{
			if (cliente?.ListaSettingAmbiente == null)
			{
				return;
			}

			// The delete and the inserts share one transaction, so a client is not left with only
			// part of its settings once the scope commits.
			using (IxteriaDbAutoTransaction au = CreaTransaction())
			{
				Connection.Execute(@"delete from clienti_ambienti where cliente_id = ?", new
				{
					cliente_id = cliente.iId
				}, CurrentTransaction);
				// Dapper runs the insert once for each element of ListaSettingAmbiente. The
				// ?Ambiente?, ?Flag1? and ?Flag2? markers bind that element's properties in order.
				Connection.Execute($@"insert into clienti_ambienti (cliente_id, nome_ambiente, flag1, flag2) 
											values ({cliente.iId}, ?Ambiente?, ?Flag1?, ?Flag2?)", cliente.ListaSettingAmbiente, CurrentTransaction);
				au.Commit();
			}
		}

		/// <summary>
		/// Returns null when GetClienti yields no row for the id.
		/// </summary>
		public Cliente GetClientePerId(int cliente_id)
		{
			return GetClienti(null, true, cliente_id).FirstOrDefault();
		}

		/// <summary>
		/// The insert statement carries OUTPUT INSERTED.cliente_id, so the query returns the
		/// identity that SQL Server generated.
		/// </summary>
		public int CreaNuovoCliente(Cliente cli)
		{
			string query;
			object p;
			query = DBConversion.GetInsertQueryFromClasse("clienti", cli, out p, " OUTPUT INSERTED.cliente_id ");
			// The new id is stored on cli before SalvaSettingAmbiente runs. Without this, the
			// settings rows would be written under the old, unset id.
			cli.iId = Connection.QueryFirstOrDefault<int>(query, p, CurrentTransaction);

			SalvaSettingAmbiente(cli);
			return cli.iId;
        }

		/// <summary>
		/// Updates the clienti row built from the object's fields, then rewrites its settings as in
		/// SalvaSettingAmbiente.
		/// </summary>
		public void ModificaCliente(Cliente cli)
		{
			string query;
			object p;
			query = DBConversion.GetUpdateQueryFromClasse("clienti", cli, out p);
			Connection.Execute(query, p, CurrentTransaction);

			SalvaSettingAmbiente(cli);
		}

		/// <summary>
		/// The insert and update statements for preventivi are generated from the object's
		/// properties by DBConversion, in the same way as for clients.
		/// </summary>
		public void CreaNuovoPreventivo(Preventivo prev)
		{
			string query;
			object p;
			query = DBConversion.GetInsertQueryFromClasse("preventivi", prev, out p);
			Connection.Execute(query, p, CurrentTransaction);
		}

		public void ModificaPreventivo(Preventivo prev)
		{
			string query;
			object p;
			query = DBConversion.GetUpdateQueryFromClasse("preventivi", prev, out p);
			Connection.Execute(query, p, CurrentTransaction);
		}

		/// <summary>
		/// Builds the quote from the row matched by QueryPreventivo plus the key filter. The row is
		/// taken with QueryFirstOrDefault on CurrentTransaction.
		/// </summary>
		public Preventivo CreatePreventivoFromPrevId(string preventivoId, string postazioneId, DbTransaction transaction)
		{
			return DBConversion.PreventivoDaDynamic(Connection.QueryFirstOrDefault(QueryPreventivo() + " where p.preventivo_id=? and p.postazione_id=? ", new { preventivoId, postazioneId }, CurrentTransaction));
		}

		/// <summary>
		/// Counts the matching rows, so the result is true for one or more rows with that key.
		/// </summary>
		public bool IsPreventivoExists(PreventivoKey pkey)
		{
			return Connection.QueryFirstOrDefault<int>("select count(*) from preventivi where preventivo_id =? and postazione_id =? ",
				new { pkey.PreventivoId, pkey.PostazioneId }, CurrentTransaction) > 0;
		}

		/// <summary>
		/// A null key returns without touching the database.
		/// </summary>
		public void SetAlternativaAttiva(PreventivoKey rigaPreventivo, Boolean flag)
		{
			if (rigaPreventivo == null)
			{
				return;
			}

			Connection.Execute("update preventivi set alternativa_attiva = ? where preventivo_id = ? and postazione_id = ?",
				new { flag, rigaPreventivo.PreventivoId, rigaPreventivo.PostazioneId }, CurrentTransaction);
		}

		/// <summary>
		/// The adapter insert writes several date columns as null. Each of those dates is then set
		/// by its own update call below, all inside the same transaction.
		/// </summary>
		public void InsertPreventivo(Preventivo preventivo, DbTransaction transaction)
		{
			using (var au = CreaTransaction(transaction))
			using (var adPrev = new TransactAdapter(TblAdapterPreventivi, au))
			using (var adCart = new TransactAdapter(TblAdapterCartellePreventivi, au))
			{
				TblAdapterPreventivi.InsertQuery(preventivo.sVenditoreId,
					preventivo.sId,
						preventivo.sPostazioneId,
						preventivo.iClienteId,
						preventivo.sNumeroOrdine,
						preventivo.bGraficato,
						preventivo.dDataInserimento,
						null,//Data_ultima_modifica
						null,//dDataConsegnaRichiesta,
					   null, //dDataRichiamo,
					preventivo.sStato,
						preventivo.sUtenteCreatore,
						preventivo.sRiferimento,
						preventivo.sTipo,
						preventivo.sModalitaPagamento,
						preventivo.sValutaPagamento,
						preventivo.sCondizioniParticolari,
						preventivo.sInfo,
						preventivo.sCampo1,
						preventivo.sCampo2,
						preventivo.sCampo3,
						preventivo.ScaricoVia,
						preventivo.ScaricoCivico,
						preventivo.ScaricoCap,
						preventivo.ScaricoCitta,
						preventivo.ScaricoProvincia,
						preventivo.ScaricoNazione,
						preventivo.Priorita,
						null, //DataStaccoOrdine
					   null, //DataProtocollo
					   null, //DataPreventivo
					preventivo.TestataModificata,
						 preventivo.CodiceAzienda,
						 preventivo.DescrizioneAzienda,
						 preventivo.CodiceModello,
						 preventivo.DescrizioneModello,
						 preventivo.CodiceCollezione,
						 preventivo.DescrizioneCollezione,
						 null,
						 preventivo.InVerifica,
						 preventivo.CodiceTipoInvio,
						 preventivo.DescrizioneTipoInvio,
						 preventivo.CodiceTipo,
						 preventivo.CodiceIndirizzo,
						 preventivo.sCodicePuntoVendita,
						 preventivo.sDescrizionePuntoVendita,
						 null, //data_invio_max
						 preventivo.InfoConsegna,
						 preventivo.ProgettoPreventivoId,
						 preventivo.ProgettoPostazioneId,
						 preventivo.Progetto,
						 preventivo.Vettore,
						 preventivo.AlternativaAttiva,
						 preventivo.NonInviabile,
						 preventivo.Expo,
					preventivo.DataScaricoOrdine,
					preventivo.ScaricoQuartiere,
					preventivo.ScaricoTipologia,
					preventivo.StatoAvanzamento,
					preventivo.DataConfermaOrdine,
					preventivo.DescrizioneStatoAzienda,
					preventivo.ConfermaProduzione,
					preventivo.Stanza,
					preventivo.CodiceMarchio,
					preventivo.CodiceListino,
					preventivo.CodiceValuta,
					preventivo.CodiceAreaListino,
					preventivo.Owner,
					preventivo.Alternativa,
					preventivo.PrecedentePreventivoId,
						preventivo.PrecedentePostazioneId,
						preventivo.PrecedenteOrdineId,
						preventivo.IdReclamo,
						preventivo.FlagSostCompl,
						preventivo.DataInvioTransitoDB,
						preventivo.priorita_progetto);
				// For each date, a value passes through when IsValid accepts it; otherwise the
				// column is written as null. For example, a quote with an invalid dDataRichiamo
				// ends up with a null recall date.
				DateTime? defaultDate = null;
				if (preventivo.dDataConsegnaRichiesta.IsValid())
                    TblAdapterPreventivi.UpdateEstimateRequiredDateDelivery(preventivo.dDataConsegnaRichiesta, preventivo.sId, preventivo.sPostazioneId);
                else
                    TblAdapterPreventivi.UpdateEstimateRequiredDateDelivery(defaultDate, preventivo.sId, preventivo.sPostazioneId);
                if (preventivo.dDataRichiamo.IsValid())
                    TblAdapterPreventivi.UpdateEstimateDateRecall(preventivo.dDataRichiamo, preventivo.sId, preventivo.sPostazioneId);
                else
                    TblAdapterPreventivi.UpdateEstimateDateRecall(defaultDate, preventivo.sId, preventivo.sPostazioneId);
                if (preventivo.DataStaccoOrdine.IsValid())
                    TblAdapterPreventivi.UpdateEstimateOrderNoDate(preventivo.DataStaccoOrdine, preventivo.sId, preventivo.sPostazioneId);
                else
                    TblAdapterPreventivi.UpdateEstimateOrderNoDate(defaultDate, preventivo.sId, preventivo.sPostazioneId);
                if (preventivo.DataPreventivo.IsValid())
                    TblAdapterPreventivi.UpdateEstimateEditDate(preventivo.DataPreventivo, preventivo.sId, preventivo.sPostazioneId);
                else
                    TblAdapterPreventivi.UpdateEstimateEditDate(defaultDate, preventivo.sId, preventivo.sPostazioneId);
                if (preventivo.DataConsegnaPrevista.IsValid())
                    TblAdapterPreventivi.UpdateEstimatedDeliveryDate(preventivo.DataConsegnaPrevista, preventivo.sId, preventivo.sPostazioneId);
                else
                    TblAdapterPreventivi.UpdateEstimatedDeliveryDate(defaultDate, preventivo.sId, preventivo.sPostazioneId);
                if (preventivo.DataInvioMassimo.IsValid())
                    TblAdapterPreventivi.UpdateQueryMaxSendDate(preventivo.DataInvioMassimo, preventivo.sId, preventivo.sPostazioneId);
                else
                    TblAdapterPreventivi.UpdateQueryMaxSendDate(defaultDate, preventivo.sId, preventivo.sPostazioneId);
                // Files the new quote in the folder with id 2 in the quote-folder table, before
                // the commit.
                TblAdapterCartellePreventivi.Insert(2, preventivo.sId, preventivo.sPostazioneId); // Inserisco nella cartella "preventivi"

				au.Commit();
			}
		}

		/// <summary>
		/// Changes only the in_verifica column of the quote's key.
		/// </summary>
		public void PreventivoSetVerifica(Preventivo preventivo, bool valore)
		{
			UpdatePreventivoCampo(preventivo.Key, "in_verifica", valore);
		}

		/// <summary>
		/// Makes one separate update per quote in the list. This method opens no transaction of its
		/// own.
		/// </summary>
		public void PreventiviSetVerifica(List<Preventivo> lista, bool valore)
		{
			foreach (Preventivo prev in lista)
			{
				PreventivoSetVerifica(prev, valore);
			}
		}

		/// <summary>
		/// Returns false and writes nothing when the date fails IsValid. The scope is still
		/// committed in both cases.
		/// </summary>
		public bool UpdatePreventivoDataProtocollo(DateTime data, string preventivoId, string postazioneId, DbTransaction transaction)
		{
			bool ok;
			using (var au = CreaTransaction(transaction))
			using (var adPrev = new TransactAdapter(TblAdapterPreventivi, au))
			{
				if (data.IsValid())
				{
					TblAdapterPreventivi.UpdateEstimateProtocolDate(data, preventivoId, postazioneId);
					ok = true;
				}
				else
				{
					ok = false;
				}

				au.Commit();
			}

			return ok;
		}

		/// <summary>
		/// Always returns true. Failures surface only as exceptions from the calls inside.
		/// </summary>
		public bool UpdatePreventivo(Preventivo preventivo, DbTransaction transaction)
		{
			bool ok = true;
			using (var au = CreaTransaction(transaction))
			using (var adPrev = new TransactAdapter(TblAdapterPreventivi, au))
			{
				// The first two arguments go in as null. The quote's own key is passed last to
				// pick the row to update.
				TblAdapterPreventivi.UpdateQuery(null,
						null,
						preventivo.sStato,
						preventivo.sRiferimento,
						preventivo.sTipo,
						preventivo.sModalitaPagamento,
						preventivo.sValutaPagamento,
						preventivo.sCondizioniParticolari,
						preventivo.sInfo,
						preventivo.sCampo1,
						preventivo.sCampo2,
						preventivo.sCampo3,
						preventivo.ScaricoVia,
						preventivo.ScaricoCivico,
						preventivo.ScaricoCap,
						preventivo.ScaricoCitta,
						preventivo.ScaricoProvincia,
						preventivo.ScaricoNazione,
						preventivo.Priorita,
						preventivo.DataStaccoOrdine,
					   preventivo.DataProtocollo,
					   preventivo.DataPreventivo,
					preventivo.TestataModificata,
						 preventivo.CodiceAzienda,
						 preventivo.DescrizioneAzienda,
						 preventivo.CodiceModello,
						 preventivo.DescrizioneModello,
						 preventivo.CodiceCollezione,
						 preventivo.DescrizioneCollezione,
						null,
						 preventivo.InVerifica,
						 preventivo.CodiceTipoInvio,
						 preventivo.DescrizioneTipoInvio,
						 preventivo.CodiceTipo,
						 preventivo.CodiceIndirizzo,
						 preventivo.sCodicePuntoVendita,
						 preventivo.sDescrizionePuntoVendita,
						preventivo.DataInvioMassimo,
						 preventivo.InfoConsegna,
						 preventivo.ProgettoPreventivoId,
						 preventivo.ProgettoPostazioneId,
						 preventivo.Progetto,
						 preventivo.Vettore,
						 preventivo.AlternativaAttiva,
						 preventivo.NonInviabile,
						 preventivo.Expo,
					preventivo.DataScaricoOrdine,
					preventivo.ScaricoQuartiere,
					preventivo.ScaricoTipologia,
					preventivo.StatoAvanzamento,
					preventivo.DataConfermaOrdine,
					preventivo.DescrizioneStatoAzienda,
					preventivo.ConfermaProduzione,
					preventivo.Stanza,
					preventivo.CodiceMarchio,
					preventivo.CodiceListino,
					preventivo.CodiceValuta,
					preventivo.CodiceAreaListino,
					preventivo.Owner,
					preventivo.Alternativa,
					preventivo.sId,
						preventivo.sPostazioneId);
				// The order number is written separately through UpdatePreventivoCampo and is not
				// part of UpdateQuery.
				UpdatePreventivoCampo(preventivo.Key, "ordine_id", preventivo.sNumeroOrdine);
				// Only four dates are re-set here. DataInvioMassimo is also passed to UpdateQuery
				// above, but the call below overwrites it with null when IsValid rejects it.
				DateTime? defaultDate = null;
				if (preventivo.dDataConsegnaRichiesta.IsValid())
					TblAdapterPreventivi.UpdateEstimateRequiredDateDelivery(preventivo.dDataConsegnaRichiesta, preventivo.sId, preventivo.sPostazioneId);
				else
					TblAdapterPreventivi.UpdateEstimateRequiredDateDelivery(defaultDate, preventivo.sId, preventivo.sPostazioneId);
				if (preventivo.dDataRichiamo.IsValid())
					TblAdapterPreventivi.UpdateEstimateDateRecall(preventivo.dDataRichiamo, preventivo.sId, preventivo.sPostazioneId);
				else
					TblAdapterPreventivi.UpdateEstimateDateRecall(defaultDate, preventivo.sId, preventivo.sPostazioneId);
                if (preventivo.DataConsegnaPrevista.IsValid())
					TblAdapterPreventivi.UpdateEstimatedDeliveryDate(preventivo.DataConsegnaPrevista, preventivo.sId, preventivo.sPostazioneId);
				else
					TblAdapterPreventivi.UpdateEstimatedDeliveryDate(defaultDate, preventivo.sId, preventivo.sPostazioneId);
				if (preventivo.DataInvioMassimo.IsValid())
					TblAdapterPreventivi.UpdateQueryMaxSendDate(preventivo.DataInvioMassimo, preventivo.sId, preventivo.sPostazioneId);
				else
					TblAdapterPreventivi.UpdateQueryMaxSendDate(defaultDate, preventivo.sId, preventivo.sPostazioneId);
				au.Commit();
			}

			return ok;
		}

		/// <summary>
		/// Returns true when the adapter reports at least one updated row, for example false for a
		/// key that matches nothing.
		/// </summary>
		public bool UpdatePreventivoStatoAvanzamento(string nuovoStato, string preventivoId, string postazioneId, DbTransaction transaction)
		{
			bool ok;
			using (var au = CreaTransaction(transaction))
			using (var adPrev = new TransactAdapter(TblAdapterPreventivi, au))
			{
				ok = TblAdapterPreventivi.UpdateStatoAvanzamento(nuovoStato, preventivoId, postazioneId) > 0;
				au.Commit();
			}

			return ok;
		}

		/// <summary>
		/// A null or empty key throws with a translated message. A null extension is a no-op.
		/// </summary>
		public void CancellaAllegatiEstensione(PreventivoKey idPreventivo, string estensione)
		{
			if (idPreventivo == null || idPreventivo == PreventivoKey.Empty)
			{
				throw new Exception(TranslateManager.Traduci("Errore Cancellazione Allegati: codice preventivo non valorizzato"));
			}

			if (estensione == null)
			{
				return;
			}

			// Matching compares lowercased and trimmed values by suffix. For example, " .PDF "
			// becomes ".pdf" and matches "Pianta.PDF ". Because the test is a plain suffix, "pdf"
			// would also match "filepdf".
			estensione = estensione.ToLowerInvariant().Trim();
			using (var au = CreaTransaction())
			{
				// Each matching attachment returned by GetOggetti is removed through
				// OggettoCancella inside this method's transaction.
				foreach (Oggetto o in GetOggetti(idPreventivo, false).Where(o => o.sFileNome.ToLowerInvariant().Trim().EndsWith(estensione)))
				{
					OggettoCancella(o.iId);
				}
				au.Commit();
			}
		}

		/// <summary>
		/// Rotates a quote's attachment history. The current rit becomes backup generation 1,
		/// existing backups move up one generation, and the chosen jpg becomes backup generation 1.
		/// The generation number is kept as the first character of descrizione and nome.
		/// </summary>
		public void StoricizzaRit(PreventivoKey idPreventivo, DbTransaction transaction)
		{
			if (idPreventivo == null || idPreventivo == PreventivoKey.Empty)
			{
				throw new Exception(TranslateManager.Traduci("Errore StoricizzaRit: codice preventivo non valorizzato"));
			}

			// The number of generations kept defaults to 5. If reading the FineOrdineMantieni
			// parameter throws, that default is used.
			int daTenere = 5;
			try
			{
				daTenere = Parametri["FineOrdineMantieni"];
			}
			catch
			{
				//Se non riesco a determinare i parametri vado avanti con il valore di default
			}
			// A value of 0 turns the rotation off entirely.
			if (daTenere == 0)
			{
				return;
			}
			using (var au = CreaTransaction(transaction))
			{
				var oggetti = new dsPreventivi.oggettiDataTable();
				TblAdapterOggettiFillByPreventivoId(oggetti, idPreventivo.PreventivoId, idPreventivo.PostazioneId, false, false);
				int oggettoIdMax = 0;
				string descMax = "";
				string nomeMax = "";
				// Only the database rows change tipo. The in-memory rows keep their loaded tipo,
				// so a rit converted during this pass is not bumped again by the backup branch.
				foreach (dsPreventivi.oggettiRow e in oggetti)
				{
					if (string.IsNullOrEmpty(e.nome))
					{
						continue;
					}

					if (e.tipo == "rit")
					{
						var desc = e.descrizione;
						// With no description, the text falls back to the quote's data_preventivo,
						// formatted as for example "Rit 03/02/2021 14:05:00".
						if (string.IsNullOrEmpty(desc))
						{
							var d = Connection.QueryFirst<DateTime>("select data_preventivo from preventivi where preventivo_id=? and postazione_id=?",
									new { preventivo_id = idPreventivo.PreventivoId, postazione_id = idPreventivo.PostazioneId }, au.Tran);
							desc = d.ToString("Rit dd/MM/yyyy HH:mm:ss");
						}

						// Marks the row as backup generation 1 by prefixing "1|" to the
						// description and "1_" to the name. The row is also hidden and forced for
						// sending.
						string sql = "update oggetti set tipo = 'bckrit', forza_invio=" + ((int)SendingForceModeEnum.Force).ToString() +
						", descrizione=?, nome=?, nascosto=1 where oggetto_id=?";
						Connection.Execute(sql, new { descrizione = "1|" + desc, nome = "1_" + e.nome, oggetto_id = e.oggetto_id }, au.Tran);
					}
					else if ((e.tipo == "bckrit") || (e.tipo == "bckjpg"))
					{
						// Reads the generation from the first character of the description. With
						// daTenere 5, "5|..." is deleted. "2|Rit ..." becomes "3|Rit ...", and the
						// name "2_a.rit" becomes "3_a.rit".
						int num = System.Convert.ToInt32(e.descrizione.Substring(0, 1));
						if (num >= daTenere) // Se abbiamo raggiunto il massimo cancelliamo
						{
							OggettoCancella(e.oggetto_id, transaction);
							// Marks the in-memory row as deleted so that AcceptChanges later drops
							// it from the table.
							e.Delete();
							continue;
						}
						num++;
						string desc = num.ToString() + e.descrizione.Substring(1);
						string nome = num.ToString() + e.nome.Substring(1);

						string sql = "update oggetti set descrizione=?, nome=?, nascosto=1, forza_invio=" + ((int)SendingForceModeEnum.Force).ToString() +
							" where oggetto_id=?";
						Connection.Execute(sql, new { descrizione = desc, nome = nome, oggetto_id = e.oggetto_id }, au.Tran);
					}
					else if (e.tipo == "jpg")
					{
						// Only jpg rows with da_metron set are considered.
						if (!e.da_metron) //devo selezionare solo i jpg fatti da Metron
						{
						   continue;
						}

						// Selects the last jpg flagged as anteprima, or the first jpg when none is
						// flagged. For rows A (plain), B (preview) and C (plain), A is taken
						// first, B replaces it, and C is ignored.
						if (e.anteprima || oggettoIdMax == 0)
						{
							oggettoIdMax = e.oggetto_id;
							descMax = e.descrizione;
							nomeMax = e.nome;
						}
					}
				}

				// The selected jpg becomes backup generation 1 with the same prefixes as a rit.
				if (oggettoIdMax > 0)
				{
					string sql = "update oggetti set tipo = 'bckjpg', forza_invio=" + ((int)SendingForceModeEnum.Force).ToString() +
						", nascosto=1, descrizione=?, nome=? where oggetto_id=?";
					Connection.Execute(sql, new { descrizione = "1|" + descMax, nome = "1_" + nomeMax, oggetto_id = oggettoIdMax }, au.Tran);
				}

				oggetti.AcceptChanges();
				au.Commit();
			}
		}

		/// <summary>
		/// The quote is loaded first so that its current folder and state are passed to
		/// UpdateCartellaPreventivo along with the move to Cestino. The state is then set to
		/// "Cancellato" inside the same transaction.
		/// </summary>
		public void PreventivoCancellaCestino(PreventivoKey pkey)
		{
			using (var au = CreaTransaction())
			{
				var p = CreatePreventivoFromPrevId(pkey.PreventivoId, pkey.PostazioneId, null);
				UpdateCartellaPreventivo(Cartella.Cestino, pkey.PreventivoId, pkey.PostazioneId, p.Cartella_id, p.sStato);
				Connection.Execute("update preventivi set stato = ? where preventivo_id = ? and postazione_id = ?",
					new { stato = "Cancellato", preventivo_id = pkey.PreventivoId, postazione_id = pkey.PostazioneId }, CurrentTransaction);
				au.Commit();
			}
		}

		/// <summary>
		/// Returns false without changes unless the quote is in Cestino and has both a previous
		/// folder and a non-empty previous state recorded.
		/// </summary>
		public bool RipristinaDaCestino(PreventivoKey pkey)
		{
			CartellaPreventiviExt cartPrev = GetCartellaPreventiviExt(pkey);
			if (cartPrev == null
				|| cartPrev.CartellaId != Cartella.Cestino //Verifico che sia nel cestino
				|| !(cartPrev.CartellaIdPrec is int)
				|| string.IsNullOrEmpty(cartPrev.StatoPrec)
				)
			{
				return false;
			}

			using (var au = CreaTransaction())
			{
				// The earlier check already guarantees that CartellaIdPrec holds a value, so the
				// stored previous folder is what gets restored.
				int idCart = cartPrev.CartellaIdPrec ?? 0;
				UpdateCartellaPreventivo(idCart, pkey.PreventivoId, pkey.PostazioneId, 0);
				// Puts back the state the quote had before it was trashed, in the same transaction
				// as the folder move.
				Connection.Execute("update preventivi set stato = ? where preventivo_id = ? and postazione_id = ?",
								   new { stato = cartPrev.StatoPrec, preventivo_id = pkey.PreventivoId, postazione_id = pkey.PostazioneId }, CurrentTransaction);
				au.Commit();
				return true;
			}
		}

		/// <summary>
		/// The caller may pass an already loaded attachment table. Deleted rows are then removed
		/// from that same table, which keeps the caller's copy in step with the database.
		/// </summary>
		public void CancellaAllegatoNome(PreventivoKey idPreventivo, string nome, DbTransaction transaction, dsPreventivi.oggettiDataTable oggetti)
		{
			if (idPreventivo == null || idPreventivo == PreventivoKey.Empty)
			{
				throw new Exception(TranslateManager.Traduci("Errore Cancellazione Allegati: codice preventivo non valorizzato"));
			}

			// A null key throws, as in CancellaAllegatiEstensione. A null name deletes nothing.
			if (nome == null)
			{
				return;
			}

			nome = nome.ToLowerInvariant().Trim();
			using (var au = CreaTransaction(transaction))
			using (var adPrev = new TransactAdapter(TblAdapterPreventivi, au))
			{
				if (oggetti == null)
				{
					oggetti = new dsPreventivi.oggettiDataTable();
					TblAdapterOggettiFillByPreventivoId(oggetti, idPreventivo.PreventivoId, idPreventivo.PostazioneId, false, false);
				}
				bool ritCancellato = false;
				foreach (dsPreventivi.oggettiRow row in oggetti.Rows)
				{
					// A row is removed only when its trimmed, lowercased name equals the trimmed,
					// lowercased nome exactly and it belongs to this quote's key. Rows with an
					// empty name are skipped.
					if (string.IsNullOrEmpty(row.nome) || row.nome.ToLowerInvariant().Trim() != nome || row.postazione_id != idPreventivo.PostazioneId || row.preventivo_id != idPreventivo.PreventivoId)
					{
						continue;
					}

					OggettoCancella(row.oggetto_id, transaction);
					row.Delete();
					// Set on any match. Whether it counts as a rit is decided below from the name.
					ritCancellato = true;
				}
				oggetti.AcceptChanges();

				// Clears the object-present flag of the quote only when the deleted name ended
				// with ".rit" and at least one row was actually removed.
				if (nome.EndsWith(".rit") & ritCancellato)
				{
					TblAdapterPreventivi.UpdateEstimateObjectPresent(false, idPreventivo.PreventivoId, idPreventivo.PostazioneId);
				}
				au.Commit();
			}
		}
	}
}
