namespace JaldaTor.TGeo.Righe.Data.Properties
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

        [System.Configuration.ApplicationScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.ConnectionString)]
        [System.Configuration.DefaultSettingValue("Provider=SQLOLEDB;Data Source=dbserver.example\\SQL14;Integrated Security=SSPI;Initial Catalog=TGeoUnicoCol")]
        public string ConnectionString
        {
            get
            {
                return (string)this["ConnectionString"];
            }
        }

        public Settings()
        {
        }

        
    }
}
