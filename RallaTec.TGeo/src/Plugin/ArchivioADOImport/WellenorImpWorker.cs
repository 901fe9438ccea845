/*
 * Imports legacy orders from a SQL Server database into the TGeo library as Preventivo records,
 * running the work on a background thread. The source connection string is built from the catalog
 * name in sap.ini under the legacy path, so SettaServer (or the default path) must point at a
 * valid folder before OnDoWork runs. For each ORDTS row the worker reads the matching .rit file of
 * variables, matches or creates the customer, builds a unique estimate key and skips it if it
 * already exists. Otherwise it inserts the estimate, its folder and its file attachments in one
 * transaction and records counts and log lines in _statistics.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI.Error;

namespace RallaTec.TGeo.Plugin.ArchivioADOImport
{
    public class WellenorImpWorker : BackgroundWorker, IImpWorker
	{
		#region Classi
		protected FormProgress _formProgress;
		/// <summary>
		/// Parses the .rit file into name/value pairs. Only lines starting with the 10-character
		/// prefix are read; the rest of the line is split on '=' so `VAR_SET$ $TST_PRV_CAP="12345"`
		/// yields key TST_PRV_CAP and value 12345. Text after a second '=' is lost, and a repeated
		/// name keeps its last value. A missing file leaves the dictionary empty.
		/// </summary>
		private class Globali
		{
			Dictionary<string, string> elenco;
			public Globali(string fileRit)
			{
				elenco = new Dictionary<string, string>();
				if (!File.Exists(fileRit))
					return;
				foreach (string line in File.ReadAllLines(fileRit))
				{
					if (line.StartsWith(@"VAR_SET$ $"))
					{
						string[] sp = line.Remove(0, 10).Split(new char[] { '=' });
						if (sp.Length >= 2)
						{
							elenco[sp[0]] = sp[1].Trim(new char[] { '\"',' ' });
						}
					}
				}
			}
			/// <summary>
			/// Returns an empty string, never null, for unknown names, so callers can test results
			/// with string.IsNullOrEmpty.
			/// </summary>
			public string GetValore(string nome)
			{
				if (elenco.TryGetValue(nome, out string value))
					return value;
				return string.Empty;
			}
		}

		#endregion
		public BackgroundWorker GetBackgroundWorker()
		{
			return this;
		}
		/// <summary>
		/// Imposta la barra di avanzamento
		/// </summary>
		/// <param name="formProgress"></param>
		public void SetProgress(FormProgress formProgress)
		{
			_formProgress = formProgress;
		}
		private RallaTec.TGeo.Objects.Ambiente Amb;
		private string _connectionString;
		private Library Lib;
		private string NomeServer = "(local)";
		ServerManager _sm;
		private string _PercorsoLegacy = "";
		private object _risultatoImport;
		protected ImportStatistics _statistics;
		public string GetLogLines()
		{
			if(_statistics != null)
				return _statistics.LogLines;
			return null;
		}
		/// <summary>
		/// Shipped orders dated before this limit are skipped by the import; unless SettaData is
		/// called, the limit is the moment the worker was constructed.
		/// </summary>
		DateTime DataLimiteSpediti=DateTime.Now;
		public void SettaData(DateTime data)
		{
			DataLimiteSpediti=data;
		}
		List<TipoOrdine> _tipi = null;
		/// <summary>
		/// Fetches the order types from the server manager once and caches them. A null result is
		/// not cached, so a later call asks again. An empty list is cached and makes this return
		/// false on every later call.
		/// </summary>
		private bool TipiScaricati()
		{
			if (_tipi == null)
				_tipi = _sm.TipiOrdine;
			if (_tipi == null)
				return false;
			if (_tipi.Count == 0)
				return false;
			return true;
		}
		/// <summary>
		/// Maps a partial type code to the first server type whose code starts with it, returning
		/// that code and its description. With an empty code or no downloaded types, both outputs
		/// fall back to the input unchanged.
		/// </summary>
		private void GetTipoOrdine(string tipo, out string tipoout, out string destipoout)
		{
			tipoout = tipo;
			destipoout = tipo;
			if (string.IsNullOrEmpty(tipo))
				return;
			if (!TipiScaricati())
				return;
			foreach (TipoOrdine item in _tipi)
			{
				if(item.CodiceTipoOrdine.StartsWith(tipo))
				{
					tipoout = item.CodiceTipoOrdine;
					destipoout = item.DescrTipoOrdine;
					return;
				}
			}

		}
		public WellenorImpWorker(string connectionString, RallaTec.TGeo.Objects.Ambiente amb, ServerManager sm)
		{
			_connectionString = connectionString;
			Amb = amb;
			_sm = sm;
			// A failure to create Library is only shown, leaving Lib null. The following
			// AttivaConnessione then throws, and the outer catch turns any failure into a single
			// "cannot connect" exception.
			try
			{
				try
				{
					Lib = new Library(connectionString);
				}
				catch (Exception ex)
				{
					ErrorMng.ShowError(TranslateManager.Traduci("WellenorImpWorker Import"), _formProgress, ex);
				}
				Lib.AttivaConnessione(true);
			}
			catch
			{
				throw new Exception(string.Format(TranslateManager.Traduci("Impossibile connettersi al DB destinatario {0}."), connectionString));
			}
			_statistics = new ImportStatistics();
		}
		/// <summary>
		/// Only tests whether the source database for the current server and path can be opened; it
		/// does not run any query.
		/// </summary>
		public bool ArchivioADOFileExists()
		{
			string connString = GetConnectionStringSource(NomeServer);
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				try
				{
					conn.Open();
				}
				catch
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Falls back to the environment's starting path while no legacy path has been accepted by
		/// SettaServer.
		/// </summary>
		private string PercorsoLegacy
		{
			get
			{
				if(string.IsNullOrEmpty(_PercorsoLegacy))
					return Amb.Metron.StartingPath.FullName;
				return _PercorsoLegacy;
			}
		}
		public bool SettaServer( string nomeServer, string percorsoLegacy)
		{
			// GetConnectionStringSource reads sap.ini through PercorsoLegacy, so the candidate
			// path is set just for building the string and then restored.
			string vecchioPercorso = _PercorsoLegacy;
			_PercorsoLegacy = percorsoLegacy;
			string connString = GetConnectionStringSource(nomeServer);
			_PercorsoLegacy = vecchioPercorso;
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				try
				{
					conn.Open();
				}
				catch
				{
					return false;
				}
				// The server and path are kept only when the connection opens. The test reads
				// sap.ini from percorsoLegacy.
				this.NomeServer = nomeServer;
				this._PercorsoLegacy = percorsoLegacy;
				return true;
			}
		}
		protected override void OnDoWork(DoWorkEventArgs e)
		{
			base.OnDoWork(e);
			// ReportProgress throws unless WorkerReportsProgress is true, and ImportaOrdiniLegacy
			// calls it for every imported or already present order.
			this.WorkerReportsProgress = true;
			this.WorkerSupportsCancellation = true;
			if (this.CancellationPending)
			{
				return;
			}
			_risultatoImport = null;
			ImportaOrdiniLegacy();
			// Result stays null when the source connection could not be opened, because
			// ImportaOrdiniLegacy returns before setting _risultatoImport.
			e.Result = _risultatoImport;
		}
		private string GetConnectionStringSource(string nomeServerLoc)
		{
			// The catalog comes from the Name key of section DBAGE in sap.ini. The data source is
			// the given server with a fixed instance name appended, and the password is read from
			// the registry.
			string pathIni = Path.Combine(PercorsoLegacy, "sap.ini");

			IniFile file = new IniFile(pathIni);

			string legacyDBName = file.IniReadValue("DBAGE", "Name");
			string password = Database.GetPasswordRegistry();



			return @"Provider=SQLOLEDB;Persist Security Info=True;User ID=sa;Initial Catalog=" + legacyDBName + ";Data Source=" + nomeServerLoc + @"\pelnoro;Password=" + password;

		}
		/// <summary>
		/// Counts every ORDTS row, ignoring the shipped-date limit the import applies, so true does
		/// not guarantee that anything will be imported.
		/// </summary>
		public bool HaPreventiviDaImportare()
		{
			string connString = GetConnectionStringSource(NomeServer);
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				try
				{
					conn.Open();
				}
				catch
				{
					return false;
				}
				return conn.QueryFirstOrDefault<int>("select count(*) from ORDTS") > 0;
			}
		}
		public bool IsReady()
		{
			if(!TipiScaricati())
			{
				System.Windows.Forms.MessageBox.Show(TranslateManager.Traduci("Procedura di connessione al server non completata. Attendere qualche secondo e riprovare"), "Importazione Wellenor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		private void ImportaOrdiniLegacy()
		{
			_statistics.Reset();
			// Under the isDemo branch customers get no code, and unmatched customers are inserted
			// instead of the order being rejected.
			bool isDemo = Amb.Metron.m_licenza.m_user.StartsWith("ZV");
			string connString = GetConnectionStringSource(NomeServer);
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				try
				{
					conn.Open();
				}
				catch
				{
					Trace.WriteLine("Connessione originale non esistente " + NomeServer);
					return;
				}

				var records = conn.Query("Select * from ORDTS");
				// Both totals are set to the number of source rows, since each ORDTS row yields
				// one order and one customer.
				_statistics.TotClienti = records.Count();
				_statistics.TotOrdini = records.Count();

				int count = 0;
				foreach (var record in records)
				{
					count++;
					if (!string.IsNullOrEmpty(record.DTSPE))
					{
						try
						{
							// DTSPE is read by position: characters 0–1 are the day, 3–4 the month
							// and 6–9 the year. A shipped date before the limit skips the row, and
							// so does a date that cannot be parsed. Rows with an empty DTSPE are
							// always imported.
							if (new DateTime(Convert.ToInt32(((string)record.DTSPE).Substring(6, 4)), Convert.ToInt32(((string)record.DTSPE).Substring(3, 2)), Convert.ToInt32(((string)record.DTSPE).Substring(0, 2))) < DataLimiteSpediti)
								continue;
						}
						catch
						{
							continue;
						}
					}
					// The first character of the order number is dropped, so "A1234" becomes
					// "1234". The result names the .rit, .cic.gz and preview files and is part of
					// the estimate key.
					string nrord = ((string)record.NRORD).Substring(1);
					string cliRagSoc = ((string)record.C_PRV_RS);
					if (string.IsNullOrEmpty(cliRagSoc))
						cliRagSoc = ((string)record.C_DESCLIENTE);
					if (string.IsNullOrEmpty(cliRagSoc))
						cliRagSoc = "CUSTOMER";

					string file = Path.Combine(PercorsoLegacy, "rec", nrord + ".rit");
					if (!File.Exists(file))
					{
						_statistics.ErrOrdini++;
						_statistics.Log(string.Format(TranslateManager.Traduci("Ordine {0} Rit non presente."), nrord));
						continue;
					}
					Globali glo = new Globali(file);
					string cap = glo.GetValore("TST_PRV_CAP");
					Cliente cli = new Cliente()
					{
						sRagioneSociale = cliRagSoc,
						sCodiceCliente = isDemo ? string.Empty : glo.GetValore("TST_CLI_COD"),
						sCitta = glo.GetValore("TST_PRV_COMUNE"),
						sCap = cap,
						sProvincia = glo.GetValore("TST_PRV_PROV"),
						sNazione = string.IsNullOrEmpty(cap) ? string.Empty : "Italia",
						sVia = glo.GetValore("TST_PRV_IND")
					};
					int clientId;

					using (IClientiMatch matchCli = Lib.CreaClientiMatch(null))
					{
						clientId = matchCli.FindId(cli);
					}
					// A non-demo order can only reach the insert below with a matched customer, so
					// the clientId == -1 insert branch runs only under isDemo.
					if (!isDemo && clientId == -1)
					{
						_statistics.ErrOrdini++;
						_statistics.Log(string.Format(TranslateManager.Traduci("Ordine {0} su cliente non presente in anagrafica."), nrord));
						continue;
					}
					string[] user = Amb.Metron.m_licenza.m_user.Split(new char[] { '|' });
					// The key is the current year, the first '|' segment of the licence user,
					// "_IMP_" and the order number. Importing the same order again in the same
					// year therefore finds the existing estimate and skips it.
					PreventivoKey prevKey = new PreventivoKey(DateTime.Today.Year.ToString() + "_" + user[0] + "_IMP_" + nrord, user[0]);
					Preventivo newPrevExist = null;
					try
					{
						// A lookup failure is swallowed and treated as "not found".
						newPrevExist = Lib.TGeoDA.CreatePreventivoFromPrevId(prevKey.PreventivoId, prevKey.PostazioneId, null);
					}
					catch
					{ }
					// When the key already belongs to another environment's estimate, an
					// alternative "_IMP2_" key is tried. The second lookup's result decides
					// whether the order is skipped.
					if (newPrevExist !=null && newPrevExist.Owner != Amb.OwnerAmbiente)
					{
						prevKey = new PreventivoKey(DateTime.Today.Year.ToString() + "_" + user[0] + "_IMP2_" + nrord, user[0]);
						newPrevExist = Lib.TGeoDA.CreatePreventivoFromPrevId(prevKey.PreventivoId, prevKey.PostazioneId, null);
					}
					if (newPrevExist != null)
					{
						_statistics.Log(string.Format(TranslateManager.Traduci("Ordine {0} già presente"), nrord));
						ReportProgress(100 * count / records.Count(), string.Format(TranslateManager.Traduci("Ordine {0} già presente"), nrord));
						continue;
					}

					try
					{
						// The customer insert, the estimate, its folder and the attachments share
						// this transaction. Commit runs only after all of them succeed; any
						// exception counts the order as an error and moves to the next row without
						// reporting progress.
						using (IxteriaDbAutoTransaction autoTran = Lib.CreaTransaction(null))
						{
							using (ReplicationManager rplManager = Lib.CreaReplicationManager())
							{
								rplManager.EnlistTransaction(autoTran.Tran);
								if (clientId == -1)
								{
									clientId = Lib.InsertClienteDetailed(cli, autoTran.Tran);
									rplManager.ClienteInserted(clientId);
									_statistics.NewClienti++;
								}
								// DTORD is parsed with the same day/month/year character positions
								// as DTSPE, but here a malformed value throws and fails the whole
								// order.
								string createData = record.DTORD;

								GetTipoOrdine(glo.GetValore("TST_CODTIPO"), out string codTipo, out string descrTipo);
								string model = glo.GetValore("TST2_DES_C_MOD");
								Preventivo newPrev = new Preventivo
								{
									sId = prevKey.PreventivoId,
									sPostazioneId = prevKey.PostazioneId,
									iClienteId = clientId,
									bGraficato = true,
									dDataInserimento = new DateTime(Convert.ToInt32(((string)createData).Substring(6, 4)), Convert.ToInt32(((string)createData).Substring(3, 2)), Convert.ToInt32(((string)createData).Substring(0, 2))),
									sStato = "Da rivedere",
									sUtenteCreatore = "IMPORTER",
									sRiferimento = record.RIF,
									sTipo = descrTipo,
									CodiceTipo = codTipo,
									DescrizioneModello = model,
									InfoConsegna = glo.GetValore("TST_TIPOCONSEGNA"),
									sCodicePuntoVendita = glo.GetValore("TST_PVE_COD"),
									sDescrizionePuntoVendita = glo.GetValore("TST_PVE_RS"),
									Owner = Amb.CodAmbiente
								};
								// Orders with a shipped date go to the Ordini folder with status
								// "Inviato" and a send date. All others stay in Preventivi with
								// status "Da rivedere".
								int cartella = Cartella.Preventivi;
								if (!string.IsNullOrEmpty(record.DTSPE))
								{
									cartella = Cartella.Ordini;
									newPrev.sStato = "Inviato";
									newPrev.dDataInvio = new DateTime(Convert.ToInt32(((string)record.DTSPE).Substring(6, 4)), Convert.ToInt32(((string)record.DTSPE).Substring(3, 2)), Convert.ToInt32(((string)record.DTSPE).Substring(0, 2)));
								}
								Lib.TGeoDA.CreaNuovoPreventivo(newPrev);
								rplManager.PreventivoInserted(newPrev.Key);
								Lib.TGeoDA.InserisciPrevInCartella(newPrev.Key, cartella);
								AllegaOggetti2(Lib, new PreventivoKey(newPrev.sId, newPrev.sPostazioneId), nrord, PercorsoLegacy, autoTran.Tran);
								if (cartella == Cartella.Ordini)
								{
									Lib.TGeoDA.TblAdapterPreventiviUpdateEstimateDateSent2(newPrev.dDataInvio, null, newPrev.sId, newPrev.sPostazioneId);
								}
				
								autoTran.Commit();
								_statistics.NewOrdini++;
							}
						}
					}
					catch(Exception ex) 
					{
						_statistics.ErrOrdini++;
						_statistics.Log(string.Format(TranslateManager.Traduci("Ordine {0}: errore import {1}"), nrord, ex.Message));
						continue;
					}
					

					// Progress is the share of source rows processed so far: after the 3rd of 12
					// rows it reports 100 * 3 / 12 = 25. Rows skipped for their date or for errors
					// report nothing.
					ReportProgress(100 * count / records.Count(), string.Format(TranslateManager.Traduci("Ordine inserito {0}"), count));
				}
			}
			ReportProgress(100, TranslateManager.Traduci("Importazione completata!"));

			_risultatoImport = TranslateManager.Traduci("Importazione terminata.");
		}
		/// <summary>
		/// Attaches up to three files found under PathBase: the .rit and .cic.gz files as hidden
		/// attachments, and the jpg preview as a visible preview attachment marked for sending. A
		/// missing file is silently skipped, and all attachments use the caller's transaction.
		/// </summary>
		private void AllegaOggetti2(RallaTec.TGeo.DataLibrary.Library lib, PreventivoKey prevKey, string nrord, string PathBase, System.Data.Common.DbTransaction tran)
		{
			if (lib == null || prevKey == null || prevKey == PreventivoKey.Empty)
				return;
			// mettiamo il file rit
			string file = Path.Combine(PathBase, "rec", nrord + ".rit");
			if (File.Exists(file))
			{
				Oggetto oggetto = new Oggetto()
				{
					bDaMetron = true,
					sFileDescrizione = "RIT",
					bNascosto = true,
					bInvia = false,
					iForzaInvio = Oggetto.Invia,
					sFileTipo = "rit",
					sFileNome = file,
					sPostazioneId = prevKey.PostazioneId,
					sPreventivoId = prevKey.PreventivoId
				};
				lib.TGeoDA.OggettoAllega(prevKey, oggetto, tran, true, null);
			}
			string cic = Path.Combine(PathBase, "cic", nrord + ".cic.gz");
			if (File.Exists(cic))
			{
				Oggetto oggetto = new Oggetto()
				{
					bDaMetron = true,
					sFileDescrizione = "CIC",
					bNascosto = true,
					bInvia = false,
					iForzaInvio = Oggetto.Invia,
					sFileTipo = "cic",
					sFileNome = cic,
					sPostazioneId = prevKey.PostazioneId,
					sPreventivoId = prevKey.PreventivoId
				};
				lib.TGeoDA.OggettoAllega(prevKey, oggetto, tran, true, null);
			}

			#region nel caso avessimo bisogno anche della preview raster:
			string preview = Path.Combine(PathBase, @"wmf\preview\" + nrord + ".jpg");
			if (File.Exists(preview))
			{
				Oggetto oggetto = new Oggetto()
				{
					bDaMetron = true,
					sFileDescrizione = TranslateManager.Traduci("Vista composizione"),
					bNascosto = false,
					bInvia = true,
					iForzaInvio = Oggetto.NonInvia,
					sFileTipo = "jpg",
					sFileNome = preview,
					sPostazioneId = prevKey.PostazioneId,
					sPreventivoId = prevKey.PreventivoId,
					bAnteprima = true
				};
				lib.TGeoDA.OggettoAllega(prevKey, oggetto, tran, true, null);
			}
			#endregion
		}

	}
}
