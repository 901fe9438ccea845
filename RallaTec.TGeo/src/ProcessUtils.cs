using System;
using System.Diagnostics;
using System.IO;
using RallaTec.Metron.Win32;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Processes and windows: the single-copy check of the start, bringing a window forward,
    /// the processes of Metron and the programs that TGeo launches.
    /// </summary>
    public static class ProcessUtils
    {
        /// <summary>
        /// False when another copy of this program, of the same user, already shows its window:
        /// hwndPrevious then holds that window. True when no such window is found (this copy is
        /// the only one, or the other has no window yet).
        /// </summary>
        public static bool CheckIstanzaSingola(out IntPtr hwndPrevious)
        {
            hwndPrevious = IntPtr.Zero;
            using (Process current = Process.GetCurrentProcess())
            {
                string exe = GetMainModuleFileName(current, 1024);
                foreach (Process p in Process.GetProcessesByName(current.ProcessName))
                {
                    using (p)
                    {
                        if (p.Id == current.Id || !IsCurrentUserProcess(p))
                            continue;
                        if (!string.Equals(GetMainModuleFileName(p, 1024), exe, StringComparison.InvariantCultureIgnoreCase))
                            continue;
                        IntPtr hwnd = p.MainWindowHandle;
                        if (hwnd != IntPtr.Zero)
                        {
                            hwndPrevious = hwnd;
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Brings the window forward.
        /// </summary>
        public static void MandaInPrimoPiano(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            Methods.SetForegroundWindow(handle);
        }

        /// <summary>
        /// The full path of the process's executable; empty when it cannot be read (a process of
        /// another user, or one that has ended). maxLength bounds the path read.
        /// </summary>
        public static string GetMainModuleFileName(Process process, int maxLength)
        {
            try
            {
                string fileName = process.MainModule.FileName;
                return fileName.Length > maxLength ? fileName.Substring(0, maxLength) : fileName;
            }
            catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException || ex is NotSupportedException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// True when the process runs in the session of this program.
        /// </summary>
        public static bool IsCurrentUserProcess(Process process)
        {
            try
            {
                using (Process current = Process.GetCurrentProcess())
                    return process.SessionId == current.SessionId;
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is NotSupportedException || ex is PlatformNotSupportedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the program from its own folder; with wait, returns when it has ended.
        /// </summary>
        public static void LaunchCommandLineApp(string filePath, bool wait)
        {
            var info = new ProcessStartInfo(filePath)
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(filePath)),
            };
            using (Process p = Process.Start(info))
            {
                if (wait && p != null)
                    p.WaitForExit();
            }
        }

        /// <summary>
        /// Opens the folder that holds the file, with the file selected where the shell allows it.
        /// </summary>
        public static void OpenFolder(string fileName)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start("explorer.exe", "/select,\"" + fileName + "\"");
            else
            {
                // Without a desktop opener (xdg-open) the folder is not shown and the job goes on.
                try { Process.Start(new ProcessStartInfo(folder) { UseShellExecute = true }); }
                catch (System.ComponentModel.Win32Exception) { }
            }
        }
    }
}
