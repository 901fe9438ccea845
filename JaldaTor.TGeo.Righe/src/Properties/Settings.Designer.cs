namespace JaldaTor.TGeo.Righe.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.3.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)System.Configuration.SettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string DirExcel
        {
            get
            {
                return (string)this["DirExcel"];
            }
            set
            {
                this["DirExcel"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string DirXml
        {
            get
            {
                return (string)this["DirXml"];
            }
            set
            {
                this["DirXml"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string OldVersion
        {
            get
            {
                return (string)this["OldVersion"];
            }
            set
            {
                this["OldVersion"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("True")]
        public bool Aggiorna
        {
            get
            {
                return (bool)this["Aggiorna"];
            }
            set
            {
                this["Aggiorna"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string Size
        {
            get
            {
                return (string)this["Size"];
            }
            set
            {
                this["Size"] = value;
            }
        }
    }
}
