/*
 * Reads application settings for the line screens from the host executable's .config file. Default
 * creates a single instance on first access and runs setConfig once. setConfig works out the
 * settings section name and loads the userSettings and applicationSettings sections. Each property
 * then reads one element and falls back to a fixed default when the element is empty or reading it
 * fails. Because setConfig swallows its errors, a failed load leaves the sections null, and every
 * later read falls into those fallbacks.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using JaldaTor.TGeo.Righe.Library;


namespace JaldaTor.TGeo.Library
{
    public class TGeoSettings
    {
        private static TGeoSettings st;
        private Configuration config;
        private ClientSettingsSection clientSettingsSection;
        private ClientSettingsSection applicationSettingsSection;

        public static TGeoSettings Default
        {
            get
            {
                // The check-then-create runs without a lock, and setConfig runs just once per
                // created instance.
                if (st == null)
                {
                    st = new TGeoSettings();
                    st.setConfig();
                }
                return st;
            }
        }

        void setConfig()
        {
            try
            {
                // Loads the running executable's assembly to find the namespace of its Program
                // type. The generated settings sections are named after that namespace.
                Assembly assembly = Assembly.LoadFile(Process.GetCurrentProcess().MainModule.FileName);
                string n = "";
                foreach (Type type in assembly.GetTypes())
                    if (type.FullName.EndsWith("Program"))
                    {
                        // Drops the last 8 characters, ".Program", so a type named Foo.Bar.Program
                        // gives Foo.Bar.
                        n = type.FullName.Substring(0, type.FullName.Length - 8);
                        break;
                    }
                // With no such type, the executable's file name without its extension is used as
                // the namespace.
                if (String.IsNullOrEmpty(n))
                    n = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);

                config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                // The sections are read through ConfigurationManager.GetSection, not through
                // config. config is only tested for null in AdminUsers.
                clientSettingsSection = (ClientSettingsSection)ConfigurationManager.GetSection("userSettings/" + n + ".Properties.Settings");
                applicationSettingsSection = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/" + n + ".Properties.Settings");
            }
            catch { }
        }

        public string ModelloRigheLst
        {
            get
            {
                try
                {
                    SettingElement element = applicationSettingsSection.Settings.Get("ModelloRigheLst");
                    // The ?. makes an element with no child node give the default layout path. A
                    // missing element or section throws instead, and the catch returns an empty
                    // string, not the path.
                    if (string.IsNullOrEmpty(element.Value.ValueXml.LastChild?.InnerText))
                        return ".\\Print\\LayoutRighe.lst";
                    return element.Value.ValueXml.LastChild.InnerText;
                }
                catch { return ""; }
            }
        }
        /// <summary>
        /// A missing section or setting gives false, like an empty value.
        /// </summary>
        public bool ShowVarianti
        {
            get
            {
                try
                {
                    SettingElement element = applicationSettingsSection.Settings.Get("ShowVarianti");
                    if (string.IsNullOrEmpty(element.Value.ValueXml.LastChild.InnerText))
                        return false;
                    // Any text other than "true", in any letter case, gives false.
                    return Utility.EqualsCI(element.Value.ValueXml.LastChild.InnerText, "true");
                }
                catch { return false; }
            }
        }
        public string AdminUsers
        {
            get
            {
                // This property alone checks config, so a failed setConfig returns an empty string
                // before the section is ever touched.
                if (config == null)
                    return "";
                try
                {
                    return clientSettingsSection.Settings.Get("AdminUsers").Value.ValueXml.LastChild.InnerText;
                } catch
                {
                    return "";
                }
            }
        }
        public string Skin
        {
            get
            {
                try
                {
                    // Empty text and any read failure both give the same default skin name.
                    SettingElement element = applicationSettingsSection.Settings.Get("Skin");
                    if (string.IsNullOrEmpty(element.Value.ValueXml.LastChild.InnerText))
                        return "IxteriaGridBlack";
                    return element.Value.ValueXml.LastChild.InnerText;
                }
                catch { return "IxteriaGridBlack"; }
            }
        }
        public bool CampoStampaRighe
        {
            get
            {
                // forzo campo stampa righe
                return true;
            }
        }

        public string CustomRighe
        {
            get
            {
                try
                {
                    SettingElement element = applicationSettingsSection.Settings.Get("CustomRighe");
                    // A missing element is checked explicitly here, and the catch covers a missing
                    // section or child node.
                    if (element == null)
                        return "";
                    string value = element.Value.ValueXml.LastChild.InnerText;
                    if (string.IsNullOrEmpty(value))
                        return "";
                    return value;
                }
                catch { return ""; }
            }
        }

        public bool TGeoUnico
        {
            get
            {
                try
                {
                    SettingElement element = applicationSettingsSection.Settings.Get("TGeoUnico");
                    // Read the same way as ShowVarianti: only a case-insensitive "true" enables
                    // it.
                    if (string.IsNullOrEmpty(element.Value.ValueXml.LastChild.InnerText))
                        return false;
                    return Utility.EqualsCI(element.Value.ValueXml.LastChild.InnerText, "true");
                }
                catch { return false; }
            }
        }

        /// <summary>
        /// Comma-separated names of the extra fields that the quote-lines form shows; empty when
        /// the setting is missing.
        /// </summary>
        public string CampiExtraEtichetteProva
        {
            get
            {
                try
                {
                    SettingElement element = applicationSettingsSection.Settings.Get("CampiExtraEtichetteProva");
                    if (element == null)
                        return "";
                    return element.Value.ValueXml.LastChild.InnerText;
                }
                catch { return ""; }
            }
        }

        public int WidthDefCampiExtraPrev
        {
            get { return getInt("WidthDefCampiExtraPrev"); }
        }

        public int FixedWidthCCopertina
        {
            get { return getInt("FixedWidthCCopertina"); }
        }

        /// <summary>
        /// A missing or unreadable value gives 0.
        /// </summary>
        int getInt(string key)
        {
            try
            {
                int value;
                SettingElement element = applicationSettingsSection.Settings.Get(key);
                // Text that is not a plain integer, such as 12px, fails TryParse and so gives 0.
                if (element != null && int.TryParse(element.Value.ValueXml.LastChild.InnerText, out value))
                    return value;
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Reads the appSettings of the Configuration passed in, not the client settings sections.
        /// A missing key and an empty value both give an empty string.
        /// </summary>
        string getAppSetting(Configuration config, string key)
        {
            KeyValueConfigurationElement element = config.AppSettings.Settings[key];
            if (element != null)
            {
                string value = element.Value;
                if (!string.IsNullOrEmpty(value))
                    return value;
            }
            return string.Empty;
        }
    }
}
