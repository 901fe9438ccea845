using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;

using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Helpers.Metron
{
    public class TAggiorna
    {
        /// <summary>
        /// ProcessName has no extension, so ".exe" is stripped and both sides are lowered. Example:
        /// "PelnoroAggiorna.exe" matches "pelnoroaggiorna".
        /// </summary>
        static Process GetProcessRunning(string NomeFile)
        {
            return Array.Find(Process.GetProcesses(), p => p.ProcessName.ToLower() == NomeFile.ToLower().Replace(".exe", ""));
        }
        /// <summary>
        /// The updater is started only when no process with its name is running. Registry and start
        /// failures are swallowed.
        /// </summary>
        public static void ControllaEsecuzione()
        {
            if (GetProcessRunning("PelnoroAggiorna.exe") != null)
                return;
            try
            {
                // The 32-bit view makes 64-bit Windows read the keys that 32-bit installers write
                // under WOW6432Node.
                using (RegistryKey myKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using (RegistryKey tcAggiornaKey = myKey.OpenSubKey(@"Software\RallaTec S.r.l.\Aggiornamenti"))
                {
                    string tcAggiornaPath = Path.Combine(tcAggiornaKey.GetValue("path").ToString(), "PelnoroAggiorna.exe");
                    if (File.Exists(tcAggiornaPath))
                        Process.Start(tcAggiornaPath);
                }
            }
            catch { }
        }

        /// <summary>
        /// Empty string for a null or empty id, and for a missing key or value, because those
        /// exceptions are caught. The folder's existence is not checked.
        /// </summary>
        public static string GetFolder(string idApplicazione)
        {
            if (string.IsNullOrEmpty(idApplicazione))
                return string.Empty;
            try
            {
                using (RegistryKey myKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using (RegistryKey idKey = myKey.OpenSubKey(@"Software\RallaTec S.r.l.\" + idApplicazione))
                {
                    return idKey.GetValue("path").ToString();
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Null, not empty, when the key or "path" is missing or the folder does not exist.
        /// Registry exceptions are not caught here.
        /// </summary>
        public static string GetCartellaTXE()
        {
            using (RegistryKey myKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            using (RegistryKey idKey = myKey.OpenSubKey(@"Software\RallaTec S.r.l.\IxteriaTXE"))
            {
                if (idKey == null)
                    return null;
                object o = idKey.GetValue("path");
                if (o == null || !Directory.Exists(o.ToString()))
                    return null;
                return o.ToString();
            }
        }

        /// <summary>
        /// Same rules as GetCartellaTXE, for the IxteriaTCompl key.
        /// </summary>
        public static string GetCartellaIxteriaTCompl()
        {
            using (RegistryKey myKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            using (RegistryKey idKey = myKey.OpenSubKey(@"Software\RallaTec S.r.l.\IxteriaTCompl"))
            {
                if (idKey == null)
                    return null;
                object o = idKey.GetValue("path");
                if (o == null || !Directory.Exists(o.ToString()))
                    return null;
                return o.ToString();
            }
        }

        /// <summary>
        /// Each DWORD value equal to 999 under Aggiornamenti names an application key. An empty
        /// list is returned when Aggiornamenti is absent.
        /// </summary>
        public static List<Installazione> GetInstallazioni()
        {
            List<Installazione> ret = new List<Installazione>();

            using (RegistryKey myKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            using (RegistryKey tcAggiornaKey = myKey.OpenSubKey(@"Software\RallaTec S.r.l.\Aggiornamenti", RegistryKeyPermissionCheck.ReadSubTree))
            {
                if (tcAggiornaKey == null)
                    return ret;
                foreach (string name in tcAggiornaKey.GetValueNames())
                {
                    // Other value kinds are skipped, so Convert.ToInt32 only ever sees integers.
                    if (tcAggiornaKey.GetValueKind(name) == RegistryValueKind.DWord)
                    {
                        int objattivo = Convert.ToInt32(tcAggiornaKey.GetValue(name));
                        if (objattivo == 999)
                        {
                            // The value name is reused as the application's subkey name under the
                            // company key.
                            using (RegistryKey idKey = myKey.OpenSubKey(@"Software\RallaTec S.r.l.\" + name))
                            {
                                if (idKey == null)
                                    continue;
                                object o = idKey.GetValue("path");
                                if (o == null || !Directory.Exists(o.ToString()))
                                    continue;

                                Installazione inst = new Installazione(name, o.ToString());
                                // Existing folders without the TGEO ini files are left out.
                                if (inst.IsValidaTgeoUnico())
                                {
                                    Trace.WriteLine(string.Format("GetInstallazioni OK {0}", o));
                                    ret.Add(inst);
                                }
                            }
                        }
                    }
                }
            }
            return ret;
        }

    }

    /// <summary>
    /// Classe di supporto per gestire lo splitting dei preventivi tra ambienti differenti
    /// </summary>
    class PreventiviDispatcher
    {
        /// <summary>
        /// Ambiente a cui fanno riferimento i preventivi
        /// </summary>
        public Ambiente ambiente { get; set; }


        /// <summary>
        /// Lista dei preventivi di questo ambiente
        /// </summary>
        public List<dsPreventivi.preventiviRow> listaPreventivi { get; set; }
        /// <summary>
        /// Lista dei progetti all'interno dei preventivi
        /// </summary>
        public List<dsPreventivi.preventiviRow> listaProgetti { get; set; }

        /// <summary>
        /// Quotes are grouped by environment first. Projects are attached afterwards to every
        /// environment holding one of their quotes, so a project may appear in several dispatchers
        /// or none.
        /// </summary>
        public static Dictionary<Ambiente, PreventiviDispatcher> Split(List<dsPreventivi.preventiviRow> preventivi)
        {
            Dictionary<Ambiente, PreventiviDispatcher> dictPreventivi = new Dictionary<Ambiente, PreventiviDispatcher>();
            //Prima consideriamo i preventivi
            foreach (var prev in preventivi)
            {
                if (prev == null)
                    continue;
                //i preventivi non possono essere sciolti per essere splittati
                if (prev.progetto)
                    continue;


                // Rows without an environment are dropped from the result.
                Ambiente ambiente = AmbientiManager.Manager.getAmbiente(prev);
                if (ambiente == null)
                    continue;

                PreventiviDispatcher dispatcher = null;
                // Both lists are created together the first time an environment is seen.
                if (!dictPreventivi.ContainsKey(ambiente))
                {
                    dispatcher = new PreventiviDispatcher();
                    dictPreventivi[ambiente] = dispatcher;
                    dispatcher.listaPreventivi = new List<dsPreventivi.preventiviRow>();
                    dispatcher.listaProgetti = new List<dsPreventivi.preventiviRow>();
                }
                else
                {
                    dispatcher = dictPreventivi[ambiente];
                }

                //In questo caso inseriamo il preventivo sicuramente
                dispatcher.listaPreventivi.Add(prev);
            }

            //Ora gestiamo i progetti
            foreach (dsPreventivi.preventiviRow prog in preventivi)
            {
                if (prog == null || !prog.progetto)
                    continue;
                //Ho sicuramente un progetto e devo inserirlo all'interno del preventivo in cui è inserito
                foreach (var ambiente in dictPreventivi.Keys)
                {
                    // Only values are changed while Keys is enumerated. The dictionary itself is
                    // never modified.
                    var dispatcher = dictPreventivi[ambiente];
                    //Scorro i preventivi per vedere se il padre è in un preventivo
                    foreach (dsPreventivi.preventiviRow prev in dispatcher.listaPreventivi)
                    {
                        //Se il padre è nel preventivo corrente allora lo inserisco in questo dispatcher
                        if (!prev.progetto)
                        {
                            // The !progetto check skips projects added earlier to this same list.
                            if (prev.IsInProgettoRow(prog))
                            {
                                dispatcher.listaPreventivi.Add(prog);
                                dispatcher.listaProgetti.Add(prog);
                                // The break must follow the Add: continuing to enumerate
                                // listaPreventivi after changing it would throw
                                // InvalidOperationException. It also limits each project to one
                                // entry per dispatcher.
                                break;
                            }
                        }
                    }
                }
            }
            return dictPreventivi;
        }
    }
    class PreventiviDispatcherPrev
    {
        /// <summary>
        /// Ambiente a cui fanno riferimento i preventivi
        /// </summary>
        public Ambiente ambiente { get; set; }


        /// <summary>
        /// Lista dei preventivi di questo ambiente
        /// </summary>
        public List<Preventivo> listaPreventivi { get; set; }
        /// <summary>
        /// Lista dei progetti all'interno dei preventivi
        /// </summary>
        public List<Preventivo> listaProgetti { get; set; }

        /// <summary>
        /// Projects in the input are ignored. Each distinct ProgettoKey of a non-project quote is
        /// loaded once through lib instead.
        /// </summary>
        public static Dictionary<Ambiente, PreventiviDispatcherPrev> Split(List<Preventivo> preventivi, Library lib)
        {
            Dictionary<Ambiente, PreventiviDispatcherPrev> dictPreventivi = new Dictionary<Ambiente, PreventiviDispatcherPrev>();
            //Prima consideriamo i preventivi
            foreach (var prev in preventivi)
            {
                if (prev == null)
                    continue;
                //i preventivi non possono essere sciolti per essere splittati
                if (prev.Progetto)
                    continue;


                Ambiente ambiente = AmbientiManager.Manager.getAmbiente(prev);
                if (ambiente == null)
                    continue;

                PreventiviDispatcherPrev dispatcher = null;
                if (!dictPreventivi.ContainsKey(ambiente))
                {
                    dispatcher = new PreventiviDispatcherPrev();
                    dictPreventivi[ambiente] = dispatcher;
                    dispatcher.listaPreventivi = new List<Preventivo>();
                    dispatcher.listaProgetti = new List<Preventivo>();
                }
                else
                {
                    dispatcher = dictPreventivi[ambiente];
                }

                //In questo caso inseriamo il preventivo sicuramente
                dispatcher.listaPreventivi.Add(prev);
            }

            //Ora gestiamo i progetti
            foreach (var progKey in preventivi.Where(p => p != null && !p.Progetto && !p.ProgettoKey.IsNullOrEmpty()).Select(p => p.ProgettoKey).Distinct())
            {
                // Results that are null or not projects are skipped.
                var prog = lib.TGeoDA.CreatePreventivoFromPrevId(progKey.PreventivoId, progKey.PostazioneId, null);

                if (prog is null)
                    continue;
                if (!prog.Progetto)
                    continue;
                //Ho sicuramente un progetto e devo inserirlo all'interno del preventivo in cui è inserito
                foreach (var ambiente in dictPreventivi.Keys)
                {
                    var dispatcher = dictPreventivi[ambiente];
                    //Scorro i preventivi per vedere se il padre è in un preventivo
                    foreach (Preventivo prev in dispatcher.listaPreventivi)
                    {
                        //Se il padre è nel preventivo corrente allora lo inserisco in questo dispatcher
                        if (!prev.Progetto)
                        {
                            // Matching is by key rather than by row relation, as in the other
                            // Split.
                            if (prev.ProgettoKey == prog.Key)
                            {
                                dispatcher.listaPreventivi.Add(prog);
                                dispatcher.listaProgetti.Add(prog);
                                // The break must follow the Add, because listaPreventivi is being
                                // enumerated.
                                break;
                            }
                        }
                    }
                }
            }
            return dictPreventivi;
        }
    }
}
