/*
 * Checks for, installs and removes the ChiamaTGEO helper kept in a ChiamaTGEO folder under the
 * program start directory. The helper counts as present when its exe file exists. It counts as
 * installed when it is present and HKEY_CLASSES_ROOT also holds a non-empty default value for the
 * metronone shell open command. Install and Disinstalla run the folder's batch scripts elevated
 * through cmd.exe. They report only whether that process could be started and awaited.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using RallaTec.TGeo.Helpers;

namespace RallaTec.TGeo.EasyStore
{
    public class ChiamaTGeoManager
    {
        private static string CartellaExe { get { return Path.Combine(GlobalHelper.TGeoStartDir, "ChiamaTGEO"); } }
        private static string GetNomeExe { get {return Path.Combine(CartellaExe,@"ChiamaTGEO.exe"); } }
        private static string NomeInstall { get { return Path.Combine(CartellaExe,@"install.bat"); } }
        private static string NomeUninstall { get { return Path.Combine(CartellaExe, @"uninstall.bat"); } }
        public static bool IsPresente()
        {
            return File.Exists(GetNomeExe);
        }
        public static bool IsInstalled()
        {
            if (!IsPresente()) return false; 
            try
            {
                using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Default))
                {
                    using (RegistryKey subkey = key.OpenSubKey(@"metronone\shell\open\command"))
                    {
                        if (subkey == null) return false;
                        { 
                            // When the default value is missing, GetValue returns null and
                            // ToString throws; the catch turns that into false.
                            return !String.IsNullOrEmpty(subkey.GetValue(null).ToString());
                        }
                    }
                }
            }
            catch { return false; }
        }
        /// <summary>
        /// Runs the command line through cmd /C with the runas verb, which asks for elevation, and
        /// blocks until it ends. The exit code is ignored: the method returns false only when
        /// starting or waiting throws, for instance when elevation is refused.
        /// </summary>
        private static bool EseguiComeAdmin(string nomeexe)
        {
            ProcessStartInfo info = new ProcessStartInfo();
            info.CreateNoWindow = true;
            info.FileName = "cmd.exe";
            info.Verb = "runas";
            info.Arguments = @"/C "+ nomeexe;
            try
            {
                Process proc = new Process();
                proc.StartInfo = info;
                proc.Start();
                proc.WaitForExit();
            }
            catch (System.Exception)
            { return false; }
            return true;
        }
        public static bool Install()
        {
            if (IsInstalled()) return true;
            if (!IsPresente()) return false;
            if (!File.Exists(NomeInstall)) return false;
            // Wraps the whole command in an extra pair of quotes because cmd /C strips the outer
            // pair, which leaves the script path and the folder argument each quoted.
            return EseguiComeAdmin("\"\"" + NomeInstall + "\" \"" + CartellaExe + "\"\"");
        }
        public static bool Disinstalla()
        {
            if (!IsInstalled()) return true;
            // A missing uninstall script is reported as success, not failure.
            if (!File.Exists(NomeUninstall)) return true;
            return EseguiComeAdmin("\"\"" + NomeUninstall + "\"\"");
        }
    }
}
