/*
 * Sends per-row statistics for quotes and reports cancelled quotes, working over the preventivi
 * and preventivi_tempi tables through the shared connection field. Each method opens that
 * connection and closes it in its finally block. invioControllo sends one JSON object per selected
 * timing row through statSend and, when a send fails, sets bit 8 on that row. inviaCancellati
 * gathers the keys of cancelled quotes for the normalized API and passes them to
 * preventivoCancellatoInternal. PreventivoCancellato runs inviaCancellati on a background task,
 * guarded by in_corso under lockInvio.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe.Library
{
	public partial class Statistiche : IDisposable
	{
		/// <summary>
		/// Returns true when no rows match or the loop ends, and false after tracing any exception;
		/// the finally block closes the connection even on the early return.
		/// </summary>
		private bool invioControllo(StatisticheManager statman)
		{
			try
			{
				// flag & 9 = 1 picks rows with bit 1 set and bit 8 clear: flag 3 gives 1 and is
				// picked, while flag 9 gives 9 and is skipped.
				var q = "SELECT DISTINCT P.preventivo_id, P.postazione_id, PT.progressivo, P.owner, PT.dt_invio " +
					"\r\n\t\t\t\t\tFROM dbo.preventivi_tempi PT" +
						"\r\n\t\t\t\t\t\tJOIN dbo.preventivi P" +
							"\r\n\t\t\t\t\t\t\tON P.postazione_id = PT.postazione_id" +
								"\r\n\t\t\t\t\t\t\t\tAND P.preventivo_id = PT.preventivo_id" +
					"\r\n\t\t\t\t\tWHERE PT.flag & 9 = 1";
				using (var cmd = connection.CreateCommand())
				{
					cmd.CommandText = q;

					connection.Open();
					using (var dr = cmd.ExecuteReader())
					{
						if (!dr.HasRows)
							return true;

						while (dr.Read())
						{
							dynamic jobj = new JObject();
							jobj.f_vers = 5;
							jobj.prev_id = dr["preventivo_id"].ToString();
							jobj.post_id = dr["postazione_id"].ToString();
							jobj.prog = dr.GetInt32(dr.GetOrdinal("progressivo"));
							// A null or empty owner falls back to ambiente.OwnerAmbiente.
							if (string.IsNullOrEmpty(dr["owner"]?.ToString()))
								jobj.owner = ambiente.OwnerAmbiente;
							else
								jobj.owner = dr["owner"].ToString();
							// A NULL dt_invio becomes the current UTC time passed through
							// Utility.Truncate.
							if (!dr.IsDBNull(dr.GetOrdinal("dt_invio")))
								jobj.d_inv_st = dr.GetDateTime(dr.GetOrdinal("dt_invio"));
							else
								jobj.d_inv_st = Utility.Truncate(DateTime.UtcNow);
							if (jobj.d_inv_st == null)
							{
								jobj.d_inv_st = Utility.Truncate(DateTime.UtcNow);
							}
							jobj.d_inv = Utility.Truncate(DateTime.UtcNow);
							jobj.priv = statman.AbilitaInvioCliente;

							// The Base64 literal is decoded again on each row into the UTF-8
							// string given to statSend as its second argument.
							var encodedValue = "aHR0cDovL3N0YXRpc3RpY2hlLmV4YW1wbGUvdGdlb3N0YXRpc3RpY2hlY29udHJvbGxvL2FwaS9zdGF0aXN0aWNoZQ==";
							byte[] data = Convert.FromBase64String(encodedValue);
							var decodedString = System.Text.Encoding.UTF8.GetString(data);
							// On a failed send, bit 8 is set on the matching row so the query
							// above stops selecting it; the row is loaded through connString,
							// apart from the open reader, and is skipped if not found.
							if (!statSend(jobj, decodedString, false))
							{
								using (var pt = new PreventiviTempiTable(connString, dr["preventivo_id"].ToString(), dr["postazione_id"].ToString(), dr.GetInt32(dr.GetOrdinal("progressivo"))))
								{
									if (pt.DataTable.Rows.Count == 0)
										continue;

									pt.DataTable[0].flag = pt.DataTable[0].flag | 8;
									pt.Update();
								}

							}
						}
					}
				}
				return true;

			}
			catch (Exception ex)
			{
				Trace.TraceError(ex.ToString());
				return false;
			}
			finally
			{
				connection.Close();
			}
		}

		private void inviaCancellati(StatisticheManager statman)
		{
			try
			{
				// Backslashes become slashes, trailing whitespace is trimmed, then one trailing
				// slash is removed: "a\b\ " becomes "a/b".
				var api = statman.Api.Replace("\\", "/").TrimEnd();
				if (api.EndsWith("/"))
					api = api.Substring(0, api.Length - 1);

				// Selects cancelled quotes whose row has bit 1 set and bit 32 clear, only if no
				// row of that quote has bit 32; api is matched through the single positional
				// parameter.
				var q = "SELECT DISTINCT P.preventivo_id, P.postazione_id" +
					"\r\n\t\t\t\t\tFROM dbo.preventivi P " +
						"\r\n\t\t\t\t\t\tJOIN dbo.preventivi_tempi PT" +
							"\r\n\t\t\t\t\t\t\tON PT.postazione_id = P.postazione_id" +
								"\r\n\t\t\t\t\t\t\t\tAND PT.preventivo_id = P.preventivo_id" +
					"\r\n\t\t\t\t\tWHERE P.stato = 'Cancellato'" +
						"\r\n\t\t\t\t\t\tAND NOT EXISTS(" +
							"\r\n\t\t\t\t\t\t\tSELECT * " +
							"\r\n\t\t\t\t\t\t\tFROM preventivi_tempi PTI " +
							"\r\n\t\t\t\t\t\t\tWHERE pt.preventivo_id = PTI.preventivo_id" +
								"\r\n\t\t\t\t\t\t\t\tAND PT.postazione_id = PTI.postazione_id" +
								"\r\n\t\t\t\t\t\t\t\tAND PTI.flag & 32 = 32)" +
						"\r\n\t\t\t\t\t\tAND PT.flag & 33 = 1" +
						"\r\n\t\t\t\t\t\tAND api = ?";
				var lp = new List<PreventivoKey>();
				using (var cmd = connection.CreateCommand())
				{
					cmd.CommandText = q;
					var par = cmd.CreateParameter();
					par.Value = api;
					cmd.Parameters.Add(par);

					connection.Open();
					using (var dr = cmd.ExecuteReader())
					{
						while (dr.Read())
							lp.Add(new PreventivoKey(dr["preventivo_id"].ToString(), dr["postazione_id"].ToString()));
					}

					// Runs only when at least one key was read, after the reader is disposed but
					// while the connection is still open.
					if (lp.Count > 0)
						preventivoCancellatoInternal(lp, statman);
				}

				return;

			}
			catch (Exception ex)
			{
				Trace.TraceError(ex.ToString());
				return;
			}
			finally
			{
				connection.Close();
			}
		}

		#region public methods


		public void PreventivoCancellato(StatisticheManager statman)
		{
			// Set before the task starts, so callers see the work as in progress at once; errors
			// are only traced. As in Send, a send already in progress makes it return at once.
			lock (lockInvio)
			{
				if (in_corso)
					return;
				in_corso = true;
			}
			// inviaCancellati traces its own exceptions, so in_corso is reset and chiudi runs
			// after it.
			Task.Run(() =>
				{
					inviaCancellati(statman);
					in_corso = false;
					chiudi();
				}
			);
		}

		#endregion public methods
	}
}
