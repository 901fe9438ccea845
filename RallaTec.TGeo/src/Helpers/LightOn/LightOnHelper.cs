/*
 * Controls one external process and talks to it over a pipe object. AvviaLightOn starts the newest
 * qualifying executable with "-tgeopipe" and creates a pipe for that process ID. WaitForReady then
 * polls until the pipe connects and registers PipeCallback for incoming lines. GoRender sends
 * add_ambiente and add_composizione commands, an optional set_progetto, and finally "go".
 * PipeCallback stores attached objects, resets state on PIPEQUIT, and raises reported windows to
 * the front. Shutdown and Kill end the process, and every state change goes through reset on the
 * single shared instance exposed by Instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using RallaTec.Metron.Pipes;
using RallaTec.Metron.Win32;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Helpers.LightOn
{
    public class LightOnHelper
    {
        /// <summary>
        /// This is the process started by AvviaLightOn, or null when none is tracked. AvviaLightOn,
        /// GoRender and WaitForReady check HasExited on it before use.
        /// </summary>
        private Process lightOnProcess;
        /// <summary>
        /// The pipe is created in AvviaLightOn for the new process ID. PipeCallback acts on
        /// PIPEQUIT and hwnd replies only when their sender is this exact object, so lines from a
        /// replaced or cleared pipe are ignored.
        /// </summary>
        private PipeLightOn pipeLightOn;
        private Library _library;
        /// <summary>
        /// This flag becomes true once GoRender sends "go", and any reset clears it again.
        /// </summary>
        private bool inEdit;

        /// <summary>
        /// Raised from PipeCallback after an attached object has been stored, with that object's
        /// PreventivoKey and false. Exceptions thrown by handlers are swallowed.
        /// </summary>
        public static event AppHelper.PrevRefreshRequestHandler OnPrevUpdated;

        /// <summary>
        /// Always returns the object created in the static field _helper. The constructor is
        /// protected, so outside code reaches the helper only through this property.
        /// </summary>
        public static LightOnHelper Instance
        {
            get { return _helper; }
        }

        private IntPtr lightonWindowHandle = IntPtr.Zero;
        /// <summary>
        /// This holds the ID of the last started process, or -1 when none is tracked; it is the
        /// value used to build the pipe.
        /// </summary>
        private int lightonPID = -1;

        protected LightOnHelper()
        {
        }

        /// <summary>
        /// Stores the library that PipeCallback needs before it can store attachments, and clears
        /// any tracked process and pipe.
        /// </summary>
        public void Init(Library library)
        {
            _library = library;
            reset();
        }

        /// <summary>
        /// Only drops references; it neither closes the pipe nor stops the process. That is why
        /// Shutdown copies the pipe and builds its killer before calling this.
        /// </summary>
        protected void reset()
        {
            lightOnProcess = null;
            lightonWindowHandle = IntPtr.Zero;
            lightonPID = -1;
            pipeLightOn = null;
            inEdit = false;
        }

        public bool InEdit
        {
            get { return inEdit; }
        }

        /// <summary>
        /// Called by the pipe for each received line once WaitForReady has registered it; sender is
        /// the pipe that delivered the line. The three prefix checks are independent and
        /// case-insensitive.
        /// </summary>
        private void PipeCallback(string inputString, object sender)
        {
            inputString = inputString.Trim();

            // Attachment notifications are parsed into an Oggetto and are handled only after Init
            // has supplied a library.
            if (inputString.Trim().ToUpperInvariant().StartsWith("[NTFY] ALLEGA") && _library != null)
            {
                bool esito;
                Oggetto oggetto = AppHelper.ParseComandoAllega(inputString, out esito);
                if (oggetto != null)
                {
                    oggetto.bDaMetron = true;
                    // Both IDs are needed for the PreventivoKey. An object lacking either one is
                    // parsed but neither stored nor announced.
                    if (!string.IsNullOrEmpty(oggetto.sPreventivoId) && !string.IsNullOrEmpty(oggetto.sPostazioneId))
                    {
                        PreventivoKey chiave = new PreventivoKey(oggetto.sPreventivoId, oggetto.sPostazioneId);
                        OggettoHelper.OggettoAllegaSubito(oggetto, chiave, _library, null);
                        // Handler exceptions are swallowed here so they do not escape the pipe
                        // callback.
                        try
                        {
                            if (OnPrevUpdated != null)
                            {
                                OnPrevUpdated(this, chiave, false);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // PIPEQUIT from the current pipe clears all state. The next AvviaLightOn call
            // therefore starts a new process.
            if (inputString.Trim().ToUpperInvariant().StartsWith("PIPEQUIT") && sender != null && sender == (object)pipeLightOn)
            {
                reset();
            }

            // This is the reply to the "? hwnd" request sent by BringToFront. For example, "[?
            // HWND] 132456" yields handle 132456, which is raised only if it is still a window.
            if (inputString.Trim().ToUpperInvariant().StartsWith("[? HWND]") && sender != null && sender == (object)pipeLightOn)
            {
                try
                {
                    // The pattern must match the whole line: the tag, whitespace, digits only,
                    // then optional trailing whitespace. Lines with anything else after the number
                    // are ignored.
                    Regex regexHandle = new Regex("^\\[\\? hwnd\\]\\s+(?<handle>(\\d+))\\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                    if (regexHandle.IsMatch(inputString))
                    {
                        string handleText = regexHandle.Match(inputString).Result("${handle}");
                        try
                        {
                            // Convert.ToInt32 throws on numbers beyond the int range, such as
                            // 99999999999. The inner catch swallows that, so such replies do
                            // nothing.
                            IntPtr handle = new IntPtr(Convert.ToInt32(handleText));
                            if (handle != IntPtr.Zero && Methods.IsWindow(handle))
                            {
                                ProcessUtils.MandaInPrimoPiano(handle);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns false without sending anything when the list is empty or the process or pipe is
        /// not live. Otherwise it picks the project row and the most recently updated other row,
        /// groups the rows by Ambiente, and sends environment, composition and project commands
        /// before "go". On return, totNonValidi counts environments skipped as invalid, and
        /// totLWCaricati counts every "lw.gz" object found in valid environments.
        /// </summary>
        public bool GoRender(List<dsPreventivi.preventiviRow> preventivi, Library lib, ref int totNonValidi, ref int totLWCaricati)
        {
            // Both counters are zeroed first, so they read 0 even after an early return.
            totNonValidi = 0;
            totLWCaricati = 0;

            if (preventivi == null || preventivi.Count == 0 || lightOnProcess == null || lightOnProcess.HasExited || pipeLightOn == null || !pipeLightOn.Connected())
            {
                return false;
            }

            // The starting value of -1 lets any tick of 0 or more win. With ticks 5, 9 and 9, the
            // first row with 9 is chosen because the test is strict, so ties keep the earlier row.
            int versioneMax = -1;
            dsPreventivi.preventiviRow ultimoModificato = null;
            dsPreventivi.preventiviRow progetto = null;
            dsPreventivi.oggettiRow salvataggioProgetto = null;

            using (ReplicationManager replicationManager = lib.CreaReplicationManager())
            {
                foreach (dsPreventivi.preventiviRow preventivo in preventivi)
                {
                    // Rows flagged progetto are not ranked; if several are flagged, the last one
                    // wins.
                    if (preventivo.progetto)
                    {
                        progetto = preventivo;
                    }
                    else
                    {
                        PreventivoVersion versione = replicationManager.getPrevVersion(new PreventivoKey(preventivo.preventivo_id, preventivo.postazione_id));
                        if (versione.UpdateVersion.VersionTick > versioneMax)
                        {
                            ultimoModificato = preventivo;
                            versioneMax = versione.UpdateVersion.VersionTick;
                        }
                    }
                }
            }

            // The last "lw.save.gz" object of the project wins. When one is found, per-preventivo
            // saves are skipped at the check below.
            if (progetto != null)
            {
                using (dsPreventivi.oggettiDataTable oggettiProgetto = new dsPreventivi.oggettiDataTable())
                {
                    lib.TGeoDA.TblAdapterOggettiFillByPreventivoId(oggettiProgetto, progetto.preventivo_id, progetto.postazione_id, false);
                    foreach (dsPreventivi.oggettiRow oggetto in oggettiProgetto)
                    {
                        if (!oggetto.IstipoNull() && oggetto.tipo.Equals("lw.save.gz", StringComparison.InvariantCultureIgnoreCase))
                        {
                            salvataggioProgetto = oggetto;
                        }
                    }
                }
            }

            // Moves the most recently updated row to index 0 of the list handed to Split. The
            // caller's list is modified in place.
            if (ultimoModificato != null)
            {
                preventivi.Remove(ultimoModificato);
                preventivi.Insert(0, ultimoModificato);
            }

            int ambientiInviati = 0;
            int composizioniInviate = 0;
            Dictionary<Ambiente, PreventiviDispatcher> perAmbiente = PreventiviDispatcher.Split(preventivi);

            foreach (Ambiente ambiente in perAmbiente.Keys)
            {
                // An environment without a valid configuration sends none of its rows and is
                // counted in totNonValidi. For valid environments, the continue below skips that
                // count.
                if (ambiente.Lighton != null && ambiente.Lighton.isLightOnValid)
                {
                    // Each argument is quoted: the visible name, LightOn4.ini inside the starting
                    // folder, and the executable path.
                    string comandoAmbiente = string.Format("add_ambiente \"{0}\" \"{1}\" \"{2}\"", ambiente.NomeVisibile, Path.Combine(ambiente.Lighton.StartingPath.FullName, "LightOn4.ini"), ambiente.Lighton.ExePath);
                    pipeLightOn.Send(comandoAmbiente);
                    ambientiInviati++;

                    foreach (dsPreventivi.preventiviRow preventivo in perAmbiente[ambiente].listaPreventivi)
                    {
                        // The temp folder is named after preventivo_id, so rows sharing an ID
                        // share a folder.
                        string cartellaTemp = Path.Combine(Path.GetTempPath(), preventivo.preventivo_id);
                        if (!Directory.Exists(cartellaTemp))
                        {
                            Directory.CreateDirectory(cartellaTemp);
                        }

                        using (dsPreventivi.oggettiDataTable oggetti = new dsPreventivi.oggettiDataTable())
                        {
                            lib.TGeoDA.TblAdapterOggettiFillByPreventivoId(oggetti, preventivo.preventivo_id, preventivo.postazione_id, false);
                            dsPreventivi.oggettiRow composizione = null;
                            dsPreventivi.oggettiRow salvataggio = null;

                            // If several objects match a type, the last matching object of that
                            // type is the one sent.
                            foreach (dsPreventivi.oggettiRow oggetto in oggetti)
                            {
                                if (!oggetto.IstipoNull() && oggetto.tipo.Equals("lw.gz", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    composizione = oggetto;
                                    totLWCaricati = totLWCaricati + 1;
                                }
                                if (salvataggioProgetto == null && !oggetto.IstipoNull() && oggetto.tipo.Equals("lw.save.gz", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    salvataggio = oggetto;
                                }
                            }

                            string fileComposizione = string.Empty;
                            string fileSalvataggio = string.Empty;
                            // A preventivo without an "lw.gz" object sends nothing and is not
                            // counted. Its save is exported only together with a composition.
                            if (composizione != null)
                            {
                                fileComposizione = Path.Combine(cartellaTemp, composizione.nome);
                                lib.TGeoDA.OggettoEsporta(fileComposizione, composizione.oggetto_id, null);
                                if (salvataggio != null)
                                {
                                    fileSalvataggio = Path.Combine(cartellaTemp, salvataggio.nome);
                                    lib.TGeoDA.OggettoEsporta(fileSalvataggio, salvataggio.oggetto_id, null);
                                }
                                // When there is no save, fileSalvataggio stays empty, so the
                                // command always has five quoted arguments and the last may be "".
                                string comandoComposizione = string.Format("add_composizione \"{0}\" \"{1}\" \"{2}\" \"{3}\" \"{4}\"", ambiente.NomeVisibile, preventivo.preventivo_id, preventivo.postazione_id, fileComposizione, fileSalvataggio);
                                pipeLightOn.Send(comandoComposizione);
                                composizioniInviate++;
                            }
                        }
                    }
                    continue;
                }
                totNonValidi = totNonValidi + 1;
            }

            // If no environment or no composition was sent, the method returns false after any
            // commands already sent. "go" is not sent and inEdit stays false.
            if (ambientiInviati == 0)
            {
                return false;
            }
            if (composizioniInviate == 0)
            {
                return false;
            }

            if (progetto != null)
            {
                string fileProgetto = string.Empty;
                if (salvataggioProgetto != null)
                {
                    // The project save goes into the project's temp folder, which is created here
                    // if it does not exist yet.
                    string cartellaProgetto = Path.Combine(Path.GetTempPath(), progetto.preventivo_id);
                    if (!Directory.Exists(cartellaProgetto))
                    {
                        Directory.CreateDirectory(cartellaProgetto);
                    }
                    fileProgetto = Path.Combine(cartellaProgetto, salvataggioProgetto.nome);
                    lib.TGeoDA.OggettoEsporta(fileProgetto, salvataggioProgetto.oggetto_id, null);
                }
                // set_progetto is sent even without a project save, with "" as its third argument.
                string comandoProgetto = string.Format("set_progetto \"{0}\" \"{1}\" \"{2}\" ", progetto.preventivo_id, progetto.postazione_id, fileProgetto);
                pipeLightOn.Send(comandoProgetto);
            }

            inEdit = true;
            pipeLightOn.Send("go");
            return true;
        }

        /// <summary>
        /// Asks the other side for its window handle. The reply is handled later by the hwnd branch
        /// of PipeCallback, and send failures are ignored.
        /// </summary>
        public void BringToFront()
        {
            if (pipeLightOn != null)
            {
                try
                {
                    pipeLightOn.Send("? hwnd");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns true at once while the tracked process is still running. Otherwise it starts the
        /// executable chosen by getLastLightOn, returning false if none qualifies, and replaces the
        /// pipe. The new pipe is not connected yet, so WaitForReady must follow.
        /// </summary>
        public bool AvviaLightOn()
        {
            if (lightOnProcess == null || lightOnProcess.HasExited)
            {
                LightOnInfo info = getLastLightOn();
                if (info == null)
                {
                    return false;
                }

                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = info.ExePath.FullName;
                startInfo.WorkingDirectory = info.StartingPath.FullName;
                startInfo.Arguments = "-tgeopipe";
                // Exceptions from Process.Start are not caught here and reach the caller.
                lightOnProcess = Process.Start(startInfo);
                lightonPID = lightOnProcess.Id;

                try
                {
                    if (pipeLightOn != null)
                    {
                        pipeLightOn.Close();
                    }
                }
                catch
                {
                }
                pipeLightOn = new PipeLightOn(lightonPID);
            }
            return true;
        }

        /// <summary>
        /// Retries InitPipe every 50 ms until it succeeds or the deadline passes, swallowing its
        /// exceptions. A timeout of 1000 allows about 20 attempts. Because the loop is a do-while,
        /// even a timeout of 0 or less makes one attempt.
        /// </summary>
        public bool WaitForReady(int timeoutMillis)
        {
            if (lightOnProcess == null || lightOnProcess.HasExited)
            {
                return false;
            }

            DateTime scadenza = DateTime.Now.AddMilliseconds(timeoutMillis);
            do
            {
                if (pipeLightOn != null && pipeLightOn.Connected())
                {
                    break;
                }
                try
                {
                    if (pipeLightOn.InitPipe(null, new ThreadCallback2(PipeCallback)))
                    {
                        break;
                    }
                }
                catch
                {
                }
                Thread.Sleep(50);
            } while (DateTime.Now < scadenza);

            // The final check also requires the process to be alive, so a connected pipe to an
            // exited process yields false.
            return lightOnProcess != null && !lightOnProcess.HasExited && pipeLightOn.Connected();
        }

        /// <summary>
        /// With a positive timeout and a pipe, it sends shutdown_save or shutdown_no_save through a
        /// local copy of the pipe and starts MetronKiller in the background. Otherwise it falls
        /// back to Kill. State is reset before sending, so AvviaLightOn can start a new process
        /// straight away.
        /// </summary>
        public void Shutdown(int millisTimeout, bool forceSave)
        {
            if (millisTimeout > 0 && pipeLightOn != null)
            {
                PipeLightOn pipe = pipeLightOn;
                // The killer is built before reset because reset nulls lightOnProcess.
                MetronHelper.MetronKiller killer = new MetronHelper.MetronKiller(lightOnProcess, millisTimeout);
                reset();
                try
                {
                    pipe.Send(forceSave ? "shutdown_save" : "shutdown_no_save");
                }
                catch
                {
                }
                killer.RunWorkerAsync();
                return;
            }
            Kill();
        }

        /// <summary>
        /// Kill errors, such as a process that has already exited, are ignored. With no tracked
        /// process, this only resets.
        /// </summary>
        public void Kill()
        {
            if (lightOnProcess != null)
            {
                pipeLightOn = null;
                try
                {
                    lightOnProcess.Kill();
                }
                catch
                {
                }
            }
            reset();
        }

        public static LightOnInfo getLastLightOn()
        {
            LightOnInfo migliore = null;
            FileVersionInfo versioneMigliore = null;

            foreach (Ambiente ambiente in AmbientiManager.Manager.AmbientiTutti)
            {
                if (ambiente.Lighton != null && ambiente.Lighton.isLightOnValid)
                {
                    if (migliore == null)
                    {
                        migliore = ambiente.Lighton;
                        versioneMigliore = FileVersionInfo.GetVersionInfo(ambiente.Lighton.ExePath.FullName);
                    }
                    else
                    {
                        FileVersionInfo versione = FileVersionInfo.GetVersionInfo(ambiente.Lighton.ExePath.FullName);
                        // The first clause replaces a current best that has no version
                        // information.
                        if (versione != null && versioneMigliore == null
                            || versione != null && versioneMigliore != null
                               && (versione.FileMajorPart > versioneMigliore.FileMajorPart
                                   || versione.FileMajorPart == versioneMigliore.FileMajorPart && versione.FileMinorPart > versioneMigliore.FileMinorPart
                                   || versione.FileMajorPart == versioneMigliore.FileMajorPart && versione.FileMinorPart == versioneMigliore.FileMinorPart && versione.FileBuildPart > versioneMigliore.FileBuildPart
                                   || versione.FileMajorPart == versioneMigliore.FileMajorPart && versione.FileMinorPart == versioneMigliore.FileMinorPart && versione.FileBuildPart == versioneMigliore.FileBuildPart && versione.FilePrivatePart > versioneMigliore.FilePrivatePart))
                        {
                            migliore = ambiente.Lighton;
                            versioneMigliore = versione;
                        }
                    }
                }
            }

            if (versioneMigliore == null)
            {
                return null;
            }
            if (versioneMigliore.FileMajorPart < 1 || versioneMigliore.FileMajorPart == 1 && versioneMigliore.FileMinorPart < 3)
            {
                return null;
            }
            return migliore;
        }

        protected static LightOnHelper _helper = new LightOnHelper();
    }

    public class LigntOnTimeoutException : Exception
    {
        public LigntOnTimeoutException()
        {
        }
    }
}
