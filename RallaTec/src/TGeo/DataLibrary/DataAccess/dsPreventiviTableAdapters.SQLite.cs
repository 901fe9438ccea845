/*
 * Runs single SQL statements against a SQLite database through prepared SQLiteCommand objects held
 * in the adapter's CommandCollection. Each method picks one command by index, binds its arguments
 * to positional parameters, executes it and converts the result. The three scalar methods return
 * the first column of the first row and map a missing row or a NULL value to null. DeleteQuery and
 * InsertQuery return the affected-row count from ExecuteNonQuery. Every method handles the
 * connection the same way: it opens the command's connection only if it is not already open, and
 * afterwards closes it only if it was closed before the call, so a caller who opened the
 * connection itself still has it open afterwards. Required key arguments are checked before the
 * connection is touched, and optional arguments that are null are sent as DBNull.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Data;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    internal partial class dsPreventiviTableAdaptersSQLite
    {

        public partial class preventiviTableAdapterSQLite : global::System.ComponentModel.Component, ITransactionalAdapter
        {
            /// <summary>
            /// Runs the scalar command at index 2 of CommandCollection with cliente_id bound to its
            /// first parameter. A null cliente_id is not rejected: it is sent as DBNull and the
            /// statement still runs. The result comes back untyped, exactly as the provider
            /// produced it, so callers must convert it themselves, as CountProjectsQuery does with
            /// Convert.ToInt32. The method returns null when the statement yields no row or yields
            /// a NULL value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual object CountClientiScalarQuery(global::System.Nullable<int> cliente_id)
            {
                // The index chooses which prepared statement runs. The other methods use 3, 4, 5
                // and 18, so reordering CommandCollection would silently send these arguments to a
                // different SQL statement.
                SQLiteCommand command = this.CommandCollection[2];
                // ADO.NET parameters need DBNull.Value rather than a CLR null to send SQL NULL, so
                // the nullable is unwrapped here. For example, cliente_id = 7 binds 7, and
                // cliente_id = null binds DBNull.
                if ((cliente_id.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[0])).Value = ((object)(cliente_id.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
                }
                // The state is captured before any opening, so the finally block can put the
                // connection back as it found it. If the caller already holds the connection open,
                // this method leaves it open.
                ConnectionState previousConnectionState = command.Connection.State;
                // This is a bitwise test on the Open flag rather than an equality test, so any
                // state that includes Open counts as open, and Open() is not called again on a
                // connection that is already open.
                if (((command.Connection.State & ConnectionState.Open) 
                            != ConnectionState.Open))
                {
                    // Open() sits outside the try block, so if opening fails no Close is attempted
                    // and the exception goes straight to the caller.
                    command.Connection.Open();
                }
                // The value is declared before the try so that it can be inspected after the
                // finally block has restored the connection state.
                object returnValue;
                try
                {
                    // ExecuteScalar returns the first column of the first row and ignores any
                    // further rows or columns. When there is no row, it yields null.
                    returnValue = command.ExecuteScalar();
                }
                finally
                {
                    // Closing in finally means a failing statement still releases a connection
                    // this method opened. The close happens only when the earlier state was
                    // exactly Closed.
                    if ((previousConnectionState == ConnectionState.Closed))
                    {
                        command.Connection.Close();
                    }
                }
                // A missing row (null) and a SQL NULL (DBNull) both become null here, so callers
                // cannot tell the two apart from the return value.
                if (((returnValue == null) 
                            || (returnValue.GetType() == typeof(global::System.DBNull))))
                {
                    return null;
                }
                else
                {
                    // No conversion is done: for a SQLite integer result the caller receives the
                    // provider's integer type, not an int.
                    return ((object)(returnValue));
                }
            }

            /// <summary>
            /// Runs the parameterless scalar command at index 3 and returns an int?. The result is
            /// an empty nullable when nothing or NULL comes back; otherwise it is the value passed
            /// through Convert.ToInt32. For example, a provider value of 12L becomes 12.
            /// Convert.ToInt32 throws OverflowException for any value above Int32.MaxValue
            /// (2,147,483,647), so a result that large reaches the caller as an exception, not a
            /// number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual global::System.Nullable<int> CountProjectsQuery()
            {
                // The command at index 3 has no parameters bound here, so its result depends only
                // on the SQL text and the data.
                SQLiteCommand command = this.CommandCollection[3];
                // This is the same open-if-needed, close-only-if-it-was-closed bookkeeping as the
                // other methods, so it is safe to call while the caller keeps the connection open.
                ConnectionState previousConnectionState = command.Connection.State;
                if (((command.Connection.State & ConnectionState.Open) 
                            != ConnectionState.Open))
                {
                    // The connection is opened only when the Open flag is absent from the current
                    // state.
                    command.Connection.Open();
                }
                object returnValue;
                try
                {
                    // If the statement fails, the exception propagates after the finally block has
                    // run, and the conversion below is skipped.
                    returnValue = command.ExecuteScalar();
                }
                finally
                {
                    // Only a connection that this call opened is closed again.
                    if ((previousConnectionState == ConnectionState.Closed))
                    {
                        command.Connection.Close();
                    }
                }
                // Null covers an empty result and DBNull covers a NULL value; both lead to the
                // empty nullable below.
                if (((returnValue == null) 
                            || (returnValue.GetType() == typeof(global::System.DBNull))))
                {
                    // This nullable has HasValue false, so callers must check HasValue before
                    // reading Value, or reading Value throws InvalidOperationException.
                    return new global::System.Nullable<int>();
                }
                else
                {
                    // SQLite gives COUNT(*) as Int64, so the value is converted to int.
                    return new global::System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
                }
            }

            /// <summary>
            /// Binds two required keys to the two parameters of the command at index 4 and returns
            /// the scalar result untyped, with null for no row or NULL. Unlike
            /// CountClientiScalarQuery, a null key is an error rather than DBNull. The
            /// ArgumentNullException is thrown before the connection is opened, so no database work
            /// happens on bad input.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual object CountQuery(string preventivo_id, string postazione_id)
            {
                // Parameter 0 takes preventivo_id and parameter 1 takes postazione_id. Their order
                // must match the placeholders in the command at index 4.
                SQLiteCommand command = this.CommandCollection[4];
                // The keys are checked one at a time. If preventivo_id is null, postazione_id is
                // never examined, and the exception names only the first missing argument.
                if ((preventivo_id == null))
                {
                    // The exception is raised before anything is bound, so the command's
                    // parameters still hold whatever values they had before.
                    throw new global::System.ArgumentNullException("preventivo_id");
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[0])).Value = ((object)(preventivo_id));
                }
                // By this point parameter 0 already holds preventivo_id. A throw here leaves that
                // value assigned on the command, although nothing is executed.
                if ((postazione_id == null))
                {
                    throw new global::System.ArgumentNullException("postazione_id");
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[1])).Value = ((object)(postazione_id));
                }
                // The connection bookkeeping starts only after both keys are known to be present.
                ConnectionState previousConnectionState = command.Connection.State;
                if (((command.Connection.State & ConnectionState.Open) 
                            != ConnectionState.Open))
                {
                    // The connection is opened only if it was not already open. If opening fails,
                    // nothing is executed and nothing is closed.
                    command.Connection.Open();
                }
                object returnValue;
                try
                {
                    // Only the first column of the first row is read. An empty result gives null,
                    // which the check below passes on as null.
                    returnValue = command.ExecuteScalar();
                }
                finally
                {
                    // The connection is closed only when this call opened it, which keeps the
                    // caller's own open connection intact.
                    if ((previousConnectionState == ConnectionState.Closed))
                    {
                        command.Connection.Close();
                    }
                }
                // Null and DBNull are folded into a single null return value.
                if (((returnValue == null) 
                            || (returnValue.GetType() == typeof(global::System.DBNull))))
                {
                    return null;
                }
                else
                {
                    return ((object)(returnValue));
                }
            }

            /// <summary>
            /// Runs the command at index 5 with the same two required keys as CountQuery and
            /// returns the number of rows affected, as reported by ExecuteNonQuery.
            /// DataObjectMethodAttribute marks the method as a Delete operation for data-binding
            /// designers, and its false argument means it is not the default Delete method. A
            /// return of 0 means no row was affected, so callers who need to know whether a row
            /// existed must check for zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
            public virtual int DeleteQuery(string preventivo_id, string postazione_id)
            {
                // The parameter order is preventivo_id at 0 and postazione_id at 1, the same as
                // CountQuery at index 4. The two commands are separate objects, so binding one
                // does not bind the other.
                SQLiteCommand command = this.CommandCollection[5];
                // A null key throws before anything runs, so this method can never reach the
                // database with a NULL key.
                if ((preventivo_id == null))
                {
                    throw new global::System.ArgumentNullException("preventivo_id");
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[0])).Value = ((object)(preventivo_id));
                }
                // If this throw fires, parameter 0 has already been set to preventivo_id on the
                // command, but nothing is executed.
                if ((postazione_id == null))
                {
                    throw new global::System.ArgumentNullException("postazione_id");
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[1])).Value = ((object)(postazione_id));
                }
                // The earlier state decides below whether the connection is closed again.
                ConnectionState previousConnectionState = command.Connection.State;
                if (((command.Connection.State & ConnectionState.Open) 
                            != ConnectionState.Open))
                {
                    command.Connection.Open();
                }
                // The variable is assigned only on the success path. If the statement throws, the
                // finally block runs and the exception propagates, so the return is never reached
                // without a value.
                int returnValue;
                try
                {
                    // ExecuteNonQuery returns the count of rows changed, which becomes this
                    // method's result.
                    returnValue = command.ExecuteNonQuery();
                }
                finally
                {
                    // A connection that was already open before the call, for example one held by
                    // the caller across several statements, is left open.
                    if ((previousConnectionState == ConnectionState.Closed))
                    {
                        command.Connection.Close();
                    }
                }
                // The count is returned unchanged: 0 when nothing matched, otherwise the number of
                // rows the statement affected.
                return returnValue;
            }

            /// <summary>
            /// Binds 75 arguments, in declaration order, to parameters 0 through 74 of the command
            /// at index 18, and returns the affected-row count. Only preventivo_id and
            /// postazione_id are mandatory. The other string and nullable arguments are sent as SQL
            /// NULL when null, while progetto, alternativa_attiva and non_inviabile are plain bools
            /// and are always sent as true or false. Adding or removing an argument means
            /// renumbering every later parameter index and the command's parameter list together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
            public virtual int InsertQuery(string venditore_id, string preventivo_id, string postazione_id, global::System.Nullable<int> cliente_id, string ordine_id, global::System.Nullable<bool> graficato, global::System.Nullable<System.DateTime> data_inserimento, global::System.Nullable<System.DateTime> data_consegna_richiesta, global::System.Nullable<System.DateTime> data_richiamo, global::System.Nullable<System.DateTime> data_invio, string stato, string utente_creatore, string riferimento, string tipo, string modalita_pagamento, string valuta_pagamento, string condizioni_particolari, string info, string campo01, string campo02, string campo03, string scarico_via, string scarico_civico, string scarico_cap, string scarico_citta, string scarico_provincia, string scarico_nazione, string priorita, global::System.Nullable<System.DateTime> data_stacco_ordine, global::System.Nullable<System.DateTime> data_protocollo, global::System.Nullable<System.DateTime> data_preventivo, global::System.Nullable<bool> testata_modificata, string codice_azienda, string descrizione_azienda, string codice_modello, string descrizione_modello, string codice_collezione, string descrizione_collezione, global::System.Nullable<System.DateTime> data_consegna_prevista, global::System.Nullable<bool> in_verifica, string codice_tipo_invio, string descrizione_tipo_invio, string codice_tipo, string codice_indirizzo, string codice_puntovendita, string descrizione_puntovendita, global::System.Nullable<System.DateTime> data_invio_massimo, string info_consegna, string progetto_preventivo_id, string progetto_postazione_id, bool progetto, string vettore, bool alternativa_attiva, bool non_inviabile, string expo, global::System.Nullable<System.DateTime> data_scarico_ordine, string scarico_quartiere, string scarico_tipologia, string stato_avanzamento, global::System.Nullable<System.DateTime> data_conferma_ordine, string descrizione_stato_azienda, global::System.Nullable<bool> conferma_produzione, string stanza, string codice_marchio, string codice_listino, string codice_valuta, string codice_area_listino, string owner, string alternativa, string prec_preventivo_id, string prec_postazione_id, string prec_ordine_id, string id_reclamo, global::System.Nullable<bool> flag_sost_compl, global::System.Nullable<System.DateTime> DataInvioTransito)
            {
                // Every argument maps to one fixed slot of this command. A shift of one position
                // would store each later value in the neighbouring column without any error, as
                // long as the types happen to be accepted.
                SQLiteCommand command = this.CommandCollection[18];
                // venditore_id is optional and is bound before the required-key checks. If one of
                // those checks then throws, this value stays assigned on the command, but no
                // statement is executed.
                if ((venditore_id == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[0])).Value = ((object)(venditore_id));
                }
                // preventivo_id is the first required key. If it is null, the insert is refused
                // with ArgumentNullException before the connection is touched.
                if ((preventivo_id == null))
                {
                    throw new global::System.ArgumentNullException("preventivo_id");
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[1])).Value = ((object)(preventivo_id));
                }
                // postazione_id is the second required key and is checked the same way. Together
                // with preventivo_id, it is the pair that CountQuery and DeleteQuery use.
                if ((postazione_id == null))
                {
                    throw new global::System.ArgumentNullException("postazione_id");
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[2])).Value = ((object)(postazione_id));
                }
                // cliente_id is a nullable int. Without a value it becomes SQL NULL rather than 0.
                if ((cliente_id.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[3])).Value = ((object)(cliente_id.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[3])).Value = global::System.DBNull.Value;
                }
                // ordine_id is optional and goes to slot 4.
                if ((ordine_id == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[4])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[4])).Value = ((object)(ordine_id));
                }
                // graficato is a bool?, unlike the three plain bools further down. A null here is
                // sent as SQL NULL, not as false.
                if ((graficato.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[5])).Value = ((object)(graficato.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[5])).Value = global::System.DBNull.Value;
                }
                // The date arguments are passed as DateTime values. System.Data.SQLite converts
                // them according to the connection's DateTimeFormat setting, so the stored form
                // depends on that setting.
                if ((data_inserimento.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[6])).Value = ((object)(data_inserimento.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[6])).Value = global::System.DBNull.Value;
                }
                if ((data_consegna_richiesta.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[7])).Value = ((object)(data_consegna_richiesta.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[7])).Value = global::System.DBNull.Value;
                }
                if ((data_richiamo.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[8])).Value = ((object)(data_richiamo.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[8])).Value = global::System.DBNull.Value;
                }
                if ((data_invio.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[9])).Value = ((object)(data_invio.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[9])).Value = global::System.DBNull.Value;
                }
                // Only null is mapped to DBNull. An empty string is sent as an empty string, so ""
                // and null end up as different column values.
                if ((stato == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[10])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[10])).Value = ((object)(stato));
                }
                // utente_creatore is bound as given. The method does not fill it in from anywhere
                // else.
                if ((utente_creatore == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[11])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[11])).Value = ((object)(utente_creatore));
                }
                if ((riferimento == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[12])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[12])).Value = ((object)(riferimento));
                }
                if ((tipo == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[13])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[13])).Value = ((object)(tipo));
                }
                if ((modalita_pagamento == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[14])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[14])).Value = ((object)(modalita_pagamento));
                }
                if ((valuta_pagamento == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[15])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[15])).Value = ((object)(valuta_pagamento));
                }
                if ((condizioni_particolari == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[16])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[16])).Value = ((object)(condizioni_particolari));
                }
                if ((info == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[17])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[17])).Value = ((object)(info));
                }
                // The three generic text fields campo01, campo02 and campo03 occupy slots 18, 19
                // and 20, in that order.
                if ((campo01 == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[18])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[18])).Value = ((object)(campo01));
                }
                if ((campo02 == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[19])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[19])).Value = ((object)(campo02));
                }
                if ((campo03 == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[20])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[20])).Value = ((object)(campo03));
                }
                // The six scarico_ address fields take consecutive slots 21 to 26: via, civico,
                // cap, citta, provincia, nazione. Each one is independently optional.
                if ((scarico_via == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[21])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[21])).Value = ((object)(scarico_via));
                }
                if ((scarico_civico == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[22])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[22])).Value = ((object)(scarico_civico));
                }
                if ((scarico_cap == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[23])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[23])).Value = ((object)(scarico_cap));
                }
                if ((scarico_citta == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[24])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[24])).Value = ((object)(scarico_citta));
                }
                if ((scarico_provincia == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[25])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[25])).Value = ((object)(scarico_provincia));
                }
                if ((scarico_nazione == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[26])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[26])).Value = ((object)(scarico_nazione));
                }
                // priorita is passed as a string, so no range or ordering is enforced here.
                if ((priorita == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[27])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[27])).Value = ((object)(priorita));
                }
                // The three dates data_stacco_ordine, data_protocollo and data_preventivo take
                // slots 28, 29 and 30. Each is NULL when it has no value.
                if ((data_stacco_ordine.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[28])).Value = ((object)(data_stacco_ordine.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[28])).Value = global::System.DBNull.Value;
                }
                if ((data_protocollo.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[29])).Value = ((object)(data_protocollo.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[29])).Value = global::System.DBNull.Value;
                }
                if ((data_preventivo.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[30])).Value = ((object)(data_preventivo.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[30])).Value = global::System.DBNull.Value;
                }
                // testata_modificata is another nullable bool at slot 31. Null, false and true are
                // three distinct stored outcomes.
                if ((testata_modificata.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[31])).Value = ((object)(testata_modificata.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[31])).Value = global::System.DBNull.Value;
                }
                // The code and description pairs from here to slot 37 (azienda, modello,
                // collezione) are bound separately, so the method does not check that a code and
                // its description agree.
                if ((codice_azienda == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[32])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[32])).Value = ((object)(codice_azienda));
                }
                if ((descrizione_azienda == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[33])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[33])).Value = ((object)(descrizione_azienda));
                }
                if ((codice_modello == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[34])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[34])).Value = ((object)(codice_modello));
                }
                if ((descrizione_modello == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[35])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[35])).Value = ((object)(descrizione_modello));
                }
                if ((codice_collezione == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[36])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[36])).Value = ((object)(codice_collezione));
                }
                if ((descrizione_collezione == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[37])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[37])).Value = ((object)(descrizione_collezione));
                }
                // data_consegna_prevista goes to slot 38 and in_verifica, a nullable bool, to slot
                // 39.
                if ((data_consegna_prevista.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[38])).Value = ((object)(data_consegna_prevista.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[38])).Value = global::System.DBNull.Value;
                }
                if ((in_verifica.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[39])).Value = ((object)(in_verifica.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[39])).Value = global::System.DBNull.Value;
                }
                if ((codice_tipo_invio == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[40])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[40])).Value = ((object)(codice_tipo_invio));
                }
                if ((descrizione_tipo_invio == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[41])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[41])).Value = ((object)(descrizione_tipo_invio));
                }
                if ((codice_tipo == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[42])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[42])).Value = ((object)(codice_tipo));
                }
                if ((codice_indirizzo == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[43])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[43])).Value = ((object)(codice_indirizzo));
                }
                // codice_puntovendita and descrizione_puntovendita take slots 44 and 45.
                if ((codice_puntovendita == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[44])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[44])).Value = ((object)(codice_puntovendita));
                }
                if ((descrizione_puntovendita == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[45])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[45])).Value = ((object)(descrizione_puntovendita));
                }
                // data_invio_massimo is bound without any comparison to the other dates, so
                // ordering between dates is not checked here.
                if ((data_invio_massimo.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[46])).Value = ((object)(data_invio_massimo.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[46])).Value = global::System.DBNull.Value;
                }
                if ((info_consegna == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[47])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[47])).Value = ((object)(info_consegna));
                }
                // progetto_preventivo_id and progetto_postazione_id are optional, unlike
                // preventivo_id and postazione_id, and become NULL when absent.
                if ((progetto_preventivo_id == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[48])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[48])).Value = ((object)(progetto_preventivo_id));
                }
                if ((progetto_postazione_id == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[49])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[49])).Value = ((object)(progetto_postazione_id));
                }
                ((global::System.Data.IDataParameter)(command.Parameters[50])).Value = ((object)(progetto));
                // The progetto value just above is a non-nullable bool, so it is assigned to slot
                // 50 with no null check, and slot 50 always receives true or false.
                if ((vettore == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[51])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[51])).Value = ((object)(vettore));
                }
                ((global::System.Data.IDataParameter)(command.Parameters[52])).Value = ((object)(alternativa_attiva));
                ((global::System.Data.IDataParameter)(command.Parameters[53])).Value = ((object)(non_inviabile));
                // alternativa_attiva (slot 52) and non_inviabile (slot 53), bound just above, are
                // plain bools as well. They are always written and can never be NULL.
                if ((expo == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[54])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[54])).Value = ((object)(expo));
                }
                // data_scarico_ordine goes to slot 55 and follows the same rule as the other
                // dates: a value is sent as itself, and no value becomes NULL.
                if ((data_scarico_ordine.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[55])).Value = ((object)(data_scarico_ordine.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[55])).Value = global::System.DBNull.Value;
                }
                if ((scarico_quartiere == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[56])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[56])).Value = ((object)(scarico_quartiere));
                }
                if ((scarico_tipologia == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[57])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[57])).Value = ((object)(scarico_tipologia));
                }
                if ((stato_avanzamento == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[58])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[58])).Value = ((object)(stato_avanzamento));
                }
                // data_conferma_ordine (slot 59) and conferma_produzione (slot 61) are
                // independent, so a confirmation flag can be stored without a date and vice versa.
                if ((data_conferma_ordine.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[59])).Value = ((object)(data_conferma_ordine.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[59])).Value = global::System.DBNull.Value;
                }
                if ((descrizione_stato_azienda == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[60])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[60])).Value = ((object)(descrizione_stato_azienda));
                }
                if ((conferma_produzione.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[61])).Value = ((object)(conferma_produzione.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[61])).Value = global::System.DBNull.Value;
                }
                if ((stanza == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[62])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[62])).Value = ((object)(stanza));
                }
                // The price-list fields codice_marchio, codice_listino, codice_valuta and
                // codice_area_listino fill slots 63 to 66.
                if ((codice_marchio == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[63])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[63])).Value = ((object)(codice_marchio));
                }
                if ((codice_listino == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[64])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[64])).Value = ((object)(codice_listino));
                }
                if ((codice_valuta == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[65])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[65])).Value = ((object)(codice_valuta));
                }
                if ((codice_area_listino == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[66])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[66])).Value = ((object)(codice_area_listino));
                }
                if ((owner == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[67])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[67])).Value = ((object)(owner));
                }
                if ((alternativa == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[68])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[68])).Value = ((object)(alternativa));
                }
                // prec_preventivo_id, prec_postazione_id and prec_ordine_id take slots 69 to 71
                // and are all optional, so any combination of them may be NULL.
                if ((prec_preventivo_id == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[69])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[69])).Value = ((object)(prec_preventivo_id));
                }
                if ((prec_postazione_id == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[70])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[70])).Value = ((object)(prec_postazione_id));
                }
                if ((prec_ordine_id == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[71])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[71])).Value = ((object)(prec_ordine_id));
                }
                if ((id_reclamo == null))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[72])).Value = global::System.DBNull.Value;
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[72])).Value = ((object)(id_reclamo));
                }
                // flag_sost_compl is a nullable bool at slot 73, so NULL is stored when it has no
                // value.
                if ((flag_sost_compl.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[73])).Value = ((object)(flag_sost_compl.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[73])).Value = global::System.DBNull.Value;
                }
                // DataInvioTransito fills the last slot, 74. The command must define at least 75
                // parameters, or indexing the missing one fails at run time before anything is
                // executed.
                if ((DataInvioTransito.HasValue == true))
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[74])).Value = ((object)(DataInvioTransito.Value));
                }
                else
                {
                    ((global::System.Data.IDataParameter)(command.Parameters[74])).Value = global::System.DBNull.Value;
                }
                // All 75 parameters are set before the connection is touched, so argument errors
                // never leave a connection opened by this call.
                ConnectionState previousConnectionState = command.Connection.State;
                if (((command.Connection.State & ConnectionState.Open) 
                            != ConnectionState.Open))
                {
                    // The connection is opened only if it was not open already. A caller who
                    // opened it keeps control of it.
                    command.Connection.Open();
                }
                int returnValue;
                try
                {
                    // A constraint or type error from the database propagates as an exception
                    // after the finally block has restored the connection state. The caller
                    // receives no partial count.
                    returnValue = command.ExecuteNonQuery();
                }
                finally
                {
                    // The connection is closed only when it was closed before the call.
                    if ((previousConnectionState == ConnectionState.Closed))
                    {
                        command.Connection.Close();
                    }
                }
                // The affected-row count from ExecuteNonQuery is returned unchanged.
                return returnValue;
            }
        }
    }
}
