/*
 * Reads settings for the host executable from its configuration, through one instance built on
 * first access to Default. setConfig derives a settings prefix from the running executable and
 * loads its userSettings and applicationSettings sections named "<prefix>.Properties.Settings".
 * The instance getters read values from those sections and fall back to fixed defaults or "" when
 * a value is empty or reading fails. ShowVarianti instead goes through the generated
 * Properties.Settings and saves on every set.
 */
using System;
using System.Configuration;
using System.IO;
using System.Diagnostics;

namespace JaldaTor.TGeo.Righe
{
  class TGeoSettings
  {
    static TGeoSettings st;
    Configuration config;
    ClientSettingsSection clientSettingsSection;
    ClientSettingsSection applicationSettingsSection;
    public static TGeoSettings Default
    {
      get
      {
        if (st == null)
        {
          st = new TGeoSettings();
          // setConfig runs once, when the instance is created; later calls reuse the loaded
          // sections.
          st.setConfig();
        }

        return st;
      }
    }

    void setConfig()
    {
      try
      {
        var asm = System.Reflection.Assembly.LoadFile(Process.GetCurrentProcess().MainModule.FileName);
        string spaceName = "";
        foreach (var t in asm.GetTypes())
        {
          if (t.FullName.EndsWith("Program"))
          {
            // Dropping the last 8 characters removes ".Program", e.g. "Foo.App.Program" gives
            // "Foo.App".
            spaceName = t.FullName.Substring(0, t.FullName.Length - 8);
            break;
          }
        }
        // If no type name ends in "Program", the executable file name without extension becomes
        // the prefix.
        if (string.IsNullOrEmpty(spaceName))
          spaceName = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);


        // This result is only used by AdminUsers as a null check; the sections below are read
        // through ConfigurationManager.
        config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);

        clientSettingsSection = (ClientSettingsSection)System.Configuration.ConfigurationManager.GetSection("userSettings/" + spaceName + ".Properties.Settings");
        applicationSettingsSection = (ClientSettingsSection)System.Configuration.ConfigurationManager.GetSection("applicationSettings/" + spaceName + ".Properties.Settings");
      }
      catch { }

    }

    public string ModelloRigheLst
    {
      get
      {
        try
        {
          var val = applicationSettingsSection.Settings.Get("ModelloRigheLst");
          // A missing setting throws here and returns "", while a present but empty value gives
          // the default layout path.
          if (string.IsNullOrEmpty(val.Value.ValueXml.LastChild?.InnerText))
            return ".\\Print\\LayoutRighe.lst";
          return val.Value.ValueXml.LastChild.InnerText;
        }
        catch
        {
          return "";
        }
      }
    }

    public static bool ShowVarianti
    {
      get { return global::JaldaTor.TGeo.Righe.Properties.Settings.Default.ShowVarianti; }
      set
      {
        JaldaTor.TGeo.Righe.Properties.Settings.Default.ShowVarianti = value;
        // Saving right away persists each change.
        JaldaTor.TGeo.Righe.Properties.Settings.Default.Save();
      }
    }

    public string AdminUsers
    {
      get
      {
        // A failed setConfig leaves config null, so this returns "" without touching the section.
        if (config == null)
          return "";

        try
        {
          return clientSettingsSection.Settings.Get("AdminUsers").Value.ValueXml.LastChild.InnerText;
        }
        catch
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
          var val = applicationSettingsSection.Settings.Get("Skin");
          if (string.IsNullOrEmpty(val.Value.ValueXml.LastChild.InnerText))
            return "IxteriaGridBlack";
          return val.Value.ValueXml.LastChild.InnerText;
        }
        catch
        {
          return "IxteriaGridBlack";
        }
      }
    }

    public bool CampoStampaRighe
    {
      get
      {
        // Constant, not read from configuration.
        return true;
      }
    }

    public string CustomRighe
    {
      get
      {
        try
        {
          var val = applicationSettingsSection.Settings.Get("CustomRighe");
          // A missing key returns "" without going through the exception path.
          if (val == null)
            return "";

          string sVal = val.Value.ValueXml.LastChild.InnerText;
          if (string.IsNullOrEmpty(sVal))
            return "";

          return sVal;
        }
        catch
        {
          return "";
        }
      }
    }
    string getAppSetting(System.Configuration.Configuration config, string key)
    {
      // Reads appSettings from the given configuration and returns string.Empty when the key is
      // missing or its value is empty.
      KeyValueConfigurationElement element = config.AppSettings.Settings[key];
      if (element != null)
      {
        string value = element.Value;
        if (!string.IsNullOrEmpty(value))
        {
          return value;
        }
      }
      return string.Empty;
    }
  }
}
