/*
 * Keeps the program's store usable on three engines (Access files through Jet, SQL Server through
 * OLE DB, and SQLite files) by classifying connection strings, creating stores and upgrading their
 * schema. The schema version lives in the single infodb row. CreateBaseDatabase makes infodb at
 * 0.0 and the first tables at 1.0, then UpdateDatabase walks an ordered chain of steps, each
 * acting only when the stored version equals its start and then setting its end. SQLite skips the
 * chain: CreateBaseDatabaseSQlite brings its whole schema up in one repeatable pass. Static
 * helpers test and repair SQL Server connections, size and grow files, enable FILESTREAM and move
 * blobs into numbered auxiliary databases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RallaTec.TGeo.Objects;
using Dapper;
using Microsoft.Win32;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System.ServiceProcess;
using System.Management;

namespace RallaTec.TGeo.DataLibrary.Data
{
    public class Database : IDisposable
    {
        /// <summary>
        /// The Access file that CreateDatabaseAccessFile creates, so it must be assigned before
        /// that call. In CreateBaseDatabase a non-null value also counts as a request to build the
        /// schema in a store that has no infodb table, instead of only flagging it as not found.
        /// </summary>
        private FileInfo _databaseAccessFile;
        /// <summary>
        /// Engine kind taken from the connection string by the constructor, or set to
        /// MicrosoftAccess once CreateDatabaseAccessFile has made a file. It picks the SQL dialect
        /// fragments in CreateBaseDatabase and UpdateDatabase, and it sends SQLite stores down
        /// their own path.
        /// </summary>
        private DatabaseType _databaseType;
        /// <summary>
        /// Raised by CreateBaseDatabase when the store has no infodb table (for SQLite, when
        /// IsTGeODB does not recognise it) and creation was not requested. CreateBaseDatabase(bool)
        /// reports its negation as its result.
        /// </summary>
        private bool _schemaNotFound;
        /// <summary>
        /// Request flag read by CreateBaseDatabase: when true, a store lacking the schema is built
        /// rather than only flagged.
        /// </summary>
        private bool _createDatabase;
        /// <summary>
        /// These kernel32 imports let GetIsWow64ProcessDelegate look up IsWow64Process by name at
        /// run time. Where the export is absent, the lookup yields a zero pointer and the caller
        /// falls back to false instead of failing on the call.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string libraryName);

        [DllImport("kernel32", SetLastError = true)]
        public static extern IntPtr GetProcAddress(IntPtr hwnd, string procedureName);


        #region Public properties
        /// <summary>
        /// Either the string given to the constructor or the Jet string that
        /// CreateDatabaseAccessFile builds for the new file. CreateBaseDatabase and UpdateDatabase
        /// open their own connections from it.
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
        }
        public FileInfo DatabaseAccessFile
        {
            get { return _databaseAccessFile; }
            set { _databaseAccessFile = value; }
        }

        public bool SchemaNotFound
        {
            get { return _schemaNotFound; }
        }
        /// <summary>
        /// Write-only switch read by CreateBaseDatabase. CreateDatabaseTGEOSQL sets it so that the
        /// catalog it has just made receives the schema.
        /// </summary>
        public bool CreateDatabase
        {
            set { _createDatabase = value; }
        }

        /// <summary>
        /// Name of the installed SQL Server Native Client OLE DB provider, found by scanning the
        /// OLE DB root enumerator. RefreshCurrentConnectionString swaps this name in when a SQLNCLI
        /// connection fails to open.
        /// </summary>
        public static string NativeProvider
        {
            get
            {
                try
                {
                    // Each enumerator row describes one registered OLE DB source, with its name in
                    // column 0. The first matching name wins, so when several client versions are
                    // installed the result follows enumeration order.
                    using (OleDbDataReader dr = OleDbEnumerator.GetRootEnumerator())
                    {
                        while (dr.Read())
                        {
                            // A name that continues straight after the prefix, such as SQLNCLI11,
                            // is taken. A name where the prefix is followed by a space and further
                            // words is passed over.
                            if (Convert.ToString(dr[0]).StartsWith("SQLNCLI") && !Convert.ToString(dr[0]).StartsWith("SQLNCLI "))
                            {
                                return dr[0].ToString();
                            }
                        }
                    }
                }
                catch { }

                // Reached when no name matched or when the enumeration threw, since the empty
                // catch swallows every error. The caller then gets the unversioned provider name.
                return "SQLNCLI";
            }

        }
        /// <summary>
        /// Same scan as NativeProvider, for the SQLOLEDB family. RefreshCurrentConnectionString
        /// uses it as the replacement provider for SQLOLEDB strings that fail to open.
        /// </summary>
        public static string SQLOLEProvider
        {
            get
            {
                try
                {
                    using (OleDbDataReader dr = OleDbEnumerator.GetRootEnumerator())
                    {
                        while (dr.Read())
                        {
                            // As in NativeProvider, a name with a space right after the prefix is
                            // skipped, and the first other name starting with SQLOLEDB is
                            // returned.
                            if (Convert.ToString(dr[0]).StartsWith("SQLOLEDB") && !Convert.ToString(dr[0]).StartsWith("SQLOLEDB "))
                            {
                                return dr[0].ToString();
                            }
                        }
                    }
                }
                catch { }

                // Fallback used when no enumerated name matched or the enumeration failed.
                return "SQLOLEDB";
            }

        }

        #endregion Public properties

        /// <summary>
        /// Classifies a parsed connection string by the prefix of its Provider value, compared
        /// without regard to case. Example: 'SQLNCLI11' gives SQLNativeClient,
        /// 'Microsoft.Jet.OLEDB.4.0' gives Jet, and 'SQLite' or a string with no Provider key gives
        /// Unknown.
        /// </summary>
        public static ProviderType getProviderType(DbConnectionStringBuilder cb)
        {
            // A null builder or one without a Provider key cannot be classified here. SQLite
            // strings without a provider land in this case, and getDBType then tells them apart by
            // their other keys.
            if (cb == null || !cb.ContainsKey("Provider"))
            {
                return ProviderType.Unknown;
            }

            try
            {
                string prov = cb["Provider"].ToString();
                if (prov.StartsWith("Microsoft.Jet.OLEDB", StringComparison.InvariantCultureIgnoreCase))
                {
                    return ProviderType.Jet;
                }
                if (prov.StartsWith("SQLOLEDB", StringComparison.InvariantCultureIgnoreCase))
                {
                    return ProviderType.SQLOLEDB;
                }
                if (prov.StartsWith("SQLNCLI", StringComparison.InvariantCultureIgnoreCase))
                {
                    return ProviderType.SQLNativeClient;
                }

                return ProviderType.Unknown;
            }
            catch
            {
                // A failure while reading the key also counts as Unknown, so this overload never
                // lets an exception out.
                return ProviderType.Unknown;
            }
        }
        /// <summary>
        /// Parses the raw text with a generic DbConnectionStringBuilder, which accepts any keys,
        /// and hands it to the builder overload. Null, empty and malformed strings all give Unknown
        /// rather than an exception.
        /// </summary>
        public static ProviderType getProviderType(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                return ProviderType.Unknown;
            }

            try
            {
                return getProviderType(new DbConnectionStringBuilder() { ConnectionString = connectionString });
            }
            catch
            {
                return ProviderType.Unknown;
            }
        }


        /// <summary>
        /// Empty after the parameterless constructor until CreateDatabaseAccessFile fills it.
        /// </summary>
        private string _connectionString = string.Empty;
        /// <summary>
        /// Column fragment for an auto-numbered integer: 'autoincrement' on Access and 'integer
        /// IDENTITY(1,1)' on SQL Server. CreateBaseDatabase sets it and UpdateDatabase sets it
        /// again before any DDL splices it in.
        /// </summary>
        private string _autoIncrement = string.Empty;
        /// <summary>
        /// Money column type, 'currency' on Access and 'money' on SQL Server. Only UpdateDatabase
        /// sets it, and the totali_preventivi table uses it.
        /// </summary>
        private string _currency = string.Empty;
        /// <summary>
        /// Literal that the 1.0→2.0 step writes into the new bit flags of existing rows: '-1' on
        /// Access and '1' on SQL Server.
        /// </summary>
        private string _nullValue = string.Empty;
        /// <summary>
        /// Long-text type used when step 8.7 widens preventivi.info: 'memo' on Access and 'ntext'
        /// on SQL Server.
        /// </summary>
        private string _textType = string.Empty;
        #region Constructors
        /// <summary>
        /// Leaves the connection string empty. CreateDatabaseAccessFile later fills it from
        /// DatabaseAccessFile, which must be assigned first.
        /// </summary>
        public Database()
        {

        }
        /// <summary>
        /// Classifies the string once here. Later calls rely on this stored type and do not parse
        /// the string again.
        /// </summary>
        public Database(string connectionString)
        {
            _connectionString = connectionString;
            _databaseType = getDBType(_connectionString);
        }

        /// <summary>
        /// Maps a connection string to an engine. Jet providers give Access, SQLOLEDB and SQLNCLI
        /// give SQL Server, and strings with no recognised provider are then tested for the SQLite
        /// shape. Example: 'Provider=SQLOLEDB.1;Data Source=srv;Initial Catalog=db' gives
        /// MicrosoftSqlServer, 'Data Source=store.db' gives SQLite, and 'Data Source=srv;Initial
        /// Catalog=db' without a provider gives Unknown because of its catalog key.
        /// </summary>
        public static DatabaseType getDBType(string connectionString)
        {
            ProviderType pt = getProviderType(connectionString);
            switch (pt)
            {
                case ProviderType.Jet:
                    return DatabaseType.MicrosoftAccess;
                case ProviderType.SQLNativeClient:
                case ProviderType.SQLOLEDB:
                    return DatabaseType.MicrosoftSqlServer;
            }

            // SQLite: no OLE DB provider (or "SQLite") and a file as Data Source, no server catalog
            DbConnectionStringBuilder cb = new DbConnectionStringBuilder();
            // A string the builder cannot parse is Unknown. getProviderType has already returned
            // Unknown for such a string above, so this only guards the second parse.
            try { cb.ConnectionString = connectionString; } catch { return DatabaseType.Unknown; }
            if (cb.ContainsKey("Data Source") && !cb.ContainsKey("Initial Catalog") && (!cb.ContainsKey("Provider") || string.Equals(cb["Provider"].ToString(), "SQLite", StringComparison.InvariantCultureIgnoreCase)))
                return DatabaseType.SQLite;

            return DatabaseType.Unknown;
        }

        /// <summary>
        /// No connection or handle is kept in fields, so disposal has nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
        #region Static methods
        /// <summary>
        /// Asks the server behind the connection string whether a database of that name exists.
        /// DB_ID returns NULL for an unknown name, which OLE DB hands back as DBNull, so any other
        /// value means the database exists. A null name is sent as an empty string.
        /// </summary>
        public static bool ExistsDB(string connStringMaster, string dbName)
        {
            using (OleDbConnection conn = new OleDbConnection(connStringMaster))
            {
                using (OleDbCommand cmd = new OleDbCommand(string.Empty, conn))
                {
                    conn.Open();
                    // OLE DB binds parameters to positional ? markers. The name given to
                    // AddWithValue is only a label, and order decides the binding.
                    cmd.CommandText = "select DB_ID(?)";
                    cmd.Parameters.AddWithValue("@dbName", dbName ?? string.Empty);
                    object d = cmd.ExecuteScalar();
                    return !(d is DBNull);
                }
            }
        }

        /// <summary>
        /// Returns the folder of the current database's rows data file (type 0 in
        /// sys.database_files). The connection is opened if needed and left open for the caller.
        /// Only the first row is read, so with several data files the folder of whichever the
        /// server lists first is used. No rows gives an empty string.
        /// </summary>
        public static string GetMDFDir(OleDbConnection oc)
        {
            string strReturn = string.Empty;
            using (OleDbCommand oCmd = new OleDbCommand("select physical_name FROM sys.database_files WHERE type = 0", oc))
            {
                if (oc.State != ConnectionState.Open)
                {
                    oc.Open();
                }

                OleDbDataReader dr = oCmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    strReturn = System.IO.Path.GetDirectoryName(dr.GetString(0));
                    return strReturn;
                }
                return string.Empty;
            }

        }

        /// <summary>
        /// Compacts an Access file into a new file through the JRO.JetEngine COM object, bound late
        /// by ProgID. The source must exist and the target must not, otherwise ArgumentException is
        /// thrown. On success it returns true; errors arrive as exceptions, so it never returns
        /// false.
        /// </summary>
        public static bool CompactAccessFile(string originalMDF, string compactedMDF)
        {
            if (!File.Exists(originalMDF))
            {
                throw new ArgumentException(string.Format("Il file {0} non esiste", originalMDF));
            }

            if(File.Exists(compactedMDF)){
                throw new ArgumentException(string.Format("Il file {0} esiste già", compactedMDF));
            }

            object objJetEngine = null;
            try
            {
                // GetTypeFromProgID returns null when the COM class is not registered on this
                // machine, and that is turned into an explicit error.
                Type jetEngineType = Type.GetTypeFromProgID("JRO.JetEngine");
                if (jetEngineType == null)
                {
                    throw new Exception("Cannot access JRO.JetEngine");
                }
                objJetEngine = Activator.CreateInstance(jetEngineType);
                
                // Both arguments are full Jet 4.0 connection strings. Engine Type 5 selects the
                // Jet 4.x file format, so the copy is written in that format.
                object[] oParams = new object[] { 
                    string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Engine Type=5", originalMDF),
                    string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Engine Type=5", compactedMDF)
                };

                // Late-bound call of CompactDatabase(source, destination). Exceptions thrown
                // inside the COM method arrive wrapped in TargetInvocationException.
                objJetEngine.GetType().InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, objJetEngine, oParams);
                return true;

            }
            catch (TargetInvocationException tie)
            {
                // The COM error text lives in the inner exception, so both messages are joined
                // into a plain Exception. Without an inner exception, the wrapper itself is
                // rethrown.
                if (tie.InnerException != null)
                {
                    throw new Exception(string.Format("Error in Access file compress: {0}\n{1}", tie.Message, tie.InnerException.Message));
                }
                throw tie;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // cleanup
                if (objJetEngine != null)
                {
                    // Releases the runtime callable wrapper at once, so the COM object is freed
                    // without waiting for garbage collection.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(objJetEngine);
                    objJetEngine = null;
                }
            }
        }
        /// <summary>
        /// Creates a new SQL Server catalog in master's data folder and gives it the full program
        /// schema. connectionString must carry an Initial Catalog key. CREATE DATABASE runs on that
        /// string as given, while a copy with the catalog replaced by databaseName is kept for the
        /// schema pass. The order is: name and files are checked, the database is created with
        /// fixed sizes and collation, it is switched to simple recovery, and only then is it opened
        /// through a new Database instance.
        /// </summary>
        public static void CreateDatabaseTGEOSQL(string connectionString, string databaseName)
        {
            OleDbConnectionStringBuilder cb = new OleDbConnectionStringBuilder(connectionString);
            if (!cb.ContainsKey("Initial Catalog"))
            {
                throw new Exception("Manca Initial Catalog nella connection string");
            }

            // Only the builder copy is retargeted; the commands below still run on the original
            // string.
            cb["Initial Catalog"] = databaseName;

            // ExistsDB runs on the original string, so the check reaches the same server that will
            // create the database. A name already in use raises a translated error before any file
            // is touched.
            if (ExistsDB(connectionString, databaseName))
            {
                throw new Exception(string.Format(TranslateManager.Traduci("Il database {0} esiste già"), databaseName));
            }

            using (OleDbConnection oc = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(string.Empty, oc))
                {
                    oc.Open();

                    // Derives the server's default data folder from master's primary file
                    // (database 1, file 1). The path is cut just before 'master.mdf', which is
                    // located case-insensitively through LOWER. Example: a physical name ending in
                    // '\DATA\master.mdf' yields the text up to and including '\DATA\', trailing
                    // backslash kept.
                    string commandText = "SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1)" +
                        "FROM master.sys.master_files " +
                        "WHERE database_id = 1 AND file_id = 1 ";

                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = commandText;
                    string defaultDataDir = cmd.ExecuteScalar().ToString();

                    // Data and log files are named <name>_Data.MDF and <name>_Log.LDF in that
                    // folder. If either file already exists, a translated error is raised before
                    // CREATE DATABASE runs.
                    string mdfFile = System.IO.Path.Combine(defaultDataDir, databaseName + "_Data.MDF");
                    string ldfFile = System.IO.Path.Combine(defaultDataDir, databaseName + "_Log.LDF");

                    if (File.Exists(mdfFile))
                    {
                        throw new Exception(string.Format(TranslateManager.Traduci("Il file {0} esite già"), mdfFile));
                    }

                    if (File.Exists(ldfFile))
                    {
                        throw new Exception(string.Format(TranslateManager.Traduci("Il file {0} esite già"), ldfFile));
                    }

                    // The primary file starts at 100 MB and grows by 20 MB; the log starts at 20
                    // MB and grows by 10 percent; both are unbounded. The binary CP850 collation
                    // makes text comparisons in the catalog case- and accent-sensitive.
                    commandText = "CREATE DATABASE [" + databaseName + "]" +
                        " ON PRIMARY (NAME = '" + databaseName + "_Data'," +
                        " FILENAME = '" + mdfFile + "'," +
                        " SIZE = 100MB, MAXSIZE = UNLIMITED , FILEGROWTH = 20 MB)" +
                        " LOG ON (NAME = " + databaseName + "_Log," +
                        " FILENAME = '" + ldfFile + "'," +
                        " SIZE = 20MB, MAXSIZE = UNLIMITED , FILEGROWTH = 10%)" +
                        " COLLATE SQL_Latin1_General_CP850_BIN ";
                    cmd.CommandText = commandText;
                    cmd.ExecuteNonQuery();


                    // Under simple recovery, log space is reused after checkpoints, so the log
                    // does not have to be backed up to stop it growing.
                    cmd.CommandText = "ALTER DATABASE [" + databaseName + "] SET RECOVERY SIMPLE";
                    cmd.ExecuteNonQuery();
                }
            }

            // Opens the new catalog through the retargeted string. CreateDatabase = true makes
            // CreateBaseDatabase build infodb at 0.0 and the base tables, after which
            // UpdateDatabase carries the catalog through every later step.
            Database db = new Database(cb.ToString());
            db.CreateDatabase = true;

            db.CreateBaseDatabase();
        }

        /// <summary>
        /// Creates an empty Access file at DatabaseAccessFile through the late-bound ADOX.Catalog
        /// COM object and points this instance at it. If the file already exists it returns false
        /// and touches nothing; after creation it returns true. An unregistered ADOX class or a COM
        /// failure raises an exception instead. No tables are made here, so CreateBaseDatabase must
        /// follow.
        /// </summary>
        public bool CreateDatabaseAccessFile()
        {
            bool bReturn = false;

            if (_databaseAccessFile.Exists)
            {
                bReturn = false;
            }
            else
            {
                Type cat = Type.GetTypeFromProgID("ADOX.Catalog");
                if (cat != null)
                {
                    object objCat = Activator.CreateInstance(cat);
                    // The Jet 4.0 string is stored before creation is attempted, so
                    // ConnectionString already names the file even if Create then fails.
                    _connectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Engine Type=5;", _databaseAccessFile.FullName);
                    try
                    {
                        // Creates the target folder first, so a path into a folder that does not
                        // exist yet can be used. The call does nothing when the folder is already
                        // there.
                        _databaseAccessFile.Directory.Create();

                        objCat.GetType().InvokeMember("Create", BindingFlags.InvokeMethod, null, objCat, new object[] { _connectionString });
                    }
                    catch (TargetInvocationException tie)
                    {
                        if (tie.InnerException != null)
                        {
                            throw new Exception(string.Format("Error in Access file creation: {0}\n{1}", tie.Message, tie.InnerException.Message));
                        }
                        throw tie;
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        // cleanup
                        if (objCat != null)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(objCat);
                            objCat = null;
                        }
                    }
                    // Set only after a successful creation, so CreateBaseDatabase then uses the
                    // Access dialect for this file.
                    _databaseType = DatabaseType.MicrosoftAccess;
                    bReturn = true;
                }
                else
                {
                    throw new Exception("Cannot access type ADOX.Catalog");
                }
            }
            return bReturn;
        }

        /// <summary>
        /// Lists the databases on a server that contain a table named infodb, taken as the
        /// program's stores. The master connection is opened if needed and closed before returning.
        /// Errors after opening are swallowed, so a failure part-way returns the names found so
        /// far. A null connection gives an empty list, and only a failure to open raises an error.
        /// </summary>
        public static List<string> GetTGeODBs(OleDbConnection masterConnection)
        {
            List<string> possibleDbs = new List<string>();
            if (masterConnection != null)
            {
                if (masterConnection.State != ConnectionState.Open)
                {
                    try
                    {
                        masterConnection.Open();
                    }
                    catch
                    {
                        throw new Exception("Impossibile aprire la connessione col Db master");
                    }
                }
                try
                {
                    // System databases are excluded by name. If sys.databases cannot be queried,
                    // sp_databases is used instead; its first column also holds the database name.
                    using (OleDbCommand cmd = new OleDbCommand(
                                "SELECT name FROM sys.databases WHERE name NOT IN ('master', 'tempdb', 'model', 'msdb')", masterConnection))
                    using (OleDbCommand cmd2 = new OleDbCommand(string.Empty, masterConnection))
                    {
                        OleDbDataReader dr = null;
                        try
                        {
                            dr = cmd.ExecuteReader();
                        }
                        catch
                        {
                            cmd.CommandText = "exec sp_databases";
                            dr = cmd.ExecuteReader();
                        }
                        while (dr.Read())
                        {
                            string dbName = dr.GetString(0);

                            // Both statements go in one batch, so sp_tables runs in the database
                            // just selected. The connection's current database stays changed
                            // afterwards.
                            cmd2.CommandText = string.Format("use [{0}]; exec sp_tables @table_name = 'infodb'", dbName);

                            using (OleDbDataReader dr2 = cmd2.ExecuteReader())
                            {
                                while (dr2.Read())
                                {
                                    // One entry is added per row that sp_tables returns, so a
                                    // database holding one infodb table is listed once.
                                    possibleDbs.Add(dbName);
                                }
                            }
                        }
                    }
                }
                catch { }

                // Reached both after a full scan and after a swallowed error.
                masterConnection.Close();
            }


            return possibleDbs;
        }


        /// <summary>
        /// Tells whether a connection's data source names this machine. The instance part after a
        /// backslash is dropped first. Example: '.\SQLEXPRESS' becomes '.', which matches;
        /// 'srv01\inst' becomes 'srv01', which matches only when it equals Environment.MachineName.
        /// Comparison ignores case, and any other host form counts as remote.
        /// </summary>
        public static bool IsLocal(OleDbConnection con)
        {
            string serverInstance = con.DataSource;
            int instanceSeparator = serverInstance.IndexOf('\\');
            if (instanceSeparator >= 0)
            {
                serverInstance = serverInstance.Substring(0, instanceSeparator);
            }

            if (serverInstance.Equals("(local)", StringComparison.InvariantCultureIgnoreCase) ||
                serverInstance.Equals("localhost", StringComparison.InvariantCultureIgnoreCase) ||
                serverInstance.Equals(".", StringComparison.InvariantCultureIgnoreCase) ||
                serverInstance.Equals("127.0.0.1", StringComparison.InvariantCultureIgnoreCase) ||
                serverInstance.Equals(Environment.MachineName, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// Recognises one of the program's stores by four tables: infodb, clienti, preventivi and
        /// cartelle_preventivi. SQLite files are checked through sqlite_master and other stores
        /// through the OLE DB schema rowset. In both paths table names compare without regard to
        /// case.
        /// </summary>
        public static bool IsTGeODB(string connectionString)
        {
            // COLLATE NOCASE applies to the IN comparison. sqlite_master has one row per table
            // name, so a count of 4 means all four names are present.
            if (getDBType(connectionString) == DatabaseType.SQLite)
                using (SQLiteConnection con = new SQLiteConnection(connectionString))
                    return con.ExecuteScalar<int>("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name IN ('infodb','clienti','preventivi','cartelle_preventivi') COLLATE NOCASE") == 4;
            using (OleDbConnection oc = new OleDbConnection(connectionString))
            {
                oc.Open();
                if (oc.State == ConnectionState.Closed)
                {
                    oc.Open();
                }


                // GetSchema("Tables") returns one row for each table the provider reports, with
                // the name in TABLE_NAME. The loops below look only at that column.
                DataTable tables = oc.GetSchema("Tables");

                bool infodbFound = false;
                foreach (object r in tables.Rows)
                {
                    if (string.Equals(((DataRow)r)["TABLE_NAME"].ToString(), "infodb", StringComparison.InvariantCultureIgnoreCase))
                    {
                        infodbFound = true;
                    }
                }

                // infodb is tested first, so a store without it returns false before the other
                // three names are scanned.
                if (!infodbFound)
                {
                    return false;
                }

                bool clientiFound = false;
                bool preventiviFound = false;
                bool cartelleFound = false;
                foreach (DataRow dr in tables.Rows)
                {
                    if (string.Equals(dr["TABLE_NAME"].ToString(), "clienti", StringComparison.InvariantCultureIgnoreCase))
                    {
                        clientiFound = true;
                    }
                    if (string.Equals(dr["TABLE_NAME"].ToString(), "preventivi", StringComparison.InvariantCultureIgnoreCase))
                    {
                        preventiviFound = true;
                    }
                    if (string.Equals(dr["TABLE_NAME"].ToString(), "cartelle_preventivi", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cartelleFound = true;
                    }
                }

                return clientiFound && preventiviFound && cartelleFound;
            }
        }

        /// <summary>
        /// Creates the schema of a SQLite file, or brings an existing one up to the current
        /// version: the tables and columns of the OleDb DDL (CreateBaseDatabase/UpdateDatabase) as
        /// they stand at that version, the infodb row, the note states and the system folders.
        /// Tables that are missing are created and columns that are missing are added, so it can
        /// run on a file at any version.
        /// </summary>
        public static void CreateBaseDatabaseSQlite(string connectionString)
        {
            // Version written into infodb at the end of every run. It equals the end of the last
            // step in UpdateDatabase, so both paths report the same number.
            const string versioneCorrente = "10.34";
            // Each entry has the form 'table|column and key clauses'. Tables are created in array
            // order, which places referenced tables such as clienti, cartelle, stato_nota and
            // cospedizioni before the tables that point at them.
            string[] tabelle = new string[]{
                "infodb|versione_id nvarchar(10) NOT NULL,preventivo_id int NOT NULL,venditore_id nvarchar(255) NOT NULL,versione_web nvarchar(10),flag_web bit,flag_server bit,db_guid uniqueidentifier,versione_replica nvarchar(10),tick_count int NOT NULL DEFAULT 0,flag_detach bit NOT NULL DEFAULT 0,server_detach uniqueidentifier,db_guid_aux uniqueidentifier,data_agg_clienti datetime,data_backup datetime,data_agg_ordini datetime,tick_count_cloud int DEFAULT 0,preventivo_next_id_cloud int,versione_comuni int,versione_fs int",
                "clienti|cliente_id integer PRIMARY KEY AUTOINCREMENT,cliente_codice nvarchar(50),cliente_stato nvarchar(50),ragione_sociale nvarchar(100),cognome nvarchar(50),nome nvarchar(50),professione nvarchar(50),data_nascita datetime,email nvarchar(50),telefono_casa nvarchar(50),telefono_ufficio nvarchar(50),telefono_cellulare nvarchar(50),fax nvarchar(50),codice_fiscale nvarchar(50),partita_iva nvarchar(50),sito_web nvarchar(255)," +
                    "indirizzo_via nvarchar(50),indirizzo_civico nvarchar(50),indirizzo_cap nvarchar(20),indirizzo_citta nvarchar(50),indirizzo_provincia nvarchar(50),indirizzo_nazione nvarchar(50),indirizzo_ztl bit,indirizzo_parcheggio bit,indirizzo_scala_agibile bit,indirizzo_ascensore bit,indirizzo_piano nvarchar(50),indirizzo_portineria bit,altro_ragione_sociale nvarchar(50),altro_cognome nvarchar(50),altro_nome nvarchar(50),altro_telefono nvarchar(50),numero_aiutanti nvarchar(50),prenotare_piattaforma bit," +
                    "scarico_via nvarchar(50),scarico_civico nvarchar(50),scarico_cap nvarchar(20),scarico_citta nvarchar(50),scarico_provincia nvarchar(50),scarico_nazione nvarchar(50),fiscale_via nvarchar(50),fiscale_civico nvarchar(50),fiscale_cap nvarchar(20),fiscale_citta nvarchar(50),fiscale_provincia nvarchar(50),fiscale_nazione nvarchar(50),nota_logistica nvarchar(255),nota_fiscale nvarchar(255),responsabile_zona nvarchar(50),orari_consegna nvarchar(50)," +
                    "consegna_lunedi bit,orari_lunedi nvarchar(50),nota_lunedi nvarchar(255),consegna_martedi bit,orari_martedi nvarchar(50),nota_martedi nvarchar(255),consegna_mercoledi bit,orari_mercoledi nvarchar(50),nota_mercoledi nvarchar(255),consegna_giovedi bit,orari_giovedi nvarchar(50),nota_giovedi nvarchar(255),consegna_venerdi bit,orari_venerdi nvarchar(50),nota_venerdi nvarchar(255),consegna_sabato bit,orari_sabato nvarchar(50),nota_sabato nvarchar(255)," +
                    "dato1 nvarchar(255),dato2 nvarchar(255),dato3 nvarchar(255),dato4 nvarchar(255),dato5 nvarchar(255),trattamento_dati bit,creation_db uniqueidentifier,update_db uniqueidentifier,creation_tick int,update_tick int,registro_generale nvarchar(30),registro_di_stato nvarchar(30),indirizzo_quartiere nvarchar(30),indirizzo_tipologia nvarchar(30),fiscale_quartiere nvarchar(30),fiscale_tipologia nvarchar(30),scarico_quartiere nvarchar(30),scarico_tipologia nvarchar(30)," +
                    "codice_listino nvarchar(10),nome_ambiente nvarchar(30),cli_guid uniqueidentifier,cloud_updated bit DEFAULT 0,guid_cloud uniqueidentifier,update_tick_server int DEFAULT 0,cod_spazio nvarchar(50)",
                "preventivi|venditore_id nvarchar(255),preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL,cliente_id int,ordine_id nvarchar(20),graficato bit,data_inserimento datetime,data_consegna_richiesta datetime,data_richiamo datetime,data_invio datetime,stato nvarchar(50),utente_creatore nvarchar(50),riferimento nvarchar(255),tipo nvarchar(50),modalita_pagamento nvarchar(50),valuta_pagamento nvarchar(50),condizioni_particolari nvarchar(255),info ntext,campo01 nvarchar(255),campo02 nvarchar(255),campo03 nvarchar(255)," +
                    "scarico_via nvarchar(50),scarico_civico nvarchar(50),scarico_cap nvarchar(20),scarico_citta nvarchar(50),scarico_provincia nvarchar(50),scarico_nazione nvarchar(50),priorita nvarchar(20),data_stacco_ordine datetime,data_protocollo datetime,data_preventivo datetime,testata_modificata bit,codice_azienda nvarchar(20),descrizione_azienda nvarchar(50),codice_modello nvarchar(20),descrizione_modello nvarchar(50),codice_collezione nvarchar(20),descrizione_collezione nvarchar(50),data_consegna_prevista datetime,in_verifica bit," +
                    "codice_tipo_invio nvarchar(50),descrizione_tipo_invio nvarchar(50),codice_tipo nvarchar(50),codice_indirizzo nvarchar(50),codice_puntovendita nvarchar(50),descrizione_puntovendita nvarchar(255),creation_db uniqueidentifier,update_db uniqueidentifier,creation_tick int,update_tick int,data_invio_massimo datetime,info_consegna nvarchar(255),progetto_preventivo_id nvarchar(50),progetto_postazione_id nvarchar(50),alternativa nvarchar(50),progetto bit NOT NULL DEFAULT 0," +
                    "vettore nvarchar(50),alternativa_attiva bit NOT NULL DEFAULT 0,non_inviabile bit NOT NULL DEFAULT 0,expo nvarchar(50),data_scarico_ordine datetime,scarico_quartiere nvarchar(30),scarico_tipologia nvarchar(30),stato_avanzamento nvarchar(2),data_conferma_ordine datetime,descrizione_stato_azienda nvarchar(50),conferma_produzione bit,stanza nvarchar(10),codice_marchio nvarchar(10),codice_listino nvarchar(10),codice_valuta nvarchar(10),codice_area_listino nvarchar(10),owner nvarchar(30)," +
                    "prec_preventivo_id nvarchar(50),prec_postazione_id nvarchar(50),prec_ordine_id nvarchar(20),id_reclamo nvarchar(20),flag_sost_compl bit,cloud_updated int DEFAULT 0,update_tick_server int DEFAULT 0,cod_spazio nvarchar(50),DataInvioTransito datetime,priorita_progetto int NOT NULL DEFAULT 0,PRIMARY KEY (preventivo_id,postazione_id),FOREIGN KEY (cliente_id) REFERENCES clienti (cliente_id)",
                "oggetti|oggetto_id integer PRIMARY KEY AUTOINCREMENT,preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL,tipo nvarchar(50),nome nvarchar(200),blob image,compresso bit,anteprima bit,nome_invio nvarchar(200),da_metron bit,descrizione nvarchar(255),forza_invio int,nascosto bit,checksum uniqueidentifier,oggetto_id_client int,oggetto_id_server int,versione int,FOREIGN KEY (preventivo_id,postazione_id) REFERENCES preventivi (preventivo_id,postazione_id)",
                "oggetti_rif|oggetto_id int NOT NULL PRIMARY KEY,database_id int",
                "preventivi_bloccati|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL,data_ora_blocco datetime NOT NULL,postazione_blocco nvarchar(255),PRIMARY KEY (preventivo_id,postazione_id)",
                "cartelle|cartella_id integer PRIMARY KEY AUTOINCREMENT,cartella_padreid int REFERENCES cartelle (cartella_id),postazione_id nvarchar(30),nome nvarchar(50),descrizione nvarchar(255),sistema bit,sistemaordine int,guid_cloud uniqueidentifier,cod_spazio nvarchar(50),cartella_id_orig int,cloud_updated bit",
                "cartelle_preventivi|cartella_id int NOT NULL REFERENCES cartelle (cartella_id),preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL,guid_cloud uniqueidentifier,cod_spazio nvarchar(50),cartella_prec int,stato_prec varchar(50),PRIMARY KEY (preventivo_id,postazione_id)",
                "indirizzi|indirizzo_id integer PRIMARY KEY AUTOINCREMENT,cliente_id int NOT NULL REFERENCES clienti (cliente_id) ON DELETE CASCADE,indirizzo_codice nvarchar(50),indirizzo_via nvarchar(50),indirizzo_civico nvarchar(50),indirizzo_cap nvarchar(20),indirizzo_citta nvarchar(50),indirizzo_provincia nvarchar(50),indirizzo_nazione nvarchar(50),preferenziale bit NOT NULL DEFAULT 0,indirizzo_quartiere nvarchar(30),indirizzo_tipologia nvarchar(30)",
                "punto_vendita|punto_vendita_id integer PRIMARY KEY AUTOINCREMENT,cliente_id int NOT NULL REFERENCES clienti (cliente_id) ON DELETE CASCADE,punto_vendita_codice nvarchar(50),punto_vendita_descrizione nvarchar(255),punto_vendita_via nvarchar(50),punto_vendita_civico nvarchar(50),punto_vendita_cap nvarchar(20),punto_vendita_citta nvarchar(50),punto_vendita_provincia nvarchar(50),punto_vendita_nazione nvarchar(50),punto_vendita_quartiere nvarchar(30),punto_vendita_tipologia nvarchar(30)",
                "punto_vendita_indirizzo|punto_vendita_indirizzo_id integer PRIMARY KEY AUTOINCREMENT,cliente_id int NOT NULL REFERENCES clienti (cliente_id) ON DELETE CASCADE,punto_vendita_codice nvarchar(50),indirizzo_codice nvarchar(50)",
                "replica_knowledge|replica_db uniqueidentifier NOT NULL PRIMARY KEY,replica_tick int NOT NULL",
                "tab_aux|azienda nvarchar(50) NOT NULL,tabella nvarchar(50) NOT NULL,riga_id int NOT NULL,creation_db uniqueidentifier,update_db uniqueidentifier,creation_tick int,update_tick int,campo01 nvarchar(255),campo02 nvarchar(255),campo03 nvarchar(255),campo04 nvarchar(255),campo05 nvarchar(255),campo06 nvarchar(255),campo07 nvarchar(255),campo08 nvarchar(255),campo09 nvarchar(255),campo10 nvarchar(255),PRIMARY KEY (azienda,tabella,riga_id)",
                "blocchi|id_blocco int NOT NULL PRIMARY KEY,preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL,codice_blocco nvarchar(10),descrizione_blocco nvarchar(255),livello_blocco nchar(1)",
                "clienti_collezioni|cliente_id int NOT NULL REFERENCES clienti (cliente_id) ON DELETE CASCADE,codice_collezione nvarchar(20) NOT NULL,nota nvarchar(255),PRIMARY KEY (cliente_id,codice_collezione)",
                "clienti_collezioni_note|cliente_id int NOT NULL,codice_collezione nvarchar(20) NOT NULL,nota nvarchar(20),PRIMARY KEY (cliente_id,codice_collezione)",
                "clienti_ambienti|cliente_id int NOT NULL REFERENCES clienti (cliente_id) ON DELETE CASCADE,nome_ambiente nvarchar(30) NOT NULL,flag1 int,flag2 int,PRIMARY KEY (cliente_id,nome_ambiente)",
                "stato_nota|stato char(1) NOT NULL PRIMARY KEY,descr_stato nvarchar(200)",
                "note_chiarimento|id_nota uniqueidentifier NOT NULL PRIMARY KEY,stato_nota char(1) NOT NULL REFERENCES stato_nota (stato),id_nota_padre uniqueidentifier,progr_nota int NOT NULL,operatore_creatore nvarchar(128),rif_metron nvarchar(255),data_creazione datetime NOT NULL,richiede_traduzione bit NOT NULL,descrizione ntext,descrizione_lingua_cliente ntext,risposta ntext,risposta_tradotta ntext,utente_risposta nvarchar(50),preventivo_id nvarchar(50),postazione_id nvarchar(50)",
                "allegato_nota|id_nota uniqueidentifier NOT NULL REFERENCES note_chiarimento (id_nota) ON DELETE CASCADE,id_allegato uniqueidentifier NOT NULL,azienda bit NOT NULL,allegato image NOT NULL,tipo nvarchar(10),nome nvarchar(200),PRIMARY KEY (id_nota,id_allegato)",
                "preventivi_da_rivedere|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL,PRIMARY KEY (preventivo_id,postazione_id)",
                "tipi_totali|codice_tipo nvarchar(20) NOT NULL,azienda nvarchar(20) NOT NULL,descrizione_tipo ntext,PRIMARY KEY (codice_tipo,azienda)",
                "totali_preventivi|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL,codice_tipo nvarchar(20) NOT NULL,azienda nvarchar(20) NOT NULL,valore money NOT NULL,PRIMARY KEY (preventivo_id,postazione_id,codice_tipo,azienda)",
                "traduzioni_tipi_totali|codice_tipo nvarchar(20) NOT NULL,azienda nvarchar(20) NOT NULL,codice_lingua varchar(2) NOT NULL,traduzione ntext,PRIMARY KEY (codice_tipo,azienda,codice_lingua)",
                "cospedizioni|guid_cospedizione uniqueidentifier NOT NULL PRIMARY KEY,descrizione ntext,totale int,totale_ambiente int,data_creazione datetime DEFAULT CURRENT_TIMESTAMP,codice_gestionale nvarchar(30)",
                "cospedizioni_preventivi|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL,guid_cospedizione uniqueidentifier NOT NULL REFERENCES cospedizioni (guid_cospedizione),PRIMARY KEY (preventivo_id,postazione_id)",
                "COMUNI|CAP varchar(10) NOT NULL,COMUNE nvarchar(50) NOT NULL,PROVINCIA varchar(5) NOT NULL,CODICE_ISTAT varchar(10),PRIMARY KEY (CAP,COMUNE,PROVINCIA)",
                "anag_operatori|operatore_id integer PRIMARY KEY AUTOINCREMENT,descrizione ntext",
                // the quote-line tables, with only the keys by which a quote deleted for good clears them
                // (Helpers.ClearDBRigheAll on the library's connection)
                "preventivi_righe|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL",
                "preventivi_flags|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL",
                "preventivi_accrediti|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL",
                "preventivi_addebiti|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL",
                "preventivi_sconti|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL",
                "preventivi_tempi|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL",
                "preventivi_statistiche|preventivo_id nvarchar(50) NOT NULL,postazione_id nvarchar(50) NOT NULL"
            };
            // commas inside parentheses (keys of several columns) do not split
            Regex separatore = new Regex(@",(?![^()]*\))");

            // One connection and one transaction cover the whole pass. Disposing the transaction
            // without a commit rolls everything back, so a failure anywhere leaves the file as it
            // was.
            using (SQLiteConnection con = new SQLiteConnection(connectionString))
            {
                con.Open();
                using (SQLiteTransaction tran = con.BeginTransaction())
                {
                    foreach (string tabella in tabelle)
                    {
                        // Example: 'replica_knowledge|replica_db uniqueidentifier NOT NULL PRIMARY
                        // KEY,replica_tick int NOT NULL' gives the name replica_knowledge and two
                        // column clauses.
                        string nome = tabella.Split('|')[0];
                        // Example of the split: 'a int,PRIMARY KEY (x,y)' gives 'a int' and
                        // 'PRIMARY KEY (x,y)'. The comma inside the parentheses is followed by
                        // 'y)', a run without a parenthesis that ends in ')', so the lookahead
                        // rejects that comma.
                        string[] colonne = separatore.Split(tabella.Split('|')[1]);
                        List<string> esistenti = con.Query<string>("SELECT name FROM pragma_table_info(@nome)", new { nome }, tran).ToList();
                        if (esistenti.Count == 0)
                        {
                            // The table name comes from the fixed array and is concatenated. The
                            // clauses are rejoined with commas exactly as they are written.
                            con.Execute("CREATE TABLE " + nome + " (" + string.Join(",", colonne) + ")", null, tran);
                            continue;
                        }
                        // a file at an older version gets the columns it lacks; SQLite adds a NOT
                        // NULL column only with a default
                        foreach (string colonna in colonne.Where(c => !c.StartsWith("PRIMARY KEY") && !c.StartsWith("FOREIGN KEY")
                            && !esistenti.Contains(c.Split(' ')[0], StringComparer.InvariantCultureIgnoreCase)))
                        {
                            // Key clauses are skipped. A column counts as present when the first
                            // word of its clause matches an existing name, ignoring case. NOT NULL
                            // is dropped unless the clause has a DEFAULT: 'versione_id
                            // nvarchar(10) NOT NULL' is added as 'versione_id nvarchar(10)', while
                            // 'priorita_progetto int NOT NULL DEFAULT 0' is added unchanged.
                            con.Execute("ALTER TABLE " + nome + " ADD COLUMN " + (colonna.Contains("DEFAULT") ? colonna : colonna.Replace(" NOT NULL", "")), null, tran);
                        }
                    }

                    // infodb gets its single row only while it is empty, with version, counter 0
                    // and a fresh db_guid. An existing row keeps its guid and counters.
                    if (con.ExecuteScalar<int>("SELECT COUNT(*) FROM infodb", null, tran) == 0)
                    {
                        con.Execute("INSERT INTO infodb (versione_id,preventivo_id,venditore_id,flag_web,flag_server,db_guid) VALUES (@versione,0,'',0,0,@guid)",
                            new { versione = versioneCorrente, guid = Guid.NewGuid() }, tran);
                    }

                    // These note states match the ones the SQL Server steps insert at 7.2 and 7.7.
                    // INSERT OR IGNORE leaves existing codes untouched, so a rerun adds only codes
                    // that are absent.
                    string[][] statiNota = { new[] { "I", "Inserita" }, new[] { "S", "Scaricata" }, new[] { "R", "Risposta" }, new[] { "C", "In attesa di validazione" },
                        new[] { "V", "Validata" }, new[] { "A", "Annullata" }, new[] { "D", "Cancellata" }, new[] { "B", "In inserimento" } };
                    foreach (string[] stato in statiNota)
                    {
                        con.Execute("INSERT OR IGNORE INTO stato_nota (stato,descr_stato) VALUES (@stato,@descr)", new { stato = stato[0], descr = stato[1] }, tran);
                    }

                    // the system folders, with the ids and order the SQL Server upgrades leave
                    if (con.ExecuteScalar<int>("SELECT COUNT(*) FROM cartelle", null, tran) == 0)
                    {
                        // When the table has just been created, AUTOINCREMENT numbers these rows 1
                        // to 13 in order. 'Cartelle' becomes 1 and is the parent of the next seven
                        // rows; 'Attività' is eighth, becomes 8, and is the parent of the last
                        // five.
                        object[][] cartelle = {
                            new object[] { null, "Cartelle", "Cartelle locali", 1 },
                            new object[] { 1, "Preventivi", "Visualizza l'elenco dei preventivi", 2 },
                            new object[] { 1, "Ordini", "Visualizza l'elenco degli ordini aperti", 3 },
                            new object[] { 1, "Consegnati", "Visualizza l'elenco degli ordini consegnati", 5 },
                            new object[] { 1, "Cestino", "Visualizza i preventivi o gli ordini annullati", 6 },
                            new object[] { 1, "Bozze", "Visualizza l'elenco delle bozze dei preventivi", 1 },
                            new object[] { 1, "Confermati", "Visualizza l'elenco dei preventivi confermati", 4 },
                            new object[] { 1, "Attività", "Statistiche", 10 },
                            new object[] { 8, "Statistiche", "Statistiche", 1 },
                            new object[] { 8, "Scadenzario per invio ordine", "Settimane per invio massimo degli ordini", 2 },
                            new object[] { 8, "Clienti da richiamare", "Clienti da richiamare nei prossimi giorni", 3 },
                            new object[] { 8, "Preventivi da inviare", "Preventivi da inviare nei prossimi giorni", 4 },
                            new object[] { 8, "Preventivi con note aperte", "Preventivi con note aperte", 5 } };
                        foreach (object[] c in cartelle)
                        {
                            // sistema = 1 marks each row as a system folder. The fourth value of
                            // each entry becomes sistemaordine, the display order among its
                            // siblings.
                            con.Execute("INSERT INTO cartelle (cartella_padreid,nome,descrizione,sistema,sistemaordine) VALUES (@padre,@nome,@descrizione,1,@ordine)",
                                new { padre = c[0], nome = c[1], descrizione = c[2], ordine = c[3] }, tran);
                        }
                    }

                    // The version is written on every run, including on older files, because the
                    // passes above have added every table and column the current version lists.
                    con.Execute("UPDATE infodb SET versione_id = @versione", new { versione = versioneCorrente }, tran);
                    // Committing only here makes the table creation, column additions and seed
                    // rows one unit.
                    tran.Commit();
                }
            }
        }
        #endregion Static Methods

        /// <summary>
        /// The form the program calls: with false the schema is only looked for, with true it is
        /// created where it is missing. True when the database holds it afterwards.
        /// </summary>
        public bool CreateBaseDatabase(bool crea)
        {
            // _schemaNotFound is reset so that a flag left by an earlier call cannot decide this
            // result. In the OleDb path a flag still set would also skip the early return that
            // only flags the store.
            _createDatabase = crea;
            _schemaNotFound = false;
            CreateBaseDatabase();
            return !_schemaNotFound;
        }

        /// <summary>
        /// Prepares the store for use. On Access and SQL Server it makes sure infodb exists, builds
        /// the base tables while the version is 0.0, and then runs UpdateDatabase. On SQLite it
        /// either flags the file or hands it to CreateBaseDatabaseSQlite. When the schema is absent
        /// and neither creation nor an Access file was requested, it only sets SchemaNotFound and
        /// returns without changes.
        /// </summary>
        public void CreateBaseDatabase()
        {
            switch (_databaseType)
            {
                case DatabaseType.MicrosoftAccess:
                    _autoIncrement = "autoincrement";
                    break;
                case DatabaseType.MicrosoftSqlServer:
                    _autoIncrement = "integer IDENTITY(1,1)";
                    break;
                case DatabaseType.SQLite:
                    // as for the other kinds, a file without the schema is only flagged unless
                    // its creation was asked for
                    _schemaNotFound = !_createDatabase && !IsTGeODB(_connectionString);
                    // A recognised file and an explicit creation request both lead to the
                    // repeatable SQLite pass. UpdateDatabase is not called on this path.
                    if (!_schemaNotFound)
                        CreateBaseDatabaseSQlite(_connectionString);
                    return;
            }

            using (OleDbConnection oc = new OleDbConnection(_connectionString))
            {
                oc.Open();
                // The transaction covers creating infodb and, for a version 0.0 store, the base
                // tables. When infodb already exists, nothing runs in it and it is disposed
                // without a commit.
                using (OleDbTransaction transaction = oc.BeginTransaction())
                {
                    string[] restrictions = new string[4];
                    restrictions[3] = "Table";
                    // Only table names matter here, and the loop stops at the first infodb row.
                    DataTable tables = oc.GetSchema("Tables");
                    bool infodbFound = false;
                    foreach (object r in tables.Rows)
                    {
                        if (string.Equals(((DataRow)r)["TABLE_NAME"].ToString(), "infodb", StringComparison.InvariantCultureIgnoreCase))
                        {
                            infodbFound = true;
                            break;
                        }
                    }

                    if (!infodbFound)
                    {
                        // An assigned Access file counts as a creation request. Otherwise the
                        // store is left untouched and only flagged; returning inside the using
                        // also disposes the unused transaction.
                        if (_databaseAccessFile == null && !_schemaNotFound && !_createDatabase)
                        {
                            _schemaNotFound = true;
                            return;
                        }
                        // The seed row holds version '0.0', which triggers the base-table block
                        // just below, with preventivo_id 0 and an empty venditore_id.
                        using (OleDbCommand cmd = new OleDbCommand(" CREATE TABLE infodb (versione_id nvarchar(10) NOT NULL,preventivo_id integer NOT NULL,venditore_id nvarchar(255) NOT NULL)", oc, transaction))
                        {
                            cmd.ExecuteNonQuery();
                        }
                        using (OleDbCommand scmd = new OleDbCommand("INSERT INTO infodb (versione_id,preventivo_id,venditore_id) VALUES ('0.0',0,'')", oc, transaction))
                        {
                            scmd.ExecuteNonQuery();
                        }
                    }

                    // The version is read inside this transaction, so it also sees a seed row that
                    // has not been committed yet.
                    if (getDatabaseVersion(oc, transaction) == "0.0")
                    {
                        // Se Versione 0
                        #region createtable
                        try
                        {
                            // _autoIncrement supplies the dialect's identity column. Primary and
                            // foreign keys are added afterwards by separate ALTER statements in
                            // the same transaction.
                            using (OleDbCommand cmd = new OleDbCommand(
                                        "CREATE TABLE clienti (cliente_id " + _autoIncrement + " NOT NULL," +
                                        "cliente_codice nvarchar(50) NULL," +
                                        "cliente_stato nvarchar(50) NULL," +
                                        "ragione_sociale nvarchar(50) NULL," +
                                        "cognome nvarchar(50) NULL," +
                                        "nome nvarchar(50) NULL," +
                                        "professione nvarchar(50) NULL," +
                                        "data_nascita datetime NULL," +
                                        "email nvarchar(50) NULL," +
                                        "telefono_casa nvarchar(50) NULL," +
                                        "telefono_ufficio nvarchar(50) NULL," +
                                        "telefono_cellulare nvarchar(50) NULL," +
                                        "fax nvarchar(50) NULL," +
                                        "codice_fiscale nvarchar(50) NULL," +
                                        "partita_iva nvarchar(50) NULL," +
                                        "sito_web nvarchar(255) NULL," +
                                        "indirizzo_via nvarchar(50) NULL," +
                                        "indirizzo_civico nvarchar(50) NULL," +
                                        "indirizzo_cap nvarchar(50) NULL," +
                                        "indirizzo_citta nvarchar(50) NULL," +
                                        "indirizzo_provincia nvarchar(50) NULL," +
                                        "indirizzo_nazione nvarchar(50) NULL," +
                                        "indirizzo_ztl bit NULL," +
                                        "indirizzo_parcheggio bit NULL," +
                                        "indirizzo_scala_agibile bit NULL," +
                                        "indirizzo_ascensore bit NULL," +
                                        "indirizzo_piano nvarchar(50) NULL," +
                                        "indirizzo_portineria bit NULL," +
                                        "altro_ragione_sociale nvarchar(50) NULL," +
                                        "altro_cognome nvarchar(50) NULL," +
                                        "altro_nome nvarchar(50) NULL," +
                                        "altro_telefono nvarchar(50) NULL," +
                                        "numero_aiutanti nvarchar(50) NULL," +
                                        "prenotare_piattaforma bit NULL," +
                                        "scarico_via nvarchar(50) NULL," +
                                        "scarico_civico nvarchar(50) NULL," +
                                        "scarico_cap nvarchar(50) NULL," +
                                        "scarico_citta nvarchar(50) NULL," +
                                        "scarico_provincia nvarchar(50) NULL," +
                                        "scarico_nazione nvarchar(50) NULL, " +
                                        "fiscale_via nvarchar(50) NULL," +
                                        "fiscale_civico nvarchar(50) NULL," +
                                        "fiscale_cap nvarchar(50) NULL," +
                                        "fiscale_citta nvarchar(50) NULL," +
                                        "fiscale_provincia nvarchar(50) NULL," +
                                        "fiscale_nazione nvarchar(50) NULL," +
                                        "nota_logistica nvarchar(255) NULL," +
                                        "nota_fiscale nvarchar(255) NULL," +
                                        "responsabile_zona nvarchar(50) NULL," +
                                        "orari_consegna nvarchar(50) NULL," +

                                        "consegna_lunedi bit NULL," +
                                        "orari_lunedi nvarchar(50) NULL," +
                                        "nota_lunedi nvarchar(255) NULL," +

                                        "consegna_martedi bit NULL," +
                                        "orari_martedi nvarchar(50) NULL," +
                                        "nota_martedi nvarchar(255) NULL," +

                                        "consegna_mercoledi bit NULL," +
                                        "orari_mercoledi nvarchar(50) NULL," +
                                        "nota_mercoledi nvarchar(255) NULL," +

                                        "consegna_giovedi bit NULL," +
                                        "orari_giovedi nvarchar(50) NULL," +
                                        "nota_giovedi nvarchar(255) NULL," +

                                        "consegna_venerdi bit NULL," +
                                        "orari_venerdi nvarchar(50) NULL," +
                                        "nota_venerdi nvarchar(255) NULL," +

                                        "consegna_sabato bit NULL," +
                                        "orari_sabato nvarchar(50) NULL," +
                                        "nota_sabato nvarchar(255) NULL," +

                                        "dato1 nvarchar(255) NULL," +
                                        "dato2 nvarchar(255) NULL," +
                                        "dato3 nvarchar(255) NULL," +
                                        "dato4 nvarchar(255) NULL," +
                                        "dato5 nvarchar(255) NULL)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            // Key columns are 255 characters wide here; step 7.6.1 later narrows
                            // them to 50.
                            using (OleDbCommand cmd = new OleDbCommand(
                                "CREATE TABLE preventivi(" +
                                "venditore_id nvarchar(255) NOT NULL," +
                                "preventivo_id nvarchar(255) NOT NULL," +
                                "postazione_id nvarchar(255) NOT NULL," +
                                "cliente_id integer NULL," +
                                "ordine_id nvarchar(20) NULL," +
                                "graficato bit NULL," +
                                "data_inserimento datetime NULL," +
                                "data_consegna_richiesta datetime NULL," +
                                "data_richiamo datetime NULL," +
                                "data_invio datetime NULL," +
                                "stato nvarchar(50) NULL," +
                                "utente_creatore nvarchar(50) NULL," +
                                "riferimento nvarchar(255) NULL," +
                                "tipo nvarchar(50) NULL," +
                                "modalita_pagamento nvarchar(50) NULL," +
                                "valuta_pagamento nvarchar(50) NULL," +
                                "condizioni_particolari nvarchar(255) NULL," +
                                "info nvarchar(255) NULL," +
                                "campo01 nvarchar(255) NULL," +
                                "campo02 nvarchar(255) NULL," +
                                "campo03 nvarchar(255) NULL" +
                                ")"
                            , oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand(
                                   "CREATE TABLE oggetti (oggetto_id " + _autoIncrement + " NOT NULL," +
                                   "preventivo_id nvarchar(255) NOT NULL," +
                                   "postazione_id nvarchar(255) NOT NULL," +
                                   "tipo nvarchar(50) NULL," +
                                   "nome nvarchar(200) NULL," +
                                   "blob image NULL," +
                                   "compresso bit NULL," +
                                    "anteprima bit," +
                                   "nome_invio nvarchar(200) NULL)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand(
                                   "CREATE TABLE preventivi_bloccati (" +
                                   "preventivo_id nvarchar(255) NOT NULL," +
                                   "postazione_id nvarchar(255) NOT NULL," +
                                    "data_ora_blocco datetime NOT NULL" +
                                   ")", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            // cartella_padreid lets folders nest; cartelle_fk below makes it refer
                            // to the id of another folder.
                            using (OleDbCommand cmd = new OleDbCommand(
                                "CREATE TABLE cartelle (cartella_id " + _autoIncrement + " NOT NULL," +
                                "cartella_padreid integer NULL," +
                                "postazione_id nvarchar(30) NULL," +
                                "nome nvarchar(50)," +
                                "descrizione nvarchar(255) NULL," +
                                "sistema bit NULL," +
                                "sistemaordine int NULL)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand(
                                "CREATE TABLE cartelle_preventivi (" +
                                "cartella_id integer NOT NULL," +
                                "preventivo_id nvarchar(255) NOT NULL)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE clienti ADD CONSTRAINT clienti_pk PRIMARY KEY (cliente_id)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE preventivi ADD CONSTRAINT preventivi_pk PRIMARY KEY (preventivo_id,postazione_id)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE preventivi ADD CONSTRAINT preventivi_fk FOREIGN KEY (cliente_id) REFERENCES clienti(cliente_id)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE oggetti ADD CONSTRAINT oggetti_pk PRIMARY KEY (oggetto_id)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE oggetti ADD CONSTRAINT oggetti_fk FOREIGN KEY (preventivo_id,postazione_id) REFERENCES preventivi(preventivo_id,postazione_id)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE cartelle ADD CONSTRAINT cartelle_pk PRIMARY KEY (cartella_id)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            using (OleDbCommand cmd = new OleDbCommand("ALTER TABLE cartelle ADD CONSTRAINT cartelle_fk FOREIGN KEY (cartella_padreid) REFERENCES cartelle(cartella_id)", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            // The root folder is inserted first so that the fresh table gives it
                            // identity 1, which the other four rows name as their parent. Their
                            // display orders 1 to 4 are renumbered later by steps 5.3 and 8.5.
                            string[] commands = new string[]{
                                "INSERT INTO cartelle (cartella_padreid,nome,descrizione,sistema,sistemaordine) VALUES (NULL,'Cartelle','Cartelle locali',1,1)",
                                "INSERT INTO cartelle (cartella_padreid,nome,descrizione,sistema,sistemaordine) VALUES (1,'Preventivi','Visualizza l''elenco dei preventivi',1,1)",
                                "INSERT INTO cartelle (cartella_padreid,nome,descrizione,sistema,sistemaordine) VALUES (1,'Ordini','Visualizza l''elenco degli ordini aperti',1,2)",
                                "INSERT INTO cartelle (cartella_padreid,nome,descrizione,sistema,sistemaordine) VALUES (1,'Consegnati','Visualizza l''elenco degli ordini consegnati',1,3)",
                                "INSERT INTO cartelle (cartella_padreid,nome,descrizione,sistema,sistemaordine) VALUES (1,'Cestino','Visualizza i preventivi o gli ordini annullati',1,4)"
                            };

                            foreach (string s in commands)
                            {
                                using (OleDbCommand cmd = new OleDbCommand(s, oc, transaction))
                                {
                                    cmd.ExecuteNonQuery();
                                }
                            }

                            // Marks the base schema as version 1.0, the start of the chain that
                            // UpdateDatabase walks.
                            using (OleDbCommand cmd = new OleDbCommand("UPDATE infodb SET versione_id = '1.0'", oc, transaction))
                            {
                                cmd.ExecuteNonQuery();
                            }

                            // A single commit covers infodb, the tables, keys, folders and the
                            // version together.
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Everything since BeginTransaction is undone, including infodb when
                            // it was created in this call, so a later run starts again from a
                            // store without the schema.
                            transaction.Rollback();
                            try
                            {
                                OleDbException oe = ex as OleDbException;
                                // Writes diagnostics into a 'Debug' folder next to the executing
                                // assembly. Any failure while logging is swallowed, so the error
                                // raised is still the original one.
                                using (ErrorLogger logErr = new ErrorLogger(Path.Combine(
                                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Debug"),
                                     "debug"))
                                {
                                    if (ex.InnerException != null)
                                    {
                                        logErr.WriteLog(ex.Message);
                                        logErr.WriteLog(ex.InnerException);
                                    }
                                    else
                                    {
                                        logErr.WriteLog(ex.Message);
                                    }

                                    // For OLE DB errors, the provider's error code, source, stack
                                    // trace and each entry of Data are written as well.
                                    if (oe != null)
                                    {
                                        logErr.WriteLog(Convert.ToString(oe.ErrorCode));
                                        logErr.WriteLog(oe.Source);
                                        logErr.WriteLog(oe.StackTrace);
                                        if (oe.Data != null)
                                        {
                                            logErr.WriteLog("  Extra details:");
                                            foreach (DictionaryEntry de in oe.Data)
                                            {
                                                logErr.WriteLog(string.Format("    The key is '{0}' and the value is: {1}",
                                                    de.Key, de.Value));
                                            }
                                        }
                                    }
                                }

                            }
                            catch { }

                            // Rethrows as a plain Exception carrying the original message and the
                            // original inner exception. The OleDbException itself is not attached.
                            throw new Exception(ex.Message, ex.InnerException);
                        }
                        #endregion Fine Upgrade alla versione 1.0
                    }

                }

                // Closed before UpdateDatabase, which opens its own connection from the same
                // string.
                oc.Close();
            }

            UpdateDatabase();
        }


        /// <summary>
        /// Reads versione_id from the first infodb row on the caller's connection, opening it if
        /// closed and leaving it open. tran must be the transaction pending on that connection, or
        /// null when none is. The result of Read is not checked, so an empty infodb makes the
        /// column access throw.
        /// </summary>
        public static string getDatabaseVersion(OleDbConnection con, DbTransaction tran)
        {
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }
            // The as-cast gives null for a null or non-OleDb transaction. OLE DB accepts a null
            // transaction only when none is active on the connection.
            using (OleDbCommand cmd = new OleDbCommand("SELECT versione_id FROM infodb", con, tran as OleDbTransaction))
            using (OleDbDataReader dr = cmd.ExecuteReader())
            {
                dr.Read();
                return dr[0].ToString();
            }
        }

        /// <summary>
        /// Opens a connection from the string just for this read. SQLite files go through
        /// System.Data.SQLite and other stores through OLE DB, both with Dapper's QueryFirst, which
        /// throws when infodb has no row.
        /// </summary>
        public static string getDatabaseVersion(string connectionString)
        {
            if (getDBType(connectionString) == DatabaseType.SQLite)
                using (SQLiteConnection con = new SQLiteConnection(connectionString))
                    return con.QueryFirst<string>("SELECT versione_id FROM infodb");
            using (OleDbConnection oc = new OleDbConnection(connectionString))
            {
                oc.Open();
                return oc.QueryFirst<string>("SELECT versione_id FROM infodb");
            }
        }
        /// <summary>
        /// SQLite has no step chain; rerunning the schema pass brings a file at any version up to
        /// the current one.
        /// </summary>
        public void UpdateDatabaseSQLite()
        {
            CreateBaseDatabaseSQlite(_connectionString);
        }
        /// <summary>
        /// Walks an OLE DB store from the version infodb holds up to the current one. Each block is
        /// guarded by its start version, so blocks the store has passed do nothing, and a 1.0 store
        /// goes through every block in order on one connection. Steps run in their own
        /// transactions. A failing step rolls back and throws, leaving the version at the last
        /// completed step, so a later run resumes there.
        /// </summary>
        public void UpdateDatabase()
        {
            if (_databaseType == DatabaseType.SQLite)
            {
                UpdateDatabaseSQLite();
                return;
            }
            
            string currentDbVersion = string.Empty;

            // SQL Server forms of the dialect tokens. The switch below replaces them for Access,
            // where getdate(), nvarchar(max) and WITH CHECK are written as DATE(), a length of
            // 255, and nothing.
            string getDate = "getdate()";
            string max = "max";
            string withCheck = "WITH CHECK";

            using (OleDbConnection oc = new OleDbConnection(_connectionString))
            {
                    oc.Open();
                    switch (_databaseType)
                    {
                        case DatabaseType.MicrosoftAccess:
                            _autoIncrement = "autoincrement";
                            _textType = "memo";
                            // Access stores a true bit as -1 and SQL Server as 1; the 1.0→2.0 step
                            // writes this value into the new flags.
                            _nullValue = "-1";
                            _currency = "currency";
                            getDate = "DATE()";
                            max = "255";
                            withCheck = string.Empty;
                            break;
                        case DatabaseType.MicrosoftSqlServer:
                            _nullValue = "1";
                            _currency = "money";
                            _textType = "ntext";
                            _autoIncrement = "integer IDENTITY(1,1)";
                            getDate = "getdate()";
                            max = "max";
                            withCheck = "WITH CHECK";
                            break;
                    }

                    // Read once here, and read again before each hand-written block, because the
                    // block before may have moved it.
                    currentDbVersion = getDatabaseVersion(oc, null);

                    // Maintenance runs on SQL Server only. The growth increment of each file is
                    // raised to at least 100 MB for data and 50 MB for the log, and automatic
                    // statistics are switched off on oggetti and allegato_nota. Failures are
                    // logged and the upgrade goes on.
                    if (_databaseType == DatabaseType.MicrosoftSqlServer)
                    {
                        // Atenzione: potrebbe avere necessità di diritti particolari rispetto alle normali operazioni di I/U su tabelle --> try/catch e si continua
                        try { increaseDatafileGrow(100, 50, oc, null); }
                        catch (Exception ex) { Logger.Error("increaseDatafileGrow\r\nMSG: {0}\r\nST: {1}", ex.Message, ex.StackTrace); }
                        try
                        {
                            disableStatistics("oggetti", oc, null);
                            disableStatistics("allegato_nota", oc, null);
                        }
                        catch (Exception ex) { Logger.Error("disableStatistics\r\nMSG: {0}\r\nST: {1}", ex.Message, ex.StackTrace); }

                    }


                    #region Aggiornamento da versione 1.0 alla 2.0
                    // Adds the two bit flags and fills existing NULLs with the dialect's true
                    // literal. Here the version change is the last command of the block itself
                    // rather than coming from StepUpdateDB.
                    if (currentDbVersion == "1.0")
                    {
                        using (OleDbTransaction tran = oc.BeginTransaction())
                        {
                            try
                            {
                                #region commands
                                string[] commands = new string[]{
                             "ALTER TABLE clienti ADD trattamento_dati BIT NULL",
                             "UPDATE clienti SET trattamento_dati = " + _nullValue + " WHERE trattamento_dati IS NULL",
                             "ALTER TABLE oggetti ADD da_metron BIT NULL",
                             "ALTER TABLE oggetti ADD descrizione NVARCHAR(255) NULL",
                             "UPDATE oggetti SET da_metron = " + _nullValue + " WHERE da_metron IS NULL",
                             "UPDATE infodb SET versione_id = '2.0'"
                                 };
                                #endregion
                                using (OleDbCommand cmd = new OleDbCommand("", oc, tran))
                                {
                                    foreach (string s in commands)
                                    {
                                        cmd.CommandText = s;
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                if (tran != null)
                                {
                                    try
                                    {
                                        tran.Rollback();
                                    }
                                    catch { }
                                }
                                // Rollback errors are ignored so that the step's own failure is
                                // the one thrown, as a plain Exception with its message and inner
                                // exception.
                                throw new Exception(ex.Message, ex.InnerException);
                            }
                        }

                    }
                    #endregion

                    currentDbVersion = getDatabaseVersion(oc, null);
                    #region Aggiornamento da versione 2.0 alla 3.0
                    // Older stores may hold '2' instead of '2.0'. Both forms are accepted here,
                    // and the blocks for 3 and 4 below do the same.
                    if (currentDbVersion == "2.0" || currentDbVersion == "2")
                    {
                        using (OleDbTransaction tran = oc.BeginTransaction())
                        {
                            try
                            {
                                #region commands
                                string[] commands = new string[]{
                            "ALTER TABLE cartelle_preventivi ALTER COLUMN preventivo_id nvarchar(255) NOT NULL",
                            "UPDATE infodb SET versione_id = '3.0'"};
                                #endregion
                                using (OleDbCommand cmd = new OleDbCommand("", oc, tran))
                                {
                                    foreach (string s in commands)
                                    {
                                        cmd.CommandText = s;
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                if (tran != null)
                                {
                                    try
                                    {
                                        tran.Rollback();
                                    }
                                    catch { }
                                }
                                throw new Exception(ex.Message, ex.InnerException);
                            }
                        }
                    }
                    #endregion
                    currentDbVersion = getDatabaseVersion(oc, null);
                    #region Aggiornamento da versione 3.0 alla 4.0
                    if (currentDbVersion == "3.0" || currentDbVersion == "3")
                    {
                        using (OleDbTransaction tran = oc.BeginTransaction())
                        {
                            try
                            {
                                #region commands
                                // Gives every folder link its station. Each existing (folder,
                                // quote) row is copied once per quote row with that number, taking
                                // that quote's station. Then the original rows, whose
                                // postazione_id is still NULL, are deleted and the column is made
                                // NOT NULL. Example: quote 12 in folder 3, with quote 12 present
                                // on stations A and B, becomes the links (3, 12, A) and (3, 12,
                                // B).
                                string[] commands = new string[]{
                            "ALTER TABLE cartelle_preventivi ADD postazione_id nvarchar(255) NULL",
                            @"INSERT INTO cartelle_preventivi  (cartella_id, preventivo_id, postazione_id)  SELECT DISTINCT cartelle_preventivi.cartella_id, preventivi.preventivo_id, preventivi.postazione_id  FROM    cartelle_preventivi , preventivi WHERE preventivi.preventivo_id=cartelle_preventivi.preventivo_id",
                            "DELETE FROM cartelle_preventivi WHERE postazione_id IS NULL",
                            "ALTER TABLE cartelle_preventivi ALTER COLUMN postazione_id nvarchar(255) NOT NULL",
                            "UPDATE infodb SET versione_id = '4.0'"};
                                #endregion
                                using (OleDbCommand cmd = new OleDbCommand("", oc, tran))
                                {
                                    foreach (string s in commands)
                                    {
                                        cmd.CommandText = s;
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                if (tran != null)
                                {
                                    try
                                    {
                                        tran.Rollback();
                                    }
                                    catch { }
                                }
                                throw new Exception(ex.Message, ex.InnerException);
                            }
                        }
                    }
                    #endregion
                    currentDbVersion = getDatabaseVersion(oc, null);
                    #region Aggiornamento da versione 4.0 alla 4.1
                    if (currentDbVersion == "4.0" || currentDbVersion == "4")
                    {
                        using (OleDbTransaction tran = oc.BeginTransaction())
                        {
                            try
                            {
                                #region commands
                                string[] commands = new string[]{                       
                            "UPDATE infodb SET versione_id = '4.1'"};
                                #endregion
                                using (OleDbCommand cmd = new OleDbCommand("", oc, tran))
                                {
                                    foreach (string s in commands)
                                    {
                                        cmd.CommandText = s;
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                if (tran != null)
                                {
                                    try
                                    {
                                        tran.Rollback();
                                    }
                                    catch { }
                                }
                                throw new Exception(ex.Message, ex.InnerException);
                            }
                        }
                    }
                    #endregion

                    // Command list shared by the StepUpdateDB calls. That method inserts its guard
                    // command at the front and appends the version command, so each step clears
                    // the list before filling it.
                    List<string> textCommands = new List<string>();

                    #region Aggiornamento da versione 4.1 alla 4.2
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{
                             "ALTER TABLE preventivi_bloccati ADD postazione_blocco nvarchar(255) NULL",
                        });
                    // StepUpdateDB runs these commands only when the stored version is exactly
                    // 4.1, and then sets 4.2; at any other version it does nothing.
                    StepUpdateDB(textCommands, "4.1", "4.2", oc);
                    #endregion

                    #region Aggiornamento da versione 4.2 alla 4.3
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                             "ALTER TABLE oggetti ADD forza_invio integer NULL",
                             "ALTER TABLE oggetti ADD nascosto BIT NULL",
                        });
                    StepUpdateDB(textCommands, "4.2", "4.3", oc);
                    #endregion

                    currentDbVersion = getDatabaseVersion(oc, null);
                    #region Aggiornamento da versione 4.3 alla 5.0
                    // The move from 4.3 to 5.0 uses two transactions. The first cleans duplicate
                    // and orphan folder links and drops the old keys; the second adds the new keys
                    // and columns and sets 5.0. Because only the second transaction moves the
                    // version, a failure there leaves 4.3 and the whole block runs again from the
                    // start next time.
                    if (currentDbVersion == "4.3")
                    {

                        using (OleDbTransaction tran = oc.BeginTransaction())
                        {
                            try
                            {
                                #region commands
                                // Leaves one folder link per quote. For each (quote, station) pair
                                // linked more than once, doppioni keeps the highest folder id;
                                // those pairs are deleted and re-inserted from doppioni. Example:
                                // a quote in folders 2 and 5 ends up only in folder 5. Links to
                                // absent folders are removed before, links to absent quotes after,
                                // and every row of preventivi_bloccati is cleared.
                                string[] commands = new string[]{
                            "CREATE TABLE doppioni ([cartella_id] int NOT NULL,[preventivo_id] nvarchar(255) NOT NULL, [postazione_id] nvarchar(255) NOT NULL, n_doppi INT)",
                            "DELETE FROM cartelle_preventivi WHERE NOT EXISTS (SELECT * FROM cartelle WHERE cartelle.cartella_id = cartelle_preventivi.cartella_id)",
                            "INSERT INTO doppioni (cartella_id, preventivo_id, postazione_id, n_doppi)" +
                            "SELECT max([cartella_id]) as id_cartella ,[preventivo_id] ,[postazione_id] , count(*) as num_doppi " +
                            "FROM [cartelle_preventivi] GROUP BY [preventivo_id] ,[postazione_id] HAVING count(*) > 1",

                            "DELETE FROM cartelle_preventivi WHERE exists ( " +
                            "SELECT * FROM  doppioni WHERE cartelle_preventivi.preventivo_id = doppioni.preventivo_id and " +
                            "  cartelle_preventivi.postazione_id = doppioni.postazione_id)",
                            "INSERT INTO cartelle_preventivi(cartella_id, preventivo_id, postazione_id)" +
                            "SELECT cartella_id, preventivo_id, postazione_id FROM doppioni",
                            "DROP TABLE doppioni",
                            "DELETE FROM cartelle_preventivi WHERE NOT EXISTS (SELECT * FROM preventivi WHERE preventivi.preventivo_id = cartelle_preventivi.preventivo_id AND preventivi.postazione_id = cartelle_preventivi.postazione_id)",
                            "DELETE FROM [preventivi_bloccati]"
                                                   };

                                #endregion
                                using (OleDbCommand cmd = new OleDbCommand("", oc, tran))
                                {
                                    foreach (string s in commands)
                                    {
                                        cmd.CommandText = s;
                                        cmd.ExecuteNonQuery();
                                    }
                                    // Drop errors are ignored, so a store without a constraint of
                                    // that name carries on. The keys are re-created under the same
                                    // names in the next transaction.
                                    string[] dropSQL = new string[] {
                                 "ALTER TABLE cartelle_preventivi DROP CONSTRAINT cartelle_preventivi_pk",
                                 "ALTER TABLE [preventivi_bloccati] DROP CONSTRAINT [preventivi_bloccati_pk]"
                                };
                                    using (OleDbCommand cmdDrop = new OleDbCommand("", oc, tran))
                                    {
                                        foreach (string sdrop in dropSQL)
                                        {
                                            try
                                            {
                                                cmdDrop.CommandText = sdrop;
                                                cmdDrop.ExecuteNonQuery();
                                            }
                                            catch { }
                                        }
                                    }

                                    tran.Commit();
                                }
                            }
                            catch (Exception ex)
                            {
                                if (tran != null)
                                {
                                    try
                                    {
                                        tran.Rollback();
                                    }
                                    catch { }
                                }
                                throw new Exception(ex.Message, ex.InnerException);
                            }

                        }
                        // With duplicates gone, the composite primary keys can be created. Then
                        // come the cascading foreign keys to preventivi and cartelle, the delivery
                        // address columns, and finally version 5.0.
                        using (OleDbTransaction tran = oc.BeginTransaction())
                        {
                            try
                            {
                                #region commands
                                string[] commands = new string[]{
                                    "ALTER TABLE cartelle_preventivi ADD CONSTRAINT cartelle_preventivi_pk PRIMARY KEY (preventivo_id ,postazione_id )",
                                    "ALTER TABLE [preventivi_bloccati] ADD CONSTRAINT [preventivi_bloccati_pk] PRIMARY KEY ([preventivo_id] ,[postazione_id] )",

                                    "ALTER TABLE [cartelle_preventivi] ADD CONSTRAINT [cartelle_preventivi_fk] " +
                                    "FOREIGN KEY([preventivo_id], [postazione_id]) "+
                                    "REFERENCES [preventivi] ([preventivo_id], [postazione_id])ON DELETE CASCADE ON UPDATE CASCADE",

                                    "ALTER TABLE [preventivi_bloccati] ADD CONSTRAINT [preventivi_bloccati_fk] " +
                                    "FOREIGN KEY([preventivo_id], [postazione_id]) "+
                                    "REFERENCES [preventivi] ([preventivo_id], [postazione_id])ON DELETE CASCADE ON UPDATE CASCADE",

                                    "ALTER TABLE [cartelle_preventivi] ADD CONSTRAINT [cartelle_preventivi_cartelle_fk] FOREIGN KEY([cartella_id]) REFERENCES [cartelle] ([cartella_id])",

                                    "ALTER TABLE [preventivi] ADD scarico_via nvarchar(50) NULL, scarico_civico nvarchar(50) NULL, scarico_cap nvarchar(50) NULL, scarico_citta nvarchar(50) NULL, scarico_provincia nvarchar(50) NULL, scarico_nazione nvarchar(50) NULL",
                                    "UPDATE infodb SET versione_id = '5.0'"};
                                #endregion
                                    using (OleDbCommand cmd = new OleDbCommand("", oc, tran))
                                    {
                                        foreach (string s in commands)
                                        {
                                            cmd.CommandText = s;
                                            cmd.ExecuteNonQuery();
                                        }
                                    }

                                    tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                if (tran != null)
                                {
                                    try
                                    {
                                        tran.Rollback();
                                    }
                                    catch { }
                                }
                                throw new Exception(ex.Message, ex.InnerException);
                            }

                        }
                    }
                    #endregion

                    #region Aggiornamento da versione 5.0 alla 5.1
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{                     
                            "ALTER TABLE preventivi ADD priorita nvarchar(20) NULL",                    
                        });
                    StepUpdateDB(textCommands, "5.0", "5.1", oc);
                    #endregion

                    #region Aggiornamento da versione 5.1 alla 5.2
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{                     
                            "ALTER TABLE [preventivi] ADD data_stacco_ordine datetime NULL",     
                            "ALTER TABLE [preventivi] ADD data_protocollo datetime NULL",     
                            "ALTER TABLE [preventivi] ADD data_preventivo datetime NULL",     
                        });
                    StepUpdateDB(textCommands, "5.1", "5.2", oc);
                    #endregion

                    #region Aggiornamento da versione 5.2 alla 5.3
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{                     
                            "ALTER TABLE preventivi ADD testata_modificata BIT NULL",     
                            "ALTER TABLE preventivi ADD codice_azienda nvarchar(20) NULL",
                            "ALTER TABLE preventivi ADD descrizione_azienda nvarchar(50) NULL",
                            "ALTER TABLE preventivi ADD codice_modello nvarchar(20) NULL",
                            "ALTER TABLE preventivi ADD descrizione_modello nvarchar(50) NULL",
                            "ALTER TABLE preventivi ADD codice_collezione nvarchar(20) NULL",
                            "ALTER TABLE [preventivi] ADD descrizione_collezione nvarchar(50) NULL",                            
                            "UPDATE [preventivi] SET codice_collezione = campo03",
                            "UPDATE [preventivi] SET campo03 = NULL",
                        });
                    StepUpdateDB(textCommands, "5.2", "5.3", oc);
                    #endregion

                    #region Aggiornamento da versione 5.3 alla 5.4
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{     
                            "UPDATE cartelle SET sistemaordine = 2 WHERE cartella_id = 2", 
                            "UPDATE cartelle SET sistemaordine = 3 WHERE cartella_id = 3", 
                            "UPDATE cartelle SET sistemaordine = 4 WHERE cartella_id = 4", 
                            "UPDATE cartelle SET sistemaordine = 5 WHERE cartella_id = 5", 
                            "INSERT INTO cartelle (cartella_padreid,nome,descrizione,sistema,sistemaordine) VALUES (1,'Bozze','Visualizza l''elenco delle bozze dei preventivi',1,1)"
                        });
                    StepUpdateDB(textCommands, "5.3", "5.4", oc);
                    #endregion

                    #region Aggiornamento da versione 5.4 alla 5.5
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{                            
                        });
                    // An empty list still advances the version, since StepUpdateDB adds its own
                    // guard and version commands.
                    StepUpdateDB(textCommands, "5.4", "5.5", oc);
                    #endregion

                    #region Aggiornamento da versione 5.5 alla 5.6
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{                            
                            "ALTER TABLE [preventivi] ADD data_consegna_prevista datetime NULL",                         
                        });
                    StepUpdateDB(textCommands, "5.5", "5.6", oc);
                    #endregion

                    #region Aggiornamento da versione 5.6 alla 5.7
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{                            
                            "ALTER TABLE [preventivi] ADD in_verifica BIT NULL",                         
                        });
                    StepUpdateDB(textCommands, "5.6", "5.7", oc);
                    #endregion

                    #region Aggiornamento da versione 5.7 alla 5.8
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{           
                            "ALTER TABLE [infodb] ADD  [versione_web] NVARCHAR(10) NULL",
                            "ALTER TABLE [infodb] ADD  [flag_web] BIT NULL",
                            "ALTER TABLE [infodb] ADD  [flag_server] BIT NULL",
                            "ALTER TABLE [infodb] ADD [db_guid] UNIQUEIDENTIFIER  NULL",

                            "ALTER TABLE [preventivi] ADD codice_tipo_invio nvarchar(50) NULL",
                            "ALTER TABLE [preventivi] ADD descrizione_tipo_invio nvarchar(50) NULL",
                            "ALTER TABLE [preventivi] ADD codice_tipo nvarchar(50) NULL",                      
                            "ALTER TABLE [preventivi] ADD codice_indirizzo nvarchar(50) NULL",


                            "CREATE TABLE indirizzi (" +
                                " indirizzo_id "  + _autoIncrement + " NOT NULL,"  +
                                " cliente_id int NOT NULL,"  +
                                " indirizzo_codice nvarchar(50) NULL,"  +
                                " indirizzo_via nvarchar(50) NULL,"  +
                                " indirizzo_civico nvarchar(50) NULL,"  +
                                " indirizzo_cap nvarchar(50) NULL,"  +
                                " indirizzo_citta nvarchar(50) NULL,"  +
                                "indirizzo_provincia nvarchar(50) NULL,"  +
                                " indirizzo_nazione nvarchar(50) NULL)",

                           "ALTER TABLE [indirizzi] ADD CONSTRAINT [indirizzi_pk] PRIMARY KEY (indirizzo_id)",
                           "ALTER TABLE [indirizzi] ADD CONSTRAINT [indirizzi_fk] FOREIGN KEY(cliente_id) REFERENCES [clienti] (cliente_id) ON DELETE CASCADE ON UPDATE CASCADE" ,

                           "UPDATE [infodb] SET [flag_web]=0, [flag_server]=0",                     
                        });
                    StepUpdateDB(textCommands, "5.7", "5.8", oc);
                    #endregion

                    #region Aggiornamento da versione 5.8 alla 5.9
                    textCommands.Clear();
                    textCommands.AddRange(
                     new string[]{                            
                            "ALTER TABLE [preventivi] ADD codice_puntovendita NVARCHAR(50) NULL",                                                    
                            "ALTER TABLE [preventivi] ADD descrizione_puntovendita NVARCHAR(255) NULL",   

       "CREATE TABLE [punto_vendita] ("+
          "[punto_vendita_id] " + _autoIncrement + " NOT NULL,"+
          "[cliente_id] int NOT NULL,"+
          "[punto_vendita_codice] nvarchar(50) NULL,"+
          "[punto_vendita_descrizione] nvarchar(255) NULL,"+
          "[punto_vendita_via] nvarchar(50) NULL,"+
          "[punto_vendita_civico] nvarchar(50) NULL,"+
          "[punto_vendita_cap] nvarchar(50) NULL,"+
          "[punto_vendita_citta] nvarchar(50) NULL,"+
          "[punto_vendita_provincia] nvarchar(50) NULL,"+
          "[punto_vendita_nazione] nvarchar(50) NULL, "+
           "CONSTRAINT [punto_vendita_pk] PRIMARY KEY ([punto_vendita_id]))",



    "ALTER TABLE [punto_vendita] ADD  CONSTRAINT [punto_vendita_fk] FOREIGN KEY([cliente_id]) " +
    "REFERENCES [clienti] ([cliente_id]) ON DELETE CASCADE ON UPDATE CASCADE",


     "CREATE TABLE [punto_vendita_indirizzo] ("+
          "[punto_vendita_indirizzo_id] " + _autoIncrement + " NOT NULL,"+
          "[cliente_id] int NOT NULL,"+
          "[punto_vendita_codice] nvarchar(50) NULL, "+
          "[indirizzo_codice] nvarchar(50) NULL,"+
           "CONSTRAINT [punto_vendita_indirizzo_pk] PRIMARY KEY ([punto_vendita_indirizzo_id]))",

    "ALTER TABLE [punto_vendita_indirizzo] ADD  CONSTRAINT [punto_vendita_indirizzo_fk] FOREIGN KEY([cliente_id])" +
    "REFERENCES [clienti] ([cliente_id]) ON DELETE CASCADE ON UPDATE CASCADE",

                        });
                    StepUpdateDB(textCommands, "5.8", "5.9", oc);
                    
                    #endregion

                    #region Aggiornamento versione 6.0
                    currentDbVersion = getDatabaseVersion(oc, null);
                    if (currentDbVersion == "5.9")
                    {
                        using (OleDbTransaction tran = oc.BeginTransaction())
                        {
                            try
                            {

                                // Replication columns are added only while infodb has no db_guid.
                                // A store that already has one keeps its columns and ticks, and
                                // clienti_collezioni is created in either case.
                                using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM [infodb] WHERE [db_guid] IS NULL", oc, tran))
                                {
                                    OleDbDataReader dr = cmd.ExecuteReader();
                                    bool selectNullGuid = dr.HasRows;
                                    dr.Close();
                                    if (selectNullGuid)
                                    {                       
                                        string[] ssqlCommands = new string[]{
                                     "ALTER TABLE [infodb] ADD  [versione_replica] NVARCHAR(10) NULL",
                                     "ALTER TABLE [infodb] ADD  [tick_count] INT NULL",
                                     "ALTER TABLE [clienti] ADD  [creation_db] UNIQUEIDENTIFIER NULL",
                                     "ALTER TABLE [clienti] ADD  [update_db]   UNIQUEIDENTIFIER NULL",
                                     "ALTER TABLE [clienti] ADD  [creation_tick] INT NULL",
                                     "ALTER TABLE [clienti] ADD  [update_tick] INT NULL",
                                     "ALTER TABLE [preventivi] ADD  [creation_db] UNIQUEIDENTIFIER NULL",
                                     "ALTER TABLE [preventivi] ADD  [update_db]   UNIQUEIDENTIFIER NULL",
                                     "ALTER TABLE [preventivi] ADD  [creation_tick] INT NULL",
                                     "ALTER TABLE [preventivi] ADD  [update_tick] INT NULL",
                                     "UPDATE [infodb] SET [tick_count] = 1"
                                     };

                                        foreach (string s in ssqlCommands)
                                        {
                                            cmd.CommandText = s;
                                            cmd.ExecuteNonQuery();
                                        }
                                        // tick_count has just been filled with 1, so it can now be
                                        // made NOT NULL.
                                        cmd.CommandText = "ALTER TABLE [infodb] ALTER COLUMN  [tick_count] INT NOT NULL";
                                        cmd.ExecuteNonQuery();
                                    }

                                    #region Gestione allinamenti per ggestione collezioni selezionate per ogni catalogo

                                    // Per-client collection table, whose rows are removed or
                                    // renumbered together with their client through cascading
                                    // deletes and updates.
                                    string[] collezioniTableCreationOrAlter = new string[] {           
                                        "CREATE TABLE clienti_collezioni (cliente_id int NOT NULL, codice_collezione nvarchar(20) NOT NULL, CONSTRAINT clienti_collezioni_pk PRIMARY KEY (cliente_id,codice_collezione))",
                                        "ALTER TABLE clienti_collezioni ADD CONSTRAINT clienti_collezioni_clienti_fk FOREIGN KEY (cliente_id) REFERENCES clienti (cliente_id) ON DELETE CASCADE ON UPDATE CASCADE"
                                    };

                                    foreach (string s in collezioniTableCreationOrAlter)
                                    {
                                        cmd.CommandText = s;
                                        cmd.ExecuteNonQuery();
                                    }
                                    #endregion

                                    // Checked again after the ALTERs. A db_guid that is still NULL
                                    // gets one new guid, which also stamps every client and quote
                                    // as created and last updated in this store.
                                    cmd.CommandText = "SELECT * FROM [infodb] WHERE [db_guid] IS NULL";
                                    dr = cmd.ExecuteReader();
                                    bool updateGuid = dr.HasRows;
                                    dr.Close();
                                    if (updateGuid)
                                    {
                                        Guid id = Guid.NewGuid();
                                        string[] sqlCommands = new string[]{
                             string.Format("UPDATE [infodb] SET [db_guid] = '{0}' ",id.ToString()),
                             "UPDATE [infodb] SET [versione_replica]='1.0' ",
                             string.Format("UPDATE [clienti] SET [creation_db] = '{0}', [update_db] = '{0}'",id.ToString()),
                             string.Format("UPDATE [preventivi] SET [creation_db] = '{0}', [update_db] = '{0}'",id.ToString())
                             };

                                        foreach (string s in sqlCommands)
                                        {
                                            cmd.CommandText = s;
                                            cmd.ExecuteNonQuery();
                                        }
                                    }

                                }
                                // Numbers every client and then every quote with one increasing
                                // tick, used as both creation and update tick, and stores the next
                                // free value in infodb.tick_count. Example: 3 clients and 2 quotes
                                // get ticks 1 to 3 and 4 to 5, and tick_count becomes 6. This runs
                                // only when some quote has no update_tick.
                                using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM [preventivi] WHERE [update_tick] IS NULL", oc, tran))
                                {
                                    OleDbDataReader dr = cmd.ExecuteReader();
                                    bool selectNullTick = dr.HasRows;
                                    dr.Close();
                                    string cmdTxt = string.Empty;
                                    if (selectNullTick)
                                    {                                       
                                        int counter = 1;
                                        cmdTxt = "SELECT cliente_id FROM [clienti]";
                                        cmd.CommandText = cmdTxt;
                                        dr = cmd.ExecuteReader();
                                        while (dr.Read())
                                        {                                           
                                            using (OleDbCommand lcmd = new OleDbCommand(string.Empty,oc, tran))
                                            {
                                                int id = dr.GetInt32(0);
                                                lcmd.CommandText = "UPDATE clienti SET creation_tick = ? WHERE cliente_id = ?";
                                                lcmd.Parameters.Add(new OleDbParameter("@counter", counter));
                                                lcmd.Parameters.Add(new OleDbParameter("@cliente_id", id));
                                                lcmd.ExecuteNonQuery();

                                                lcmd.Parameters.Clear();

                                                lcmd.CommandText = "UPDATE clienti SET update_tick = ? WHERE cliente_id = ?";
                                                lcmd.Parameters.Add(new OleDbParameter("@counter", counter));
                                                lcmd.Parameters.Add(new OleDbParameter("@cliente_id", id));
                                                lcmd.ExecuteNonQuery();
                                                counter++;
                                            }
                                        }
                                        dr.Close();
                                        cmdTxt = "SELECT preventivo_id, postazione_id FROM [preventivi]";
                                        cmd.CommandText = cmdTxt;
                                        dr = cmd.ExecuteReader();
                                        while (dr.Read())
                                        {
                                            using (OleDbCommand lcmd = new OleDbCommand(string.Empty, oc, tran))
                                            {
                                                string prevId = dr.GetString(0);
                                                string postId = dr.GetString(1);

                                                lcmd.CommandText = "UPDATE preventivi SET creation_tick = ? WHERE preventivo_id = ? AND postazione_id = ?";

                                                lcmd.Parameters.Add(new OleDbParameter("@counter", counter));
                                                lcmd.Parameters.Add(new OleDbParameter("@preventivo_id", prevId));
                                                lcmd.Parameters.Add(new OleDbParameter("@postazione_id", postId));
                                                lcmd.ExecuteNonQuery();
                                                lcmd.Parameters.Clear();

                                                lcmd.CommandText = "UPDATE preventivi SET update_tick = ? WHERE preventivo_id = ? AND postazione_id = ?";
                                                lcmd.Parameters.Add(new OleDbParameter("@counter", counter));
                                                lcmd.Parameters.Add(new OleDbParameter("@preventivo_id", prevId));
                                                lcmd.Parameters.Add(new OleDbParameter("@postazione_id", postId));
                                                lcmd.ExecuteNonQuery();
                                                counter++;
                                            }
                                        }
                                        dr.Close();
                                        cmdTxt = "UPDATE infodb SET tick_count = ?";
                                        cmd.CommandText = cmdTxt;
                                        cmd.Parameters.Add(new OleDbParameter("@counter", counter));

                                        cmd.ExecuteNonQuery();
                                    }

                                    // Set inside the same transaction, so 6.0 is recorded only
                                    // together with the columns and ticks.
                                    cmdTxt = "UPDATE infodb SET versione_id = '6.0'";
                                    cmd.CommandText = cmdTxt;
                                    cmd.ExecuteNonQuery();
                                }
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                if (tran != null)
                                {
                                    try
                                    {
                                        tran.Rollback();
                                    }
                                    catch { }
                                }
                                throw new Exception(ex.Message, ex.InnerException);
                            }
                        }

                    }
                    #endregion

                    #region Aggiornamento dalla 6.0 alla 6.1
                    textCommands.Clear();
                    // flag_detach is NOT NULL with DEFAULT 0, so the existing infodb row gets 0
                    // when the column is added.
                    textCommands.AddRange(new string[]{
                        "CREATE TABLE [replica_knowledge] ([replica_db] UNIQUEIDENTIFIER NOT NULL, [replica_tick] int NOT NULL, CONSTRAINT [replica_knowledge_pk] PRIMARY KEY ([replica_db]))",
                        "ALTER TABLE [infodb] ADD flag_detach BIT NOT NULL DEFAULT 0",
                        "ALTER TABLE [infodb] ADD server_detach UNIQUEIDENTIFIER NULL",
                        "UPDATE [infodb] SET [versione_replica]='1.1'"                   
                        });
                    StepUpdateDB(textCommands, "6.0", "6.1", oc);
                    #endregion

                    #region Aggiornamento dalla 6.1 alla 6.2
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                            "ALTER TABLE [preventivi] ADD [data_invio_massimo] datetime NULL"                  
                        });
                    StepUpdateDB(textCommands, "6.1", "6.2", oc);
                    #endregion

                    #region Aggiornamento dalla 6.2 alla 6.3
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                            "ALTER TABLE [preventivi] ADD info_consegna nvarchar(255) NULL"                  
                        });
                    StepUpdateDB(textCommands, "6.2", "6.3", oc);
                    #endregion

                    #region Aggiornamento dalla 6.3 alla 6.4
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                             "CREATE TABLE [tab_aux] ([azienda] nvarchar(50) NOT NULL,[tabella] nvarchar(50) NOT NULL,[riga_id] int NOT NULL,[creation_db] UNIQUEIDENTIFIER NULL,[update_db]   UNIQUEIDENTIFIER NULL,[creation_tick] INT NULL,[update_tick] INT NULL,[campo01] nvarchar(255) NULL,[campo02] nvarchar(255) NULL,[campo03] nvarchar(255) NULL,[campo04] nvarchar(255) NULL,[campo05] nvarchar(255) NULL,[campo06] nvarchar(255) NULL,[campo07] nvarchar(255) NULL,[campo08] nvarchar(255) NULL,[campo09] nvarchar(255) NULL,[campo10] nvarchar(255) NULL,CONSTRAINT [tab_aux_pk] PRIMARY KEY ([azienda],[tabella], [riga_id]))",
                             "ALTER TABLE [preventivi] ADD progetto_preventivo_id nvarchar(255) NULL",
                             "ALTER TABLE [preventivi] ADD progetto_postazione_id nvarchar(255) NULL",
                             "ALTER TABLE [preventivi] ADD alternativa nvarchar(50) NULL"
                        });
                    StepUpdateDB(textCommands, "6.3", "6.4", oc);
                    #endregion

                    #region Aggiornamento dalla 6.4 alla 6.5
                    textCommands.Clear();
                    // On SQL Server, NOT NULL together with DEFAULT fills existing quote rows with
                    // 0, which lets the column be added to a table that already has data.
                    textCommands.AddRange(new string[]{
                            "ALTER TABLE [preventivi] ADD progetto BIT NOT NULL DEFAULT 0"
                        });
                    StepUpdateDB(textCommands, "6.4", "6.5", oc);
                    #endregion

                    #region Aggiornamento dalla 6.5 alla 6.6
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                              "CREATE TABLE [blocchi] ([id_blocco] INT NOT NULL,[preventivo_id] nvarchar(255) NOT NULL,[postazione_id] nvarchar(255) NOT NULL,[codice_blocco] nvarchar(10) NULL,[descrizione_blocco] nvarchar(255) NULL,[livello_blocco] nchar(1) NULL,CONSTRAINT [blocchi_pk] PRIMARY KEY ([id_blocco]))",
                              "ALTER TABLE [preventivi] ADD [vettore] nvarchar(50) NULL",
                              "ALTER TABLE [preventivi] ADD [alternativa_attiva] BIT NOT NULL DEFAULT 0",
                              "ALTER TABLE [preventivi] ADD [non_inviabile] BIT NOT NULL DEFAULT 0",
                              "ALTER TABLE [indirizzi] ADD [preferenziale] BIT NOT NULL DEFAULT 0"
                        });
                    StepUpdateDB(textCommands, "6.5", "6.6", oc);
                    #endregion

                    #region Aggiornamento versione 6.7
                    // The move from 6.6 to 6.7 adds db_guid_aux in one transaction. In a second
                    // transaction it gives the column a new guid, sets replica version 1.2 and
                    // sets version 6.7.
                    currentDbVersion = getDatabaseVersion(oc, null);
                    if (currentDbVersion == "6.6")
                    {
                        using (OleDbTransaction tran = oc.BeginTransaction())
                        {
                            try
                            {
                                #region Aggiunta guid apuliare
                                using (OleDbCommand cmd = new OleDbCommand("", oc, tran))
                                {
                                    string[] sqlCommands = new string[]{
                                                "ALTER TABLE [infodb] ADD [db_guid_aux] UNIQUEIDENTIFIER  NULL"
                                                };

                                    foreach (string s in sqlCommands)
                                    {
                                        cmd.CommandText = s;
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                                #endregion
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                if (tran != null)
                                {
                                    try
                                    {
                                        tran.Rollback();
                                    }
                                    catch { }
                                }
                                throw new Exception(ex.Message, ex.InnerException);
                            }

                        }
                        // getAuxDatasourceId begins its own transaction on oc, so the column
                        // addition above has to be committed before this check.
                        if (!hasAuxReplica(oc))
                        {
                            // creo l'id di aux speculare a quello principale
                            Guid g = Guid.NewGuid();
                            using (OleDbTransaction tran = oc.BeginTransaction())
                            {
                                try
                                {
                                    using (OleDbCommand cmd = new OleDbCommand("", oc, tran))
                                    {
                                        string[] sqlCommands = new string[]{
                                                "UPDATE [infodb] SET [db_guid_aux] = '"+g.ToString()+"'",
                                                "UPDATE [infodb] SET [versione_replica]='1.2'",
                                                "UPDATE [infodb] SET [versione_id] = '6.7'"
                                                };

                                        foreach (string s in sqlCommands)
                                        {
                                            cmd.CommandText = s;
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                    tran.Commit();
                                }
                                catch (Exception ex)
                                {
                                    if (tran != null)
                                    {
                                        try
                                        {
                                            tran.Rollback();
                                        }
                                        catch { }
                                    }
                                    throw new Exception(ex.Message, ex.InnerException);
                                }

                            }
                        }

                    }
                    #endregion

                    #region VERSIONE 6.8
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [preventivi] ADD expo nvarchar(50) NULL"
                    });
                    StepUpdateDB(textCommands, "6.7", "6.8", oc);
                    #endregion

                    #region VERSIONE 6.9
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                         "CREATE TABLE [clienti_collezioni_note] ([cliente_id] INT NOT NULL,[codice_collezione] nvarchar(20) NOT NULL,[nota] nvarchar(20) NULL,CONSTRAINT [clienti_collezioni_note_pk] PRIMARY KEY ([cliente_id], [codice_collezione]))"
                    });
                    StepUpdateDB(textCommands, "6.8", "6.9", oc);
                    #endregion

                    #region VERSIONE 7.0
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [clienti_collezioni] ADD [nota] nvarchar(255) NULL",
                        "DROP TABLE [clienti_collezioni_note] "
                    });
                    // Turns the separate notes table of 6.9 into a nota column on
                    // clienti_collezioni and drops that table.
                    StepUpdateDB(textCommands, "6.9", "7.0", oc);
                    #endregion

                    #region VERSIONE 7.1
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [infodb] ADD [data_agg_clienti] datetime NULL"
                    });
                    StepUpdateDB(textCommands, "7.0", "7.1", oc);
                    #endregion

                    #region VERSIONE 7.2
                    textCommands.Clear();
                    // The codes inserted here are the values note_chiarimento.stato_nota refers
                    // to. Code B is added later, at step 7.7.
                    textCommands.AddRange(new string[]{
                        "CREATE TABLE stato_nota (stato CHAR(1) NOT NULL,descr_stato NVARCHAR(200),CONSTRAINT PK_stato_nota PRIMARY KEY (stato))",
                        "INSERT INTO stato_nota(stato, descr_stato)VALUES('I', 'Inserita')",
                        "INSERT INTO stato_nota(stato, descr_stato)VALUES('S', 'Scaricata')",
                        "INSERT INTO stato_nota(stato, descr_stato)VALUES('R', 'Risposta')",
                        "INSERT INTO stato_nota(stato, descr_stato)VALUES('C', 'In attesa di validazione')",
                        "INSERT INTO stato_nota(stato, descr_stato)VALUES('V', 'Validata')",
                        "INSERT INTO stato_nota(stato, descr_stato)VALUES('A', 'Annullata')",
                        "INSERT INTO stato_nota(stato, descr_stato)VALUES('D', 'Cancellata')",

                        "CREATE TABLE [note_chiarimento] (id_nota UNIQUEIDENTIFIER NOT NULL,preventivo_id NVARCHAR(255) NOT NULL,postazione_id NVARCHAR(255) NOT NULL,stato_nota CHAR(1) NOT NULL,id_nota_padre UNIQUEIDENTIFIER NULL,progr_nota INT NOT NULL,operatore_creatore NVARCHAR(128) NULL,rif_metron NVARCHAR(255) NULL,data_creazione DATETIME NOT NULL,richiede_traduzione BIT NOT NULL,descrizione NTEXT NULL,descrizione_lingua_cliente NTEXT NULL,risposta NTEXT NULL,risposta_tradotta NTEXT NULL,CONSTRAINT PK_note_chiarimento PRIMARY KEY (id_nota))",
                        "ALTER TABLE [note_chiarimento] ADD CONSTRAINT FK_note_chiarimento_prev FOREIGN KEY (preventivo_id, postazione_id)REFERENCES  [preventivi] (preventivo_id, postazione_id)",
                        "ALTER TABLE [note_chiarimento] ADD CONSTRAINT FK_note_chiarimento_stato FOREIGN KEY (stato_nota)REFERENCES  [stato_nota] (stato)",

                        "CREATE TABLE [allegato_nota] (id_nota UNIQUEIDENTIFIER NOT NULL,id_allegato UNIQUEIDENTIFIER NOT NULL,azienda bit NOT NULL,allegato IMAGE NOT NULL,CONSTRAINT PK_allegato_nota PRIMARY KEY (id_nota, id_allegato))",
                        "CREATE TABLE [preventivi_da_rivedere] (preventivo_id VARCHAR(255) NOT NULL,postazione_id VARCHAR(255) NOT NULL,CONSTRAINT PK_preventivi_da_rivedere PRIMARY KEY (preventivo_id, postazione_id))"
                    });
                    StepUpdateDB(textCommands, "7.1", "7.2", oc);
                    
                    #endregion

                    #region VERSIONE 7.3
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [preventivi] ADD [data_scarico_ordine] datetime NULL"
                    });
                    StepUpdateDB(textCommands, "7.2", "7.3", oc);
                   
                    #endregion

                    #region VERSIONE 7.4
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [allegato_nota] ADD [tipo] nvarchar(10) NULL",
                        "ALTER TABLE [allegato_nota] ADD [nome] nvarchar(200) NULL"
                    });
                    StepUpdateDB(textCommands, "7.3", "7.4", oc);
                   
                    #endregion

                    #region VERSIONE 7.5
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                         "ALTER TABLE [allegato_nota]  ADD CONSTRAINT FK_allegati_note FOREIGN KEY (id_nota) REFERENCES  [note_chiarimento] (id_nota) ON DELETE CASCADE"                        
                    });
                    StepUpdateDB(textCommands, "7.4", "7.5", oc);
                    #endregion

                    #region VERSIONE 7.6 VERSONE 7.6.1
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "DROP TABLE preventivi_da_rivedere",
                        
                        "CREATE TABLE [preventivi_da_rivedere] (preventivo_id NVARCHAR(255) NOT NULL, postazione_id NVARCHAR(255) NOT NULL, CONSTRAINT PK_preventivi_da_rivedere PRIMARY KEY (preventivo_id, postazione_id))",
                        "ALTER TABLE [preventivi_da_rivedere]  ADD CONSTRAINT FK_preventivi_da_rivedere FOREIGN KEY (preventivo_id, postazione_id) REFERENCES  [preventivi] (preventivo_id, postazione_id) ON DELETE CASCADE"
                    });
                    // Recreates preventivi_da_rivedere with NVARCHAR keys and a cascading foreign
                    // key to preventivi.
                    StepUpdateDB(textCommands, "7.5", "7.6", oc);

                    // Narrowing every quote key column to NVARCHAR(50) requires the keys and
                    // foreign keys on those columns to be dropped first. They are recreated in the
                    // next step, so a store stopped at 7.6.1 has none of them.
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{                        
                        "ALTER TABLE [cartelle_preventivi] DROP CONSTRAINT [cartelle_preventivi_fk]",
                        "ALTER TABLE [cartelle_preventivi] DROP CONSTRAINT [cartelle_preventivi_pk]",
                        "ALTER TABLE [cartelle_preventivi] ALTER COLUMN [preventivo_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [cartelle_preventivi] ALTER COLUMN [postazione_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [preventivi_bloccati] DROP CONSTRAINT [preventivi_bloccati_fk]",
                        "ALTER TABLE [preventivi_bloccati] DROP CONSTRAINT [preventivi_bloccati_pk]",
                        "ALTER TABLE [preventivi_bloccati] ALTER COLUMN [preventivo_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [preventivi_bloccati] ALTER COLUMN [postazione_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [oggetti] DROP CONSTRAINT [oggetti_fk]",
                        "ALTER TABLE [oggetti] ALTER COLUMN [preventivo_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [oggetti] ALTER COLUMN [postazione_id] NVARCHAR(50) NOT NULL",  
                        "ALTER TABLE [preventivi_da_rivedere] DROP CONSTRAINT FK_preventivi_da_rivedere",
                        "ALTER TABLE [preventivi_da_rivedere] DROP CONSTRAINT PK_preventivi_da_rivedere",
                        "ALTER TABLE [preventivi_da_rivedere] ALTER COLUMN [preventivo_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [preventivi_da_rivedere] ALTER COLUMN [postazione_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [note_chiarimento] DROP CONSTRAINT FK_note_chiarimento_prev",
                        "ALTER TABLE [note_chiarimento] ALTER COLUMN [preventivo_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [note_chiarimento] ALTER COLUMN [postazione_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [blocchi] ALTER COLUMN [preventivo_id] NVARCHAR(50) NOT NULL", 
                        "ALTER TABLE [blocchi] ALTER COLUMN [postazione_id] NVARCHAR(50) NOT NULL",
                        "ALTER TABLE [preventivi] DROP CONSTRAINT [preventivi_pk]",
                        "ALTER TABLE [preventivi] ALTER COLUMN [preventivo_id] NVARCHAR(50) NOT NULL",                        
                        "ALTER TABLE [preventivi] ALTER COLUMN [postazione_id] NVARCHAR(50) NOT NULL", 
                        "ALTER TABLE [preventivi] ALTER COLUMN [progetto_preventivo_id] NVARCHAR(50) NULL",                        
                        "ALTER TABLE [preventivi] ALTER COLUMN [progetto_postazione_id] NVARCHAR(50) NULL",
                    });
                    StepUpdateDB(textCommands, "7.6", "7.6.1", oc);
                    textCommands.Clear();
                    // Primary keys are recreated first, preventivi before the others, because each
                    // foreign key below needs the key it references to exist.
                    textCommands.AddRange(new string[]{
                         "ALTER TABLE [preventivi] ADD CONSTRAINT [preventivi_pk] PRIMARY KEY ([preventivo_id] ,[postazione_id] )",
                        "ALTER TABLE [cartelle_preventivi] ADD CONSTRAINT [cartelle_preventivi_pk] PRIMARY KEY ([preventivo_id] ,[postazione_id] )",
                        "ALTER TABLE [preventivi_bloccati] ADD CONSTRAINT [preventivi_bloccati_pk] PRIMARY KEY ([preventivo_id] ,[postazione_id] )",

                        "ALTER TABLE [cartelle_preventivi] ADD CONSTRAINT [cartelle_preventivi_fk] " +
                        "FOREIGN KEY([preventivo_id], [postazione_id]) "+
                        "REFERENCES [preventivi] ([preventivo_id], [postazione_id])ON DELETE CASCADE ON UPDATE CASCADE",

                        "ALTER TABLE [preventivi_bloccati] ADD CONSTRAINT [preventivi_bloccati_fk] " +
                        "FOREIGN KEY([preventivo_id], [postazione_id]) "+
                        "REFERENCES [preventivi] ([preventivo_id], [postazione_id])ON DELETE CASCADE ON UPDATE CASCADE",

                        "ALTER TABLE [oggetti]  ADD CONSTRAINT [oggetti_fk] FOREIGN KEY([preventivo_id], [postazione_id]) "+
                        "REFERENCES [preventivi] ([preventivo_id], [postazione_id])",

                        "ALTER TABLE [preventivi_da_rivedere] ADD CONSTRAINT FK_preventivi_da_rivedere FOREIGN KEY (preventivo_id, postazione_id) REFERENCES  [preventivi] (preventivo_id, postazione_id) ON DELETE CASCADE",

                        "ALTER TABLE [note_chiarimento] ADD CONSTRAINT FK_note_chiarimento_prev FOREIGN KEY (preventivo_id, postazione_id) REFERENCES  [preventivi] (preventivo_id, postazione_id)"
                    });
                    StepUpdateDB(textCommands, "7.6.1", "7.7", oc);
                    #endregion

                    #region VERSIONE 7.7
                    textCommands.Clear();
                    // _currency gives the amount column the Access or SQL Server money type.
                    // Totals cascade from their type, but the link to preventivi has no cascade,
                    // so a quote's totals have to be removed before the quote.
                    textCommands.AddRange(new string[]{
                        "CREATE TABLE [totali_preventivi] ([preventivo_id] NVARCHAR(50) NOT NULL,[postazione_id] NVARCHAR(50) NOT NULL,[codice_tipo]  NVARCHAR(20) NOT NULL,[azienda] NVARCHAR(20) NOT NULL,[valore] " + _currency +  " NOT NULL,CONSTRAINT [PK_totali_preventivi] PRIMARY KEY (preventivo_id, postazione_id, codice_tipo, azienda))",
                        "CREATE TABLE [tipi_totali] ([codice_tipo] NVARCHAR(20) NOT NULL,[azienda] NVARCHAR(20) NOT NULL,[descrizione_tipo]  NTEXT NULL,CONSTRAINT [PK_tipi_totali] PRIMARY KEY (codice_tipo, azienda))",
                        "CREATE TABLE [traduzioni_tipi_totali]([codice_tipo] NVARCHAR(20) NOT NULL,[azienda] NVARCHAR(20) NOT NULL,[codice_lingua] VARCHAR(2) NOT NULL,[traduzione] NTEXT,CONSTRAINT [PK_trad_tipi_totali] PRIMARY KEY (codice_tipo, azienda, codice_lingua))",

                        "ALTER TABLE [totali_preventivi] ADD CONSTRAINT [tipi_totali_fk] FOREIGN KEY([codice_tipo], [azienda]) REFERENCES [tipi_totali] ([codice_tipo], [azienda])ON DELETE CASCADE ON UPDATE CASCADE",

                        "ALTER TABLE [totali_preventivi] ADD CONSTRAINT [totali_preventivi_fk] FOREIGN KEY([preventivo_id], [postazione_id]) "+
                        "REFERENCES [preventivi] ([preventivo_id], [postazione_id])",

                        "ALTER TABLE [traduzioni_tipi_totali] ADD CONSTRAINT [traduzioni_totali_fk] FOREIGN KEY([codice_tipo], [azienda]) REFERENCES [tipi_totali] ([codice_tipo], [azienda]) ON DELETE CASCADE ",
                        "INSERT INTO stato_nota(stato, descr_stato)VALUES('B', 'In inserimento')"
                    });

                    StepUpdateDB(textCommands, "7.7", "7.8", oc);
                    #endregion

                    #region VERSIONE 7.8
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [note_chiarimento] ADD utente_risposta NVARCHAR(50) NULL"
                    });

                    StepUpdateDB(textCommands, "7.8", "7.9", oc);
                    #endregion

                    #region VERSIONE 7.9
                    textCommands.Clear();
                    // From 7.9 to 7.10, note_chiarimento's quote columns become nullable in five
                    // steps. They are copied into temporary columns, dropped, re-added as NULL and
                    // copied back, and then the temporary columns go. Each step commits on its
                    // own, so a failure leaves the version at the last completed sub-step and the
                    // next run resumes from there.
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [note_chiarimento] DROP CONSTRAINT [FK_note_chiarimento_prev]",
                        "ALTER TABLE [note_chiarimento] ADD [tmp_preventivo_id] NVARCHAR(50) NULL",
                        "ALTER TABLE [note_chiarimento] ADD [tmp_postazione_id] NVARCHAR(50) NULL"
                    });

                    StepUpdateDB(textCommands, "7.9", "7.9.1", oc);

                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "UPDATE [note_chiarimento] SET [tmp_preventivo_id]  = [preventivo_id], [tmp_postazione_id] = [postazione_id]"
                    });

                    StepUpdateDB(textCommands, "7.9.1", "7.9.2", oc);

                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [note_chiarimento] DROP COLUMN [postazione_id]",
                        "ALTER TABLE [note_chiarimento] DROP COLUMN [preventivo_id]"
                    });

                    StepUpdateDB(textCommands, "7.9.2", "7.9.3", oc);

                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [note_chiarimento] ADD [preventivo_id] NVARCHAR(50) NULL",
                        "ALTER TABLE [note_chiarimento] ADD [postazione_id] NVARCHAR(50) NULL",
                        "UPDATE [note_chiarimento] SET [preventivo_id]  = [tmp_preventivo_id], [postazione_id] = [tmp_postazione_id]"
                    });

                    StepUpdateDB(textCommands, "7.9.3", "7.9.4", oc);

                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [note_chiarimento] DROP COLUMN [tmp_preventivo_id]",
                        "ALTER TABLE [note_chiarimento] DROP COLUMN [tmp_postazione_id]",
                        "ALTER TABLE [note_chiarimento] ADD CONSTRAINT FK_note_chiarimento_prev FOREIGN KEY (preventivo_id, postazione_id)REFERENCES  [preventivi] (preventivo_id, postazione_id)"
                    });

                    StepUpdateDB(textCommands, "7.9.4", "7.10", oc);
                    #endregion

                    #region VERSIONE 7.10
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [clienti] ADD [registro_generale] NVARCHAR(30) NULL",
                        "ALTER TABLE [clienti] ADD [registro_di_stato] NVARCHAR(30) NULL",
                        "ALTER TABLE [clienti] ADD [indirizzo_quartiere] NVARCHAR(30) NULL",
                        "ALTER TABLE [clienti] ADD [indirizzo_tipologia] NVARCHAR(30) NULL",
                        "ALTER TABLE [clienti] ADD [fiscale_quartiere] NVARCHAR(30) NULL",
                        "ALTER TABLE [clienti] ADD [fiscale_tipologia] NVARCHAR(30) NULL",
                        "ALTER TABLE [clienti] ADD [scarico_quartiere] NVARCHAR(30) NULL",
                        "ALTER TABLE [clienti] ADD [scarico_tipologia] NVARCHAR(30) NULL",
                        "ALTER TABLE [indirizzi] ADD [indirizzo_quartiere] NVARCHAR(30) NULL",
                        "ALTER TABLE [indirizzi] ADD [indirizzo_tipologia] NVARCHAR(30) NULL"                      
                    });

                    StepUpdateDB(textCommands, "7.10", "8.0", oc);
                    #endregion

                    #region VERSIONE 8.1
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [preventivi] ADD [scarico_quartiere] NVARCHAR(30) NULL",
                        "ALTER TABLE [preventivi] ADD [scarico_tipologia] NVARCHAR(30) NULL"          
                    });

                    StepUpdateDB(textCommands, "8.0", "8.1", oc);
                    #endregion

                    #region VERSIONE 8.2
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [punto_vendita] ADD [punto_vendita_quartiere] NVARCHAR(30) NULL",
                        "ALTER TABLE [punto_vendita] ADD [punto_vendita_tipologia] NVARCHAR(30) NULL"
                        
                    });

                    StepUpdateDB(textCommands, "8.1", "8.2", oc);
                    #endregion

                    #region VERSIONE 8.3
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{                    
                        "ALTER TABLE [preventivi] ALTER COLUMN [venditore_id] NVARCHAR(255) NULL"
                    });

                    StepUpdateDB(textCommands, "8.2", "8.3", oc);
                    #endregion

                    #region VERSIONE 8.4
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [preventivi] ADD [stato_avanzamento] NVARCHAR(2) NULL",                    
                        "ALTER TABLE [preventivi] ADD [data_conferma_ordine] DATETIME NULL",
                        "ALTER TABLE [preventivi] ADD [descrizione_stato_azienda] NVARCHAR(50) NULL",
                        "ALTER TABLE [oggetti] ADD [checksum] UNIQUEIDENTIFIER NULL"
                    });

                    StepUpdateDB(textCommands, "8.3", "8.4", oc);
                    #endregion

                    #region VERSIONE 8.5
                    textCommands.Clear();
                    // Inserts the 'Confermati' folder with order 4 and moves the folders with ids
                    // 4 and 5 to orders 5 and 6 to make room for it.
                    textCommands.AddRange(new string[]{
                        "INSERT INTO [cartelle] ([cartella_padreid],[nome],[descrizione],[sistema],[sistemaordine]) VALUES (1,'Confermati','Visualizza l''elenco dei preventivi confermati',1,4)",
                        "UPDATE [cartelle] SET [sistemaordine] = 5 WHERE [cartella_id] = 4",
                        "UPDATE [cartelle] SET [sistemaordine] = 6 WHERE [cartella_id] = 5"                        
                    });

                    StepUpdateDB(textCommands, "8.4", "8.5", oc);
                    #endregion

                    #region VERSIONE 8.6
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [preventivi] ADD conferma_produzione BIT NULL"
                    });

                    StepUpdateDB(textCommands, "8.5", "8.6", oc);
                    #endregion

                    #region VERSIONE 8.7
                    textCommands.Clear();
                    // _textType turns info into a memo field on Access or ntext on SQL Server,
                    // lifting the 255-character limit it had at creation.
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [preventivi] ALTER COLUMN [info] " + _textType + " NULL",
                        "ALTER TABLE [preventivi] ADD [stanza] NVARCHAR(10) NULL"
                    });

                    StepUpdateDB(textCommands, "8.6", "8.7", oc);
                    #endregion

                    #region VERSIONE 8.8
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [preventivi] ADD [codice_marchio] NVARCHAR(10) NULL",                     
                        "ALTER TABLE [preventivi] ADD [codice_listino] NVARCHAR(10) NULL",
                        "ALTER TABLE [preventivi] ADD [codice_valuta] NVARCHAR(10) NULL",
                        "ALTER TABLE [preventivi] ADD [codice_area_listino] NVARCHAR(10) NULL",
                        "ALTER TABLE [clienti] ADD [codice_listino] NVARCHAR(10) NULL"
                    });

                    StepUpdateDB(textCommands, "8.7", "8.8", oc);
                    #endregion

                    #region VERSIONE 8.9
                    textCommands.Clear();
                    // Maps each index name to its table. Each index covers (preventivo_id,
                    // postazione_id) and is created by CreateColIndexes only while the version is
                    // 8.8, outside the step's transaction.
                    Dictionary<string, string> indexName = new Dictionary<string, string>();
                    indexName.Add("IDX_oggetti_prev_post", "oggetti");
                    indexName.Add("IDX_cartelle_preventivi_prev_post", "cartelle_preventivi");

                    CreateColIndexes(indexName, "8.8", oc);
                    // The list is empty here, so the step only moves the version to 8.9 once the
                    // indexes exist.
                    StepUpdateDB(textCommands, "8.8", "8.9", oc);

                    textCommands.Clear();
                    // CAP values are cut to 20 characters before the next step narrows those
                    // columns to NVARCHAR(20), so the narrowing meets no longer values.
                    textCommands.AddRange(new string[]{
                        "UPDATE [clienti] set [indirizzo_cap] = LEFT([indirizzo_cap],20)",
                        "UPDATE [clienti] set [scarico_cap] = LEFT([scarico_cap],20)",
                        "UPDATE [clienti] set [fiscale_cap] = LEFT([fiscale_cap],20)",
                        "UPDATE [preventivi] set [scarico_cap] = LEFT([scarico_cap],20)",
                        "UPDATE [indirizzi] set [indirizzo_cap] = LEFT([indirizzo_cap],20)",
                        "UPDATE [punto_vendita] set [punto_vendita_cap] = LEFT([punto_vendita_cap],20)",
                    });

                    StepUpdateDB(textCommands, "8.9", "8.9.1", oc);
                    #endregion

                    // With the values already shortened, the CAP columns narrow to NVARCHAR(20)
                    // and ragione_sociale widens to 100.
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [clienti] ALTER COLUMN [ragione_sociale] NVARCHAR(100) NULL",
                        "ALTER TABLE [clienti] ALTER COLUMN [indirizzo_cap] NVARCHAR(20) NULL",
                        "ALTER TABLE [clienti] ALTER COLUMN [scarico_cap] NVARCHAR(20) NULL",
                        "ALTER TABLE [clienti] ALTER COLUMN [fiscale_cap] NVARCHAR(20) NULL",
                        "ALTER TABLE [preventivi] ALTER COLUMN [scarico_cap] NVARCHAR(20) NULL",
                        "ALTER TABLE [indirizzi] ALTER COLUMN [indirizzo_cap] NVARCHAR(20) NULL",
                        "ALTER TABLE [punto_vendita] ALTER COLUMN [punto_vendita_cap] NVARCHAR(20) NULL",
                    });

                    StepUpdateDB(textCommands, "8.9.1", "8.10", oc);

                    #region VERSIONE 8.10
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [preventivi] ADD [owner] NVARCHAR(30) NULL"
                    });

                    StepUpdateDB(textCommands, "8.10", "8.11", oc);
                    #endregion

                    #region VERSIONE 8.11
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [clienti] ADD [nome_ambiente] NVARCHAR(30) NULL"
                    });

                    StepUpdateDB(textCommands, "8.11", "8.12", oc);
                    #endregion

                    #region VERSIONE 8.12
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [infodb] ADD [data_backup] datetime NULL"
                    });

                    StepUpdateDB(textCommands, "8.12", "8.13", oc);
                    #endregion

                    #region VERSIONE 8.13
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [preventivi_da_rivedere] ADD CONSTRAINT [PK_preventivi_da_rivedere] PRIMARY KEY ([preventivo_id] ,[postazione_id] )"
                    });

                    StepUpdateDB(textCommands, "8.13", "8.14", oc);
                    #endregion

                    #region VERSIONE 8.14
                    textCommands.Clear();
                    // Nothing changes at 8.14; the call only advances the version.
                    StepUpdateDB(textCommands, "8.14", "8.15", oc);
                    #endregion

                    #region VERSIONE 8.15
                    textCommands.Clear();
                    // On SQL Server the blob column becomes VARBINARY(MAX) and a tmp marker column
                    // is added. On Access the list stays empty and the step only moves the
                    // version.
                    if (_databaseType == DatabaseType.MicrosoftSqlServer)
                    {
                        textCommands.Add("ALTER TABLE oggetti ALTER COLUMN blob VARBINARY(MAX) NULL");
                        textCommands.Add("ALTER TABLE oggetti ADD tmp BIT");
                    }
                    StepUpdateDB(textCommands, "8.15", "8.15.1", oc);
                    #endregion

                    #region VERSIONE 8.15.2
                    // Rewrites every blob in place, 50 rows per statement, setting tmp = 1 on each
                    // batch until no row has tmp NULL. The text is not sent as one batch:
                    // Manage814_815 takes it apart, runs the count and the batch update as
                    // separate commands, and then sets version 8.15.2.
                    if (_databaseType == DatabaseType.MicrosoftSqlServer)
                    {
                        // Update necessità di tmp = 1 fin che il campo oggetti.tmp esiste, crea un loop infinito
                        string sqlCmd = "WHILE (SELECT COUNT(*) FROM oggetti WHERE tmp IS NULL) > 0 BEGIN "
                                      + "UPDATE oggetti SET blob=blob, tmp = 1 WHERE oggetto_id IN (SELECT TOP 50 oggetto_id FROM oggetti WITH(NOLOCK) WHERE tmp IS NULL) "
                                      + "END "
                                      + "UPDATE [infodb] SET [versione_id] = '8.15.2' "
                                      + "END";
                        bool newIdxOpt = Manage814_815(sqlCmd, oc);
                    }
                    else if (_databaseType == DatabaseType.MicrosoftAccess)
                    {
                        // Access has no blob conversion, so here StepUpdateDB only moves the
                        // version from 8.15.1 to 8.15.2.
                        StepUpdateDB(textCommands, "8.15.1", "8.15.2", oc);
                    }

                    textCommands.Clear();
                    // Once every row is marked, the tmp column is dropped on SQL Server. On Access
                    // the step only moves the version to 8.16.
                    if (_databaseType == DatabaseType.MicrosoftSqlServer)
                    {
                        textCommands.AddRange(new string[]{
                                "ALTER TABLE [oggetti] DROP COLUMN tmp"
                            });
                    }
                    StepUpdateDB(textCommands, "8.15.2", "8.16", oc);
                    #endregion

                    #region VERSIONE 8.17
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [infodb] ADD [data_agg_ordini] DATETIME NULL"
                    });

                    StepUpdateDB(textCommands, "8.16", "8.17", oc);
                    #endregion

                    #region VERSIONE 8.18
                    textCommands.Clear();
                    // The dialect tokens set at the start give these statements their SQL Server
                    // or Access form: NVARCHAR(max) or a length of 255, getdate() or DATE() as the
                    // default creation time, and WITH CHECK only on SQL Server.
                    textCommands.AddRange(new string[]{
                        "CREATE TABLE [cospedizioni] (guid_cospedizione UNIQUEIDENTIFIER NOT NULL,descrizione NVARCHAR("+ max +") null,totale INT null,totale_ambiente INT null,data_creazione datetime default "+ getDate +",CONSTRAINT PK_cospedizioni PRIMARY KEY (guid_cospedizione));",
                        "CREATE TABLE [cospedizioni_preventivi] (preventivo_id NVARCHAR(50) NOT NULL,postazione_id NVARCHAR(50) NOT NULL,guid_cospedizione UNIQUEIDENTIFIER NOT NULL,CONSTRAINT PK_cospedizioni_preventivi PRIMARY KEY (preventivo_id, postazione_id));",
                        "ALTER TABLE [cospedizioni_preventivi] "+ withCheck +" ADD CONSTRAINT [cospedizioni_fk] FOREIGN KEY([guid_cospedizione])REFERENCES [cospedizioni] ([guid_cospedizione])",
                        "ALTER TABLE [cospedizioni_preventivi] "+ withCheck +" ADD CONSTRAINT [cospedizioni_preventivi_fk] FOREIGN KEY([preventivo_id], [postazione_id])REFERENCES [preventivi] ([preventivo_id], [postazione_id])"
                    });

                    StepUpdateDB(textCommands, "8.17", "8.18", oc);
                    #endregion

                    #region VERSIONE 8.19
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "ALTER TABLE [cospedizioni] ADD codice_gestionale NVARCHAR(30) NULL"
                    });

                    StepUpdateDB(textCommands, "8.18", "8.19", oc);
                    #endregion

                    #region VERSIONE 8.20
                    textCommands.Clear();
                    // The co-shipment link to quotes is replaced by one with ON DELETE CASCADE, so
                    // deleting a quote also removes its co-shipment row.
                    textCommands.AddRange(new string[]{
                            "ALTER TABLE [cospedizioni_preventivi] DROP CONSTRAINT [cospedizioni_preventivi_fk]",
                            "ALTER TABLE [cospedizioni_preventivi] " + withCheck + " ADD CONSTRAINT [cospedizioni_preventivi_fk] FOREIGN KEY([preventivo_id], [postazione_id]) REFERENCES [preventivi] ([preventivo_id], [postazione_id])ON DELETE CASCADE",
                            
                    });

                    StepUpdateDB(textCommands, "8.19", "8.20", oc);
                    #endregion

                    #region VERSIONE 8.20.1
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "INSERT INTO [cartelle] ([cartella_padreid],[nome],[descrizione],[sistema],[sistemaordine]) VALUES (1,'Attività','Statistiche',1,10)"
                    });

                    // Adds the 'Attività' folder. The call below takes its id as the parent of
                    // five more folders.
                    StepUpdateDB(textCommands, "8.20", "8.20.1", oc);

                    // Acts only at version 8.20.1 and moves the version to 8.21. Its errors are
                    // swallowed and leave the version where it was.
                    AddCartelleAttivita(oc);
                    #endregion

                    #region VERSIONE 8.20.3
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
"\r\n\t\t\t\t\tCREATE TABLE [oggetti_rif](\r\n\t\t\t\t\t\t\t\t[oggetto_id] int NOT NULL,\r\n\t\t\t\t\t\t\t\t[database_id] int NULL,\r\n\t\t\t\t\t\t\t\t\tCONSTRAINT [PK_oggetti_rif] PRIMARY KEY  \r\n\t\t\t\t\t\t\t\t(\r\n\t\t\t\t\t\t\t\t\t[oggetto_id] \r\n\t\t\t\t\t\t\t\t)\r\n\t\t\t\t\t)\r\n\t\t\t\t\t",
"\r\n\t\t\t\t\tALTER TABLE [oggetti_rif]  "+withCheck+" ADD CONSTRAINT [FK_oggetti_rif_oggetti] FOREIGN KEY([oggetto_id])\r\n\t\t\t\t\t\t\tREFERENCES [oggetti] ([oggetto_id])\r\n\t\t\t\t\t"
                    });

                    // Starts from 8.21, the version AddCartelleAttivita sets. It creates
                    // oggetti_rif, where SpostaOggettoSuAux records which auxiliary database holds
                    // an object's blob.
                    StepUpdateDB(textCommands, "8.21", "8.22", oc);
                    #endregion

                    #region VERSIONE 8.21
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "alter table preventivi add prec_preventivo_id NVARCHAR(50) NULL",
                        "alter table preventivi add prec_postazione_id NVARCHAR(50) NULL",
                        "alter table preventivi add prec_ordine_id     NVARCHAR(20) NULL",                        
                        "alter table preventivi add id_reclamo         NVARCHAR(20) NULL",
                        "alter table preventivi add flag_sost_compl    BIT NULL",
                    });

                    StepUpdateDB(textCommands, "8.22", "8.23", oc);
                    #endregion

                    #region VERSIONE 8.23
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{
                        "update cartelle set descrizione=nome where descrizione='Statistiche' and sistema=1 and nome<>descrizione"                        
                    });

                    StepUpdateDB(textCommands, "8.23", "8.24", oc);
                    #endregion

                    #region VERSIONE 8.24
                    textCommands.Clear();
                    // Cloud sync columns. On SQL Server the nullable columns declared with DEFAULT
                    // 0 stay NULL in existing rows and get 0 only in rows inserted later.
                    textCommands.AddRange(new string[]{                        
                        "alter table cartelle add guid_cloud UNIQUEIDENTIFIER NULL",
                        "alter table cartelle add cod_spazio    NVARCHAR (50) NULL",
                        "alter table cartelle add cartella_id_orig int NULL",
                        "alter table cartelle add cloud_updated bit NULL",
                        "alter table clienti add cli_guid   UNIQUEIDENTIFIER NULL",
                        "alter table clienti add cloud_updated BIT DEFAULT 0",
                        "alter table clienti add guid_cloud  UNIQUEIDENTIFIER NULL",
                        "alter table clienti add update_tick_server INT  DEFAULT 0",
                        "alter table clienti add cod_spazio NVARCHAR(50) NULL",
                        "alter table infodb add tick_count_cloud INT DEFAULT 0",
                        "alter table infodb add preventivo_next_id_cloud INT NULL",
                        "alter table preventivi add cloud_updated INT  DEFAULT 0",
                        "alter table preventivi add update_tick_server INT DEFAULT 0",
                        "alter table preventivi add cod_spazio NVARCHAR(50) NULL",
                        "alter table cartelle_preventivi add guid_cloud UNIQUEIDENTIFIER NULL",
                        "alter table cartelle_preventivi add cod_spazio NVARCHAR (50) NULL",
                        "alter table oggetti add  oggetto_id_client int null",
                        "alter table oggetti add oggetto_id_server int null"
                    });

                    StepUpdateDB(textCommands, "8.24", "9.0", oc);
                    #endregion

                    #region VERSIONE 9.0
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{   
                        "alter table preventivi add DataInvioTransito DateTime NULL",
                        "alter table infodb add versione_comuni int NULL",
                        @"CREATE TABLE [COMUNI](
                        [CAP] [varchar](10) NOT NULL,
                        [COMUNE][nvarchar](50) NOT NULL,
                        [PROVINCIA][varchar](5) NOT NULL,
                        [CODICE_ISTAT][varchar](10) NULL,
                         CONSTRAINT[PK_COMUNI] PRIMARY KEY CLUSTERED
                        (
                            [CAP] ASC,
                            [COMUNE] ASC,
                            [PROVINCIA] ASC
                        ))"
                    });

                    StepUpdateDB(textCommands, "9.0", "9.1", oc);
                    #endregion

                    #region VERSIONE 9.1

                    // Splits T-SQL scripts on the batch separator GO, matched as a whole word in
                    // any case. The character before GO belongs to the match and is dropped, and a
                    // preceding @ blocks the match, so a variable named @go is not cut. Example:
                    // 'CREATE ...\nGO\nALTER ...' gives 'CREATE ...' and '\nALTER ...'.
                    // StepUpdateDB later skips pieces that are only whitespace.
                    Regex splitLine = new Regex(@"[^@]\bGO\b", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                    textCommands.Clear();
                    // Script resources are embedded in this assembly. GetResourceStream prefixes
                    // the assembly name, so 'SQL.v10_UpdateRighe.sql' is looked up as '<assembly
                    // name>.SQL.v10_UpdateRighe.sql'. The script is read even when the step will
                    // not run, because StepUpdateDB checks the version only afterwards.
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v10_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(
                            splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "9.1", "10.0", oc);
                    #endregion

                    #region VERSIONE 10.0
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v101_UpdateStatistiche.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.0", "10.1", oc);
                    #endregion

                    #region VERSIONE 10.1
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v102_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.1", "10.2", oc);
                    #endregion

                    #region VERSIONE 10.2
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v103_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.2", "10.3", oc);
                    #endregion

                    #region VERSIONE 10.3
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v104_UpdateStatistiche.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.3", "10.4", oc);
                    #endregion

                    #region VERSIONE 10.4
                    textCommands.Clear();
                    // sp_rename with 'COLUMN' renames the column in place.
                    textCommands.Add("sp_rename 'preventivi_flags.iva_su_tot_righe', 'fg_iva_su_tot', 'COLUMN'");
                    StepUpdateDB(textCommands, "10.4", "10.5", oc);
                    #endregion

                    #region VERSIONE 10.5
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v106_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.5", "10.6", oc);
                    #endregion

                    #region VERSIONE 10.6
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_flags ADD fg_st_nota_ultima BIT NOT NULL DEFAULT (1)");
                    StepUpdateDB(textCommands, "10.6", "10.7", oc);
                    #endregion

                    #region VERSIONE 10.7
                    textCommands.Clear();
                    textCommands.AddRange(new string[]{   
                        "alter table preventivi add priorita_progetto int not null default(0)",
                        @"CREATE TABLE [anag_operatori](
	                    [operatore_id] [int] IDENTITY(1,1) NOT NULL,
	                    [descrizione] [nvarchar](max) NULL,
                        CONSTRAINT [PK_anag_operatori] PRIMARY KEY CLUSTERED 
                    (
	                    [operatore_id] ASC
                    ))"
                    });

                    StepUpdateDB(textCommands, "10.7", "10.8", oc);
                    #endregion
                    #region VERSIONE 10.8
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v109_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.8", "10.9", oc);
                    #endregion

                    #region VERSIONE 10.9
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_accrediti ADD c_imp_accredito NVARCHAR(50)");
                    textCommands.Add("ALTER TABLE preventivi_addebiti ADD c_imp_addebito NVARCHAR(50)");
                    StepUpdateDB(textCommands, "10.9", "10.10", oc);
                    #endregion

                    #region VERSIONE 10.10
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_tempi ADD dt_invio DATETIME");
                    StepUpdateDB(textCommands, "10.10", "10.11", oc);
                    #endregion

                    #region VERSIONE 10.11
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_flags ADD valore_valuta DECIMAL(12, 3)");
                    StepUpdateDB(textCommands, "10.11", "10.12", oc);
                    #endregion

                    #region VERSIONE 10.12
                    textCommands.Clear();
                    // The history table is emptied before its report column is dropped and
                    // re-added as VARBINARY(MAX).
                    textCommands.Add("TRUNCATE TABLE preventivi_storico_report");
                    textCommands.Add("ALTER TABLE preventivi_storico_report DROP COLUMN report");
                    textCommands.Add("ALTER TABLE preventivi_storico_report ADD report VARBINARY(MAX)");
                    StepUpdateDB(textCommands, "10.12", "10.13", oc);
                    #endregion

                    #region VERSIONE 10.13
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE anag_categorie ADD valore_iva DECIMAL(12, 3) NOT NULL DEFAULT -1 ");
                    textCommands.Add("ALTER TABLE preventivi_righe ADD valore_iva DECIMAL(12, 3) NOT NULL DEFAULT -1");
                    StepUpdateDB(textCommands, "10.13", "10.14", oc);
                    #endregion

                    #region VERSIONE 10.14
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v115_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.14", "10.15", oc);
                    #endregion

                    #region VERSIONE 10.15
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v116_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.15", "10.16", oc);
                    #endregion

                    #region VERSIONE 10.16
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_sconti ADD c_imp_sconto NVARCHAR(50)");
                    StepUpdateDB(textCommands, "10.16", "10.17", oc);
                    #endregion

                    #region VERSIONE 10.17
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v118_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.17", "10.18", oc);
                    #endregion

                    #region VERSIONE 10.18
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v119_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.18", "10.19", oc);
                    #endregion

                    #region VERSIONE 10.19
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v120_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.19", "10.20", oc);
                    #endregion

                    #region VERSIONE 10.20
                    // Before the report column is dropped, copiaReport turns each stored report
                    // into an attached object; it does so only while the version is 10.20.
                    copiaReport(oc);
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_storico_report DROP COLUMN report");
                    StepUpdateDB(textCommands, "10.20", "10.21", oc);
                    #endregion

                    #region VERSIONE 10.21
                    textCommands.Clear();
                    textCommands.Add(@"CREATE TABLE [clienti_ambienti](
	                                    [cliente_id] [int] NOT NULL,
	                                    [nome_ambiente] [nvarchar](30) NOT NULL,
	                                    [flag1] [int] NULL,
	                                    [flag2] [int] NULL,
                                     CONSTRAINT [PK_clienti_ambienti] PRIMARY KEY CLUSTERED 
                                    (
	                                    [cliente_id] ASC,
	                                    [nome_ambiente] ASC
                                    )
                                   ) ");

                    textCommands.Add(@"ALTER TABLE [clienti_ambienti]  WITH CHECK ADD  CONSTRAINT [FK_clienti_ambienti_clienti_ambienti] FOREIGN KEY([cliente_id])
                            REFERENCES [clienti] ([cliente_id])  ON DELETE CASCADE");

                    textCommands.Add("ALTER TABLE [clienti_ambienti] CHECK CONSTRAINT [FK_clienti_ambienti_clienti_ambienti]");
                    StepUpdateDB(textCommands, "10.21", "10.22", oc);
                    #endregion

                    #region VERSIONE 10.22
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v123_RigheCampiCustom.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.22", "10.23", oc);
                    #endregion

                    #region VERSIONE 10.23
                    copiaReport(oc);
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v124_UpdateRighe_FK.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.23", "10.24", oc);
                    #endregion

                    #region VERSIONE 10.24
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v125_UpdateRighe.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    // For every quote that has a flags row, other than the 'DEFAULT' one, adds a
                    // 'NULLALL' fitting row with a translated placeholder description, unless one
                    // is already there. Each quote therefore gets that row exactly once.
                    textCommands.Add(
                        @"INSERT INTO preventivi_allestimenti
                        SELECT PF.preventivo_id,PF.postazione_id,'NULLALL','" + TranslateManager.Traduci("-Allestimento vuoto-") + @"','','','',''
                        FROM preventivi_flags PF
	                    JOIN preventivi P
		                    ON P.postazione_id = PF.postazione_id
			                    AND P.preventivo_id = PF.preventivo_id
                        WHERE PF.preventivo_id <> 'DEFAULT'
	                        AND NOT EXISTS(SELECT * FROM preventivi_allestimenti PA WHERE PA.preventivo_id = PF.preventivo_id AND PA.postazione_id = PF.postazione_id AND PA.c_allestimento = 'NULLALL')");
                    StepUpdateDB(textCommands, "10.24", "10.25", oc);
                    #endregion

                    #region VERSIONE 10.25
                    textCommands.Clear();
                    // Adds a named default of 0 for fg_grafica; step 10.29 later makes the column
                    // nullable.
                    textCommands.Add("ALTER TABLE preventivi_righe ADD CONSTRAINT df_fg_grafica DEFAULT 0 FOR fg_grafica");
                    StepUpdateDB(textCommands, "10.25", "10.26", oc);
                    #endregion

                    #region VERSIONE 10.26
                    copiaReport(oc);
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v127_AnagraficaArticoli.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.26", "10.27", oc);
                    #endregion

                    #region VERSIONE 10.27
                    textCommands.Clear();
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v128_AnagraficaArticoliFornitori_a.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    // Seeds the generic supplier 'GEN' with a translated name between the two
                    // halves of the supplier script, all within the same step.
                    textCommands.Add("INSERT INTO anag_fornitori(c_fornitore,ds_fornitore,lk_logo,fg_attivo,note)\r\n                                VALUES(N'GEN',N'" + TranslateManager.Traduci("Generico") + "',N'',1,N'')");
                    using (StreamReader scriptReader = new StreamReader(GetResourceStream("SQL.v128_AnagraficaArticoliFornitori_b.sql")))
                    {
                        textCommands.AddRange(splitLine.Split(scriptReader.ReadToEnd()));
                    }
                    StepUpdateDB(textCommands, "10.27", "10.28", oc);
                    #endregion

                    #region VERSIONE 10.28
                    textCommands.Clear();
                    textCommands.Add("alter table cartelle_preventivi add cartella_prec int null");
                    textCommands.Add("alter table cartelle_preventivi add stato_prec varchar(50) null");
                    StepUpdateDB(textCommands, "10.28", "10.29", oc);
                    #endregion

                    #region VERSIONE 10.29
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_righe ALTER COLUMN fg_grafica BIT NULL");
                    StepUpdateDB(textCommands, "10.29", "10.30", oc);
                    #endregion

                    #region VERSIONE 10.30
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_righe ADD fg_prz_nel_padre BIT NOT NULL DEFAULT 0");
                    StepUpdateDB(textCommands, "10.30", "10.31", oc);
                    #endregion

                    #region VERSIONE 10.31
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_flags ADD fg_visualizza_iva BIT NOT NULL DEFAULT 1");
                    StepUpdateDB(textCommands, "10.31", "10.32", oc);
                    #endregion

                    #region VERSIONE 10.32
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE preventivi_flags ADD fg_st_vis_distinta BIT NOT NULL DEFAULT 0");
                    StepUpdateDB(textCommands, "10.32", "10.33", oc);
                    #endregion

                    #region VERSIONE 10.33
                    textCommands.Clear();
                    textCommands.Add("ALTER TABLE oggetti ADD versione INT NULL");
                    StepUpdateDB(textCommands, "10.33", "10.34", oc);
                    #endregion

                    // After the chain, a store with no clients and no quotes gets a fresh db_guid
                    // (see InitDBGuid).
                    InitDBGuid(oc);
                    oc.Close();
            }
        }

        /// <summary>
        /// Moves the report PDFs kept in preventivi_storico_report into oggetti through Library and
        /// records each new object id in its report row. It returns at once unless the version is
        /// exactly 10.20. Only reports of quotes that still exist are copied, ordered by quote and
        /// position.
        /// </summary>
        private void copiaReport(OleDbConnection connection)
        {
            string currentDbVersion = getDatabaseVersion(connection, null);
            if (currentDbVersion != "10.20") return;

            using (OleDbCommand cmd = connection.CreateCommand())
            using (OleDbCommand cmd2 = connection.CreateCommand())
            using (Library library = new Library(connection.ConnectionString))
            {
                // oggetti_id links each report row to the object created from it. The step that
                // follows drops the report column itself.
                cmd.CommandText = "ALTER TABLE preventivi_storico_report ADD oggetti_id INT";
                cmd.ExecuteNonQuery();

                // EXISTS matches on preventivo_id alone; the station is taken from the report row.
                cmd.CommandText = @"SELECT * 
                                FROM preventivi_storico_report PSR
                                WHERE EXISTS(SELECT * FROM preventivi P WHERE P.preventivo_id = PSR.preventivo_id)
                                ORDER BY PSR.preventivo_id, PSR.n_posizione";
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // The object takes the stored report bytes as they are, with type pdf and
                        // a description built from the report's data timestamp. The boolean flags
                        // are set exactly as written here.
                        Oggetto oggetto = new Oggetto();
                        oggetto.bCancella = false;
                        oggetto.bAnteprima = true;
                        oggetto.bInvia = false;
                        oggetto.bDaMetron = false;
                        oggetto.sFileDescrizione = string.Format(@"Report: {0:F}", dr.GetDateTime(dr.GetOrdinal("data")));
                        oggetto.sFileTipo = @"pdf";
                        oggetto.sPostazioneId = dr["postazione_id"].ToString();
                        oggetto.sPreventivoId = dr["preventivo_id"].ToString();
                        oggetto.bFileCompresso = true;
                        oggetto.bFileByte = (byte[])dr["report"];
                        // The file name embeds the report time as yyMMddHHmmss, two digits each
                        // for year, month, day, hour, minute and second, giving 'Report', twelve
                        // digits and '.pdf'.
                        oggetto.sFileNome = string.Format(@"Report{0:yyMMddHHmmss}.pdf", dr.GetDateTime(dr.GetOrdinal("data")));

                        PreventivoKey key = new PreventivoKey(oggetto.sPreventivoId, oggetto.sPostazioneId);
                        // OggettoAllega stores the object through a Library built on the same
                        // connection string and returns the new id, which is written back below.
                        int oggetti_id = library.TGeoDA.OggettoAllega(key, oggetto, null, false, "");

                        // The ? markers bind in order: object id, station, quote, position. The
                        // last three together pick out the report row just read.
                        string strSql = @"UPDATE preventivi_storico_report SET oggetti_id = ?
                                    WHERE postazione_id = ?
                                        AND preventivo_id = ?
                                        AND n_posizione = ?";
                        cmd2.CommandText = strSql;
                        cmd2.Parameters.Clear();
                        cmd2.Parameters.AddWithValue("@oggetti_id", oggetti_id);
                        cmd2.Parameters.AddWithValue("@postazione_id", oggetto.sPostazioneId);
                        cmd2.Parameters.AddWithValue("@preventivo_id", oggetto.sPreventivoId);
                        cmd2.Parameters.AddWithValue("@n_posizione", dr["n_posizione"]);
                        cmd2.ExecuteNonQuery();                        
                    }
                }
            }           
        }
        /// <summary>
        /// Gives infodb a new db_guid, but only when both clienti and preventivi are empty. A store
        /// holding any data keeps its guid, which the 6.0 step stamped on those rows as creation_db
        /// and update_db. The connection must already be open.
        /// </summary>
        public static void InitDBGuid(OleDbConnection connection)
        {
            using (OleDbCommand cmd = new OleDbCommand("SELECT TOP 1 [cliente_id] FROM [clienti]", connection))
            {
                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.HasRows) return;
                }
                cmd.CommandText = "SELECT TOP 1 [preventivo_id] FROM [preventivi]";
                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.HasRows) return;
                }

                // A fresh guid replaces any earlier value, so an empty store does not keep the
                // identity it had before.
                Guid id = Guid.NewGuid();
                cmd.CommandText = "UPDATE [infodb] SET [db_guid] = '" + id.ToString() + "'";
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Opens an embedded resource of this assembly by its name relative to the assembly name.
        /// Manifest resources of a loaded assembly come back as UnmanagedMemoryStream, hence the
        /// cast. An unknown name gives null, and the StreamReader in UpdateDatabase then throws.
        /// </summary>
        public static UnmanagedMemoryStream GetResourceStream(string resName)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            return (UnmanagedMemoryStream)assembly.GetManifestResourceStream(assembly.GetName().Name + "." + resName);
        }
        /// <summary>
        /// Adds five child folders under the most recently inserted folder, which at version 8.20.1
        /// is the 'Attività' folder just added, and moves the version to 8.21. Returns true when it
        /// did so. It returns false when the version differs, when no row is read, or on any error,
        /// which is swallowed.
        /// </summary>
        private bool AddCartelleAttivita(OleDbConnection connection)
        {
            try
            {
                string currentDbVersion = getDatabaseVersion(connection, null);
                #region Aggiunta attività allo schema dopo il nuovo update AttivitaPreventivo
                if (currentDbVersion == "8.20.1")
                {
                    // An aggregate returns one row, so Read fails only on an error. A NULL maximum
                    // from an empty table makes GetInt32 throw, which ends in the catch.
                    using (OleDbCommand cmd = new OleDbCommand("SELECT max(cartella_id) FROM cartelle", connection))
                    {
                        OleDbDataReader dr = cmd.ExecuteReader();
                        if (!dr.Read())
                        {
                            return false;
                        }
                        int maxCartId = dr.GetInt32(0);
                        dr.Close();
                        #region commands

                        List<string> commands = new List<string>();
                        // The id is concatenated into each INSERT as the parent, and orders 1 to 5
                        // set the display sequence of the children.
                        commands.AddRange(new string[]{
                        "INSERT INTO [cartelle] ([cartella_padreid],[nome],[descrizione],[sistema],[sistemaordine]) VALUES (" + maxCartId.ToString() + ",'Statistiche','Statistiche',1,1)",
                        "INSERT INTO [cartelle] ([cartella_padreid],[nome],[descrizione],[sistema],[sistemaordine]) VALUES (" + maxCartId.ToString() + ",'Scadenzario per invio ordine','Settimane per invio massimo degli ordini',1,2)",
                        "INSERT INTO [cartelle] ([cartella_padreid],[nome],[descrizione],[sistema],[sistemaordine]) VALUES (" + maxCartId.ToString() + ",'Clienti da richiamare','Clienti da richiamare nei prossimi giorni',1,3)",
                        "INSERT INTO [cartelle] ([cartella_padreid],[nome],[descrizione],[sistema],[sistemaordine]) VALUES (" + maxCartId.ToString() + ",'Preventivi da inviare','Preventivi da inviare nei prossimi giorni',1,4)",
                        "INSERT INTO [cartelle] ([cartella_padreid],[nome],[descrizione],[sistema],[sistemaordine]) VALUES (" + maxCartId.ToString() + ",'Preventivi con note aperte','Preventivi con note aperte',1,5)"
                        });
                        #endregion
                        // The inserts and the version change share StepUpdateDB's transaction, so
                        // the five folders appear together with version 8.21 or not at all.
                        StepUpdateDB(commands, "8.20.1", "8.21", connection);

                        return true;
                    }
                }
                #endregion

                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Runs a T-SQL loop of the form 'WHILE (count) &gt; 0 BEGIN body END final END' from the
        /// client. The count query is repeated, the body runs while the count is positive, and the
        /// final command runs once. It acts only at version 8.15.1, skips text that does not match
        /// the pattern, and always returns true.
        /// </summary>
        private bool Manage814_815(string line, OleDbConnection connection)
        {
            string currentDbVersion = getDatabaseVersion(connection, null);
            if (currentDbVersion == "8.15.1")
            {
                // On the text built in UpdateDatabase, the named groups give the COUNT query
                // between the parentheses, the batched UPDATE between BEGIN and the first END, and
                // the infodb version UPDATE between that END and the closing one.
                Regex r = new Regex(@".*WHILE\s*\((?<while_expression>.+)\)\s*>\s*0\s*BEGIN(?<while_body>[\s\S]+)(?=END)END\s*(?<update_ver>[\s\S]+)(?=END)\s*",
                    RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

                Match m = r.Match(line);
                if (m.Success)
                {
                    string whileExpression = m.Result("${while_expression}");
                    string whileBody = m.Result("${while_body}");
                    // Line breaks in the body are flattened before it is sent as a single command.
                    whileBody = whileBody.Trim().Replace("\n", " ").Replace("\r", string.Empty);
                    string lastCmd = m.Result("${update_ver}");

                    using (OleDbCommand whileCmd = new OleDbCommand(whileExpression, connection))
                    {
                        using (OleDbCommand whileBodyCmd = new OleDbCommand(whileBody, connection))
                        {
                            using (OleDbCommand lastCmdCmd = new OleDbCommand(lastCmd, connection))
                            {
                                // Each batch gets up to 90 seconds; the count and final commands
                                // keep the default timeout.
                                whileBodyCmd.CommandTimeout = 90;
                                // The count comes back from ExecuteScalar as an int and is checked
                                // again after each batch. Each batch sets tmp = 1 on the rows it
                                // rewrites, so the loop ends once no row has tmp NULL.
                                while ((int)whileCmd.ExecuteScalar() > 0)
                                {
                                    whileBodyCmd.ExecuteNonQuery();
                                }

                                // Sets 8.15.2 once the loop is done. These commands run without a
                                // transaction, so batches that completed stay applied even if a
                                // later one fails.
                                lastCmdCmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Runs one version step. If infodb holds exactly startVersion, the commands run in one
        /// transaction that ends by setting endVersion; otherwise nothing happens. The list is
        /// changed in place. Example: ['ALTER TABLE x ADD y INT'] from 5.0 to 5.1 on a store at 5.0
        /// runs the guard UPDATE for '5.0', the ALTER, the UPDATE to '5.1', and then commits.
        /// </summary>
        private void StepUpdateDB(List<string> listaComandi, string startVersion, string endVersion, OleDbConnection connection)
        {
            string currentDbVersion = getDatabaseVersion(connection, null);
            if (currentDbVersion == startVersion)
            {
                using (OleDbTransaction tran = connection.BeginTransaction())
                {
                    try
                    {
                        // Guard: rewriting the version to itself must touch exactly one row. Zero
                        // or several rows mean infodb is not the single row at startVersion this
                        // step expects, so the step is refused.
                        listaComandi.Insert(0, string.Format("UPDATE [infodb] SET [versione_id] = '{0}' WHERE [versione_id] = '{1}' ", startVersion, startVersion));
                        listaComandi.Add(string.Format("UPDATE [infodb] SET [versione_id] = '{0}'", endVersion));
                        int i = 0;
                        using (OleDbCommand cmd = new OleDbCommand(string.Empty, connection, tran))
                        {
                            foreach (string s in listaComandi)
                            {
                                // Blank pieces, such as those left by splitting scripts on GO, are
                                // skipped and not counted, so i stays 0 until the guard has run.
                                if (!string.IsNullOrWhiteSpace(s))
                                {
                                    cmd.CommandText = s;
                                    int c = cmd.ExecuteNonQuery();
                                    if (i == 0 && c != 1)
                                    {
                                        throw new Exception("DB versione_id errato. Atteso " + startVersion);                                        
                                    }
                                    i++;
                                }
                            }
                        }
                        // Committed only after every command, so either the whole step applies
                        // with its new version or none of it does.
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        if (tran != null)
                        {
                            try
                            {
                                tran.Rollback();
                            }
                            catch { }
                        }
                        // Errors from the rollback itself are ignored. The step's error is
                        // rethrown with its message and inner exception, which stops
                        // UpdateDatabase at this version.
                        throw new Exception(ex.Message, ex.InnerException);
                    }
                }
            }
        }
        /// <summary>
        /// Creates an index on (preventivo_id, postazione_id) for each name/table pair, but only
        /// while the version equals startVersion. On SQL Server a name already present in
        /// sys.indexes is skipped, so a rerun does not create it twice; on Access there is no such
        /// check. The commands run outside any transaction and leave the version as it is.
        /// </summary>
        private void CreateColIndexes(Dictionary<string, string> indexName, string startVersion, OleDbConnection connection)
        {
            string currentDbVersion = getDatabaseVersion(connection, null);
            if (currentDbVersion == startVersion)
            {
                using (OleDbCommand testCommand = new OleDbCommand(string.Empty, connection))
                using (OleDbCommand cmd = new OleDbCommand(string.Empty, connection))
                {
                    foreach (string ix in indexName.Keys)
                    {                        
                        if (_databaseType == DatabaseType.MicrosoftSqlServer)
                        {
                            string sql = string.Format("SELECT name FROM sys.indexes WHERE name = N'{0}'", ix);

                            testCommand.CommandText = sql;
                            OleDbDataReader dr = testCommand.ExecuteReader();
                            bool read = dr.Read();
                            dr.Close();
                            if (read) continue;
                        }

                        // Index and table names come from the dictionary and are formatted
                        // straight into the DDL.
                        string strReturn = string.Format("CREATE INDEX {0} ON {1} (preventivo_id, postazione_id)", ix, indexName[ix]);
                        cmd.CommandText = strReturn;
                        cmd.ExecuteNonQuery();                        
                    }
                }
            }
        }
        /// <summary>
        /// True when infodb.db_guid_aux holds a guid other than Guid.Empty. A failed read also
        /// counts as no auxiliary replica.
        /// </summary>
        public bool hasAuxReplica(OleDbConnection oledbconn)
        {
            return !Guid.Empty.Equals(getAuxDatasourceId(oledbconn));
        }


        /// <summary>
        /// Reads db_guid_aux from infodb inside a short transaction on the caller's open
        /// connection. NULL, an empty table, a value that does not parse, or any error (including
        /// BeginTransaction failing because a transaction is already pending) gives Guid.Empty.
        /// </summary>
        public Guid getAuxDatasourceId(OleDbConnection conn)
        {
            try
            {
                OleDbConnection connection = conn;
                using (OleDbTransaction tran = connection.BeginTransaction())
                {
                    using (OleDbCommand cmd = new OleDbCommand("SELECT db_guid_aux FROM infodb", connection, tran))
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        try
                        {
                            if (!dr.HasRows) throw new Exception("Empty table infodb");
                            dr.Read();
                            Guid n = Guid.Empty;
                            if (dr.IsDBNull(0))
                            {
                                n = Guid.Empty;
                            }
                            else
                            {
                                // The value is parsed from its text form, so it works whether the
                                // provider returns a Guid or a string.
                                n = new Guid(dr[0].ToString());
                            }

                            tran.Commit();
                            return n;
                        }
                        catch
                        {
                            return Guid.Empty;
                        }
                    }
                }
            }
            catch 
            {
                return Guid.Empty;
            }
        }
        /// <summary>
        /// The connection string of the database of that name on the program's SQL Server
        /// instance of a network computer, as RefreshCurrentConnectionString finds it working;
        /// empty when nothing connects.
        /// </summary>
        public static string GetConnectionStringRete(string nomeServer, string nomeDB)
        {
            // Builds a SQLOLEDB string for the fixed instance name on nomeServer, with the sa
            // login and the registry password, and lets RefreshCurrentConnectionString test it and
            // switch provider if needed.
            return RefreshCurrentConnectionString(new OleDbConnectionStringBuilder(@"Provider=SQLOLEDB;Persist Security Info=True;User ID=sa;Data Source=" + nomeServer + @"\pelnoro")
            {
                ["Initial Catalog"] = nomeDB,
                ["Password"] = GetPasswordRegistry(),
            });
        }

        public static string RefreshCurrentConnectionString(string connectionStr)
        {
            // Empty strings and SQLite strings are returned unchanged, since they use no OLE DB
            // provider or password. Everything else goes through the builder overload and comes
            // back tested or empty.
            if (string.IsNullOrEmpty(connectionStr) || getDBType(connectionStr) == DatabaseType.SQLite) return connectionStr;
            return RefreshCurrentConnectionString(new OleDbConnectionStringBuilder(connectionStr));
        }

        /// <summary>
        /// legge la password situata nel registry e fa il decript
        /// </summary>
        /// <returns></returns>
        public static string GetPasswordRegistry()
        {
            string password = string.Empty;
            try
            {
                // Opens the 32-bit view of HKEY_LOCAL_MACHINE, so 32-bit and 64-bit processes read
                // the same key. A missing key leaves the password empty. A missing PSW value makes
                // ToString throw, which the catch turns into an empty result as well. The stored
                // value is passed through Collezione.decryptString, and its output is returned.
                using (RegistryKey HKLM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using (RegistryKey pelnoro = HKLM.OpenSubKey(@"SOFTWARE\RallaTec S.r.l.\MSDE"))
                {
                    if (pelnoro != null)
                    {
                        string decrypt;
                        Collezione.decryptString(pelnoro.GetValue("PSW").ToString(), out decrypt);
                        password = decrypt;
                        pelnoro.Close();
                    }
                }

            }
            catch(Exception ex)
            {
                Trace.WriteLine(string.Format("MESG1: {0}\r\n ST:{1}", ex.Message, ex.StackTrace));
            }
            return password;
        }

        /// <summary>
        /// Returns a connection string that has just opened successfully, or an empty one; the
        /// builder is changed in place. A blank password is filled from the registry, the OLE DB
        /// options are set, and an open is tried. If it fails and the registry password differs,
        /// that password is tried. If it still fails, a SQLOLEDB or SQLNCLI provider is switched to
        /// the installed name and everything starts over.
        /// </summary>
        public static string RefreshCurrentConnectionString(OleDbConnectionStringBuilder connectionStrBld)
        {
            if (connectionStrBld == null) return string.Empty;

            string res = string.Empty;

            string passwordRegistry = string.Empty;
            string passwordConectStrBld = string.Empty;


            passwordRegistry = GetPasswordRegistry();
            if (connectionStrBld.ContainsKey("Password"))
            {
                passwordConectStrBld = connectionStrBld["Password"].ToString();
            }

            // Only a blank password is replaced. A password that was given is tried first, and the
            // registry value serves as the fallback below.
            if (string.IsNullOrEmpty(passwordConectStrBld))
            {
                connectionStrBld["Password"] = passwordRegistry;
            }


            ProviderType pt = getProviderType(connectionStrBld);
            if (pt == ProviderType.SQLNativeClient || pt == ProviderType.SQLOLEDB)
            {
                // Keeps the password in the ConnectionString text handed back, so the caller can
                // open the same connection again from it.
                connectionStrBld.PersistSecurityInfo = true;
            }
            // OLE DB Services = -2 enables every provider service except session pooling, so each
            // test open reaches the server instead of reusing a pooled session.
            connectionStrBld.OleDbServices = -2;

            // connection string corrente

            try
            {
                // Open followed by Close shows the string works. On failure the exception is
                // rethrown to the outer catch, which traces it and leaves res empty.
                using (OleDbConnection oledbconn = new OleDbConnection(connectionStrBld.ConnectionString))
                {
                    try
                    {
                        oledbconn.Open();
                        oledbconn.Close();
                    }
                    catch (Exception e)
                    {
                        oledbconn.Close();
                        throw e;
                    }
                }

                res = connectionStrBld.ConnectionString;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("MESG2: {0}\r\n ST:{1}", ex.Message, ex.StackTrace));
            }



            // se fallito con password corrente provo ls password generata da registry
            if (string.IsNullOrEmpty(res))
            {
                // Retries only when the registry password differs from the one already tried. If
                // the retry fails, the earlier password is put back into the builder before any
                // provider switch.
                if (!string.Equals(passwordConectStrBld, passwordRegistry))
                {
                    connectionStrBld["Password"] = passwordRegistry;
                    try
                    {
                        using (OleDbConnection oledbconn = new OleDbConnection(connectionStrBld.ConnectionString))
                        {
                            oledbconn.Open();
                            oledbconn.Close();

                            res = connectionStrBld.ConnectionString;
                        }
                    }
                    catch (Exception ex)
                    {
                        connectionStrBld["Password"] = passwordConectStrBld;
                        Trace.WriteLine(string.Format("MESG3: {0}\r\n ST:{1}", ex.Message, ex.StackTrace));
                    }
                }
            }

            if (!string.IsNullOrEmpty(res)) return res;


            // Example: a string with Provider=SQLOLEDB.1 that failed is retried with the name
            // SQLOLEProvider reports, such as 'SQLOLEDB'. The recursion ends because on the second
            // pass the provider already equals that name, and the method then returns empty.
            if (pt == ProviderType.SQLOLEDB && !object.Equals(connectionStrBld["Provider"], SQLOLEProvider))
            {
                connectionStrBld["Provider"] = SQLOLEProvider;
                return RefreshCurrentConnectionString(connectionStrBld);
            }


            if (pt == ProviderType.SQLNativeClient && !object.Equals(connectionStrBld["Provider"], NativeProvider))
            {
                connectionStrBld["Provider"] = NativeProvider;
                return RefreshCurrentConnectionString(connectionStrBld);
            }


            // Reached when every attempt failed and no provider switch is left; the empty string
            // tells the caller nothing connected.
            return string.Empty;
        }


        /// <summary>
        /// Returns the FILESTREAM schema version from infodb.versione_fs. It gives 0 when infodb
        /// has no row or has no such column, which is the case until ActivateFileStream adds the
        /// column and sets it to 1. The column is found by exact, case-sensitive name among all
        /// infodb columns, so a store without it needs no special query.
        /// </summary>
        public static int GetFileStreamVer(OleDbConnection sqlConnection, DbTransaction tran)
        {
            if (sqlConnection == null) throw new ArgumentNullException("sqlConnection");

            using (OleDbCommand com = new OleDbCommand("SELECT * FROM infodb", sqlConnection, tran as OleDbTransaction))
            using (OleDbDataReader reader = com.ExecuteReader())
            {
                if (reader.Read())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // GetName returns each column's name as the provider reports it, and only
                        // an exact match is accepted.
                        if (string.Equals("versione_fs", reader.GetName(i)))
                        {
                            return Convert.ToInt32(reader[i]);
                        }
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Runs these checks in order, stopping at the first that fails and leaving its text in
        /// reason: the store is on SQL Server, the server is not version 2000 or 2005, the server
        /// and this machine's OS have the same bitness, FILESTREAM is enabled on the instance, and
        /// infodb.flag_server is not set. When tran is given, it is attached to every query.
        /// </summary>
        public static bool CanCreateFileStream(OleDbConnection sqlConnection, DbTransaction tran, ref string reason)
        {
            if (sqlConnection == null) throw new ArgumentNullException("sqlConnection");


            // verifico se siamo su un database sql server
            if (DatabaseType.MicrosoftSqlServer != getDBType(sqlConnection.ConnectionString))
            {
                reason = "Filestream not available in ACCESS database";
                return false;
            }


            using (OleDbCommand com = new OleDbCommand("", sqlConnection))
            {
                if (tran != null)
                {
                    com.Transaction = tran as OleDbTransaction;
                }


                // verifico se son su database sql server 2008
                com.CommandText = "SELECT SUBSTRING(@@VERSION, 0, CHARINDEX('-',@@VERSION) - 1)";
                // Takes @@VERSION up to just before its first dash, the product line. A 2005 or
                // 2000 in that text refuses FILESTREAM.
                string res = com.ExecuteScalar().ToString();
                if (res.Contains("2005") || res.Contains("2000"))
                {
                    reason = "SQL Server is version " + res;
                    return false;
                }


                // verifico che il sql server sia lo stesso processore
                com.CommandText = "SELECT @@VERSION";
                res = com.ExecuteScalar().ToString();
                // Only the first line of @@VERSION is searched for 'X64'. It is compared with the
                // bitness of this machine's operating system, not with that of this process.
                res = res.Split(new char[] { '\n' })[0];
                bool isX64 = res.Contains("X64");
                bool isLocal64Bit = Database.IsOS64Bit();
                if (isX64 != isLocal64Bit)
                {
                    reason = "Cannot enable filestream: 32/64 bit SQL server mismatch";
                    return false;
                }


                // verifico che FS sia abilitato nell'istanza
                com.CommandText = "SELECT SERVERPROPERTY ('FilestreamEffectiveLevel')";
                // FilestreamEffectiveLevel 0 means FILESTREAM is disabled on the instance; any
                // other level passes this check.
                res = com.ExecuteScalar().ToString();

                if (string.Equals(res, "0"))
                {
                    reason = "Filestream not enabled in instance";
                    return false;
                }


                // verifico che non sia un TGeOService db
                com.CommandText = "SELECT [flag_server] FROM [infodb]";
                // A NULL or absent flag_server counts as not set, and any non-zero value refuses
                // FILESTREAM with the service-database reason.
                object o = com.ExecuteScalar();
                if (o != null && !DBNull.Value.Equals(o) && Convert.ToInt32(o) != 0)
                {
                    reason = "Filestream not available in TGeOService database";
                    return false;
                }

            }

            return true;
        }
        /// <summary>
        /// Turns on FILESTREAM for the current database. If it is already active it returns true.
        /// Otherwise it checks CanCreateFileStream, makes sure a FILESTREAM filegroup and file
        /// exist (creating 'ALLEGATI' and '&lt;db&gt;_ALLEGATI' when needed), creates the two _fs
        /// tables and sets versione_fs to 1. It returns false with a reason when a check fails; SQL
        /// errors propagate.
        /// </summary>
        public static bool ActivateFileStream(OleDbConnection sqlConnection, DbTransaction tran, ref string reason)
        {
            if (sqlConnection == null) throw new ArgumentNullException("sqlConnection");


            // verifico se l'fs non è già attivo
            if (GetFileStreamVer(sqlConnection, tran) > 0) return true;


            // verifico se si può abilitare l'fs
            if (!CanCreateFileStream(sqlConnection, tran, ref reason))
            {
                return false;
            }

            using (OleDbCommand com = new OleDbCommand("SELECT db_name()", sqlConnection))
            {
                if (tran != null)
                {
                    com.Transaction = tran as OleDbTransaction;
                }
                // db_name() is the database the connection is currently using; FILESTREAM is never
                // set up on master.
                string db = com.ExecuteScalar().ToString();
                if (string.IsNullOrEmpty(db) || string.Equals("master", db, StringComparison.InvariantCultureIgnoreCase))
                {
                    reason = "Cannot create filestream on master database";
                    return false;
                }


                // verifico se esiste un filegrup di tipo file stream
                string filegroup = string.Empty;
                string datafile = string.Empty;
                string datafileLog = string.Empty;
                // Filegroup type 'FD' is a FILESTREAM data filegroup; only the first one returned
                // is used.
                com.CommandText = "SELECT [name] FROM sys.filegroups WHERE [type]  = 'FD'";
                using (OleDbDataReader dr = com.ExecuteReader())
                {
                    if (dr.Read() && !dr.IsDBNull(0))
                    {
                        filegroup = dr[0].ToString();
                    }
                }


                // verifico se esiste un datafile di tipo filestream
                com.CommandText = "SELECT [type],[name],[physical_name] FROM sys.database_files";
                using (OleDbDataReader dr = com.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // File type 2 is a FILESTREAM container, and its logical name becomes the
                        // datafile to use. Type 0 is a rows file, and the folder of its physical
                        // path is kept as the place for a new container. A later type 0 row
                        // overwrites that folder.
                        switch (Convert.ToInt32(dr[0]))
                        {
                            case 2:
                                datafileLog = dr[2].ToString();
                                datafile = dr[1].ToString();
                                break;

                            case 0:
                                try
                                {
                                    datafileLog = Path.GetDirectoryName(dr[2].ToString());
                                }
                                catch { }
                                break;
                        }
                    }
                }


                // verifico se devo creare il datafile filestream
                if (string.IsNullOrEmpty(datafile))
                {
                    // devo crearlo ex-novo
                    if (string.IsNullOrEmpty(datafileLog))
                    {
                        // With no rows file found, there is no folder to put the container in.
                        reason = "Cannot find datafile location";
                        return false;
                    }

                    try
                    {
                        // The filegroup and file are added while connected to master. The finally
                        // block switches back to the store's database whether or not those
                        // statements succeed.
                        com.CommandText = "USE [master]";
                        com.ExecuteNonQuery();

                        if (string.IsNullOrEmpty(filegroup))
                        {
                            filegroup = "ALLEGATI";

                            com.CommandText = "ALTER DATABASE [" + db + "] ADD FILEGROUP [" + filegroup + "] CONTAINS FILESTREAM";
                            com.ExecuteNonQuery();
                        }

                        // The container goes into the rows file's folder as '<db>-FS'. Example:
                        // database 'Shop' gets '<folder>\Shop-FS' with the logical name
                        // 'Shop_ALLEGATI'.
                        datafileLog = Path.Combine(datafileLog, db + "-FS");

                        com.CommandText = "ALTER DATABASE [" + db + "] ADD FILE ( NAME = N'" + db + "_ALLEGATI', FILENAME = N'" + datafileLog + "' ) TO FILEGROUP [" + filegroup + "]";
                        com.ExecuteNonQuery();

                        datafile = db + "_ALLEGATI";
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {

                        try
                        {
                            com.CommandText = "USE [" + db + "]";
                            com.ExecuteNonQuery();
                        }
                        catch { }
                    }
                }


                // verifico che ho il datafile da usare
                if (string.IsNullOrEmpty(datafile))
                {
                    reason = "Datafile FILESTREAM not created";
                    return false;
                }

                // Read again because the USE in the finally block may have failed and left the
                // connection on master, where the tables must not be created.
                com.CommandText = "SELECT db_name()";
                db = com.ExecuteScalar().ToString();
                if (string.IsNullOrEmpty(db) || string.Equals("master", db, StringComparison.InvariantCultureIgnoreCase))
                {
                    reason = "Cannot create filestream tables on master database";
                    return false;
                }

                // IxteriaDbAutoTransaction provides the transaction for the table creation. Its
                // Commit is called only after every statement, including the infodb version, has
                // run.
                using (IxteriaDbAutoTransaction dbAutoT = new IxteriaDbAutoTransaction(sqlConnection, tran, null))
                {
                    com.Transaction = dbAutoT.Tran as OleDbTransaction;
                    // e le tabelle in FS

                    com.CommandText = "CREATE TABLE [oggetti_fs] ("
                                  + "  [id_fs] [UNIQUEIDENTIFIER] ROWGUIDCOL NOT NULL UNIQUE DEFAULT NEWID(),"
                                  + "  [oggetto_id] INTEGER NOT NULL,"
                                  + "  [blob] VARBINARY(MAX) FILESTREAM NULL, "
                                  + "  CONSTRAINT [PK_oggetti_fs] PRIMARY KEY ([oggetto_id] ASC) "
                                  + "  ) ";
                    // A table with a FILESTREAM column needs a unique, non-null ROWGUIDCOL, which
                    // id_fs provides through NEWID(). The blob row is keyed by its parent's id and
                    // follows the parent's deletes and updates through the cascade.
                    com.ExecuteNonQuery();

                    com.CommandText = "ALTER TABLE  [oggetti_fs] ADD CONSTRAINT oggetti_fs_fk "
                        + "FOREIGN KEY (oggetto_id) REFERENCES oggetti(oggetto_id) "
                        + "ON DELETE CASCADE ON UPDATE CASCADE ";
                    com.ExecuteNonQuery();


                    com.CommandText = "CREATE TABLE [allegato_nota_fs] ( "
                        + "[id_fs] [UNIQUEIDENTIFIER] ROWGUIDCOL NOT NULL UNIQUE DEFAULT NEWID(),  "
                        + "[id_nota] UNIQUEIDENTIFIER NOT NULL, "
                        + "[id_allegato] UNIQUEIDENTIFIER NOT NULL, "
                        + "[allegato] VARBINARY(MAX) FILESTREAM NULL, "
                        + "CONSTRAINT PK_allegato_nota_fs PRIMARY KEY (id_nota, id_allegato))";
                    com.ExecuteNonQuery();

                    com.CommandText = "ALTER TABLE  [allegato_nota_fs] ADD CONSTRAINT FK_allegato_nota_fs "
                        + "FOREIGN KEY (id_nota, id_allegato) REFERENCES [allegato_nota](id_nota, id_allegato) "
                        + "ON DELETE CASCADE ON UPDATE CASCADE ";
                    com.ExecuteNonQuery();


                    // versione_fs is created only here, so GetFileStreamVer returns 0 for any
                    // store where this method has not completed.
                    com.CommandText = "ALTER TABLE  [infodb] ADD [versione_fs] INT NULL";
                    com.ExecuteNonQuery();

                    com.CommandText = "UPDATE [infodb] SET [versione_fs] = 1";
                    com.ExecuteNonQuery();

                    dbAutoT.Commit();
                }

                return true;
            }
        }

        /// <summary>
        /// True when used data space exceeds 80% of the edition's size cap. Example: a 10 GB cap is
        /// 10240 MB, so more than 8192 MB used is critical. A store without a cap (GetMaxSizeGB
        /// below 0) is never critical.
        /// </summary>
        public static bool IsDatabaseDimensioneCritica(OleDbConnection sqlConnection)
        {
            int maxDatafile = GetMaxSizeGB(sqlConnection, null);
            if (maxDatafile < 0) return false;

            float usedSpace = getDBOccupationMB(sqlConnection);

            return usedSpace > (maxDatafile * 1024) * 0.8;
        }

        /// <summary>
        /// Returns the database size cap in GB for the Express engine (EngineEdition 4), chosen
        /// from the version text. It is 10 for 2014, 2012 and 2008 R2, 4 for 2008 and 2005, and 10
        /// for any other version; other editions get -1, and a query that returns no row gives 0.
        /// </summary>
        public static int GetMaxSizeGB(OleDbConnection sqlConnection, DbTransaction tran)
        {
            if (sqlConnection == null)
            {
                throw new ArgumentNullException("sqlConnection");
            }

            using (OleDbCommand cmd = new OleDbCommand(string.Empty, sqlConnection))
            {
                cmd.CommandText = @"SELECT d.server_name, d.sversion_name, d.edition, max_db_size_in_gb = CASE WHEN engine_edition = 4
     THEN 
         CASE 
             WHEN d.sversion_name LIKE '%2014%' THEN 10
            WHEN d.sversion_name LIKE '%2012%' THEN 10
            WHEN d.sversion_name LIKE '%2008 R2%' THEN 10
            WHEN d.sversion_name LIKE '%2008%' THEN 4 
            WHEN d.sversion_name LIKE '%2005%' THEN 4    
		ELSE 10
        END
    ELSE -1
END
FROM (
   SELECT 
     sversion_name = SUBSTRING(v.ver, 0, CHARINDEX('-', v.ver) - 1)
   , engine_edition = SERVERPROPERTY('EngineEdition')
   , edition = SERVERPROPERTY('Edition')
   , server_name = SERVERPROPERTY('ServerName')
  FROM (SELECT ver = @@VERSION) v
) d";
                if (tran != null)
                {
                    cmd.Transaction = tran as OleDbTransaction;
                }

                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Column 3 is max_db_size_in_gb.
                        return Convert.ToInt32(dr[3]);
                    }
                }
            }


            return 0;
        }

        /// <summary>
        /// Switches off automatic statistics updates on one table when any of its statistics still
        /// has them on. sp_autostats lists one row per index or statistic with an AUTOSTATS column,
        /// and a single ON row is enough to switch the whole table off. A null connection does
        /// nothing.
        /// </summary>
        public static void disableStatistics(string nomeTabella, OleDbConnection sqlConnection, DbTransaction tran)
        {
            if (sqlConnection == null)
            {
                return;
            }

            using (OleDbCommand cmd = new OleDbCommand(string.Empty, sqlConnection))
            {
                cmd.CommandText = "EXEC sp_autostats '" + nomeTabella + "'";

                if (tran != null)
                {
                    cmd.Transaction = tran as OleDbTransaction;
                }

                bool auto = false;

                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // auto stays true once set, and the loop stops at the first ON row.
                        auto |= string.Equals(Library.GetString(dr, "AUTOSTATS"), "ON", StringComparison.InvariantCultureIgnoreCase);
                        if (auto) break;
                    }
                }

                if (auto)
                {
                    cmd.CommandText = "EXEC sp_autostats '" + nomeTabella + "', 'OFF'";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Raises the fixed growth increment of each file of the current database that grows by
        /// less than the target: data files go to dataMegaByte MB and log files (type 1) to
        /// logMegaByte MB. Files that grow by a percentage are left alone, and a target of 0 or
        /// less turns the change off for that kind of file. A null connection does nothing.
        /// </summary>
        public static void increaseDatafileGrow(int dataMegaByte, int logMegaByte, OleDbConnection sqlConnection, DbTransaction tran)
        {
            if (sqlConnection == null)
            {
                return;
            }

            using (OleDbCommand cmd = new OleDbCommand(string.Empty, sqlConnection))
            {
                cmd.CommandText = "SELECT DB_NAME() ";
                if (tran != null)
                {
                    cmd.Transaction = tran as OleDbTransaction;
                }
                string dbName = cmd.ExecuteScalar().ToString();


                // growth is stored in 8 KB pages, so 8 × growth / 1024 gives MB. Example: growth
                // of 1280 pages is 10 MB, below a 100 MB target, so the file is set to grow by 100
                // MB.
                cmd.CommandText = "SELECT type, name, (8.0*growth)/1024 as growth_mb " +
                    "FROM " +
                    " sys.database_files  a " +
                    "WHERE a.is_percent_growth = 0 ";

                DataTable dt = new DataTable("files");
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    da.Fill(dt);
                }

                foreach (DataRow dr in dt.Rows)
                {
                    // Type 1 rows are log files; every other type uses the data target.
                    int newSize = dataMegaByte;
                    if (Convert.ToInt32(dr[0]) == 1)
                    {
                        newSize = logMegaByte;
                    }

                    if ((newSize > 0) && (Convert.ToDecimal(dr[2]) < newSize))
                    {
                        cmd.CommandText = string.Format("ALTER DATABASE [{0}] MODIFY FILE(NAME='{1}',FILEGROWTH={2}MB)", dbName, dr[1], newSize);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Used space in MB of the first non-log file that dbo.sysfiles returns. FILEPROPERTY
        /// SpaceUsed counts 8 KB pages, and 128 pages make 1 MB. Status bit 0x40 marks log files,
        /// which are excluded. Only the first row is read, and no row gives 0.
        /// </summary>
        public static float getDBOccupationMB(OleDbConnection sqlConnection)
        {
            if (sqlConnection == null)
            {
                throw new ArgumentNullException("sqlConnection");
            }

            return sqlConnection.QueryFirstOrDefault<float>(@"SELECT[SPACE_USED_MB] = convert(decimal(18, 2), round(fileproperty(a.name, 'SpaceUsed') / 128.000, 2))
                                FROM  dbo.sysfiles a where(a.status & 0x040) = 0");
        }

        /// <summary>
        /// ritorna la occupazione del database
        /// il risultato è una tabella con le sequenti colonne
        /// 1. FILE_SIZE
        /// 2. SPACE_USED
        /// 3. FREE_SPACE
        /// 4. NAME
        /// 5. FILENAME
        /// 6. IS_LOG
        /// 7. MAX_SIZE
        /// </summary>
        public static DataTable getDBOccupation(OleDbConnection sqlConnection, DbTransaction tran)
        {
            if (sqlConnection == null)
            {
                throw new ArgumentNullException("sqlConnection");
            }

            using (OleDbCommand com = new OleDbCommand(string.Empty, sqlConnection))
            {
                // Sizes are 8 KB page counts divided by 128 to give MB. MAX_SIZE_MB is the current
                // size when growth is off (maxsize 0), -1 when the file is unlimited (-1), and the
                // cap otherwise.
                com.CommandText = "SELECT a.FILEID, [FILE_SIZE_MB] = convert(decimal(18,2),round(a.size/128.000,2)), [SPACE_USED_MB] = convert(decimal(18,2),round(fileproperty(a.name,'SpaceUsed')/128.000,2)), [FREE_SPACE_MB] =convert(decimal(18,2),round((a.size-fileproperty(a.name,'SpaceUsed'))/128.000,2)) ,NAME,FILENAME, case when (a.status & 0x040) <> 0 THEN 1 ELSE 0 END as IS_LOG, MAX_SIZE_MB = CASE WHEN a.maxsize = 0 THEN convert(decimal(18,2),round((a.size)/128.000,2)) WHEN a.maxsize = -1 THEN -1 ELSE convert(decimal(18,2),round((a.maxsize)/128.000,2)) END "
                            + "FROM  dbo.sysfiles a ";
                if (tran != null)
                {
                    com.Transaction = tran as OleDbTransaction;
                }
                try
                {
                    using (OleDbDataAdapter da = new OleDbDataAdapter(com))
                    {
                        DataTable dt = new DataTable("dati_db");
                        da.Fill(dt);
                        return dt;
                    }
                }
                catch
                {
                    // If the sysfiles query fails, the same columns are built from
                    // sys.database_files, where type 1 marks the log instead of status bit 0x40.
                    com.CommandText = "SELECT a.file_id as FILEID, [FILE_SIZE_MB] = convert(decimal(18,2),round(a.size/128.000,2)), [SPACE_USED_MB] = convert(decimal(18,2),round(fileproperty(a.name,'SpaceUsed')/128.000,2)), [FREE_SPACE_MB] =convert(decimal(18,2),round((a.size-fileproperty(a.name,'SpaceUsed'))/128.000,2)) ,NAME,physical_name as FILENAME, case when a.type=1 THEN 1 ELSE 0 END as IS_LOG, MAX_SIZE_MB = CASE WHEN a.max_size = 0 THEN convert(decimal(18,2),round((a.size)/128.000,2)) WHEN a.max_size = -1 THEN -1 ELSE convert(decimal(18,2),round((a.max_size)/128.000,2)) END "
                                    + " FROM sys.database_files  a  ";
                    using (OleDbDataAdapter da = new OleDbDataAdapter(com))
                    {
                        DataTable dt = new DataTable("dati_db");
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
        }
        /// <summary>
        /// A 64-bit process implies a 64-bit OS. A 32-bit process asks IsWow64Process whether it
        /// runs under WOW64, which happens only on a 64-bit OS.
        /// </summary>
        public static bool IsOS64Bit()
        {
            if (IntPtr.Size == 8 || (IntPtr.Size == 4 && Is32BitProcessOn64BitProcessor()))
            {
                return true;
            }
            return false;
        }
        private static IsWow64ProcessDelegate GetIsWow64ProcessDelegate()
        {
            // LoadLibrary returns the kernel32 already loaded in the process. GetProcAddress
            // yields zero where IsWow64Process is not exported, and the null delegate then reads
            // as 'not WOW64'.
            IntPtr handle = LoadLibrary("kernel32");
            if (handle != IntPtr.Zero)
            {
                IntPtr fnPtr = GetProcAddress(handle, "IsWow64Process");
                if (fnPtr != IntPtr.Zero)
                {
                    return (IsWow64ProcessDelegate)Marshal.GetDelegateForFunctionPointer(fnPtr, typeof(IsWow64ProcessDelegate));
                }
            }
            return null;
        }
        private delegate bool IsWow64ProcessDelegate([In] IntPtr handle, out bool isWow64Process);
        private static bool Is32BitProcessOn64BitProcessor()
        {
            IsWow64ProcessDelegate fnDelegate = GetIsWow64ProcessDelegate();
            if (fnDelegate == null)
            {
                return false;
            }

            bool isWow64;

            // A false return from the API means the call itself failed, and that too is treated as
            // not WOW64.
            if (!fnDelegate.Invoke(Process.GetCurrentProcess().Handle, out isWow64))
            {
                return false;
            }

            return isWow64;
        }


        /// <summary>
        /// Takes the instance name after the backslash. Without a backslash, IndexOf gives -1 and
        /// the whole data source is used. After a successful start, the PELNORO instance is also
        /// started when it is a different instance.
        /// </summary>
        public static bool TryRestartSQLService(OleDbConnection conn)
        {
            try
            {
                OleDbConnectionStringBuilder cn = new OleDbConnectionStringBuilder(conn.ConnectionString);
                string istance = cn.DataSource;
                string instanceName = istance.Substring(istance.IndexOf(@"\") + 1);
                bool res = AvviaSqlServer(instanceName);
                // Starts the instance named in the data source first. If that succeeds and it is
                // not the fixed second instance, that instance is started too and its result is
                // returned.
                if(res && instanceName!="PELNORO")
                    return AvviaSqlServer("PELNORO");

                return res;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the service MSSQL$&lt;instance&gt; to start automatically through WMI's
        /// Win32_Service.ChangeStartMode, then starts it if it is not running. Returns true once
        /// Start has been requested, without waiting for the service to reach Running. Any error
        /// gives false.
        /// </summary>
        private static bool AvviaSqlServer(string istanceName)
        {
            try
            {
                ServiceController a = new ServiceController("MSSQL$" + istanceName);
                ManagementObject service = new ManagementObject(
                                                                new ManagementPath(
                                                                "Win32_Service.Name='" + a.ServiceName + "'"));
                object[] args = {"Automatic"};
                service.InvokeMethod("ChangeStartMode", args);

                if (a.Status == ServiceControllerStatus.Running)
                {
                    return true;
                }

                a.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a three-part-name prefix for an auxiliary database: catalog 'Shop' with id 3
        /// gives 'Shop_Aux3..', ready to go in front of a table name in the default schema. A
        /// string without Initial Catalog gives only '3..'.
        /// </summary>
        public static string GetPrefissoAux(string connectionString, int id)
        {
            string prefixdbaux = string.Empty;
            var cb = new DbConnectionStringBuilder() { ConnectionString = connectionString};
            object res;
            if (cb.TryGetValue("Initial Catalog", out res))
            {
                prefixdbaux = res?.ToString() + "_Aux";
            }
            return prefixdbaux + id.ToString() + "..";
        }
        /// <summary>
        /// Derives an auxiliary database's name and connection string from the main one. Catalog
        /// 'Shop' with id 2 gives 'Shop_Aux2', with all other settings kept. Without Initial
        /// Catalog both outputs are empty.
        /// </summary>
        public static string GetConnectionStringAux(string LocConnectionString, int id, out string databaseNameAux)
        {
            string strret = string.Empty;
            databaseNameAux = string.Empty;

            OleDbConnectionStringBuilder cb = new OleDbConnectionStringBuilder(LocConnectionString);
            if (!cb.ContainsKey("Initial Catalog"))
            {
                return strret;
            }

            // This name matches the one that the move batch in SpostaOggettoSuAux builds on the
            // server from DB_NAME(), '_Aux' and the id.
            databaseNameAux = cb["Initial Catalog"]?.ToString() + "_Aux" + id.ToString();
            cb["Initial Catalog"] = databaseNameAux;
            strret = cb.ConnectionString;
            return strret;
        }
        /// <summary>
        /// Makes sure auxiliary database number id exists, creating it with its oggetti_aux table
        /// when it is absent. An existing database is accepted as it is, without checking its
        /// table. New files go into the folder of the main database's file 1; existing files with
        /// the same names raise a translated error. Returns true unless an exception is thrown, and
        /// sets ConnectionStringAux in every case.
        /// </summary>
        public static bool CreateDatabaseAux(string LocConnectionString, int id, out string ConnectionStringAux)
        {
            string DatabaseNameAux;
            ConnectionStringAux = GetConnectionStringAux(LocConnectionString, id, out DatabaseNameAux);

            if (ExistsDB(LocConnectionString, DatabaseNameAux))
            {
                return true;
            }

            using (OleDbConnection oc = new OleDbConnection(LocConnectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(string.Empty, oc))
                {
                    oc.Open();

                    // file_id 1 is the main database's primary data file; its folder receives the
                    // auxiliary files.
                    string commandText = "SELECT physical_name FROM sys.database_files WHERE  file_id = 1  ";

                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = commandText;

                    FileInfo fileMdfOriginale = new FileInfo(cmd.ExecuteScalar().ToString());

                    string mdfFile = System.IO.Path.Combine(fileMdfOriginale.Directory.FullName, DatabaseNameAux + "_Data.MDF");
                    string ldfFile = System.IO.Path.Combine(fileMdfOriginale.Directory.FullName, DatabaseNameAux + "_Log.LDF");

                    if (File.Exists(mdfFile))
                    {
                        throw new Exception(string.Format(TranslateManager.Traduci("Il file {0} esite già"), mdfFile));
                    }

                    if (File.Exists(ldfFile))
                    {
                        throw new Exception(string.Format(TranslateManager.Traduci("Il file {0} esite già"), ldfFile));
                    }

                    // Unlike the main catalog, the auxiliary one grows its data file by 100 MB and
                    // uses the case-insensitive, accent-sensitive Latin1_General_CI_AS collation.
                    // It holds only blobs keyed by object id.
                    commandText = "CREATE DATABASE [" + DatabaseNameAux + "]" +
                        " ON PRIMARY (NAME = '" + DatabaseNameAux + "_Data'," +
                        " FILENAME = '" + mdfFile + "'," +
                        " SIZE = 100MB, MAXSIZE = UNLIMITED , FILEGROWTH = 100 MB)" +
                        " LOG ON (NAME = " + DatabaseNameAux + "_Log," +
                        " FILENAME = '" + ldfFile + "'," +
                        " SIZE = 20MB, MAXSIZE = UNLIMITED , FILEGROWTH = 10%)" +
                        " COLLATE Latin1_General_CI_AS ";

                    cmd.CommandText = commandText;                    
                    cmd.ExecuteNonQuery();


                    cmd.CommandText = "ALTER DATABASE [" + DatabaseNameAux + "] SET RECOVERY SIMPLE";
                    cmd.ExecuteNonQuery();
                }
            }

            using (OleDbConnection oc = new OleDbConnection(ConnectionStringAux))
            {
                using (OleDbCommand cmd = new OleDbCommand(string.Empty, oc))
                {
                    oc.Open();
                    // oggetti_aux keeps only the id and blob of oggetti, and SpostaOggettoSuAux
                    // copies rows into it across databases.
                    string commandText = @"CREATE TABLE [oggetti_aux](
									[oggetto_id] [int] NOT NULL,
									[blob] [varbinary](max) NULL,
								 CONSTRAINT [PK_oggetti_aux] PRIMARY KEY CLUSTERED 
								(
									[oggetto_id] ASC
								))
				";

                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = commandText;                     
                    cmd.ExecuteNonQuery();
                }
            }

            return true;
        }
        /// <summary>
        /// Used space in MB of the database the string opens: SpaceUsed in 8 KB pages times 8,
        /// divided by 1024. FILESTREAM files (type 2) count as 0. Only the first row read is
        /// returned; no row or a NULL gives 0.
        /// </summary>
        public static double GetDBUsedSpaceMB(string LocConnectionString)
        {
            using (OleDbConnection oc = new OleDbConnection(LocConnectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(string.Empty, oc))
                {
                    oc.Open();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"
					SELECT
						(CAST(CASE s.type WHEN 2 THEN 0 ELSE CAST(FILEPROPERTY(s.name, 'SpaceUsed') AS float)* CONVERT(float,8) END AS float))/1024 AS [UsedSpace]
					FROM
					sys.filegroups AS g
					INNER JOIN sys.master_files AS s ON ((s.type = 2 or s.type = 0) and s.database_id = db_id() and (s.drop_lsn IS NULL)) AND (s.data_space_id=g.data_space_id)				
				";

                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read() && !dr.IsDBNull(0))
                        {
                            return Convert.ToDouble(dr[0]);
                        }
                    }

                    return 0;
                }
            }
        }
        /// <summary>
        /// Lists objects that can move to an auxiliary database, in ascending id, each with its
        /// size in KB. Only objects that are not previews, have a blob and have type
        /// zip_txe_modello, jpg, pdf or hsf are considered. When FinoADimKb is above 0, the list
        /// stops before the first object that would push the total past it; 0 or less takes every
        /// object.
        /// </summary>
        public static Dictionary<int, long> GetOggettiDaSpostareSuAux(OleDbConnection Connection, long FinoADimKb)
        {
            Dictionary<int, long> oggettiDaSpostare = new Dictionary<int, long>();
            using (OleDbCommand cmd = new OleDbCommand("select oggetto_id, DATALENGTH(blob)/1024 dim from oggetti where tipo in ('zip_txe_modello', 'jpg', 'pdf', 'hsf') and anteprima=0 and not blob is null order by oggetto_id", Connection))
            {
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    long dimtotaleKB = 0;
                    while (dr.Read())
                    {
                        int oggetto_id = dr.GetInt32(0);
                        long dimensioneoggetto = dr.GetInt64(1);

                        // Example: with a limit of 1000 KB and sizes 400, 500 and 200, the first
                        // two total 900. Adding 200 would make 1100, so the list ends there, even
                        // if a later object is smaller.
                        if (FinoADimKb>0 && dimtotaleKB + dimensioneoggetto > FinoADimKb)
                        {
                            break;
                        }

                        dimtotaleKB += dimensioneoggetto;

                        oggettiDaSpostare.Add(oggetto_id, dimensioneoggetto);
                    }
                    dr.Close();
                }
            }
            return oggettiDaSpostare;
        }
        /// <summary>
        /// Returns the next object after oggetto_id_prec, by id, that passes the same filter as
        /// GetOggettiDaSpostareSuAux, together with its size in KB. It returns false with id -1
        /// when none is left or the query fails, and a size of 0 when the length is NULL.
        /// </summary>
        public static bool GetNextOggettoDaSpostare(OleDbConnection Connection, int oggetto_id_prec, out int oggetto_id, out long dimogg)
        {
            oggetto_id = -1;
            dimogg = 0;
            bool res = false;
            using (OleDbCommand cmd = new OleDbCommand("select top 1 oggetto_id, DATALENGTH(blob)/1024 dim from oggetti where blob is not null and oggetto_id > ? and tipo in ('zip_txe_modello', 'jpg', 'pdf', 'hsf') and anteprima=0 order by oggetto_id", Connection))
            {
                cmd.Parameters.AddWithValue("@oggetto_id", oggetto_id_prec);
                // Waits up to 600 seconds for the query.
                cmd.CommandTimeout = 600;
                try
                {
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            oggetto_id = dr.GetInt32(0);
                            dimogg = 0;
                            if (!dr.IsDBNull(1)) dimogg = dr.GetInt64(1);
                            res = true;
                        }
                        dr.Close();
                    }
                    return res;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Moves one object's blob to an auxiliary database. It first looks, starting at idAux, for
        /// an auxiliary database that exists or can be created and still has room: used space plus
        /// the object must stay under 90% of the size cap. Full databases advance idAux, which goes
        /// back to the caller through ref so the next call starts from there. A server-side batch
        /// then copies the blob, records the target in oggetti_rif and clears the blob in oggetti.
        /// </summary>
        public static bool SpostaOggettoSuAux(OleDbConnection Connection, ref int idAux, int oggetto_id, long oggetto_dim_kb, out List<string> msg)
        {
            msg = new List<string>();

            // GetMaxSizeGB × 1024 × 1024 gives the cap in KB. With no edition cap (-1) the product
            // is negative, so 10485760 KB, which is 10 × 1024 × 1024, is used instead.
            double maxdatafile = GetMaxSizeGB(Connection, null) * 1024 * 1024;
            if (maxdatafile < 0)
            {
                maxdatafile = 10485760;
            }


            while (true)
            {
                string ConnectionStringAux;
                if (!CreateDatabaseAux(Connection.ConnectionString, idAux, out ConnectionStringAux))
                {
                    msg.Add("Fallita creazione DB Aux");
                    return false;
                }

                // Example: with a 10485760 KB cap, 90% is 9437184 KB. An auxiliary database using
                // 9000 MB (9216000 KB) cannot take a 300000 KB object, because 9516000 KB exceeds
                // that limit, so the next id is tried.
                if (GetDBUsedSpaceMB(ConnectionStringAux) * 1024 + oggetto_dim_kb < maxdatafile * 0.9)
                {
                    //utilizzabile
                    break;
                }
                else
                {
                    idAux++;
                }
            }

            try
            {
                using (OleDbCommand cmd = new OleDbCommand(string.Empty, Connection))
                {
                    // The batch rebuilds the auxiliary name on the server as DB_NAME() + '_Aux' +
                    // id, with LTRIM removing the padding STR adds. The INSERT is run through exec
                    // because a database name cannot be a parameter. Nothing happens if the object
                    // has no blob. Otherwise the copy, the oggetti_rif row and the clearing of the
                    // blob share one transaction, which is rolled back when the copy reports an
                    // error.
                    string commandText = "\r\n" +
                        "\r\n" +
                        "\t\t\t\t\t\tdeclare @database_id int\r\n" +
                        "\t\t\t\t\t\tdeclare @oggetto_id int\r\n" +
                        "\r\n" +
                        "\t\t\t\t\t\tset @database_id =?\r\n" +
                        "\t\t\t\t\t\tset @oggetto_id = ?\r\n" +
                        "\r\n" +
                        "\t\t\t\t\t\tdeclare @dbname_aux varchar(100)\r\n" +
                        "\t\t\t\t\t\tdeclare @query varchar(max)\r\n" +
                        "\r\n" +
                        "\t\t\t\t\t\tset @dbname_aux= DB_NAME()+'_Aux'+LTRIM(STR(@database_id))\r\n" +
                        "\t\r\n" +
                        "\t\t\t\t\t\tdeclare @a int\r\n" +
                        "\t\t\t\t\t\tselect @a=oggetto_id from oggetti where oggetto_id = @oggetto_id and not blob is null\r\n" +
                        "\t\t\t\t\t\tif not @a is null begin\r\n" +
                        "\r\n" +
                        "\t\t\t\t\t\t\tset @query ='insert into '+@dbname_aux+'.dbo.oggetti_aux select oggetto_id, blob from oggetti where oggetto_id ='+ STR(@oggetto_id) \r\n" +
                        "\t\t\r\n" +
                        "\t\t\t\t\t\t\tbegin tran\r\n" +
                        "\r\n" +
                        "\t\t\t\t\t\t\texec (@query)\r\n" +
                        "\r\n" +
                        "\t\t\t\t\t\t\tif @@ERROR<>0 begin\r\n" +
                        "\t\t\t\t\t\t\t\trollback tran\r\n" +
                        "\t\t\t\t\t\t\tend\r\n" +
                        "\t\t\t\t\t\t\telse begin\r\n" +
                        "\t\t\t\t\t\t\t\tinsert into oggetti_rif (oggetto_id, database_id) values (@oggetto_id, @database_id)\r\n" +
                        "\t\t\t\t\t\t\t\tupdate oggetti set blob = NULL where oggetto_id =@oggetto_id\r\n" +
                        "\t\t\t\t\t\t\t\tcommit tran\r\n" +
                        "\t\t\t\t\t\t\tend\r\n" +
                        "\t\t\t\t\t\tend\r\n" +
                        "\t\t\t\t\t\t";

                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = commandText;
                    // Values bind to the two ? markers in order: first database_id, then
                    // oggetto_id.
                    cmd.Parameters.AddWithValue("@database_id", idAux);
                    cmd.Parameters.AddWithValue("@oggetto_id", oggetto_id);

                    // The copy and the update wait up to 600 seconds.
                    cmd.CommandTimeout = 600;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and returned in msg together with its stack trace, and the
                // method reports false. idAux keeps the database chosen above.
                Logger.Error("Sposta oggetto : Message = {0}\r\nStacjTrace={1}", ex.Message, ex.StackTrace);
                msg.Add(ex.Message);
                msg.Add(ex.StackTrace);
                return false;
            }

            return true;
        }
    }
}
