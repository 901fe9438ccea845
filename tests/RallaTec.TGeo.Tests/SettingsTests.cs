using System;
using System.Collections.Specialized;
using System.IO;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using Xunit;

namespace RallaTec.TGeo.Tests
{
    /// <summary>
    /// The program's settings: the portable file of an environment (-register writes it,
    /// AmbientiManager reads it beside the environment's ini), the partial reset of restart.ini
    /// and the switch to a connection of the history.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// A separate folder per test; Dispose deletes it with everything written into it.
        /// </summary>
        private readonly DirectoryInfo _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tgeo-settings-" + Guid.NewGuid().ToString("N")));

        public void Dispose()
        {
            _dir.Delete(true);
        }

        [Fact]
        public void SavePortable_WritesTheEnvironmentFileThatSettingsOfTheIniReads()
        {
            // The ini need not exist: only its folder and name decide where the settings file
            // goes.
            var ini = new FileInfo(Path.Combine(_dir.FullName, "Azienda1.ini"));
            var s = new Settings();
            s.EstimateSendMode = "WebService";
            s.WebServicePasswordTimeout = 12;
            s.EnableRemoteCustomerValidation = true;
            s.MetronMode = MetronMode.MultiIni;
            s.PriorityValues = new StringCollection { "Alta", "Bassa" };
            s.ReferenceFieldValidationErrorMessageTranslations = new SerializableDictionary<string, string> { { "IT", "Riferimento errato" } };
            s.SavePortable(ini);

            // Azienda1.ini gives Azienda1.tgeo.settings in the same folder.
            Assert.True(File.Exists(Path.Combine(_dir.FullName, "Azienda1.tgeo.settings")));
            var letti = new Settings(ini);
            Assert.Equal("WebService", letti.EstimateSendMode);
            Assert.Equal(12, letti.WebServicePasswordTimeout);
            Assert.True(letti.EnableRemoteCustomerValidation);
            Assert.Equal(MetronMode.MultiIni, letti.MetronMode);
            // This binds to the local Cast() below, which copies the collection into an array so
            // items are compared one by one.
            Assert.Equal(new[] { "Alta", "Bassa" }, letti.PriorityValues.Cast());
            Assert.Equal("Riferimento errato", letti.ReferenceFieldValidationErrorMessageTranslations["IT"]);
        }

        [Fact]
        public void SettingsOfAnIniWithoutFile_AreTheUsersSettings()
        {
            // With no settings file beside the ini, every value falls back to that of a plain
            // Settings.
            var letti = new Settings(new FileInfo(Path.Combine(_dir.FullName, "Azienda2.ini")));
            Assert.Equal(new Settings().EstimateSendMode, letti.EstimateSendMode);
            Assert.Equal(new Settings().UserConnectionString, letti.UserConnectionString);
        }

        [Fact]
        public void CustomReset_KeepsTheConnectionAndResetsTheRest()
        {
            string db = Path.Combine(_dir.FullName, "a.sqlite");
            var s = new Settings();
            s.SetUserConnectionString("Data Source=" + db);
            s.EstimateSendMode = "EMail";

            // The connection and its history entry survive; other values go back to their
            // defaults, and "NotSet" is the send mode's default.
            s.CustomReset();

            Assert.Equal("Data Source=" + db, s.UserConnectionString);
            Assert.Equal("Data Source=" + db, s.GetConnectionStringHistory()[0].ConnectionStringDisplay);
            Assert.Equal("NotSet", s.EstimateSendMode);
        }

        [Fact]
        public void SetUserConnectionString_SwitchesOnlyToADatabaseThatIsThere()
        {
            string esiste = Path.Combine(_dir.FullName, "esiste.sqlite");
            File.WriteAllBytes(esiste, new byte[0]);
            var s = new Settings();
            // An empty history, so the counts and indexes below start from zero.
            s.ConnectionStringHistory = new StringCollection();
            s.SetUserConnectionString("Data Source=" + esiste);
            // A missing file is still recorded, so the history ends with three entries, newest
            // first.
            s.SetUserConnectionString("Data Source=" + Path.Combine(_dir.FullName, "manca.sqlite"));
            s.SetUserConnectionString("Data Source=" + esiste + ";Password=segreta");

            var storico = s.GetConnectionStringHistory();
            Assert.Equal(3, storico.Count);
            // The display hides the password, while the stored connection keeps it, as the check
            // below shows.
            Assert.DoesNotContain("segreta", storico[0].ConnectionStringDisplay);

            // Entry 1 is the missing file: the switch is refused and the last connection set stays
            // current.
            Assert.False(s.SetUserConnectionString(storico[1].Index));
            Assert.Contains("Password=segreta", s.UserConnectionString);
            // An index past the end returns false instead of throwing.
            Assert.False(s.SetUserConnectionString(storico.Count));

            Assert.True(s.SetUserConnectionString(storico[2].Index));
            Assert.Equal("Data Source=" + esiste, s.UserConnectionString);
            // The chosen entry moves to the head of the history.
            Assert.Equal("Data Source=" + esiste, s.ConnectionStringHistory[0]);
        }
    }

    internal static class StringCollectionExtensions
    {
        /// <summary>
        /// Named Cast with no type argument, so it is picked over Enumerable.Cast&lt;T&gt; for a
        /// StringCollection.
        /// </summary>
        public static string[] Cast(this StringCollection c)
        {
            var a = new string[c.Count];
            c.CopyTo(a, 0);
            return a;
        }
    }
}
