namespace JaldaTor.TGeo.NetClient.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.3.0.0")]
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)System.Configuration.SettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The order server's address until the environment's own WebServiceUrl setting replaces it:
        /// this machine, since Mono's proxy takes no empty address.
        /// </summary>
        [System.Configuration.ApplicationScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValue("http://localhost/TGeoService.asmx")]
        public string JaldaTor_TGeo_NetClient_TGeoService_TGeoService
        {
            get
            {
                return (string)this["JaldaTor_TGeo_NetClient_TGeoService_TGeoService"];
            }
        }
    }
}
