/*
 * Loads key-to-translation pairs into a dictionary and looks strings up in it. The pairs come
 * either from a text file of quoted key/value lines or from the native translation library,
 * reached through an interface pointer. The static Init and two-argument InitTraduzioni overloads
 * create a new shared instance in _manager, which the static Traduci overloads and dumpStrings
 * read. Overloads that take a TranslateManager fill that instance instead. Each native-library
 * method gets the interface from get_InstanceByName, releases the pointer in finally, then
 * disposes a BorlandDLL to reset floating-point state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Runtime.InteropServices;
using RallaTec.TGeo.DataLibrary.Utils.Win32;


namespace RallaTec.TGeo.DataLibrary.Utils.Translate
{
    /// <summary>
    /// Classe per la gestione delle traduzioni
    /// </summary>
    public class TranslateManager
    {
        /// <summary>
        /// Holds keys and values after their escape sequences are unescaped. Because Dictionary.Add
        /// throws on a duplicate key and AddTraduzione swallows that, the first occurrence of a key
        /// wins.
        /// </summary>
        private Dictionary<string, string> _traduzioni;

        /// <summary>
        /// Private, so instances come only from Factory or the static Init/InitTraduzioni
        /// overloads.
        /// </summary>
        private TranslateManager()
        {
            _traduzioni = new Dictionary<string, string>();
        }

        /// <summary>
        /// Returns a new empty instance that is not stored in _manager. Pass it to Init(file, utf8,
        /// tm) or InitTraduzioni(..., target) to load translations without touching the shared
        /// instance.
        /// </summary>
        public static TranslateManager Factory()
        {
            return new TranslateManager();
        }

        /// <summary>
        /// Inizializza il lettore di traduzioni usando il file di traduzione specificato
        /// </summary>
        /// <param name="fileMsg"></param>
        public static void Init(string fileMsg)
        {
            // Reads the file with the system default ANSI code page (Encoding.Default) and
            // replaces the shared instance.
            Init(fileMsg, false);
        }

        /// <summary>
        /// Same as Init, but decodes the file as UTF-8.
        /// </summary>
        public static void InitW(string fileMsg)
        {
            Init(fileMsg, true);
        }

        /// <summary>
        /// Ignores the pair when either string is null. Any exception, including a duplicate key,
        /// is swallowed, so the call never throws.
        /// </summary>
        public void AddTraduzione(string chiave, string traduzione)
        {
            try
            {
                if (chiave == null || traduzione == null)
                    return;

                // Turns two-character escapes into real characters, so one file line can hold
                // multi-line text; for example the literal text A\nB becomes A, a newline, then B.
                chiave = chiave.Replace("\\n", "\n");
                chiave = chiave.Replace("\\r", "\r");
                chiave = chiave.Replace("\\t", "\t");
                chiave = chiave.Replace("\\\"", "\"");

                traduzione = traduzione.Replace("\\n", "\n");
                traduzione = traduzione.Replace("\\r", "\r");
                traduzione = traduzione.Replace("\\t", "\t");
                traduzione = traduzione.Replace("\\\"", "\"");
                // Blank or whitespace-only translations are not stored, so lookups of that key
                // fall back to the key itself.
                if (string.IsNullOrEmpty(traduzione.Trim()))
                    return;

                _traduzioni.Add(chiave, traduzione);
            }
            catch { }
        }


        /// <summary>
        /// The new shared instance is created before reading, so earlier translations are gone even
        /// if the file is missing; _manager is then empty.
        /// </summary>
        public static void Init(string fileMsg, bool utf8file)
        {
            _manager = new TranslateManager();
            Init(fileMsg, utf8file, _manager);
        }


        public static void dumpStrings(string fileName)
        {
            // Does nothing until a shared instance exists.
            if (_manager != null)
            {
                using (FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate))
                {
                    try
                    {
                        // Each Serialize call writes a complete XML document for one string. The
                        // stream therefore holds, per entry, key, "--" and value as three
                        // consecutive documents.
                        XmlSerializer serializer = new XmlSerializer(typeof(string));
                        foreach (string str in _manager._traduzioni.Keys)
                        {
                            serializer.Serialize(fs, str);
                            serializer.Serialize(fs, "--");
                            serializer.Serialize(fs, _manager._traduzioni[str]);
                        }
                    }
                    catch { }
                    // Serialization errors are swallowed, so whatever was written before the error
                    // stays in the file.
                    fs.Close();
                }
            }
        }


        /// <summary>
        /// A null tm is ignored. Otherwise tm is cleared first, so a missing or unreadable file
        /// leaves it empty.
        /// </summary>
        public static void Init(string fileMsg, bool utf8file, TranslateManager tm)
        {
            if (tm == null)
                return;

            tm._traduzioni.Clear();
            try
            {

                // verifica se esiste il file di messaggi
                if (File.Exists(fileMsg))
                {
                    using (StreamReader sr = new StreamReader(fileMsg,
                        utf8file ? Encoding.UTF8 : Encoding.Default))
                    {
                        string line;
                        char[] trimchars = new char[] { ' ', '\t' };
                        while ((line = sr.ReadLine()) != null)
                        {
                            // The "//" comment test runs on the untrimmed line, before leading
                            // spaces and tabs are removed.
                            if (!line.StartsWith("//") && !string.IsNullOrEmpty(line))
                            {
                                try
                                {
                                    line = line.TrimStart(trimchars);
                                    // SplitQuoted always yields two elements. A line with only one
                                    // token makes it throw, and the catch below skips that line;
                                    // e.g. "Apri file" "Open file" gives Apri file and Open file.
                                    string[] splitted = SplitQuoted(line, null);
                                    string msgid = splitted[0].Trim();
                                    string transl = splitted[1].Trim();
                                    tm.AddTraduzione(msgid, transl);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Instance lookup; an unknown message comes back unchanged. A null message makes
        /// ContainsKey throw, and nothing here catches it.
        /// </summary>
        public string TraduciMessaggio(string messaggio)
        {
            if (_traduzioni.ContainsKey(messaggio))
                return _traduzioni[messaggio];
            else
                return messaggio;
        }

        /// <summary>
        /// Uses the shared instance and returns the key when it is unset or has no entry. A null
        /// key throws inside the try, so the catch returns null.
        /// </summary>
        public static string Traduci(string key)
        {
            try
            {
                if (_manager != null && _manager._traduzioni.ContainsKey(key))
                    return _manager._traduzioni[key];
            }
            catch { }

            return key;
        }

        /// <summary>
        /// A null control or empty text leaves the control as it is; errors while setting Text are
        /// swallowed.
        /// </summary>
        public static void Traduci(Control ctrl, string Text)
        {
            if (ctrl == null || string.IsNullOrEmpty(Text))
                return;
            try
            {
                ctrl.Text = Traduci(Text);
            }
            catch { }
        }

        /// <summary>
        /// Same as the Control overload, but for menu and toolbar items.
        /// </summary>
        public static void Traduci(ToolStripItem item, string Text)
        {
            if (item == null || string.IsNullOrEmpty(Text))
                return;
            try { item.Text = Traduci(Text); }
            catch { }
        }

        /// <summary>
        /// Like Traduci(key), but returns fallback instead of the key when there is no translation.
        /// </summary>
        public static string Traduci(string key, string fallback)
        {
            try
            {
                if (_manager != null && _manager._traduzioni.ContainsKey(key))
                    return _manager._traduzioni[key];
            }
            catch { }
            return fallback;
        }

        /// <summary>
        /// Esegue lo split della stringa passata, con 
        /// gestione delle parole delimiterate da "
        /// Fa uno split con laspazio come delimitatore.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="delimiters"></param>
        /// <returns></returns>
        public static string[] SplitQuoted(string text, string delimiters)
        {
            // Only space and tab ever separate tokens; the quoted branch is taken only when the
            // very first character is a quote.
            if (text == null) throw new ArgumentNullException("text", "text is null.");
            if (delimiters == null || delimiters.Length < 1)
                delimiters = " \t";

            char[] separator = new char[] { ' ', '\t' };
            int ARG_START = text.IndexOf('\"');
            string first, rest;


            //
            // Verifica se la stringa inizia con le virgolette,
            // verifica quindi se è presente un carattere \ prima
            // delle virgolette successive.
            // Considera valide anche le \\
            //
            if (ARG_START == 0)
            {
                // Searches for the closing quote, skipping any quote preceded by a backslash. For
                // "a\"b" x, the quote at index 3 follows a backslash and is skipped; the search
                // resumes at 4 and finds the closing quote at 5.
                int nextArgStart = 0;
                do
                {
                    nextArgStart = text.IndexOf('\"', nextArgStart + 1);
                    if (nextArgStart != -1)
                    {
                        // Escaped closing quote: the search goes on from the next character.
                        if (text[nextArgStart - 1] != '\\')
                            break;
                        else
                            continue;
                    }
                } while (nextArgStart != -1);

                // With no unescaped closing quote the method throws, and Init skips that line.
                if (nextArgStart == -1)
                    throw new Exception("Mancano \" di chiusura");

                // ARG_START is 0 here, so the length nextArgStart + 1 takes both quotes; in the
                // example above, first is the six characters "a\"b".
                first = text.Substring(ARG_START, (nextArgStart + 1));
            }
            else
                first = text.Split(separator)[0];
            // Skips first plus one separator character. If nothing follows first, Substring throws
            // ArgumentOutOfRangeException, which is why single-token lines are rejected.
            rest = text.Substring(first.Length + 1).Trim();

            if (first.StartsWith("\"") && first.EndsWith("\""))
                first = first.Substring(1, first.Length - 2);

            // Quotes around the rest are removed only when it both starts and ends with one; inner
            // characters, including escaped quotes, are kept for AddTraduzione to unescape.
            if (rest.StartsWith("\"") && rest.EndsWith("\""))
                rest = rest.Substring(1, rest.Length - 2);

            ArrayList list = new ArrayList();
            list.Add(first);
            list.Add(rest);
            return (string[])list.ToArray(typeof(string));
        }

        /// <summary>
        /// Shared instance read by the static lookups; it stays null until Init or the two-argument
        /// InitTraduzioni runs, and each such call replaces it.
        /// </summary>
        private static TranslateManager _manager = null;
        /// <summary>
        /// Stays "IT" until InitTraduzioni reaches its final step.
        /// </summary>
        public static string LanguageCode { get; private set; } = "IT";

        /// <summary>
        /// Inizializza le traduzioni con Translate.Dll/Mdb
        /// </summary>
        /// <param name="mdbPath"></param>
        /// <param name="languageCode"></param>
        public static bool InitTraduzioni(string mdbPath, ref string languageCode, bool promptLanguage, TranslateManager target)
        {
            // Returns false without touching target when target is null or the database file is
            // absent.
            if (target == null)
                return false;

            System.Diagnostics.Trace.WriteLine("MdbPath " + mdbPath);
            if (string.IsNullOrEmpty(mdbPath) || !File.Exists(mdbPath))
                return false;


            IntPtr itfhandle = IntPtr.Zero;
            ITranslate translate = null;
            bool newDLL = false;

            try
            {
                // Tries the "ITranslate.2" interface first. If it is found, the load uses
                // initAccess and getMsgW; otherwise it falls back to "ITranslate", which uses Init
                // with a connection string and extractMsgFile.
                TranslateDll.get_InstanceByName("ITranslate.2", out itfhandle);
                if (itfhandle != IntPtr.Zero)
                    newDLL = true;

                else
                {
                    TranslateDll.get_InstanceByName("ITranslate", out itfhandle);
                }

                // When neither interface is found, the exception is caught below and the method
                // returns false.
                if (itfhandle == IntPtr.Zero)
                {
                    System.Diagnostics.Trace.WriteLine("Non trovata l'interfaccia ITranslate");
                    throw new Exception("Non trovata l'interfaccia ITranslate");
                }

                // Wraps the raw pointer in a runtime callable wrapper; the raw pointer is still
                // released in finally.
                translate = Marshal.GetObjectForIUnknown(itfhandle) as ITranslate;

                if (translate != null)
                {
                    // languageCode is passed by ref, so the caller also sees the "IT" default.
                    if (string.IsNullOrEmpty(languageCode))
                        languageCode = "IT";


                    TDllOperationResult res = TDllOperationResult.TDllNone;

                    if (newDLL)
                    {
                        System.Diagnostics.Trace.WriteLine("Metodo nuovo");
                        translate.initAccess(mdbPath, false);
                        System.Diagnostics.Trace.WriteLine("Init completed");
                    }
                    else
                    {
                        // Builds a Jet OLE DB connection string pointing at the database file.
                        res = translate.Init("Provider=Microsoft.Jet.OLEDB.4.0;" +
                                        "Data Source=" + mdbPath + ";Persist Security Info=False");

                        if (res != TDllOperationResult.TDllSuccess)
                        {
                            // The message template is itself passed through Traduci, using
                            // whatever shared translations are loaded at this moment.
                            throw new Exception(string.Format(Traduci("Attenzione: si e' verificato un errore nella verifica connessione DB. Dettagli: {0}"), translate.GetLastError()));
                        }
                    }



                    string selectedLang = string.Empty;

                    if (promptLanguage)
                    {
                        // The native dialog writes the chosen code into a 50-character buffer. A
                        // non-success result returns false before any translations are loaded.
                        StringBuilder sb = new StringBuilder(50);
                        res = translate.promptLanguage(IntPtr.Zero, "Language selection",
                            "Please select application language", sb, 50);
                        selectedLang = sb.ToString();
                        if (res != TDllOperationResult.TDllSuccess)
                            return false;

                    }

                    if (newDLL)
                    {
                        System.Diagnostics.Trace.WriteLine("getMsgW");
                        IStringListW ListStrKeysW = null, ListStrValuesW = null;
                        // An empty selection means the caller's languageCode is used.
                        translate.getMsgW(out ListStrKeysW, out ListStrValuesW, string.IsNullOrEmpty(selectedLang) ? languageCode : selectedLang);
                        System.Diagnostics.Trace.WriteLine("getMsgW2");
                        // target is cleared only after getMsgW has returned both lists.
                        target._traduzioni.Clear();

                        // Keys and values are parallel lists; each item is a pointer to a UTF-16
                        // string, read with PtrToStringUni.
                        for (int i = 0; i < ListStrKeysW.Count(); i++)
                        {
                            target.AddTraduzione(Marshal.PtrToStringUni((IntPtr)ListStrKeysW.Item(i)), Marshal.PtrToStringUni((IntPtr)ListStrValuesW.Item(i)));
                        }
                        // On this path success is set outright once the loop finishes.
                        res = TDllOperationResult.TDllSuccess;
                        System.Diagnostics.Trace.WriteLine("getMsg3");

                    }
                    else
                    {
                        // Tenta di usare le traduzioni in UTF16, altrimenti ripiega su quelle in ANSI
                        string logFileName = Path.Combine(Path.GetDirectoryName(mdbPath), "TGeO.Msg");
                        // extractMsgFile writes TGeO.Msg beside the database. If TGeO.WMsg exists
                        // there, it is read as UTF-8 instead; otherwise TGeO.Msg is read with the
                        // default code page. res stays the extract result either way.
                        string wLogFileName = Path.Combine(Path.GetDirectoryName(mdbPath), "TGeO.WMsg");
                        res = translate.extractMsgFile(IntPtr.Zero, string.IsNullOrEmpty(selectedLang) ? languageCode : selectedLang, logFileName);
                        if (System.IO.File.Exists(wLogFileName))
                        { target._traduzioni.Clear(); Init(wLogFileName, true, target); }
                        else
                        { target._traduzioni.Clear(); Init(logFileName, false, target); }
                    }
                    // The chosen language replaces the caller's code only after success. On the
                    // newDLL path, res is set to success once the translations are loaded.
                    if (!string.IsNullOrEmpty(selectedLang) && res == TDllOperationResult.TDllSuccess)
                        languageCode = selectedLang;

                    // Set on every path that gets this far, even when res is not success.
                    LanguageCode = languageCode;
                    return res == TDllOperationResult.TDllSuccess;
                }
                else
                    throw new Exception("Impossibile estrarre ITranslate");
            }
            catch (Exception ex)
            {
                try
                {
                    System.Diagnostics.Trace.WriteLine("Translate DLL error " + ex.Message + " :" + translate.GetLastError());
                    if (translate != null)
                        Logger.Warning("Translate DLL error :" + translate.GetLastError());
                }
                catch { }
                // Writes every init failure to both the trace output and Logger before returning
                // false.
                System.Diagnostics.Trace.WriteLine("Translate init error :" + ex.Message);
                Logger.Warning("Translate init error :" + ex.Message);
                return false;
            }
            finally
            {
                // Release drops one reference on the raw pointer; the wrapper from
                // GetObjectForIUnknown holds its own reference.
                if (itfhandle != IntPtr.Zero)
                {
                    try
                    {
                        Marshal.Release(itfhandle);
                    }
                    catch { }
                    finally
                    {
                        itfhandle = IntPtr.Zero;
                    }
                }
                // Creating and disposing a BorlandDLL resets the floating-point state after the
                // native calls, on every exit path.
                try { using (new BorlandDLL()) { } }
                catch { }
            }
        }

        /// <summary>
        /// Needs "ITranslate.2" with no fallback, and the object must implement both ITranslate and
        /// ISetupTranslate2. It passes the language and the database folder to SetupConfig2,
        /// without touching _manager or LanguageCode.
        /// </summary>
        public static bool SetLinguaAmbiente(string mdbPath, string languageCode)
        {
            if (string.IsNullOrEmpty(mdbPath) || !File.Exists(mdbPath))
                return false;


            IntPtr itfhandle = IntPtr.Zero;
            ITranslate translate = null;
            ISetupTranslate2 setup = null;

            try
            {
                TranslateDll.get_InstanceByName("ITranslate.2", out itfhandle);
                if (itfhandle == IntPtr.Zero)
                {
                    throw new Exception("Non trovata l'interfaccia ITranslate");
                }

                object o = Marshal.GetObjectForIUnknown(itfhandle);
                translate = o as ITranslate;
                setup = o as ISetupTranslate2;
                if (translate != null && setup != null)
                {
                    if (string.IsNullOrEmpty(languageCode))
                        languageCode = "IT";

                    translate.initAccess(mdbPath, true);
                    FileInfo fi = new FileInfo(mdbPath);
                    return setup.SetupConfig2(IntPtr.Zero, languageCode, fi.Directory.FullName) == TDllOperationResult.TDllSuccess;
                }
                throw new Exception("Impossibile estrarre ITranslate");
            }
            catch (Exception ex)
            {
                try
                {
                    if (translate != null)
                        Logger.Warning("Translate DLL error :" + translate.GetLastError());
                }
                catch { }
                Logger.Warning("Translate init error :" + ex.Message);
                return false;
            }
            finally
            {
                if (itfhandle != IntPtr.Zero)
                {
                    try
                    {
                        Marshal.Release(itfhandle); 
                    }
                    catch { }
                    finally
                    {
                        itfhandle = IntPtr.Zero;
                    }
                }
                try { using (new BorlandDLL()) { } }
                catch { }
            }
        }

        /// <summary>
        /// Converts each char to one byte with Convert.ToByte; "Ab" gives {65, 98}. A char above
        /// 255 throws OverflowException.
        /// </summary>
        public static byte[] ToByteArray(string value)
        {
            char[] theChars = value.ToCharArray();
            byte[] newBytes = new byte[theChars.Length];
            for (int i = 0; i < theChars.Length; i++)
            {
                newBytes[i] = Convert.ToByte(theChars[i]);
            }

            return newBytes;
        }

        /// <summary>
        /// Maps language code to description. It returns an empty dictionary for a missing file, a
        /// non-success result or an early error.
        /// </summary>
        public static Dictionary<string,string> GetListaLingue(string mdbPath)
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(mdbPath) || !File.Exists(mdbPath))
                return res;


            IntPtr itfhandle = IntPtr.Zero;
            ITranslate translate = null;

            try
            {
                TranslateDll.get_InstanceByName("ITranslate.2", out itfhandle);
                if (itfhandle == IntPtr.Zero)
                {
                    throw new Exception("Non trovata l'interfaccia ITranslate");
                }

                object o = Marshal.GetObjectForIUnknown(itfhandle);
                translate = o as ITranslate;
                if (translate != null)
                {
                    translate.initAccess(mdbPath, true);
                    IStringListW keys, descrs;
                    TDllOperationResult result = translate.GetLanguagesW(out keys, out descrs);

                    if (result == TDllOperationResult.TDllSuccess)
                    {
                        for (int i = 0; i < keys.Count(); i++)
                        {
                            // A duplicate code makes Add throw; the catch then returns the
                            // dictionary as filled up to that point.
                            string key = keys.ItemBstr(i);
                            string descr = descrs.ItemBstr(i);
                            res.Add(key, descr);
                        }
                    }
                    return res;
                }
                throw new Exception("Impossibile estrarre ITranslate");
            }
            catch (Exception ex)
            {
                try
                {
                    if (translate != null)
                        Logger.Warning("Translate DLL error :" + translate.GetLastError());
                }
                catch { }
                Logger.Warning("Translate init error :" + ex.Message);
                return res;
            }
            finally
            {
                if (itfhandle != IntPtr.Zero)
                {
                    try
                    {
                        Marshal.Release(itfhandle);
                    }
                    catch { }
                    finally
                    {
                        itfhandle = IntPtr.Zero;
                    }
                }
                try { using (new BorlandDLL()) { } }
                catch { }
            }
        }

        /// <summary>
        /// Replaces _manager before loading. On failure the shared instance stays empty or partly
        /// filled, and Traduci falls back to keys.
        /// </summary>
        public static bool InitTraduzioni(string mdbPath, ref string languageCode, bool promptLanguage)
        {
            _manager = new TranslateManager();
            return InitTraduzioni(mdbPath, ref languageCode, promptLanguage, _manager);
        }
    }
}
