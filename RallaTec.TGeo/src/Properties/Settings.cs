using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Xml;
using RallaTec.TGeo.DataLibrary.Data;

namespace RallaTec.TGeo.Properties
{
    /// <summary>
    /// The settings' own methods: the portable settings file of an environment
    /// (&lt;ambiente&gt;.tgeo.settings beside its ini), the partial reset and the history of the
    /// connection strings.
    /// </summary>
    internal sealed partial class Settings
    {
        private const string EstensionePortable = ".tgeo.settings";
        private const int MaxStoricoConnessioni = 10;

        /// <summary>
        /// Settings that the partial reset (restart.ini) keeps: the database the program works on.
        /// </summary>
        private static readonly string[] _mantieniInCustomReset = { "UserConnectionString", "UserConnectionStringDefault", "ConnectionStringHistory" };

        public Settings()
        {
        }

        /// <summary>
        /// The settings of an environment: the user's settings, overridden by the values of the
        /// file &lt;ambiente&gt;.tgeo.settings beside the environment's ini, when it exists.
        /// </summary>
        public Settings(FileInfo fileIni) : this()
        {
            var file = GetPortableFile(fileIni);
            if (!file.Exists)
                return;

            var doc = new XmlDocument();
            doc.Load(file.FullName);
            foreach (XmlElement setting in doc.SelectNodes("/settings/setting"))
            {
                SettingsProperty property = Properties[setting.GetAttribute("name")];
                XmlNode value = setting.SelectSingleNode("value");
                if (property == null || value == null)
                    continue;
                var pv = new SettingsPropertyValue(property) { SerializedValue = value.InnerText };
                this[property.Name] = pv.PropertyValue;
            }
        }

        /// <summary>
        /// Writes the current values into &lt;ambiente&gt;.tgeo.settings beside the given ini.
        /// </summary>
        public void SavePortable(FileInfo fileIni)
        {
            var file = GetPortableFile(fileIni);
            var xws = new XmlWriterSettings { Indent = true };
            using (var writer = XmlWriter.Create(file.FullName, xws))
            {
                writer.WriteStartElement("settings");
                foreach (SettingsProperty property in Properties)
                {
                    var pv = new SettingsPropertyValue(property) { PropertyValue = this[property.Name] };
                    var serialized = pv.SerializedValue as string;
                    if (serialized == null)
                        continue;
                    writer.WriteStartElement("setting");
                    writer.WriteAttributeString("name", property.Name);
                    writer.WriteAttributeString("serializeAs", property.SerializeAs.ToString());
                    writer.WriteElementString("value", serialized);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        private static FileInfo GetPortableFile(FileInfo fileIni)
        {
            return new FileInfo(Path.Combine(fileIni.DirectoryName, Path.GetFileNameWithoutExtension(fileIni.Name) + EstensionePortable));
        }

        /// <summary>
        /// Mono's settings provider writes a setting that was never set as empty, so every value is
        /// set to itself before saving and the file keeps the defaults.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        /// <summary>
        /// Carries the settings of the earlier version over. Mono keeps one settings file for every
        /// version and its provider's upgrade empties each setting, so there it does nothing.
        /// </summary>
        public new void Upgrade()
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.Upgrade();
            }
        }

        /// <summary>
        /// Partial reset: every setting goes back to its default except the database connection
        /// and its history.
        /// </summary>
        public void CustomReset()
        {
            var mantieni = new Dictionary<string, object>();
            foreach (var nome in _mantieniInCustomReset)
                mantieni[nome] = this[nome];
            Reset();
            foreach (var m in mantieni)
                this[m.Key] = m.Value;
        }

        #region Storico connessioni

        public class DBHistoryItem
        {
            public int Index { get; set; }
            public string ConnectionStringDisplay { get; set; }

            public override string ToString()
            {
                return ConnectionStringDisplay;
            }
        }

        /// <summary>
        /// The connection strings used so far, most recent first; Index is the position that
        /// SetUserConnectionString(int) takes. Passwords are left out of the display text.
        /// </summary>
        public List<DBHistoryItem> GetConnectionStringHistory()
        {
            var ret = new List<DBHistoryItem>();
            if (ConnectionStringHistory == null)
                return ret;
            for (int i = 0; i < ConnectionStringHistory.Count; i++)
            {
                string display = ConnectionStringHistory[i];
                try
                {
                    var cb = new DbConnectionStringBuilder { ConnectionString = display };
                    if (cb.Remove("Password") | cb.Remove("Pwd"))
                        display = cb.ConnectionString;
                }
                catch (ArgumentException)
                {
                }
                ret.Add(new DBHistoryItem { Index = i, ConnectionStringDisplay = display });
            }
            return ret;
        }

        /// <summary>
        /// Makes the given string the user's connection string and puts it first in the history.
        /// </summary>
        public bool SetUserConnectionString(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return false;
            if (ConnectionStringHistory == null)
                ConnectionStringHistory = new StringCollection();
            ConnectionStringHistory.Remove(connectionString);
            ConnectionStringHistory.Insert(0, connectionString);
            while (ConnectionStringHistory.Count > MaxStoricoConnessioni)
                ConnectionStringHistory.RemoveAt(ConnectionStringHistory.Count - 1);
            ConnectionStringHistory = ConnectionStringHistory;
            UserConnectionString = connectionString;
            return true;
        }

        /// <summary>
        /// Switches to the history entry at index when its database can be reached: the server
        /// answers, or the SQLite file exists.
        /// </summary>
        public bool SetUserConnectionString(int index)
        {
            if (ConnectionStringHistory == null || index < 0 || index >= ConnectionStringHistory.Count)
                return false;
            string connectionString = ConnectionStringHistory[index];
            if (Database.getDBType(connectionString) == DatabaseType.SQLite)
            {
                var cb = new DbConnectionStringBuilder { ConnectionString = connectionString };
                if (!File.Exists(cb["Data Source"].ToString()))
                    return false;
            }
            else
            {
                connectionString = Database.RefreshCurrentConnectionString(connectionString);
            }
            return SetUserConnectionString(connectionString);
        }

        #endregion
    }
}
