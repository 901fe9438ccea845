/*
 * Finds the id of an existing row in the clienti table that matches a client, trying one
 * identifying field after another and returning the first acceptable cliente_id or -1. The
 * constructor builds six parameterized commands on the supplied connection. The same commands are
 * reused by every lookup, with only their parameter values rewritten on each call.
 * EnlistTransaction attaches all of them to one shared transaction. There are two lookup paths:
 * one starts from a dsPreventivi dataset row, the other from a Cliente object with an optional
 * Ambiente that restricts which environment's rows are accepted.
 */
namespace RallaTec.TGeo.DataLibrary.Utils
{
    using System;
    using System.Data;
    using System.Data.Common;
    using RallaTec.TGeo.DataLibrary;
    using RallaTec.TGeo.DataLibrary.Data;
    using RallaTec.TGeo.Objects;

    /// <summary>
    /// Each lookup overwrites the parameter values of the shared command objects, so two lookups
    /// running at once on one instance would interfere with each other.
    /// </summary>
    public class ClientiMatchOle : IClientiMatch, ITransactionalAdapter
    {
        /// <summary>
        /// May be null; then no commands are created and every FindId call throws before touching
        /// them.
        /// </summary>
        private DbConnection _connection;
        private DbCommand _findCodiceCommand;
        private DbCommand _findCodiceFiscaleCommand;
        private DbCommand _findPartitaIvaCommand;
        private DbCommand _findRagSocCommand;
        private DbCommand _findCognomeNomeCommand;
        /// <summary>
        /// Matches the pair of creation database Guid and creation tick; only the Cliente overload
        /// uses it.
        /// </summary>
        private DbCommand _findCreationTickCommand;
        /// <summary>
        /// The single transaction all six commands run under; null means they run without one.
        /// </summary>
        private DbTransaction _transaction;
        /// <summary>
        /// Set before the Prepare calls, so if one Prepare throws, later lookups do not retry
        /// preparation.
        /// </summary>
        private bool _prepared;

        /// <summary>
        /// Returns whatever EnlistTransaction last stored, including null after it was cleared.
        /// </summary>
        public System.Data.Common.DbTransaction ActiveTransaction
        {
            get { return _transaction; }
        }

        /// <summary>
        /// Releases nothing; the connection is supplied from outside and neither it nor the
        /// commands are disposed here.
        /// </summary>
        public void Dispose()
        { }

        /// <summary>
        /// The commands are the connection's own, so one class serves OLE DB and SQLite alike.
        /// </summary>
        public ClientiMatchOle(DbConnection con)
        {
            // Stored even when null, because the FindId overloads check this field to reject use
            // without a connection.
            _connection = con;

            if (con != null)
            {
                // Placeholders are positional (?), and parameters are later set by index, so
                // parameters must be added in the same order as the placeholders. This query
                // returns only cliente_id and nome_ambiente, so column 1 is the environment name
                // here, while the other queries put cliente_codice in column 1 and nome_ambiente
                // in column 2.
                _findCodiceCommand = Comando("SELECT cliente_id, nome_ambiente FROM clienti WHERE cliente_codice = ?");
                _findCodiceCommand.AggiungiParametro("codice", DbType.String, 50);

                _findCodiceFiscaleCommand = Comando("SELECT cliente_id, cliente_codice, nome_ambiente FROM clienti WHERE codice_fiscale = ?");
                _findCodiceFiscaleCommand.AggiungiParametro("codice_fiscale", DbType.String, 50);

                _findPartitaIvaCommand = Comando("SELECT cliente_id, cliente_codice, nome_ambiente FROM clienti WHERE partita_iva = ?");
                _findPartitaIvaCommand.AggiungiParametro("partita_iva", DbType.String, 50);

                _findRagSocCommand = Comando("SELECT cliente_id, cliente_codice, nome_ambiente FROM clienti WHERE ragione_sociale = ?");
                _findRagSocCommand.AggiungiParametro("ragione_sociale", DbType.String, 50);

                // Surname is parameter 0 and name is parameter 1, matching the order of the two
                // placeholders.
                _findCognomeNomeCommand = Comando("SELECT cliente_id, cliente_codice, nome_ambiente FROM clienti WHERE cognome = ? AND nome = ?");
                _findCognomeNomeCommand.AggiungiParametro("cognome", DbType.String, 50);
                _findCognomeNomeCommand.AggiungiParametro("nome", DbType.String, 50);

                // The creation pair is a Guid plus an unsigned 32-bit tick, filled from a
                // ReplicaVersion by the Cliente overload.
                _findCreationTickCommand = Comando("SELECT cliente_id, cliente_codice, nome_ambiente FROM clienti WHERE creation_db = ? AND creation_tick = ?");
                _findCreationTickCommand.AggiungiParametro("creation_db", DbType.Guid, 16);
                _findCreationTickCommand.AggiungiParametro("creation_tick", DbType.UInt32);

            }
        }

        /// <summary>
        /// Commands come from the connection itself, so they use that connection's provider and are
        /// bound to it.
        /// </summary>
        private DbCommand Comando(string sql)
        {
            DbCommand cmd = _connection.CreateCommand();
            cmd.CommandText = sql;
            return cmd;
        }

        private void prepare()
        {
            // Makes preparation happen once per instance no matter how many lookups follow.
            if (_prepared) return;

            _prepared = true;
            _findCodiceCommand.Prepare();
            _findCodiceFiscaleCommand.Prepare();
            _findPartitaIvaCommand.Prepare();
            _findRagSocCommand.Prepare();
            _findCognomeNomeCommand.Prepare();
            _findCreationTickCommand.Prepare();
        }

        public void EnlistTransaction(DbTransaction transaction)
        {
            // Passing the transaction already enlisted, or null when none is enlisted, changes
            // nothing.
            if (object.ReferenceEquals(_transaction, transaction)) return;

            // Moving directly from one transaction to a different one is refused. Passing null
            // first clears the link, and a new transaction can then be enlisted.
            if ((_transaction != null) && (transaction != null) && (transaction != _transaction))
                throw new InvalidOperationException("This ClientiMatch has already been enlisted in a transaction");

            _transaction = transaction;

            // Every command gets the same value, so all lookups run inside the enlisted
            // transaction, or all run outside any transaction after it is cleared.
            _findCodiceCommand.Transaction = _transaction;
            _findCodiceFiscaleCommand.Transaction = _transaction;
            _findPartitaIvaCommand.Transaction = _transaction;
            _findRagSocCommand.Transaction = _transaction;
            _findCognomeNomeCommand.Transaction = _transaction;
            _findCreationTickCommand.Transaction = _transaction;
        }

        /// <summary>
        /// Individua un cliente nel database a partire da quanto specificato nel cliente passato.
        /// </summary>
        /// <param name="cli">Il cliente</param>
        /// <returns>L'id del cliente trovato o -1</returns>
        public int FindId(dsPreventivi.clientiRow cli)
        {
            // A non-blank client code decides the result on its own. Otherwise the lookup tries
            // VAT number, fiscal code, company name and surname plus name in that order, moving to
            // the next field when no row qualifies.
            if (_connection == null)
            {
                throw new Exception(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Connessione al database non inizializzata."));
            }

            // A null row is rejected with a translated generic Exception instead of returning -1.
            if (cli == null) throw new Exception(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("FindId con cliente null"));

            // Commands are prepared on the first call through this overload.
            prepare();

            //Controllo sul codice
            if (!cli.Iscliente_codiceNull() && !string.IsNullOrEmpty(cli.cliente_codice.Trim()))
            {
                // The first row returned wins, with no environment check. If the code is not found
                // the result is -1, even when another field would have matched.
                _findCodiceCommand.Parameters[0].Value = cli.cliente_codice.Trim();
                using (DbDataReader r = _findCodiceCommand.ExecuteReader())
                {
                    if (r.Read())
                    {
                        return r.GetInt32(0);
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
            else
            {
                //Controllo sulla partita iva
                if (!cli.Ispartita_ivaNull() && !string.IsNullOrEmpty(cli.partita_iva.Trim()) && cli.partita_iva.Trim().Length > 6)
                {
                    // Reached only when the row has no code. The VAT number is used only if it is
                    // longer than 6 characters after trimming, so "12345" is skipped and the next
                    // field is tried.
                    _findPartitaIvaCommand.Parameters[0].Value = cli.partita_iva.Trim();
                    using (DbDataReader r = _findPartitaIvaCommand.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            //se il cliente non ha codice voglio trovare un cliente senza codice
                            if (cli.Iscliente_codiceNull() || string.IsNullOrEmpty(cli.cliente_codice.Trim()))
                            {
                                // Here column 1 is cliente_codice. Because this branch runs only
                                // for a row without code, only database clients whose code is null
                                // or blank are accepted.
                                if (r.IsDBNull(1) || string.IsNullOrEmpty(r.GetString(1).Trim()))
                                {
                                    // A VAT match whose stored client has a code is skipped, and
                                    // the search falls through to the fiscal code.
                                    return r.GetInt32(0);
                                }
                            }
                            if(!cli.Iscliente_codiceNull() && !r.IsDBNull(1) && !string.IsNullOrEmpty(r.GetString(1).Trim()) && (cli.cliente_codice.Trim() == r.GetString(1).Trim()))
                            {
                                return r.GetInt32(0);
                            }
                        }
                    }
                }

                //Controllo sul codice fiscale
                if (!cli.Iscodice_fiscaleNull() && !string.IsNullOrEmpty(cli.codice_fiscale.Trim()) && cli.codice_fiscale.Trim().Length > 6)
                {
                    // Runs even after the VAT query returned rows, as long as none of them was
                    // accepted; the same more-than-6-characters rule applies.
                    _findCodiceFiscaleCommand.Parameters[0].Value = cli.codice_fiscale.Trim();
                    using (DbDataReader r = _findCodiceFiscaleCommand.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            //se il cliente non ha codice voglio trovare un cliente senza codice
                            if (cli.Iscliente_codiceNull() || string.IsNullOrEmpty(cli.cliente_codice.Trim()))
                            {
                                if (r.IsDBNull(1) || string.IsNullOrEmpty(r.GetString(1).Trim()))
                                {
                                    return r.GetInt32(0);
                                }
                            }
                            if (!cli.Iscliente_codiceNull() && !r.IsDBNull(1) && !string.IsNullOrEmpty(r.GetString(1).Trim()) && (cli.cliente_codice.Trim() == r.GetString(1).Trim()))
                            {
                                return r.GetInt32(0);
                            }
                        }
                    }
                }

                //Controllo sulla Ragione Sociale
                if (!cli.Isragione_socialeNull() && !string.IsNullOrEmpty(cli.ragione_sociale.Trim()))
                {
                    // The company name has no minimum length; any non-blank trimmed value is
                    // searched.
                    _findRagSocCommand.Parameters[0].Value = cli.ragione_sociale.Trim();
                    using (DbDataReader r = _findRagSocCommand.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            //se il cliente non ha codice voglio trovare un cliente senza codice
                            if (cli.Iscliente_codiceNull() || string.IsNullOrEmpty(cli.cliente_codice.Trim()))
                            {
                                if (r.IsDBNull(1) || string.IsNullOrEmpty(r.GetString(1).Trim()))
                                {
                                    return r.GetInt32(0);
                                }
                            }
                            if (!cli.Iscliente_codiceNull() && !r.IsDBNull(1) && !string.IsNullOrEmpty(r.GetString(1).Trim()) && (cli.cliente_codice.Trim() == r.GetString(1).Trim()))
                            {
                                return r.GetInt32(0);
                            }
                        }
                    }
                }
                //Controllo sul Nonimativo
                if (!cli.IsnomeNull() && !string.IsNullOrEmpty(cli.nome.Trim()) && !cli.IscognomeNull() && !string.IsNullOrEmpty(cli.cognome.Trim()))
                {
                    // Both surname and name must be non-blank in this overload, and both must be
                    // equal in the database row.
                    _findCognomeNomeCommand.Parameters[0].Value = cli.cognome.Trim();
                    _findCognomeNomeCommand.Parameters[1].Value = cli.nome.Trim();
                    using (DbDataReader r = _findCognomeNomeCommand.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            //se il cliente non ha codice voglio trovare un cliente senza codice
                            if (cli.Iscliente_codiceNull() || string.IsNullOrEmpty(cli.cliente_codice.Trim()))
                            {
                                if (r.IsDBNull(1) || string.IsNullOrEmpty(r.GetString(1).Trim()))
                                {
                                    return r.GetInt32(0);
                                }
                            }
                            if (!cli.Iscliente_codiceNull() && !r.IsDBNull(1) && !string.IsNullOrEmpty(r.GetString(1).Trim()) && (cli.cliente_codice.Trim() == r.GetString(1).Trim()))
                            {
                                return r.GetInt32(0);
                            }
                        }
                    }
                }
                //Non ho trovato il cliente
                return -1;
            }

        }

        /// <summary>
        /// Individua un cliente nel database a partire da quanto specificato nel cliente passato.
        /// </summary>
        /// <param name="cli">Il cliente</param>
        /// <returns>L'id del cliente trovato o -1</returns>
        public int FindId(Cliente cli)
        {
            // Passing no environment disables every environment filter in the overload below.
            return FindId(null, cli);
        }

        /// <summary>
        /// Individua un cliente nel database a partire da quanto specificato nel cliente passato e dal suo ambiente.
        /// </summary>
        /// <param name="amb">L'ambiente in cui cercarlo</param>
        /// <param name="cli">Il cliente</param>
        /// <returns>L'id del cliente trovato o -1</returns>
        public int FindId(Ambiente amb, Cliente cli)
        {
            // The creation pair is tried first. Then a non-blank code decides alone. Otherwise VAT
            // number, fiscal code, company name and name are tried, each filtered by environment
            // when amb has a visible name.
            if (_connection == null)
            {
                throw new Exception(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Connessione al database non inizializzata."));
            }

            // A null client is rejected with a translated generic Exception instead of returning
            // -1.
            if (cli == null) throw new Exception(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("FindId con cliente null"));

            //Per prima cosa controllo sul tick di creazione, che è il più probabile
            if (cli.CreationTick != null && cli.CreationTick != ReplicaVersion.Empty)
            {
                // Skipped when the client has no creation pair or only the empty ReplicaVersion.
                _findCreationTickCommand.Parameters[0].Value = cli.CreationTick.VersionGuid;
                _findCreationTickCommand.Parameters[1].Value = cli.CreationTick.VersionTick;
                using (DbDataReader r = _findCreationTickCommand.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // Column 1 (cliente_codice) is read by name and trimmed before comparison.
                        string sCodice = Library.GetString(r, "cliente_codice").Trim();
                        // A null client code counts as empty, so a client without code accepts
                        // only rows whose stored code is blank.
                        if (string.Equals(cli.sCodiceCliente ?? string.Empty, sCodice))
                        {
                            // && binds tighter than ||, so with amb given the row is accepted when
                            // (the ambiente column is not null or amb's name is empty) and the
                            // column text equals amb's name. For example, with NomeVisibile "" and
                            // a NULL nome_ambiente, DBNull prints as "" and the row matches. With
                            // NomeVisibile "Nord" and a NULL column, the row is rejected.
                            if (amb == null || (!r.IsDBNull(2) || string.IsNullOrEmpty(amb.NomeVisibile)) && string.Equals(r[2].ToString(), amb.NomeVisibile))
                            {
                                return r.GetInt32(0);
                            }
                        }
                    }
                }
            }

            //Controllo sul codice
            if (!string.IsNullOrEmpty(cli.sCodiceCliente.Trim()))
            {
                // Reached also when the creation-pair query found rows but none passed the code
                // and environment checks.
                _findCodiceCommand.Parameters[0].Value = cli.sCodiceCliente.Trim();
                using (DbDataReader r = _findCodiceCommand.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // Column 1 is nome_ambiente in this query. Rows with a blank environment
                        // are accepted too. For example, with amb "Nord", a row in "Sud" is
                        // skipped and a following row with an empty environment is returned.
                        if (amb == null || string.IsNullOrEmpty(amb.NomeVisibile) || string.IsNullOrEmpty(r[1].ToString()) || string.Equals(r[1].ToString(), amb.NomeVisibile))
                        {
                            return r.GetInt32(0);
                        }
                    }

                    // Once the code has been searched, no other field is tried.
                    return -1;
                }
            }
            else
            {
                //Controllo sulla partita iva
                if (!string.IsNullOrEmpty(cli.sPartitaIva.Trim()) && cli.sPartitaIva.Length > 6)
                {
                    // The length test uses the untrimmed value but the search uses the trimmed
                    // one. For example, "  12345  " passes the test with length 9, and the query
                    // searches for "12345".
                    _findPartitaIvaCommand.Parameters[0].Value = cli.sPartitaIva.Trim();
                    using (DbDataReader r = _findPartitaIvaCommand.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // Unlike the code lookup, a row with a NULL environment is rejected
                            // when amb has a visible name; here column 2 holds the environment.
                            if (amb == null || string.IsNullOrEmpty(amb.NomeVisibile) || ((!r.IsDBNull(2)) && string.Equals(r[2].ToString(), amb.NomeVisibile)))
                            {
                                //se il cliente non ha codice voglio trovare un cliente senza codice
                                if (string.IsNullOrEmpty(cli.sCodiceCliente.Trim()))
                                {
                                    // This branch runs only for a client without code, so only
                                    // database clients whose code is null or blank are returned.
                                    if (r.IsDBNull(1) || string.IsNullOrEmpty(r.GetString(1).Trim()))
                                    {
                                        return r.GetInt32(0);
                                    }
                                }
                                if (!string.IsNullOrEmpty(cli.sCodiceCliente.Trim()) && !r.IsDBNull(1) && (cli.sCodiceCliente.Trim() == r.GetString(1).Trim()))
                                {
                                    return r.GetInt32(0);
                                }
                            }
                        }
                    }
                }

                //Controllo sul codice fiscale
                if (!string.IsNullOrEmpty(cli.sCodiceFiscale.Trim()) && cli.sCodiceFiscale.Length > 6)
                {
                    // Tried whenever the VAT lookup returned nothing acceptable; it has the same
                    // untrimmed-length rule.
                    _findCodiceFiscaleCommand.Parameters[0].Value = cli.sCodiceFiscale.Trim();
                    using (DbDataReader r = _findCodiceFiscaleCommand.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            if (amb == null || string.IsNullOrEmpty(amb.NomeVisibile) || ((!r.IsDBNull(2)) && string.Equals(r[2].ToString(), amb.NomeVisibile)))
                            {
                                //se il cliente non ha codice voglio trovare un cliente senza codice
                                if (string.IsNullOrEmpty(cli.sCodiceCliente.Trim()))
                                {
                                    if (r.IsDBNull(1) || string.IsNullOrEmpty(r.GetString(1).Trim()))
                                    {
                                        return r.GetInt32(0);
                                    }
                                }
                                if (!string.IsNullOrEmpty(cli.sCodiceCliente.Trim()) && !r.IsDBNull(1) && (cli.sCodiceCliente.Trim() == r.GetString(1).Trim()))
                                {
                                    return r.GetInt32(0);
                                }
                            }
                        }
                    }
                }

                //Controllo sulla Ragione Sociale
                if (!string.IsNullOrEmpty(cli.sRagioneSociale.Trim()))
                {
                    // The company name has no minimum length; any non-blank trimmed value is
                    // searched.
                    _findRagSocCommand.Parameters[0].Value = cli.sRagioneSociale.Trim();
                    using (DbDataReader r = _findRagSocCommand.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            if (amb == null || string.IsNullOrEmpty(amb.NomeVisibile) || ((!r.IsDBNull(2)) && string.Equals(r[2].ToString(), amb.NomeVisibile)))
                            {
                                //se il cliente non ha codice voglio trovare un cliente senza codice
                                if (string.IsNullOrEmpty(cli.sCodiceCliente.Trim()))
                                {
                                    if (r.IsDBNull(1) || string.IsNullOrEmpty(r.GetString(1).Trim()))
                                    {
                                        return r.GetInt32(0);
                                    }
                                }
                                //se sia il nuovo che quello ritornato hanno un codice, questi devono combaciare
                                if (!string.IsNullOrEmpty(cli.sCodiceCliente.Trim()) && !r.IsDBNull(1) && (cli.sCodiceCliente.Trim() == r.GetString(1).Trim()))
                                {
                                    return r.GetInt32(0);
                                }
                            }
                        }
                    }
                }
                //Controllo sul Nonimativo
                if (!string.IsNullOrEmpty(cli.sCognome.Trim()) || !string.IsNullOrEmpty(cli.sNome.Trim()))
                {
                    // Either surname or name is enough here. The missing one is sent as an empty
                    // string, and because SQL equality never matches NULL, a row storing NULL in
                    // that column is not found.
                    _findCognomeNomeCommand.Parameters[0].Value = cli.sCognome.Trim();
                    _findCognomeNomeCommand.Parameters[1].Value = cli.sNome.Trim();
                    using (DbDataReader r = _findCognomeNomeCommand.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            if (amb == null || string.IsNullOrEmpty(amb.NomeVisibile) || ((!r.IsDBNull(2)) && string.Equals(r[2].ToString(), amb.NomeVisibile)))
                            {
                                //se il cliente non ha codice voglio trovare un cliente senza codice
                                if (string.IsNullOrEmpty(cli.sCodiceCliente.Trim()))
                                {
                                    if (r.IsDBNull(1) || string.IsNullOrEmpty(r.GetString(1).Trim()))
                                    {
                                        // The first acceptable row wins; if all four field lookups
                                        // fail the method falls through to -1.
                                        return r.GetInt32(0);
                                    }
                                }
                                //se sia il nuovo che quello ritornato hanno un codice, questi devono combaciare
                                if (!string.IsNullOrEmpty(cli.sCodiceCliente.Trim()) && !r.IsDBNull(1) && (cli.sCodiceCliente.Trim() == r.GetString(1).Trim()))
                                {
                                    return r.GetInt32(0);
                                }
                            }
                        }
                    }
                }
                //Non ho trovato il cliente
                return -1;
            }
        }
    }
}
