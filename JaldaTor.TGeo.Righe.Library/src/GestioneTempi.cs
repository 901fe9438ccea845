/*
 * Times a quote session and records it in a times table. SetStartMetron stamps a start time and
 * creates an open row, keeping the start time and that row's progressive number in static fields.
 * SetStopMetron reads both fields, so it must follow a SetStartMetron call: it computes the
 * elapsed seconds, closes that same row, then sends statistics in the background.
 * SetCampoStatistiche stores a code/value pair under the highest progressive of the times table,
 * inside the caller's transaction.
 */
using System;
using System.Data;

using System.Data.Common;
using System.Diagnostics;
using System.Threading.Tasks;
using JaldaTor.TGeo.Righe.Data;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.Righe.Library
{
    public static class GestioneTempi
    {
        /// <summary>
        /// Static, so one pending session per process: a second SetStartMetron overwrites the start
        /// time and progressive of the first.
        /// </summary>
        static DateTime startM;
        static int prog;
        public static void SetStartMetron(DbConnection db, PreventivoKey pkPrev)
        {
            startM = Utility.Truncate(DateTime.Now);
            using (PreventiviTempiTable pT = new PreventiviTempiTable(db.ConnectionString, pkPrev.PreventivoId.TrimEnd(), pkPrev.PostazioneId.TrimEnd(), false))
            {
                // The progressive returned for the new open row is kept so that SetStopMetron
                // closes this row and not another.
                prog = pT.Crea(startM, 0, "APERTO", -1, "");
            }
        }

        public static void SetStopMetron(string endMode, DbConnection db, PreventivoKey pkPrev, StatisticheManager statman, Ambiente ambiente)
        {
            var initialState = db.State;
            try
            {
                if (string.IsNullOrEmpty(pkPrev.PreventivoId))
                    return;
                int sec = 0;
                try
                {
                    // Convert.ToInt64 rounds to the nearest whole second, with halves going to
                    // even, so 90.5 s gives 90. A value outside the int range makes the method
                    // return without closing the row.
                    double dsec = (DateTime.Now - startM).TotalSeconds;
                    Int64 l64 = Convert.ToInt64(dsec);
                    if (Int32.MaxValue < l64) return;
                    if (Int32.MinValue > l64) return;
                    sec = (int)l64;
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                    return;
                }
                using (PreventiviTempiTable pT = new PreventiviTempiTable(db.ConnectionString, pkPrev.PreventivoId.TrimEnd(), pkPrev.PostazioneId.TrimEnd(), prog))
                {
                    pT.Chiudi(startM, sec, endMode.TrimEnd(), 0, statman.Api.TrimEnd());
                }

                // Not awaited, so the method returns before the statistics are sent, and the catch
                // below does not see exceptions thrown inside the task.
                Task.Run(() =>
                {
                    using (var s = new Statistiche(db.ConnectionString))
                    {
                        s.Send(statman, ambiente);
                    }
                    return;
                });
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            finally
            {
                // Closes the connection only if it was closed on entry and is open now, so the
                // caller gets the connection back in the state it passed.
                if (initialState == ConnectionState.Closed && db.State == ConnectionState.Open)
                    db.Close();
            }
        }

        public static void SetCampoStatistiche(PreventivoKey pkPrev, string codice, string valore, DbTransaction tran)
        {
            // This local shadows the static prog, so the session progressive is left untouched.
            int prog = 0;
            using (PreventiviTempiTable pT = new PreventiviTempiTable(tran.Connection.ConnectionString, pkPrev.PreventivoId.TrimEnd(), pkPrev.PostazioneId.TrimEnd(), false))
            {
                pT.Transaction = tran;
                DataTable dt = pT.DataTable;
                prog = pT.MaxProg();
            }
            using (PreventiviStatisticheTable pS = new PreventiviStatisticheTable(tran.Connection.ConnectionString, pkPrev.PreventivoId.TrimEnd(), pkPrev.PostazioneId.TrimEnd(), -1))
            {
                pS.Transaction = tran;
                pS.Insert(prog, codice, valore);
            }
        }
    }
}
