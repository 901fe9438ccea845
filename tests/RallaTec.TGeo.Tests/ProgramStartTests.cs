using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using System.Linq;
using Xunit;

namespace RallaTec.TGeo.Tests
{
    /// <summary>
    /// The start without a window, run as the program is run: RallaTec.TGeo.exe -register writes
    /// the environment's settings file beside the ini and exits; a clear_all.ini or restart.ini in
    /// the working directory is consumed by the settings reset before that.
    /// </summary>
    public class ProgramStartTests : IDisposable
    {
        private readonly DirectoryInfo _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tgeo-start-" + Guid.NewGuid().ToString("N")));

        public void Dispose()
        {
            _dir.Delete(true);
        }

        /// <summary>
        /// Runs the program with -register for Azienda1.ini and returns its settings as written.
        /// </summary>
        private XElement Register(string argomenti = "-register \"{0}\" -nomutex")
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RallaTec.TGeo.exe");
            string ini = Path.Combine(_dir.FullName, "Azienda1.ini");
            bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            var info = new ProcessStartInfo(windows ? exe : "mono", (windows ? "" : "\"" + exe + "\" ") + string.Format(argomenti, ini))
            {
                UseShellExecute = false,
                WorkingDirectory = _dir.FullName,
                RedirectStandardError = true,
            };
            string errori;
            using (Process p = Process.Start(info))
            {
                errori = p.StandardError.ReadToEnd();
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    Assert.Fail("the program did not end");
                }
            }
            string file = Path.Combine(_dir.FullName, "Azienda1.tgeo.settings");
            Assert.True(File.Exists(file), errori);
            return XElement.Load(file);
        }

        private static string Valore(XElement settings, string nome)
        {
            return settings.Elements("setting").Single(s => (string)s.Attribute("name") == nome).Element("value").Value;
        }

        [Fact]
        public void Register_WritesTheSettingsBesideTheIni()
        {
            var settings = Register();
            Assert.Contains("TGeo.sqlite", Valore(settings, "UserConnectionString"));
            Assert.Equal("NotSet", Valore(settings, "EstimateSendMode"));
        }

        [Fact]
        public void Register_AfterTheNoMutexSwitch_TakesThePathThatFollowsIt()
        {
            Assert.Contains("TGeo.sqlite", Valore(Register("-nomutex -register \"{0}\""), "UserConnectionString"));
        }

        [Fact]
        public void ClearAllAndRestartIni_AreConsumedByTheReset()
        {
            File.WriteAllText(Path.Combine(_dir.FullName, "clear_all.ini"), "");
            File.WriteAllText(Path.Combine(_dir.FullName, "restart.ini"), "");

            var settings = Register();

            // clear_all.ini comes first and leaves restart.ini for the next start.
            Assert.False(File.Exists(Path.Combine(_dir.FullName, "clear_all.ini")));
            Assert.True(File.Exists(Path.Combine(_dir.FullName, "restart.ini")));
            Assert.Equal("True", Valore(settings, "SettingsRecoveredFrom20"));

            Register();
            Assert.False(File.Exists(Path.Combine(_dir.FullName, "restart.ini")));
        }
    }
}
