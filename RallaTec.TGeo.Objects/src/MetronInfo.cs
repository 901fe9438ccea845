/*
 * Locates an installation from its executable path and starting folder, and reads the license
 * owner from an ini file beside the executable. It gets the license details by running
 * TFlexWrapper.exe and tells whether the install exists and is recent enough. In server mode the
 * working folder becomes a per-environment folder under local application data: StartingPath fills
 * it with copies of the install files on first access, and PostAggiuntaLicenza copies license.dat
 * back from it. The constructor ends with checkLicense, which reads StartingPath, so building an
 * instance in server mode already creates and fills that folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
namespace RallaTec.TGeo.Objects
{
        public class MetronInfo
        {
                #region strutture

                #endregion
                #region attributi

                private string m_exe_path;
                private string m_starting_path;
                private string m_owner;
                /// <summary>
                /// Filled by checkLicense from the JSON output of TFlexWrapper.exe and reset before
                /// each read, so it stays reset when license.dat is missing or every attempt
                /// returns nothing.
                /// </summary>
                public InfoLicenza m_licenza;
                private Ambiente m_Amb;
                /// <summary>
                /// Set once StartingPath has copied the files in server mode, so later reads skip
                /// the copying; nothing clears it.
                /// </summary>
                private bool FilesIniCopiati = false;
                //questa indica che final Metron deve essere usata come modalità... Le cartelle di progetto al quale punterà metron saranno quelle specificate nell'ambiente
                private bool m_ModalitaServer = false;
                /// <summary>
                /// Splits the license user at its last '|' because the first group is greedy: for
                /// "ab|cd|EF", nome_utente is "ab|cd" and owner is "EF". A string without '|' does
                /// not match.
                /// </summary>
                protected static Regex regularEx = new Regex(@"(?<nome_utente>.*)\|(?<owner>.*)");
                #endregion
                #region proprietà
                #region cartelle di lavoro
                private String StartingFolderTGeo
                {
                        get
                        {
                                // In server mode the folder is built from the environment's
                                // CodAmbiente under LocalApplicationData, so m_Amb must be set.
                                // Otherwise it is the starting path given to the constructor or
                                // derived from the executable.
                                if (m_ModalitaServer)
                                {
                                        return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"IxteriaTGeo\" + m_Amb.CodAmbiente);
                                }
                                return m_starting_path;
                        }
                }
                /// <summary>
                /// Returns the starting path (metron install - where is metron.msg, we may run metron from anywhere)
                /// </summary>
                public DirectoryInfo StartingPath
                {
                        get
                        {
                                string sPath = StartingFolderTGeo;
                                // Runs only on the first read in server mode; creating the folder
                                // here also makes the later Exists check in isMetronValid succeed.
                                if (m_ModalitaServer && !FilesIniCopiati)
                                {
                                        if (!Directory.Exists(sPath))
                                        { Directory.CreateDirectory(sPath); }
                                        //copio e sovrascrivo i files di metron
                                        List<string> files = new List<string>()
                                        {
                                                Path.Combine(m_starting_path,"metron.msg"),
                                                Path.Combine(m_starting_path,"lgvendor.dll"),
                                                Path.Combine(m_starting_path,"license.dat"),
                                                Path.Combine(m_starting_path,"license.net"),
                                                Path.Combine(m_starting_path,"metron.ini"),
                                        };
                                        // These five files are always overwritten so the per-user
                                        // folder follows the install; source files that are
                                        // missing are skipped.
                                        foreach (string fpath in files)
                                        {
                                                if (File.Exists(fpath))
                                                {
                                                        FileInfo fi = new FileInfo(fpath);
                                                        File.Copy(fpath, Path.Combine(sPath, fi.Name), true);
                                                }
                                        }
                                        //nel caso dei dat, .INI, dovrò fare una copia, perchè il file può già esistere, senza sovrascrivere, in modo da mantenere coerenza del db, usando il DSN di metron, e evitando che questi file vengano sempre sovrascritti
                                        files.Clear();
                                        // Every .ini in the install folder, plus m4.dsk, is copied
                                        // only when absent from the target, so a file already
                                        // present there keeps its content.
                                        files.AddRange(Directory.GetFiles(m_starting_path, "*.ini"));
                                        files.Add(Path.Combine(m_starting_path, "m4.dsk"));
                                        foreach (string fpath in files)
                                        {
                                                if (File.Exists(fpath))
                                                {
                                                        FileInfo fi = new FileInfo(fpath);
                                                        string fiNew = Path.Combine(sPath, fi.Name);
                                                        if (!File.Exists(fiNew))
                                                        { File.Copy(fpath, fiNew); }
                                                }
                                        }
                                        // Points the Label keys install_locale and path_locale of
                                        // the copied metron.ini at the per-user folder.
                                        IniFile exeFolderIniFile = new IniFile(Path.Combine(sPath, "metron.ini"));
                                        exeFolderIniFile.IniWriteValue("Label", "install_locale", sPath);
                                        exeFolderIniFile.IniWriteValue("Label", "path_locale", sPath);
                                        FilesIniCopiati = true;
                                }
                                return new DirectoryInfo(sPath);
                        }
                }
                /// <summary>
                /// Returns the path of the executable used
                /// </summary>
                public FileInfo ExePath
                {
                        get
                        {
                                // Builds a new FileInfo on each read, so Exists reflects the disk
                                // at that moment. A null or empty path makes the constructor
                                // throw, which isMetronValid avoids by checking the string first.
                                return new FileInfo(m_exe_path);
                        }
                }
                #endregion

                #region info metron
                /// <summary>
                /// stringa licenza
                /// </summary>
                public string Owner { get { return m_owner; } }
                #endregion
                public bool isMetronValid
                {
                        get
                        {
                                // Valid only when the executable path is set, the file exists and
                                // the starting folder exists. In server mode the last check goes
                                // through StartingPath and may trigger the copying.
                                if (string.IsNullOrEmpty(m_exe_path))
                                { return false; }
                                if (!ExePath.Exists)
                                {
                                        return false;
                                }

                                if (StartingPath.Exists == false)
                                { return false; }
                                return true;
                        }
                }
                /// <summary>
                /// Compares the reference version with the executable's file version component by
                /// component from the left; the first differing component decides.
                /// </summary>
                public bool IsVersioneCompatibile(string verRif)
                {
                        if (!isMetronValid)
                        { return false; }
                        string[] sVers = verRif.Split('.');
                        string[] sVersMet = System.Diagnostics.FileVersionInfo.GetVersionInfo(m_exe_path).FileVersion.Split('.');
                        try
                        {
                                int i = 0;
                                foreach (var item in sVers)
                                {
                                        int iMetron = Convert.ToInt16(sVersMet[i++]);
                                        int iControlled = Convert.ToInt16(item);
                                        if (iMetron < iControlled)
                                        { return false; }
                                        else if (iMetron > iControlled) { return true; }
                                }
                        }
                        catch { return false; }
                        return true;
                }
                #endregion

                #region costruttori e binding
                public MetronInfo(Ambiente amb, string exePath, string startingPath, bool ModalitaServer)
                {
                        // m_Amb and the mode must be set before checkLicense runs at the end,
                        // because checkLicense reads StartingPath.
                        m_Amb = amb;
                        m_ModalitaServer = ModalitaServer;
                        m_licenza.reset();
                        m_owner = string.Empty;
                        m_exe_path = exePath;
                        m_starting_path = startingPath;
                        // Without an explicit starting folder the executable's directory is used,
                        // so "dir\x.exe" gives "dir".
                        if (string.IsNullOrEmpty(m_starting_path) && (!string.IsNullOrEmpty(m_exe_path)))
                        {
                                m_starting_path = Path.GetDirectoryName(m_exe_path);
                        }
                        checkLicense();
                }
                public void PostAggiuntaLicenza()
                {
                        // Only in server mode, copies the per-user license.dat back into the
                        // install folder, overwriting the one there. In the other mode both
                        // folders are the same and nothing is done.
                        if (m_ModalitaServer)
                        {
                                File.Copy(System.IO.Path.Combine(StartingFolderTGeo, "license.dat"), System.IO.Path.Combine(m_starting_path, "license.dat"), true);
                        }
                }
                /// <summary>
                /// estrae la stringa del nome dell'utente che fa login
                /// </summary>
                /// <returns></returns>
                public string ParseLicenseUser()
                {
                        // Returns the part before the last '|' of the license user, or the whole
                        // user when it has no '|'.
                        Match m = regularEx.Match(m_licenza.m_user);
                        String res;
                        if (m.Success)
                        {
                                res = m.Result("${nome_utente}");
                        }
                        else
                        { res = m_licenza.m_user; }
                        return res;
                }
                /// <summary>
                /// estrae il nome dell'owner della licenza di metron
                /// </summary>
                /// <returns></returns>
                public string ParseLicenseOwner()
                {
                        // Returns the part after the last '|', or an empty string when the user
                        // has no '|'.
                        Match m = regularEx.Match(m_licenza.m_user);
                        string res = string.Empty;
                        if (m.Success)
                        {
                                res = m.Result("${owner}");
                        }
                        return res;
                }
                /// <summary>
                /// questa funzione scrive nel file di configurazione il campo codice
                /// </summary>
                /// <returns></returns>
                public string WriteRivendit()
                {
                        // Needs a valid license and a non-empty user; the user is cut to its first
                        // 20 characters.
                        if (m_licenza.IsValida() && !String.IsNullOrEmpty(ParseLicenseUser()))
                        {
                                string user = ParseLicenseUser();
                                if (user.Length > 20)
                                { user = user.Substring(0, 20); }
                                // rivendit.ini sits beside the executable. It is written only if
                                // it already exists and its [cliente] codice differs, but the
                                // shortened user is returned either way.
                                string filetmp = Path.Combine(ExePath.DirectoryName, "rivendit.ini");
                                if (File.Exists(filetmp))
                                {
                                        IniFile f = new IniFile(filetmp);
                                        var curV = f.IniReadValue("cliente", "codice");
                                        if (string.Equals(user, curV) == false)
                                        { f.IniWriteValue("cliente", "codice", user); }
                                }
                                return user;
                        }
                        return string.Empty;
                }
                /// <summary>
                /// treka il path directory della cartella se possibile da un path relativo 
                /// </summary>
                /// <param name="StartDir"></param>
                /// <param name="path"></param>
                /// <returns></returns>
                public static string GetRealPath(string StartDir, string path)
                {
                        // Blank input gives an empty string, and a rooted path is returned trimmed
                        // but not normalized. A relative path is combined with StartDir and
                        // normalized, so StartDir "C:\a\b" with "..\c" gives "C:\a\c".
                        if ((String.IsNullOrWhiteSpace(path) == true))
                        { return string.Empty; }
                        path = path.Trim();
                        if (Path.IsPathRooted(path))
                        { return path; }
                        return Path.GetFullPath(Path.Combine(StartDir, path));
                }
                #endregion

                /// <summary>
                /// metodo per scaricare licenza da tflexwrap
                /// </summary>
                public void checkLicense()
                {
                        // Clears earlier results first, so a failed read leaves an empty owner and
                        // a reset license rather than stale values.
                        m_licenza.reset();
                        m_owner = string.Empty;
                        //get owner
                        try
                        {
                                // The owner comes from the [init] owner key of jaldator.ini beside
                                // the executable, falling back to rallatec.ini when the first is
                                // missing or empty. It is upper-cased, and any exception leaves it
                                // empty.
                                string sownerfile = Path.Combine(Path.GetDirectoryName(m_exe_path), "jaldator.ini");
                                if (File.Exists(sownerfile))
                                {
                                        IniFile ownerfile = new IniFile(sownerfile);
                                        m_owner = ownerfile.IniReadValue("init", "owner");
                                }
                                if (string.IsNullOrEmpty(m_owner))//controlla per nome vecchio
                                {
                                        sownerfile = Path.Combine(Path.GetDirectoryName(m_exe_path), "rallatec.ini");
                                        if (File.Exists(sownerfile))
                                        {
                                                IniFile ownerfile = new IniFile(sownerfile);
                                                m_owner = ownerfile.IniReadValue("init", "owner");
                                        }
                                }
                                if (m_owner is null) m_owner = string.Empty; else m_owner = m_owner.ToUpperInvariant();
                        }
                        catch { m_owner = string.Empty; }
                        // The license file is looked for in the working folder, so in server mode
                        // this reads the per-user copy; without the file the license stays reset.
                        string licfile = System.IO.Path.Combine(StartingPath.FullName, "license.dat");
                        if (!File.Exists(licfile)) return;
                        // Makes up to four attempts. The first non-empty standard output is parsed
                        // as JSON and ends the loop, while an empty output waits one second before
                        // the next try, so a total failure costs about four seconds.
                        for (int i = 0; i < 4; i++)
                        {
                                using (Process lic = new Process())
                                {
                                        lic.StartInfo.FileName = "TFlexWrapper.exe";
                                        lic.StartInfo.Arguments = "-file \"" + licfile + "\" -feature M4";
                                        Trace.WriteLine("-file \"" + licfile + "\" -feature M4");

                                        lic.StartInfo.UseShellExecute = false;
                                        lic.StartInfo.RedirectStandardOutput = true;
                                        lic.StartInfo.CreateNoWindow = true;
                                        lic.Start();
                                        string output = lic.StandardOutput.ReadToEnd();
                                        if (!string.IsNullOrEmpty(output))
                                        {
                                                m_licenza = JsonConvert.DeserializeObject<InfoLicenza>(output);
                                                // Spaces are removed from the user, so the '|' split
                                                // and the 20-character cut in WriteRivendit work on
                                                // the compact form.
                                                m_licenza.m_user = m_licenza.m_user.Replace(" ", "");
                                                break;
                                        }
                                }
                                System.Threading.Thread.Sleep(1000);
                        }
                }


        }
}
