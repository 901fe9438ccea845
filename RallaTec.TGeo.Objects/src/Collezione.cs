/*
 * Describes one collection read from the [collezione] section of an ini file: its name and
 * translated descriptions, code, BDM file, database alias and path, service URL, password and
 * button order. Instances are filled in place by CaricaDaIni or built by the static
 * LoadCollezione, which can also reject a file; both resolve a relative BDM path against the
 * Metron executable directory, then its starting path, then the ini file's own directory. The
 * static character-rotation helpers produce the encoded strings that HaPasswordVuota and isActive
 * compare with the stored pwd value. doInit applies the [inizializzazione] entries by writing
 * values into other ini files.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ConfigurationLib;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// Classe di lavoro per le collezioni, caricata da un file.ini
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
	public class Collezione
    {
        /// <summary>
        /// Read from the ordine key; 0 when missing or not an integer.
        /// </summary>
        public int ordine_bottoni { get; set; }

        /// <summary>
        /// Set only by CaricaDaIni from the Gruppo key, 0 when missing or not an integer.
        /// </summary>
        public int GrpAzi { get; set; }

        /// <summary>
        /// Set only by CaricaDaIni from the Azienda key; LoadCollezione leaves it empty.
        /// </summary>
        public string CodAzi { get; set; } = string.Empty;

        /// <summary>
        /// With OptIn serialization only the three members marked JsonProperty reach JSON: this one
        /// as img, Descrizione as nome, and codice.
        /// </summary>
        [JsonProperty("img")]
        public string ImgAzi { get; set; }

        public Ambiente Padre
        {
            get
            {
                return m_Padre;
            }
        }

        /// <summary>
        /// Parsed from the ReadOnly key with bool.TryParse, so only true or false in any letter
        /// case count; anything else leaves false.
        /// </summary>
        public bool ReadOnly { get { return _readOnly; } }

        private bool _readOnly;

        /// <summary>
        /// Suffix appended to the collection name; when the encoded name plus this suffix equals
        /// pwd, the collection counts as having no password.
        /// </summary>
        public static string Collezione_NO_PASSWORD = ".NOP";

        private Ambiente m_Padre = null;

        /// <summary>
        /// These backing fields have no public setters and are filled only by CaricaDaIni and
        /// LoadCollezione.
        /// </summary>
        private string m_nome = string.Empty;
        private string m_nome_bdm = string.Empty;
        private string m_codice = string.Empty;
        private string m_iniFile = string.Empty;
        private string m_BDMFile = string.Empty;
        private string m_Password = string.Empty;


        private string m_AliasDB = string.Empty;
        private string m_PathDB = string.Empty;
        private string m_tgeoServiceURL = string.Empty;

        /// <summary>
        /// Maps a language code to a description, filled from DescrizioneN keys written as
        /// code|text.
        /// </summary>
        private Dictionary<string, string> Traduzioni = new Dictionary<string, string>();

        /// <summary>
        /// The parent is needed later by CaricaDaIni when a bdm path is set and by isActive when a
        /// license entry has the environment:code form.
        /// </summary>
        public Collezione(Ambiente _amb)
        {
            m_Padre = _amb;
        }
        public string NomeAmbiente
        {
            get
            {
                // Without a parent the environment name reads as an empty string rather than
                // throwing.
                if (m_Padre == null)
                    return string.Empty;
                return m_Padre.NomeVisibile;
            }
        }

        /// <summary>
        /// Source for postazioneID only; CaricaDaIni resolves paths with the parent's Metron, not
        /// this one.
        /// </summary>
        public MetronInfo Metron { get; set; }

        public string postazioneID
        {
            get
            {
                // Empty unless a Metron is attached and its license reports valid; only then is
                // the user parsed from the license.
                if (Metron != null && Metron.m_licenza.IsValida())
                    return Metron.ParseLicenseUser();

                return string.Empty;
            }
        }

        public string nome
        {
            get
            {
                return m_nome;
            }
        }

        /// <summary>
        /// Selects which Traduzioni entry Descrizione returns; null or empty means the plain name.
        /// </summary>
        public string LinguaAttiva
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "nome")]
        public string Descrizione
        {
            // Returns the translation for LinguaAttiva when one was loaded, otherwise m_nome; e.g.
            // with Traduzioni holding en|Spring, LinguaAttiva en gives Spring and de gives m_nome.
            get
            {
                if (Traduzioni == null || string.IsNullOrEmpty(LinguaAttiva) ||
                    Traduzioni.Count == 0 || !Traduzioni.ContainsKey(LinguaAttiva))
                    return m_nome;

                return Traduzioni[LinguaAttiva];
            }
        }

        public string nomeBDM
        {
            get
            {
                return m_nome_bdm;
            }
        }

        [JsonProperty]
        public string codice
        {
            get
            {
                return m_codice;
            }
        }

        public string iniFile
        {
            get
            {
                return m_iniFile;
            }
        }

        public string BDMFile
        {
            get
            {
                return m_BDMFile;
            }
        }

        public string AliasDB
        {
            get
            {
                return m_AliasDB;
            }
        }

        public string PathDb
        {
            get
            {
                return m_PathDB;
            }
        }

        public string TGeoServiceURL
        {
            get
            {
                return m_tgeoServiceURL;
            }
        }

        /// <summary>
        /// Two stages: each letter or digit is first rotated forward within its own class by its
        /// position in the current run of letters and digits, with shift 0 for the first and any
        /// other character starting a new run; encryptString then mirrors the result. Example: ab
        /// rotates to ac, then mirrors to zx. Blank or whitespace-only input is returned unchanged.
        /// </summary>
        public static string EncryptString2(string stringa)
        {
            if (stringa.Trim().Equals(string.Empty))
                return stringa;

            string result = stringa;
            string temp = "";
            // Starts at -1 so the increment gives the first character a shift of 0.
            int count = -1;
            for (int i = 0; i < stringa.Length; i++)
            {
                count++;
                bool girato;
                temp += gira(result[i], count, out girato).ToString();
                // A non-alphanumeric character resets the counter, so the next letter or digit
                // again gets shift 0.
                if (!girato)
                    count = -1;
            }
            // The mirror is applied to the fully rotated text; DecryptString2 undoes the two
            // stages in reverse order.
            encryptString(temp, out result);
            temp = result;
            return temp;
        }

        /// <summary>
        /// Mirrors each ASCII letter or digit inside its range, A with Z, a with z, 0 with 9, and
        /// leaves other characters alone; the mapping is its own inverse and matches encryptString.
        /// Example: B is 66, and 155 - 66 = 89, which is Y.
        /// </summary>
        public static string decryptString(string crypt, out string decrypt)
        {
            decrypt = crypt;
            if (crypt.Length == 0) return decrypt;
            for (int i = 0; i < decrypt.Length; i++)
            {
                char ch = decrypt[i];
                if (ch >= 'A' && ch <= 'Z')
                {
                    decrypt = decrypt.Remove(i, 1);
                    // Remove then Insert of a single character keeps the length, so index i keeps
                    // pointing at the same position in both strings.
                    decrypt = decrypt.Insert(i, new string((char)(155 - ch), 1));
                }
                else if (ch >= 'a' && ch <= 'z')
                {
                    decrypt = decrypt.Remove(i, 1);
                    decrypt = decrypt.Insert(i, new string((char)(219 - ch), 1));
                }
                else if (ch >= '0' && ch <= '9')
                {
                    decrypt = decrypt.Remove(i, 1);
                    decrypt = decrypt.Insert(i, new string((char)(105 - ch), 1));
                }
            }
            return decrypt;
        }

        /// <summary>
        /// Inverse of EncryptString2: mirrors first, then rotates each letter or digit backward by
        /// its run position (0, -1, -2, ...). Example: zx mirrors to ac, a shifts by 0 and c by -1,
        /// giving ab. Runs reset at the same places because a mirrored character is a letter or
        /// digit exactly when the original was.
        /// </summary>
        public static string DecryptString2(string stringa)
        {
            if (stringa.Trim().Equals(string.Empty))
                return stringa;

            string result = "";
            string temp;
            decryptString(stringa, out temp);
            // Starts at 1 so the first decrement gives shift 0, matching the forward pass.
            int count = 1;
            for (int i = 0; i < stringa.Length; i++)
            {
                count--;
                bool girato;
                result += gira(temp[i], count, out girato).ToString();
                if (!girato)
                    count = 1;
            }
            return result;
        }

        /// <summary>
        /// Same mirror as decryptString, but reads each character from the unmodified input; the
        /// result is both assigned to crypt and returned.
        /// </summary>
        public static string encryptString(string decrypt, out string crypt) //metodo che codifica il segnale
        {
            crypt = decrypt;
            if (decrypt.Equals(string.Empty))
                return crypt;
            int i;
            for (i = 0; i < decrypt.Length; i++)
            {
                if (decrypt[i] >= 'A' && decrypt[i] <= 'Z')
                {
                    crypt = crypt.Remove(i, 1);
                    crypt = crypt.Insert(i, new string((char)(155 - decrypt[i]), 1));
                }
                else if (decrypt[i] >= 'a' && decrypt[i] <= 'z')
                {
                    crypt = crypt.Remove(i, 1);
                    crypt = crypt.Insert(i, new string((char)(219 - decrypt[i]), 1));
                }
                else if (decrypt[i] >= '0' && decrypt[i] <= '9')
                {
                    crypt = crypt.Remove(i, 1);
                    crypt = crypt.Insert(i, new string((char)(105 - decrypt[i]), 1));
                }
            }
            return crypt;
        }

        /// <summary>
        /// Moves c by the absolute value of n steps, forward for positive n and backward for
        /// negative, wrapping inside A to Z, a to z or 0 to 9; e.g. Z with n = 1 reaches 91 and
        /// wraps to A, and 0 with n = -1 wraps to 9. Characters outside those ranges come back
        /// unchanged with girato false; n = 0 returns c with girato true.
        /// </summary>
        protected static char gira(char c, int n, out bool girato)
        {
            girato = false;
            if ((c < 'A' || c > 'Z') &&
                (c < 'a' || c > 'z') &&
                (c < '0' || c > '9'))
                return c;

            girato = true;
            int n2 = 1;
            if (n < 0)
                n2 = -1;

            uint c1 = c;
            for (int i = 1; i <= System.Math.Abs(n); i++)
            {
                c1 = (uint)(c1 + n2);
                // The range is chosen from the original character c, not from c1, so wrapping
                // always stays in the class the character started in.
                if (c >= 'A' && c <= 'Z')
                {
                    if (c1 > (uint)90) c1 = 65;
                    if (c1 < (uint)65) c1 = 90;

                }
                else if (c >= 'a' && c <= 'z')
                {
                    if (c1 > (uint)122) c1 = 97;
                    if (c1 < (uint)97) c1 = 122;
                }
                else if (c >= '0' && c <= '9')
                {
                    if (c1 > (uint)57) c1 = 48;
                    if (c1 < (uint)48) c1 = 57;
                }
            }
            return (char)c1;
        }

        /// <summary>
        /// True when pwd equals the encoded form of the current name plus .NOP; LoadCollezione sets
        /// that name from the descrizione key, CaricaDaIni from its nomeCollezione argument.
        /// </summary>
        public bool HaPasswordVuota()
        {
            return (EncryptString2(m_nome + Collezione_NO_PASSWORD) == m_Password);
        }

        public bool isActive(string codiciLicenze)
        {
            // With no license codes, or with a collection that has no password, the collection
            // counts as active.
            if (string.IsNullOrEmpty(codiciLicenze) || this.HaPasswordVuota())
				return true;
			
			var ambiente = this.Padre;
            var codici = codiciLicenze.Split(new char[] { ';' });

            // The stored pwd is encoded once more and that result is what every license entry is
            // compared with.
            string p = EncryptString2(m_Password);
			     
            foreach (string v in codici)
            {
                if (!v.Equals(string.Empty))
                {
                    // An entry written as environment:value matches only if the environment equals
                    // the parent's NomeVisibile; e.g. for Demo:xyz;abc, the collection is active
                    // when p is abc, or when p is xyz and the parent is Demo.
                    var ww = v.Split(new char[] { ':' });
					if (ww.Length == 2)
					{
						if (ww[0].Equals(ambiente.NomeVisibile) && ww[1].Equals(p))
							return true;
					}
					if (v.Equals(p))
						return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Carica informazioni collezione da file
        /// </summary>
        /// <param name="ini">file</param>
        /// <param name="nomeCollezione">nome <see cref="Collezione">collezione</see></param>
        /// <param name="iniFullName">file</param>
        public void CaricaDaIni(IniFile ini, string nomeCollezione, string iniFullName)
        {
            // Fills this instance from the [collezione] section, using nomeCollezione as the name
            // and as the fallback for codice_bdm and codice; unlike LoadCollezione it also reads
            // Azienda, Img and Gruppo and never rejects the file.
            m_nome = nomeCollezione;
            m_iniFile = iniFullName;
            m_BDMFile = ini.IniReadValue("collezione", "bdm");
            m_codice = ini.IniReadValue("collezione", "codice");
            m_nome_bdm = ini.IniReadValue("collezione", "codice_bdm");
            m_AliasDB = ini.IniReadValue("collezione", "AliasDB");
            m_PathDB = ini.IniReadValue("collezione", "PathDB");

            if (!bool.TryParse(ini.IniReadValue("collezione", "ReadOnly"), out _readOnly))
            {
                _readOnly = false;
            }

            ini.IniReadValue("collezione", "PathMetron");
            ini.IniReadValue("collezione", "WorkingDirMetron");

            // Reads Descrizione1, Descrizione2, and so on until the first missing or empty key; an
            // entry without a bar is skipped but still advances the counter, and a repeated
            // language code makes Dictionary.Add throw.
            int n = 1;
            while ((true))
            {
                string tr = ini.IniReadValue("collezione", "Descrizione" + System.Convert.ToString(n));
                if (string.IsNullOrEmpty(tr))
                    break;
                var sTr = tr.Split(new char[] { '|' });
                if (sTr.Length > 1)
                    Traduzioni.Add(sTr[0], sTr[1]);
                n++;
            }

            m_tgeoServiceURL = ini.IniReadValue("collezione", "WebServiceURL");

            int iOrdine;
            ordine_bottoni = int.TryParse(ini.IniReadValue("collezione", "ordine"), out iOrdine) ? iOrdine : 0;

            if (string.IsNullOrEmpty(m_nome_bdm))
                m_nome_bdm = nomeCollezione;

            if (string.IsNullOrEmpty(m_codice))
                m_codice = nomeCollezione;

            // Only a relative BDM path is rewritten, using the parent's Metron executable
            // directory, then its starting path, then the ini file's directory; m_Padre must be
            // non-null when bdm is set.
            if (!m_BDMFile.Equals(string.Empty))
            {
                var mi = m_Padre.Metron;
                if (!Path.IsPathRooted(m_BDMFile))
                {
                    if (mi != null && !string.IsNullOrEmpty(mi.ExePath.FullName))
                        m_BDMFile = Path.Combine(Path.GetDirectoryName(mi.ExePath.FullName), m_BDMFile);
                    else if (mi != null && !string.IsNullOrEmpty(mi.StartingPath.FullName))
                        m_BDMFile = Path.Combine(mi.StartingPath.FullName, m_BDMFile);
                    else
                        m_BDMFile = Path.Combine(Path.GetDirectoryName(iniFullName), m_BDMFile);
                }
            }

            // Kept as read; HaPasswordVuota and isActive compare against this raw value.
            m_Password = ini.IniReadValue("collezione", "pwd");

            CodAzi = ini.IniReadValue("collezione", "Azienda");
            ImgAzi = ini.IniReadValue("collezione", "Img");

            try
            {
                int iGrp = 0;
                if (!int.TryParse(ini.IniReadValue("collezione", "Gruppo"), out iGrp))
                {
                    GrpAzi = 0;
                }
                else
                {
                    GrpAzi = iGrp;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns null when the file does not exist, when descrizione is empty after quote
        /// stripping, or when collezioniAbilitate is given and lacks the file's codice; any
        /// exception while reading is wrapped in a new Exception that keeps the original as inner
        /// exception.
        /// </summary>
        public static Collezione LoadCollezione(string fileIni, MetronInfo theMetron, List<string> collezioniAbilitate, Ambiente amb)
        {
            Collezione tmp = new Collezione(amb);
            try
            {
                FileInfo tmp_file = new FileInfo(fileIni);
                if (!tmp_file.Exists)
                    return null;
                IniFile iniFile = new IniFile(tmp_file.FullName);

                string temp;
                temp = iniFile.IniReadValue("collezione", "descrizione");

                // Removes at most one leading and one trailing double quote, e.g. "Estate" becomes
                // Estate; a lone quote becomes empty and leads to null.
                if (temp.StartsWith("\""))
                    temp = temp.Remove(0, 1);
                if (temp.EndsWith("\""))
                    temp = temp.Remove(temp.Length - 1, 1);
                if (temp.Length == 0)
                {
                    return null;
                }

                string codice = iniFile.IniReadValue("collezione", "codice");
                // The filter uses the raw codice key, before any fallback to the description.
                if (collezioniAbilitate != null)
                {
                    //una azienda di abilitato non mi acceto l'informazione
                    if (collezioniAbilitate.Find(delegate (string str) { return str == codice; }) == null)
                    {
                        return null;
                    }
                }

                // Unlike CaricaDaIni, the name and both fallbacks come from the description, the
                // BDM path is resolved with the theMetron argument rather than the parent's
                // Metron, and Azienda, Img and Gruppo are not read.
                Collezione tmpCollection = new Collezione(amb);

                tmpCollection.m_nome = temp;
                tmpCollection.m_iniFile = tmp_file.FullName;
                tmpCollection.m_BDMFile = iniFile.IniReadValue("collezione", "bdm");
                tmpCollection.m_codice = codice;
                tmpCollection.m_nome_bdm = iniFile.IniReadValue("collezione", "codice_bdm");

                tmpCollection.m_AliasDB = iniFile.IniReadValue("collezione", "AliasDB");
                tmpCollection.m_PathDB = iniFile.IniReadValue("collezione", "PathDB");

                if (!bool.TryParse(iniFile.IniReadValue("collezione", "ReadOnly"), out tmpCollection._readOnly))
                {
                    tmpCollection._readOnly = false;
                }

                iniFile.IniReadValue("collezione", "PathMetron");
                iniFile.IniReadValue("collezione", "WorkingDirMetron");
                int i = 1;
                while (true)
                {
                    string tr = iniFile.IniReadValue("collezione", "Descrizione" + i.ToString());
                    if (string.IsNullOrEmpty(tr))
                        break;
                    var sTr = tr.Split(new char[] { '|' });
                    if (sTr.Length > 1)
                        tmpCollection.Traduzioni.Add(sTr[0], sTr[1]);
                    i++;
                }

                tmpCollection.m_tgeoServiceURL = iniFile.IniReadValue("collezione", "WebServiceURL");

                int iOrdine;
                tmpCollection.ordine_bottoni = int.TryParse(iniFile.IniReadValue("collezione", "ordine"), out iOrdine) ? iOrdine : 0;

                if (string.IsNullOrEmpty(tmpCollection.m_nome_bdm))
                    tmpCollection.m_nome_bdm = temp;

                if (string.IsNullOrEmpty(tmpCollection.m_codice))
                    tmpCollection.m_codice = temp;

                if (!tmpCollection.m_BDMFile.Equals(string.Empty))
                {
                    if (!Path.IsPathRooted(tmpCollection.m_BDMFile))
                    {
                        if (theMetron != null && !string.IsNullOrEmpty(theMetron.ExePath.FullName))
                            tmpCollection.m_BDMFile = Path.Combine(Path.GetDirectoryName(theMetron.ExePath.FullName), tmpCollection.m_BDMFile);
                        else if (theMetron != null && !string.IsNullOrEmpty(theMetron.StartingPath.FullName))
                            tmpCollection.m_BDMFile = Path.Combine(theMetron.StartingPath.FullName, tmpCollection.m_BDMFile);
                        else
                            tmpCollection.m_BDMFile = Path.Combine(tmp_file.Directory.FullName, tmpCollection.m_BDMFile);
                    }
                }

                tmpCollection.m_Password = iniFile.IniReadValue("collezione", "pwd");

                tmp = tmpCollection;

                return tmp;

            }
            catch (Exception ex)
            {
                throw new Exception("Errore nel caricamento degli ini di collezione.", ex);
            }
        }

        /// <summary>
        /// Linear search returning the codice of the first collection whose nomeBDM matches
        /// exactly, or an empty string when none does.
        /// </summary>
        public static string GetCodiceDaNomeBdm(List<Collezione> Lista, string nome)
        {

            foreach (Collezione c in Lista)
            {
                if (c.nomeBDM == nome)
                    return c.codice;
            }
            return "";
        }

        /// <summary>
        /// Applies inizializzazione entries init1, init2, and so on until the first empty one; an
        /// entry of exactly * is skipped without stopping the numbering. Each entry is
        /// file;section;key;value, e.g. a.ini;S;K;x;y writes x;y to key K of section S in a.ini
        /// beside this collection's ini. The ini file must be set and exist, otherwise it throws
        /// before reading.
        /// </summary>
        public void doInit()
        {
            if (m_iniFile.Trim().Equals(string.Empty))
            {
                throw new Exception("Il file di inizializzazione è vuoto.");
            }

            if (!File.Exists(m_iniFile))
            {
                throw new Exception(string.Format("Il file di inizializzazione {0} non è accessibile.", m_iniFile));
            }

            int i = 1;

            try
            {
                IniFile ini = new IniFile(m_iniFile);
                while (true)
                {
                    string tmp = ini.IniReadValue("inizializzazione", "init" + i.ToString());
                    if (tmp.Equals(string.Empty))
                        break;
                    if (tmp.Equals("*"))
                    {
                        i++;
                        continue;
                    }
                    string[] valori = tmp.Split(new char[] { ';' });
                    // A short entry aborts the run; entries before it have already been written
                    // and later ones are not applied.
                    if (valori.Length < 4)
                    {
                        throw new Exception("Configurazione prevede 4 campi");
                    }

                    string file = valori[0];
                    string section = valori[1];
                    string key = valori[2];
                    StringBuilder sb = new StringBuilder();

                    // Fields from the fourth on are joined back with semicolons, so a value may
                    // itself contain semicolons.
                    for (int j = 3; j < valori.Length; j++)
                    {
                        sb.Append(valori[j]);
                        if (j < valori.Length - 1)
                            sb.Append(";");
                    }
                    string temp = sb.ToString();

                    // A relative target file is taken from the directory of this collection's ini
                    // file.
                    if (!Path.IsPathRooted(file))
                    {
                        file = Path.Combine(Path.GetDirectoryName(m_iniFile), file);
                    }
                    try
                    {
                        IniFile f = new IniFile(file);
                        f.IniWriteValue(section, key, temp);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(string.Format("Errore scrittura nel file {0}", file), ex);
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                // The outer wrap reports the collection ini and the number of the entry that
                // failed, including the inner message, so a write error is wrapped twice.
                throw new Exception(string.Format("Errore nell'applicazione della configurazione per la collezione {0} init {1}. Dettagli: {2}.", m_iniFile, i, ex.Message), ex);
            }
        }
    }
}
