/*
 * Estimate helpers for several jobs. They check an estimate's requested delivery date against the
 * lead-time service. They run the checks that must pass before a batch of estimates is verified,
 * and confirm header updates on each environment's server. They build copies and replacement
 * estimates through PreventivoBuilder, and download customer records per environment. They apply
 * VAR_SET notify commands to estimate fields and relaunch the Metron executable when its license
 * is invalid. Batch methods first group estimates by Ambiente with PreventiviDispatcherPrev.Split,
 * then work per group with that environment's settings and server manager.
 */
using ConfigurationLib;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeo.Righe.Library;
using RallaTec.TGeo.DataLibrary.Utils;

namespace RallaTec.TGeo
{
	internal partial class PreventivoHelper
	{
		/// <summary>
		/// Field names that a VAR_SET command on preventivi or preventivi_progetto may not change.
		/// SetVarSetVariable matches the parsed field name against this list and returns false,
		/// with no commit, on a hit.
		/// </summary>
		private static List<string> _listaCampiVarSetProibiti = new List<string>
		{
			"venditore_id",
			"preventivo_id",
			"postazione_id",
			"cliente_id",
			"ordine_id",
			"graficato",
			"data_inserimento",
			"data_invio",
			"stato",
			"data_stacco_ordine",
			"data_protocollo",
			"data_preventivo",
			"testata_modificata",
			"in_verifica",
			"stato_avanzamento"
		};

		/// <summary>
		/// Pairs a send outcome with the estimate version it refers to.
		/// </summary>
		private class SendResult
		{
			public TipoResult Tipo;
			public PreventivoVersion Version;

			public enum TipoResult
			{
				Success,
				Failed,
				AlreadySent
			}
		}

		public enum InvioResult
		{
			Retry,
			Success,
			Failed
		}

		public enum PreventivoVerificaResult
		{
			Reset,
			Nothing,
			Ok
		}

		/// <summary>
		/// Returns null when the check passes and an Error CheckMessage otherwise. Statuses not
		/// handled by the switch also yield null. The saved lead-time configuration goes in by ref
		/// and is written back only on VerificaOK.
		/// </summary>
		internal static CheckMessage CheckDeliveryDateSend(Preventivo preventivo, ServerManager servermanager, FormLeadTimeQuestion.CheckMode checkMode, DataLibrary.Library lib, DbTransaction transaction, Form parentForm)
		{
			CheckMessage result = null;
			Cliente cliente = lib.TGeoDA.GetClientePerId(preventivo.iClienteId);
			PreventivoData preventivoData = lib.TGeoDA.LoadDat(preventivo.Key, transaction);
			ConfigState state = null;
			if (preventivoData != null)
			{
				state = preventivoData.LeadTimeConfiguration;
			}
			VerificaResult leadCalcResult = FormLeadTimeQuestion.VerificaLeadTime(preventivo, cliente, servermanager, Settings.Default.LanguageCode, ref state, parentForm, checkMode);
			switch (leadCalcResult.Status)
			{
			case VerificaStatus.ErroreInComputazione:
				result = new CheckMessage(CheckMessage.CheckMessageValue.Error, TranslateManager.Traduci("Errore verifica data consegna richiesta nel server aziendale"), TranslateManager.Traduci("Controllare la data di consegna richiesta."));
				return result;
			case VerificaStatus.ServerNonContattabile:
				result = new CheckMessage(CheckMessage.CheckMessageValue.Error, TranslateManager.Traduci("Il server non risulta contattabile."), TranslateManager.Traduci("Verificare la connessione internet"));
				return result;
			case VerificaStatus.LeadTimeDataIncompleto:
				result = new CheckMessage(CheckMessage.CheckMessageValue.Error, TranslateManager.Traduci("Le domande di testata per la verifica della data consegna risultano incomplete. Ripetere la configurazione della data consegna."), TranslateManager.Traduci("Controllare la data di consegna richiesta."));
				return result;
			case VerificaStatus.LeadTimeDataNonDisponibili:
				result = new CheckMessage(CheckMessage.CheckMessageValue.Error, TranslateManager.Traduci("Il server aziendale non risulta contattabile per verificare la data consegna richiesta."), TranslateManager.Traduci("Controllare la data di consegna richiesta."));
				return result;
			case VerificaStatus.PreventivoSenzaNumerodOrdine:
				result = new CheckMessage(CheckMessage.CheckMessageValue.Error, TranslateManager.Traduci("La verifica della data consegna richiesta richiede di aver preventivamente staccato il numero d'ordine."), TranslateManager.Traduci("Controllare la data di consegna richiesta."));
				return result;
			case VerificaStatus.VerificaOK:
				// When the service moves the date, the estimate takes the new date and maximum
				// send date and is saved. An Error message is still returned, so the caller learns
				// of the move even though the check succeeded.
				if (leadCalcResult.LeadTimeDate.DataPrevistaConsegna != preventivo.dDataConsegnaRichiesta)
				{
					result = new CheckMessage(CheckMessage.CheckMessageValue.Error, string.Format(TranslateManager.Traduci("La data di consegna richiesta {0} è stata spostata al {1}"), preventivo.dDataConsegnaRichiesta.ToLongDateString(), leadCalcResult.LeadTimeDate.DataPrevistaConsegna.ToLongDateString()), TranslateManager.Traduci("Controllare la data di consegna richiesta."));
					preventivo.dDataConsegnaRichiesta = leadCalcResult.LeadTimeDate.DataPrevistaConsegna;
					if (leadCalcResult.LeadTimeDate.DataInvioMax == DateTime.MinValue)
					{
						preventivo.DataInvioMassimo = new DateTime(0L);
					}
					else
					{
						preventivo.DataInvioMassimo = leadCalcResult.LeadTimeDate.DataInvioMax;
					}
					lib.SalvaPreventivoSuDB(preventivo, 0, null);
				}
				// Creates the data record if none exists yet, so the lead-time state from the
				// verification is always persisted after a successful check.
				if (preventivoData == null)
				{
					preventivoData = new PreventivoData();
				}
				preventivoData.LeadTimeConfiguration = state;
				lib.SaveDat(preventivoData, preventivo.Key, transaction);
				break;
			case VerificaStatus.OperazioneAnnullata:
				result = new CheckMessage(CheckMessage.CheckMessageValue.Error, TranslateManager.Traduci("Operazione annullata"), TranslateManager.Traduci("Controllare la data di consegna richiesta."));
				return result;
			}
			return result;
		}

		/// <summary>
		/// Returns false after a message when the list is null or empty. In WebService environments
		/// with remote customer validation, each customer still marked DaValidare must be validated
		/// before the method can return true. When no project estimate was met, the user must also
		/// confirm the whole batch.
		/// </summary>
		internal static bool CheckPrevVerifyConditions(List<Preventivo> listaPreventivi, DataLibrary.Library lib, Form parentForm, DbTransaction transact)
		{
			if (listaPreventivi == null || listaPreventivi.Count == 0)
			{
				MessageBox.Show(TranslateManager.Traduci("Preventivo non trovato."));
				return false;
			}
			bool flag = false;
			// Projects are added before the split, so the list as it stands after this call is
			// what gets grouped by environment.
			ProgettoHelper.AggiungiProgetti(listaPreventivi, lib, transact);
			Dictionary<Ambiente, PreventiviDispatcherPrev> dictionary = PreventiviDispatcherPrev.Split(listaPreventivi, lib);
			using (Dictionary<Ambiente, PreventiviDispatcherPrev>.KeyCollection.Enumerator enumerator = dictionary.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Ambiente current = enumerator.Current;
					string estimateSendMode = current.getSettings().EstimateSendMode;
					ServerManager serverManagerByAppType = AmbientiManager.Manager.getServerManager(current, DestinazioneConnessione.TelaioSottotelaio);
					if (estimateSendMode == "WebService")
					{
						using (IEnumerator<Preventivo> enumerator2 = dictionary[current].listaPreventivi.GetEnumerator())
						{
							while (enumerator2.MoveNext())
							{
								Preventivo p = enumerator2.Current;
								// One replication manager per estimate, disposed once that
								// estimate's customer check ends.
								using (ReplicationManager replicationManager = lib.CreaReplicationManager())
								{
									if (p.Progetto)
									{
										flag = true;
									}
									if (current.getSettings().EnableRemoteCustomerValidation)
									{
										Cliente cliente = lib.TGeoDA.GetClientePerId(p.iClienteId);
										if (cliente.sStatoContatto == "DaValidare")
										{
											// Validation repeats after each edit until it
											// succeeds. An edit that does not end in Validato
											// stops the whole check with false.
											while (ClienteHelper.ValidazioneCliente(cliente, lib, current, parentForm, transact, replicationManager).Result != ValidationMessage.ValidazioneResult.Validato)
											{
												CustomerValidationMessage customerValidationMessage = null;
												ClienteHelper.ClienteModifica(p.iClienteId, lib, transact, current, out customerValidationMessage, parentForm);
												if (customerValidationMessage.Result != ValidationMessage.ValidazioneResult.Validato)
												{
													return false;
												}
											}
										}
									}
								}
							}
						}
					}
					// flag is set only in the WebService branch when an estimate is a project, and
					// then the confirmation is skipped. Otherwise the count shown is the whole
					// list: three selected estimates give "…i 3 preventivi…". Answering No returns
					// false.
					if (!flag && MessageBox.Show(parentForm, string.Format(TranslateManager.Traduci("Si e' sicuri di voler verificare i {0} preventivi selezionati?"), listaPreventivi.Count), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						return false;
					}
					return true;
				}
			}
			// Reached only when the split yields no environments.
			return false;
		}

		/// <summary>
		/// Sends each environment's estimate keys to its server for header-update confirmation.
		/// Environments are skipped silently when their server manager is missing, has header
		/// updates disabled, is not connected, or has no estimates.
		/// </summary>
		internal static void PreventivoConfermaAggiornamentoTestate(List<Preventivo> lista, Form parentForm, DataLibrary.Library lib)
		{
			Dictionary<Ambiente, PreventiviDispatcherPrev> dictionary = PreventiviDispatcherPrev.Split(lista, lib);
			using (Dictionary<Ambiente, PreventiviDispatcherPrev>.KeyCollection.Enumerator enumerator = dictionary.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Ambiente current = enumerator.Current;
					ServerManager serverManagerByAppType = AmbientiManager.Manager.getServerManager(current, DestinazioneConnessione.TelaioSottotelaio);
					if (serverManagerByAppType != null && serverManagerByAppType.EnableAggiornamentoTestate && serverManagerByAppType.SuccessConnect && dictionary[current].listaPreventivi.Count > 0)
					{
						serverManagerByAppType.PreventivoConfermaAggiornamentoTestate((from p in dictionary[current].listaPreventivi
						select p.Key).ToList<PreventivoKey>(), null, null);
					}
				}
			}
		}

		/// <summary>
		/// The new estimate starts with only owner and collection copied. When a project key is
		/// given it is linked to that project. PreventivoBuilder, given the source, builds the
		/// rest.
		/// </summary>
		internal static void PreventivoCopia(Preventivo source, PreventivoKey progettoSelezionato, DataLibrary.Library library, FormMain parentForm, int cartellaSelezionata)
		{
			Preventivo preventivo = new Preventivo
			{
				Owner = source.Owner,
				CodiceCollezione = source.CodiceCollezione,
				DescrizioneCollezione = source.DescrizioneCollezione
			};
			if (!progettoSelezionato.IsNullOrEmpty())
			{
				preventivo.ProgettoPreventivoId = progettoSelezionato.PreventivoId;
				preventivo.ProgettoPostazioneId = progettoSelezionato.PostazioneId;
			}
			new PreventivoBuilder(library, parentForm, true, preventivo, cartellaSelezionata)
			{
				PreventivoSorgente = source,
				progettoPadreKey = progettoSelezionato
			}.CreaPreventivo();
		}

		/// <summary>
		/// Marks the new estimate as a replacement and records the source's order number, estimate
		/// id and workstation id as its predecessor. It also carries over reference, customer,
		/// collection, address, sales point and owner before the builder runs.
		/// </summary>
		internal static void PreventivoCreaSostituzione(Preventivo source_prev, DataLibrary.Library library, FormMain parentForm, int idCartellaSelezionata)
		{
			Preventivo preventivo = new Preventivo
			{
				FlagSostCompl = true,
				sRiferimento = source_prev.sRiferimento,
				PrecedenteOrdineId = source_prev.sNumeroOrdine,
				PrecedentePreventivoId = source_prev.sId,
				PrecedentePostazioneId = source_prev.sPostazioneId,
				iClienteId = source_prev.iClienteId,
				CodiceCollezione = source_prev.CodiceCollezione,
				DescrizioneCollezione = source_prev.DescrizioneCollezione,
				CodiceIndirizzo = source_prev.CodiceIndirizzo,
				sCodicePuntoVendita = source_prev.sCodicePuntoVendita,
				Owner = source_prev.Owner
			};
			new PreventivoBuilder(library, parentForm, true, preventivo, idCartellaSelezionata)
			{
				PreventivoSorgente = source_prev
			}.CreaPreventivo();
		}

		/// <summary>
		/// Starts from an empty replacement estimate, with the builder in order-number mode and
		/// awaited, so the source is picked inside the builder.
		/// </summary>
		internal static async Task PreventivoCreaSostituzioneDaOrdine(DataLibrary.Library library, FormMain parentForm, int idCartellaSelezionata)
		{
			Preventivo source_prev = new Preventivo
			{
				FlagSostCompl = true
			};
			await new PreventivoBuilder(library, parentForm, true, source_prev, idCartellaSelezionata)
			{
				SostituzioneDaNumeroOrdine = true
			}.CreaPreventivoSostAsync();
		}

		/// <summary>
		/// Runs two independent downloads: the WebService one through the Metron helper, then the
		/// head-office one. Returns true if either succeeds. Errors are shown to the user and not
		/// thrown.
		/// </summary>
		public static bool AggiornaClientiAmbiente(DataLibrary.Library lib, Form parentForm, Ambiente amb)
		{
			bool result = false;
			Settings settings = amb.getSettings();
			ServerManager serverManagerByAppType = AmbientiManager.Manager.getServerManager(amb, default(DestinazioneConnessione));
			if (settings.EstimateSendMode == "WebService" && serverManagerByAppType != null && !string.IsNullOrEmpty(serverManagerByAppType.ServerURL))
			{
				try
				{
					MetronHelper metronHelper = MetronHelperFactory.Instance.GetMetronHelper(amb, null);
					metronHelper.SilentMode = true;
					metronHelper.ClientiScarica(amb,serverManagerByAppType, parentForm);
					// The helper is polled every 200 ms while the message loop keeps pumping, so
					// the form stays responsive until the helper reports it is no longer busy.
					while (metronHelper.IsMetronOccupato())
					{
						Application.DoEvents();
						System.Threading.Thread.Sleep(200);
					}
					result = true;
				}
				catch(Exception e)
				{
					ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione") + " " + amb.NomeVisibile, parentForm, e);
				}
			}
			// The second step reuses the variable for the head-office server manager and runs even
			// when the first step failed or was skipped.
			serverManagerByAppType = amb.AmbTGeo().GetServerManagerSedeCentrale();
			if (serverManagerByAppType != null)
			{
				string pathCentrale;
				string database;
				amb.AmbTGeo().GetParametriSedeCentrale(out pathCentrale, out database);
				try
				{
					ClienteHelper.ClientiScarica(pathCentrale, serverManagerByAppType, lib, parentForm);
					result = true;
				}
				catch(Exception e)
				{
					ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), parentForm, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Covers every environment with a valid user identity, or only ambSpecifico when given,
		/// skipping those with EscludiControlloClienti set. The results are combined with &amp;=,
		/// which does not short-circuit, so every environment is still processed after one returns
		/// false, and the overall result is false.
		/// </summary>
		internal static bool AggiornaClienti(DataLibrary.Library lib, Form parentForm, bool silentImport, Ambiente ambSpecifico = null)
		{
            Trace.WriteLine(" AggiornaClienti Amb= " + (ambSpecifico?.CodAmbiente ?? "tutti") + " ");
			bool flag = true;
			foreach (Ambiente current in AmbientiManager.Manager.AmbientiConUserIdentityValida)
			{
				if (ambSpecifico == null || current == ambSpecifico)
				{
					if (!current.EscludiControlloClienti)
					{
                        Trace.WriteLine(" AggiornaClientiSing Amb= " + (current?.CodAmbiente ?? "ERR") + " ");
                        flag &= AggiornaClientiAmbiente(lib, parentForm, current);
					}
				}
			}
			// silentImport only suppresses the closing message. Errors inside each environment are
			// still shown.
			if (!silentImport)
			{
				MessageBox.Show(TranslateManager.Traduci("Importazione conclusa"), TranslateManager.Traduci("Clienti"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return flag;
		}

		/// <summary>
		/// Parses a command of the form "[NTFY] VAR_SET$ $table.field = 'value' [-popup]". For
		/// example "[NTFY] VAR_SET$ $preventivi.campo = 'abc'" gives table preventivi, field campo
		/// and value abc. A command that does not match, has an empty part, or names another table
		/// is committed unchanged and returns true.
		/// </summary>
		public static bool SetVarSetVariable(string comandVarSet, PreventivoKey preventivoKeySelected, DataLibrary.Library library, DbTransaction transaction, Form parentForm = null)
		{
			using (DataLibrary.Data.IxteriaDbAutoTransaction ixteriaDbAutoTransaction = library.CreaTransaction(transaction))
			{
				Match match = new Regex("\\[NTFY\\]\\s+VAR_SET\\$\\s+\\$(?<nometabella>([^\\.\"\\[\\]\\s]+))\\.(?<nomecampo>([^\"\\[\\]\\s]+))\\s*=\\s*'(?<valorecampo>.*)'\\s*(?<popup>-popup)?\\s*$", RegexOptions.CultureInvariant | RegexOptions.Compiled | RegexOptions.IgnoreCase).Match(comandVarSet);
				// A group that did not match yields an empty string from Result, so '' as the
				// value falls through to the final commit without changing anything.
				if (match.Success && match.Result("${nometabella}") != string.Empty && match.Result("${nomecampo}") != string.Empty && match.Result("${valorecampo}") != string.Empty)
				{
					string text = match.Result("${nometabella}").Trim();
					string text2 = match.Result("${nomecampo}").Trim();
					string text3 = match.Result("${valorecampo}").Trim();
					if (text == "preventivi" || text == "preventivi_progetto")
					{
						if (!PreventivoHelper._listaCampiVarSetProibiti.Contains(text2))
						{
							Preventivo preventivo = library.TGeoDA.CreatePreventivoFromPrevId(preventivoKeySelected.PreventivoId, preventivoKeySelected.PostazioneId, null);
							// For preventivi_progetto the estimate's parent project is loaded
							// instead. If the project cannot be loaded, the method returns true
							// without changes. An estimate outside any project is edited itself.
							if (text == "preventivi_progetto" && preventivo.ProgettoKey != PreventivoKey.Empty)
							{
								preventivo = library.TGeoDA.CreatePreventivoFromPrevId(preventivo.ProgettoPreventivoId, preventivo.ProgettoPostazioneId, null);
								if (preventivo == null)
								{
									return true;
								}
							}
							try
							{
								Type typeCampo = DBConversion.GetTypeCampo(typeof(Preventivo), text2);
								bool flag = false;
								// Date values are read as day/month/year with a 2 to 4 digit year:
								// '05/03/2024' gives 5 March 2024. An impossible date such as
								// 31/02/2024 throws in the DateTime constructor and ends in the
								// outer catch, which returns false.
								if (typeCampo == typeof(DateTime))
								{
									Ambiente ambiente = AmbientiManager.Manager.getAmbiente(preventivo);
									DateTime dateTime = DateTime.MinValue;
									Match match2 = new Regex("(?<giorno>\\d{1,2})/(?<mese>\\d{1,2})/(?<anno>\\d{2,4})\\s*$", RegexOptions.CultureInvariant | RegexOptions.Compiled | RegexOptions.IgnoreCase).Match(text3);
									if (match2.Success)
									{
										int day = Convert.ToInt32(match2.Result("${giorno}"));
										int month = Convert.ToInt32(match2.Result("${mese}"));
										int year = Convert.ToInt32(match2.Result("${anno}"));
										dateTime = new DateTime(year, month, day);
									}
									// With -popup a date picker opens with the parsed date as
									// minimum, and its result is written whatever was typed in the
									// command.
									if (match.Result("${popup}") != string.Empty)
									{
										LeadTimeDateInfo leadTimeDateInfo = new LeadTimeDateInfo();
										leadTimeDateInfo.DataConsegnaMinima = dateTime;
										Cliente cliente = library.TGeoDA.GetClientePerId(preventivo.iClienteId);
										dateTime = FormDatePicker.popUp(DateTime.Today, ambiente, parentForm, TranslateManager.Traduci("Data consegna richiesta:"), leadTimeDateInfo, cliente.sCodiceCliente, preventivo.sNumeroOrdine, preventivo.sTipo, null, true, DateTime.MinValue);
										DBConversion.SetValueCampo(preventivo, text2, dateTime);
										flag = true;
									}
									else if (text3 != null && "NULL".Equals(text3.Trim(), StringComparison.InvariantCultureIgnoreCase))
									{
										// The literal NULL, in any case, clears the date to
										// MinValue. A failure there is ignored and nothing is
										// saved.
										try
										{
											DBConversion.SetValueCampo(preventivo, text2, DateTime.MinValue);
											flag = true;
										}
										catch
										{
										}
									}
									else if (dateTime.IsValid())
									{
										// A value that neither parses as a date nor is NULL leaves
										// flag false, so nothing is saved, yet the method still
										// returns true.
										DBConversion.SetValueCampo(preventivo, text2, dateTime);
										flag = true;
									}
								}
								else if (typeCampo == typeof(string))
								{
									DBConversion.SetValueCampo(preventivo, text2, text3);
									flag = true;
								}
								else if (typeCampo == typeof(int))
								{
									int value;
									// A non-numeric value for an int field is ignored the same
									// way.
									if (int.TryParse(text3, out value))
									{
										DBConversion.SetValueCampo(preventivo, text2, value);
										flag = true;
									}
								}
								else if (typeCampo == typeof(bool))
								{
									// Only the exact text 1 sets true. Any other value, including
									// true, sets false.
									DBConversion.SetValueCampo(preventivo, text2, text3 == "1");
									flag = true;
								}
								// The estimate is saved and the transaction committed only when a
								// field was actually set.
								if (flag)
								{
									library.TGeoDA.ModificaPreventivo(preventivo);
									ixteriaDbAutoTransaction.Commit();
								}
								return true;
							}
							catch(Exception ex)
							{
	                            Trace.WriteLine("SetVarSetVariabile " + comandVarSet + " " + ex.Message);
								return false;
							}
						}
						// Returns false for a field in the forbidden list, leaving the transaction
						// uncommitted.
						return false;
					}
					// For preventivi_statistiche the field must look like a code with an optional
					// .company suffix. The write runs inside the same transaction, and any
					// exception returns false without commit.
					if (text == "preventivi_statistiche" && new Regex("(?<codice>([^\\.\"\\[\\]\\s]+))\\.?(?<azienda>([^\"\\[\\]\\s]+))?", RegexOptions.CultureInvariant | RegexOptions.Compiled | RegexOptions.IgnoreCase).Match(text2).Success)
					{
						try
						{
							GestioneTempi.SetCampoStatistiche(preventivoKeySelected, text2, text3, ixteriaDbAutoTransaction.Tran);
						}
						catch
						{
							return false;
						}
					}
				}
				ixteriaDbAutoTransaction.Commit();
			}
			return true;
		}

		/// <summary>
		/// Throws when the environment or its Metron is null. When the license is invalid, the
		/// Metron executable is launched and waited for, then the license is reloaded and the
		/// server manager restarted. The final validity check decides the result, and on failure a
		/// message is stored in ValidationError.
		/// </summary>
		public static bool CheckMetronLic(Ambiente amb)
		{
            Trace.WriteLine("CheckMetronLic ");
			if (amb == null)
			{
				throw new ArgumentNullException("ambiente");
            }
            if (amb.Metron == null)
			{
				throw new ArgumentNullException("ambiente.metron");
            }
            if (!amb.Metron.m_licenza.IsValida())
			{
				Process process = null;
				ProcessStartInfo processStartInfo = new ProcessStartInfo();
				processStartInfo.FileName = amb.Metron.ExePath.FullName;
				processStartInfo.WorkingDirectory = amb.Metron.StartingPath.FullName;
				processStartInfo.UseShellExecute = false;
				// The -CheckLicenza argument is passed only when the installed Metron is
				// compatible with version 4.10.219. Otherwise the executable starts without
				// arguments.
				if (amb.Metron.IsVersioneCompatibile("4.10.219"))
				{
					processStartInfo.Arguments = "-CheckLicenza";
				}
				try
				{
					process = Process.Start(processStartInfo);
				}
				catch (Exception)
				{
					// A failed launch returns false at once, before any of the reload steps.
					return false;
				}
				try
				{
					// Waits one second per poll while pumping the message loop, so the wait ends
					// only when the process exits.
					while (!process.HasExited)
					{
						System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1.0));
						Application.DoEvents();
					}
				}
				catch
				{
					return false;
				}
				finally
				{
					// Runs after the process exits and also when waiting failed. Each step's
					// errors are swallowed so the following steps still run.
					try
					{
						amb.Metron.checkLicense();
					}
					catch
					{
					}
					finally
					{
						try
						{
							using (new RallaTec.TGeo.DataLibrary.Utils.Win32.BorlandDLL())
							{
							}
						}
						catch
						{
						}
					}
					amb.Metron.PostAggiuntaLicenza();
					try
					{
						AmbientiManager.Manager.getServerManager(amb, default(DestinazioneConnessione)).Restart();
					}
					catch
					{
					}
				}
			}
			// Checked again after the relaunch and reload, so a license fixed by the external
			// program is seen here.
			if (amb.Metron.m_licenza.IsValida())
			{
				return true;
			}
			amb.ValidationError = TranslateManager.Traduci("La licenza non è valida");
			return false;
		}
	}
}
