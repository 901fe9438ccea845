// Stands in for the order server's own database and file store: one SQLite file (archivio.db)
// and a folder of attachments under the store path. What the program sends is kept here as the
// proxy's own types serialized to XML, and read back from here when it is asked for.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Xml.Serialization;

namespace OrderServer
{
    public class Archivio : IDisposable
    {
        private readonly SQLiteConnection _conn;
        private readonly string _cartella;

        public Archivio(string cartella)
        {
            _cartella = Path.GetFullPath(cartella);
            Directory.CreateDirectory(_cartella);
            _conn = new SQLiteConnection("Data Source=" + Path.Combine(_cartella, "archivio.db"));
            _conn.Open();
            Esegui(@"CREATE TABLE IF NOT EXISTS documenti (tipo TEXT NOT NULL, chiave TEXT NOT NULL, gruppo TEXT, tick INTEGER NOT NULL DEFAULT 0, xml TEXT, PRIMARY KEY (tipo, chiave));
                     CREATE TABLE IF NOT EXISTS contatori (nome TEXT PRIMARY KEY, valore INTEGER NOT NULL);
                     CREATE TABLE IF NOT EXISTS impostazioni (nome TEXT PRIMARY KEY, valore TEXT);
                     CREATE TABLE IF NOT EXISTS lock_preventivi (chiave TEXT PRIMARY KEY, postazione TEXT, scadenza TEXT);
                     CREATE TABLE IF NOT EXISTS scaricati (tipo TEXT NOT NULL, chiave TEXT NOT NULL, postazione TEXT NOT NULL, tick INTEGER NOT NULL, PRIMARY KEY (tipo, chiave, postazione));");
            if (Impostazione("replica") == null)
                Imposta("replica", Guid.NewGuid().ToString());
        }

        /// <summary>
        /// The server's own replica: the versions of what it changes itself carry this Guid.
        /// </summary>
        public Guid Replica
        {
            get { return new Guid(Impostazione("replica")); }
        }

        public string Cartella
        {
            get { return _cartella; }
        }

        public void Dispose()
        {
            _conn.Dispose();
        }

        #region Comandi

        public int Esegui(string sql, params object[] valori)
        {
            using (SQLiteCommand cmd = Comando(sql, valori))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object Valore(string sql, params object[] valori)
        {
            using (SQLiteCommand cmd = Comando(sql, valori))
            {
                object v = cmd.ExecuteScalar();
                return v == DBNull.Value ? null : v;
            }
        }

        public List<object[]> Righe(string sql, params object[] valori)
        {
            List<object[]> righe = new List<object[]>();
            using (SQLiteCommand cmd = Comando(sql, valori))
            using (SQLiteDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    object[] riga = new object[r.FieldCount];
                    r.GetValues(riga);
                    righe.Add(riga);
                }
            }
            return righe;
        }

        private SQLiteCommand Comando(string sql, object[] valori)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, _conn);
            for (int i = 0; i < valori.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, valori[i] ?? DBNull.Value);
            return cmd;
        }

        #endregion

        #region Impostazioni e contatori

        public string Impostazione(string nome)
        {
            return (string)Valore("SELECT valore FROM impostazioni WHERE nome = @p0", nome);
        }

        public void Imposta(string nome, string valore)
        {
            Esegui("INSERT OR REPLACE INTO impostazioni (nome, valore) VALUES (@p0, @p1)", nome, valore);
        }

        public List<object[]> Impostazioni(string prefisso)
        {
            return Righe("SELECT nome, valore FROM impostazioni WHERE substr(nome, 1, length(@p0)) = @p0 ORDER BY nome", prefisso);
        }

        /// <summary>
        /// Raises the counter by one and returns its new value; a counter starts at 1.
        /// </summary>
        public long Conta(string nome)
        {
            Esegui("INSERT OR IGNORE INTO contatori (nome, valore) VALUES (@p0, 0)", nome);
            Esegui("UPDATE contatori SET valore = valore + 1 WHERE nome = @p0", nome);
            return (long)Valore("SELECT valore FROM contatori WHERE nome = @p0", nome);
        }

        /// <summary>
        /// Raises the counter to at least the given value and returns it.
        /// </summary>
        public long Alza(string nome, long almeno)
        {
            Esegui("INSERT OR IGNORE INTO contatori (nome, valore) VALUES (@p0, 0)", nome);
            Esegui("UPDATE contatori SET valore = max(valore, @p1) WHERE nome = @p0", nome, almeno);
            return (long)Valore("SELECT valore FROM contatori WHERE nome = @p0", nome);
        }

        /// <summary>
        /// A new version of the server's replica: its Guid and the next tick.
        /// </summary>
        public RallaTec.TGeo.Objects.ReplicaVersion NuovaVersione()
        {
            return new RallaTec.TGeo.Objects.ReplicaVersion(Replica, (int)Conta("tick"));
        }

        #endregion

        #region Documenti

        public void Salva<T>(string tipo, string chiave, string gruppo, T oggetto)
        {
            Esegui("INSERT OR REPLACE INTO documenti (tipo, chiave, gruppo, tick, xml) VALUES (@p0, @p1, @p2, @p3, @p4)",
                tipo, chiave, gruppo, Conta("documenti"), Serializza(oggetto));
        }

        public T Leggi<T>(string tipo, string chiave)
        {
            string xml = (string)Valore("SELECT xml FROM documenti WHERE tipo = @p0 AND chiave = @p1", tipo, chiave);
            return xml == null ? default(T) : Deserializza<T>(xml);
        }

        /// <summary>
        /// The documents of a type, all of them when gruppo is null, in the order they were saved.
        /// </summary>
        public List<T> Elenco<T>(string tipo, string gruppo = null)
        {
            List<T> lista = new List<T>();
            foreach (object[] r in Righe("SELECT xml FROM documenti WHERE tipo = @p0 AND (@p1 IS NULL OR gruppo = @p1) ORDER BY tick", tipo, gruppo))
                lista.Add(Deserializza<T>((string)r[0]));
            return lista;
        }

        public int Elimina(string tipo, string chiave)
        {
            return Esegui("DELETE FROM documenti WHERE tipo = @p0 AND chiave = @p1", tipo, chiave);
        }

        public static string Serializza<T>(T oggetto)
        {
            using (StringWriter sw = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(sw, oggetto);
                return sw.ToString();
            }
        }

        public static T Deserializza<T>(string xml)
        {
            using (StringReader sr = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(sr);
            }
        }

        #endregion

        #region File

        /// <summary>
        /// The folder of a quote's attachments, or of the chunks sent without a quote's key.
        /// </summary>
        public string CartellaFile(string preventivoId, string postazioneId)
        {
            string c = preventivoId == null ? Path.Combine(_cartella, "file", "_arrivo")
                                            : Path.Combine(_cartella, "file", Pulisci(postazioneId), Pulisci(preventivoId));
            Directory.CreateDirectory(c);
            return c;
        }

        public string PercorsoFile(string preventivoId, string postazioneId, string nome)
        {
            return Path.Combine(CartellaFile(preventivoId, postazioneId), Pulisci(Path.GetFileName(nome)));
        }

        private static string Pulisci(string nome)
        {
            nome = nome ?? string.Empty;
            foreach (char c in Path.GetInvalidFileNameChars())
                nome = nome.Replace(c, '_');
            return nome == "." || nome == ".." ? "_" : nome;
        }

        #endregion
    }
}
