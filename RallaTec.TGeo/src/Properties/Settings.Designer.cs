namespace RallaTec.TGeo.Properties
{
    [System.Runtime.CompilerServices.CompilerGenerated]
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

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("*")]
        public string AdminUsers
        {
            get
            {
                return (string)this["AdminUsers"];
            }
            set
            {
                this["AdminUsers"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool AllowFileStream
        {
            get
            {
                return (bool)this["AllowFileStream"];
            }
            set
            {
                this["AllowFileStream"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string ApplicationVersion
        {
            get
            {
                return (string)this["ApplicationVersion"];
            }
            set
            {
                this["ApplicationVersion"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string AssistenzaPersonalizzataLink
        {
            get
            {
                return (string)this["AssistenzaPersonalizzataLink"];
            }
            set
            {
                this["AssistenzaPersonalizzataLink"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string AssistenzaPersonalizzataTesto
        {
            get
            {
                return (string)this["AssistenzaPersonalizzataTesto"];
            }
            set
            {
                this["AssistenzaPersonalizzataTesto"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("400")]
        public int AttachmentsChunkSizeDownload
        {
            get
            {
                return (int)this["AttachmentsChunkSizeDownload"];
            }
            set
            {
                this["AttachmentsChunkSizeDownload"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("400")]
        public int AttachmentsChunkSizeUpload
        {
            get
            {
                return (int)this["AttachmentsChunkSizeUpload"];
            }
            set
            {
                this["AttachmentsChunkSizeUpload"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("7")]
        public int AutoBackupDaysCheck
        {
            get
            {
                return (int)this["AutoBackupDaysCheck"];
            }
            set
            {
                this["AutoBackupDaysCheck"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("Backup\\TGeoBackup.bak")]
        public string AutoBackupFilename
        {
            get
            {
                return (string)this["AutoBackupFilename"];
            }
            set
            {
                this["AutoBackupFilename"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("ALWAYS_SINGLE_FILE")]
        public global::RallaTec.TGeo.AutoBackupMode AutoBackupMode
        {
            get
            {
                return (global::RallaTec.TGeo.AutoBackupMode)this["AutoBackupMode"];
            }
            set
            {
                this["AutoBackupMode"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("5")]
        public int AutoBackupNumMantieni
        {
            get
            {
                return (int)this["AutoBackupNumMantieni"];
            }
            set
            {
                this["AutoBackupNumMantieni"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("Disable")]
        public string AutoCompleteReferenceMode
        {
            get
            {
                return (string)this["AutoCompleteReferenceMode"];
            }
            set
            {
                this["AutoCompleteReferenceMode"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("0")]
        public int AutoCompleteUnloadAddressMode
        {
            get
            {
                return (int)this["AutoCompleteUnloadAddressMode"];
            }
            set
            {
                this["AutoCompleteUnloadAddressMode"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string BlockEditMode
        {
            get
            {
                return (string)this["BlockEditMode"];
            }
            set
            {
                this["BlockEditMode"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string BlockSendMode
        {
            get
            {
                return (string)this["BlockSendMode"];
            }
            set
            {
                this["BlockSendMode"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool CheckTAggiorna
        {
            get
            {
                return (bool)this["CheckTAggiorna"];
            }
            set
            {
                this["CheckTAggiorna"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool CloseMetronOnExit
        {
            get
            {
                return (bool)this["CloseMetronOnExit"];
            }
            set
            {
                this["CloseMetronOnExit"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string CollezioneDefault
        {
            get
            {
                return (string)this["CollezioneDefault"];
            }
            set
            {
                this["CollezioneDefault"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection ConnectionStringHistory
        {
            get
            {
                return (global::System.Collections.Specialized.StringCollection)this["ConnectionStringHistory"];
            }
            set
            {
                this["ConnectionStringHistory"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("0")]
        public int DaysToDeliver
        {
            get
            {
                return (int)this["DaysToDeliver"];
            }
            set
            {
                this["DaysToDeliver"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("90")]
        public int DBSizePercentageThreshold
        {
            get
            {
                return (int)this["DBSizePercentageThreshold"];
            }
            set
            {
                this["DBSizePercentageThreshold"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool DebugMetronCom
        {
            get
            {
                return (bool)this["DebugMetronCom"];
            }
            set
            {
                this["DebugMetronCom"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool DebugResettaIni
        {
            get
            {
                return (bool)this["DebugResettaIni"];
            }
            set
            {
                this["DebugResettaIni"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool DenyExitOnMetron
        {
            get
            {
                return (bool)this["DenyExitOnMetron"];
            }
            set
            {
                this["DenyExitOnMetron"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("100")]
        public int DimPagina
        {
            get
            {
                return (int)this["DimPagina"];
            }
            set
            {
                this["DimPagina"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string EMailAddress
        {
            get
            {
                return (string)this["EMailAddress"];
            }
            set
            {
                this["EMailAddress"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("True")]
        public bool EnableAttachFiles
        {
            get
            {
                return (bool)this["EnableAttachFiles"];
            }
            set
            {
                this["EnableAttachFiles"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableBackup
        {
            get
            {
                return (bool)this["EnableBackup"];
            }
            set
            {
                this["EnableBackup"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableCollezioni
        {
            get
            {
                return (bool)this["EnableCollezioni"];
            }
            set
            {
                this["EnableCollezioni"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableDrafts
        {
            get
            {
                return (bool)this["EnableDrafts"];
            }
            set
            {
                this["EnableDrafts"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableGestioneOrdiniConfermati
        {
            get
            {
                return (bool)this["EnableGestioneOrdiniConfermati"];
            }
            set
            {
                this["EnableGestioneOrdiniConfermati"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableImport
        {
            get
            {
                return (bool)this["EnableImport"];
            }
            set
            {
                this["EnableImport"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableMultiOrder
        {
            get
            {
                return (bool)this["EnableMultiOrder"];
            }
            set
            {
                this["EnableMultiOrder"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("True")]
        public bool EnablePrint
        {
            get
            {
                return (bool)this["EnablePrint"];
            }
            set
            {
                this["EnablePrint"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnablePrintTotali
        {
            get
            {
                return (bool)this["EnablePrintTotali"];
            }
            set
            {
                this["EnablePrintTotali"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableProjectsMode
        {
            get
            {
                return (bool)this["EnableProjectsMode"];
            }
            set
            {
                this["EnableProjectsMode"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableRemoteCustomerValidation
        {
            get
            {
                return (bool)this["EnableRemoteCustomerValidation"];
            }
            set
            {
                this["EnableRemoteCustomerValidation"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableWebServiceAuthentication
        {
            get
            {
                return (bool)this["EnableWebServiceAuthentication"];
            }
            set
            {
                this["EnableWebServiceAuthentication"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EseguiSenzaMetron
        {
            get
            {
                return (bool)this["EseguiSenzaMetron"];
            }
            set
            {
                this["EseguiSenzaMetron"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string EstimateCreatedBy
        {
            get
            {
                return (string)this["EstimateCreatedBy"];
            }
            set
            {
                this["EstimateCreatedBy"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("NotSet")]
        public string EstimateSendMode
        {
            get
            {
                return (string)this["EstimateSendMode"];
            }
            set
            {
                this["EstimateSendMode"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("3")]
        public int FineOrdineMantieni
        {
            get
            {
                return (int)this["FineOrdineMantieni"];
            }
            set
            {
                this["FineOrdineMantieni"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("800")]
        public int FineOrdineWidth
        {
            get
            {
                return (int)this["FineOrdineWidth"];
            }
            set
            {
                this["FineOrdineWidth"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.ConnectionString)]
        [System.Configuration.DefaultSettingValue("")]
        public string ForceConnectionString
        {
            get
            {
                return (string)this["ForceConnectionString"];
            }
            set
            {
                this["ForceConnectionString"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ForceRivendit
        {
            get
            {
                return (bool)this["ForceRivendit"];
            }
            set
            {
                this["ForceRivendit"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        public global::RallaTec.TGeo.Objects.SerializableDictionary<string, string> GuiSettings
        {
            get
            {
                return (global::RallaTec.TGeo.Objects.SerializableDictionary<string, string>)this["GuiSettings"];
            }
            set
            {
                this["GuiSettings"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string ImportazioniVersionePrev
        {
            get
            {
                return (string)this["ImportazioniVersionePrev"];
            }
            set
            {
                this["ImportazioniVersionePrev"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string ImportClassName
        {
            get
            {
                return (string)this["ImportClassName"];
            }
            set
            {
                this["ImportClassName"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("True")]
        public bool InfoInvio2
        {
            get
            {
                return (bool)this["InfoInvio2"];
            }
            set
            {
                this["InfoInvio2"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool KeepFolderStructOnSend
        {
            get
            {
                return (bool)this["KeepFolderStructOnSend"];
            }
            set
            {
                this["KeepFolderStructOnSend"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("IT")]
        public string LanguageCode
        {
            get
            {
                return (string)this["LanguageCode"];
            }
            set
            {
                this["LanguageCode"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string LastPrevId
        {
            get
            {
                return (string)this["LastPrevId"];
            }
            set
            {
                this["LastPrevId"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool MandatoryScheduledDeliveryDate
        {
            get
            {
                return (bool)this["MandatoryScheduledDeliveryDate"];
            }
            set
            {
                this["MandatoryScheduledDeliveryDate"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("365")]
        public int MaxDeliveryDateDays
        {
            get
            {
                return (int)this["MaxDeliveryDateDays"];
            }
            set
            {
                this["MaxDeliveryDateDays"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("10")]
        public int MaxDimAttachments
        {
            get
            {
                return (int)this["MaxDimAttachments"];
            }
            set
            {
                this["MaxDimAttachments"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("0")]
        public int MaxIstances
        {
            get
            {
                return (int)this["MaxIstances"];
            }
            set
            {
                this["MaxIstances"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("1")]
        public int MaxMetronAperti
        {
            get
            {
                return (int)this["MaxMetronAperti"];
            }
            set
            {
                this["MaxMetronAperti"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("OneIni")]
        public global::RallaTec.TGeo.MetronMode MetronMode
        {
            get
            {
                return (global::RallaTec.TGeo.MetronMode)this["MetronMode"];
            }
            set
            {
                this["MetronMode"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("Metron4\\Metron4.exe")]
        public string MetronPath
        {
            get
            {
                return (string)this["MetronPath"];
            }
            set
            {
                this["MetronPath"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string MetronWorkingDirectory
        {
            get
            {
                return (string)this["MetronWorkingDirectory"];
            }
            set
            {
                this["MetronWorkingDirectory"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("0")]
        public int MinDeliveryDateDays
        {
            get
            {
                return (int)this["MinDeliveryDateDays"];
            }
            set
            {
                this["MinDeliveryDateDays"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ModalitaServer
        {
            get
            {
                return (bool)this["ModalitaServer"];
            }
            set
            {
                this["ModalitaServer"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string MultiMetronIniDirectory
        {
            get
            {
                return (string)this["MultiMetronIniDirectory"];
            }
            set
            {
                this["MultiMetronIniDirectory"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("10")]
        public int PipeConnectionAttempts
        {
            get
            {
                return (int)this["PipeConnectionAttempts"];
            }
            set
            {
                this["PipeConnectionAttempts"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("60000")]
        public int PipeConnectionTimeOut
        {
            get
            {
                return (int)this["PipeConnectionTimeOut"];
            }
            set
            {
                this["PipeConnectionTimeOut"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string PrintCustomLayoutsFile
        {
            get
            {
                return (string)this["PrintCustomLayoutsFile"];
            }
            set
            {
                this["PrintCustomLayoutsFile"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection PriorityValues
        {
            get
            {
                return (global::System.Collections.Specialized.StringCollection)this["PriorityValues"];
            }
            set
            {
                this["PriorityValues"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string PwdCollezioni
        {
            get
            {
                return (string)this["PwdCollezioni"];
            }
            set
            {
                this["PwdCollezioni"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string PwdCollezioniMan
        {
            get
            {
                return (string)this["PwdCollezioniMan"];
            }
            set
            {
                this["PwdCollezioniMan"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string PwdCollezioniWeb
        {
            get
            {
                return (string)this["PwdCollezioniWeb"];
            }
            set
            {
                this["PwdCollezioniWeb"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ReadOnlyClienti
        {
            get
            {
                return (bool)this["ReadOnlyClienti"];
            }
            set
            {
                this["ReadOnlyClienti"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ReadOnlyUtenteCreatore
        {
            get
            {
                return (bool)this["ReadOnlyUtenteCreatore"];
            }
            set
            {
                this["ReadOnlyUtenteCreatore"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        public global::RallaTec.TGeo.Objects.SerializableDictionary<string, string> ReferenceFieldValidationErrorMessageTranslations
        {
            get
            {
                return (global::RallaTec.TGeo.Objects.SerializableDictionary<string, string>)this["ReferenceFieldValidationErrorMessageTranslations"];
            }
            set
            {
                this["ReferenceFieldValidationErrorMessageTranslations"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string ReferenceFieldValidationRegEx
        {
            get
            {
                return (string)this["ReferenceFieldValidationRegEx"];
            }
            set
            {
                this["ReferenceFieldValidationRegEx"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ReuseMetron
        {
            get
            {
                return (bool)this["ReuseMetron"];
            }
            set
            {
                this["ReuseMetron"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string Righe
        {
            get
            {
                return (string)this["Righe"];
            }
            set
            {
                this["Righe"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreCAP
        {
            get
            {
                return (string)this["RivenditoreCAP"];
            }
            set
            {
                this["RivenditoreCAP"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreCitta
        {
            get
            {
                return (string)this["RivenditoreCitta"];
            }
            set
            {
                this["RivenditoreCitta"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreCodiceFiscale
        {
            get
            {
                return (string)this["RivenditoreCodiceFiscale"];
            }
            set
            {
                this["RivenditoreCodiceFiscale"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreCognome
        {
            get
            {
                return (string)this["RivenditoreCognome"];
            }
            set
            {
                this["RivenditoreCognome"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreEmail
        {
            get
            {
                return (string)this["RivenditoreEmail"];
            }
            set
            {
                this["RivenditoreEmail"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreFax
        {
            get
            {
                return (string)this["RivenditoreFax"];
            }
            set
            {
                this["RivenditoreFax"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreLogoPath
        {
            get
            {
                return (string)this["RivenditoreLogoPath"];
            }
            set
            {
                this["RivenditoreLogoPath"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreNazione
        {
            get
            {
                return (string)this["RivenditoreNazione"];
            }
            set
            {
                this["RivenditoreNazione"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreNome
        {
            get
            {
                return (string)this["RivenditoreNome"];
            }
            set
            {
                this["RivenditoreNome"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreNote
        {
            get
            {
                return (string)this["RivenditoreNote"];
            }
            set
            {
                this["RivenditoreNote"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreNumeroCivico
        {
            get
            {
                return (string)this["RivenditoreNumeroCivico"];
            }
            set
            {
                this["RivenditoreNumeroCivico"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreOrarioApertura
        {
            get
            {
                return (string)this["RivenditoreOrarioApertura"];
            }
            set
            {
                this["RivenditoreOrarioApertura"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditorePartitaIva
        {
            get
            {
                return (string)this["RivenditorePartitaIva"];
            }
            set
            {
                this["RivenditorePartitaIva"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreProvincia
        {
            get
            {
                return (string)this["RivenditoreProvincia"];
            }
            set
            {
                this["RivenditoreProvincia"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreQuartiere
        {
            get
            {
                return (string)this["RivenditoreQuartiere"];
            }
            set
            {
                this["RivenditoreQuartiere"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreRagioneSociale
        {
            get
            {
                return (string)this["RivenditoreRagioneSociale"];
            }
            set
            {
                this["RivenditoreRagioneSociale"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreTelefono
        {
            get
            {
                return (string)this["RivenditoreTelefono"];
            }
            set
            {
                this["RivenditoreTelefono"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreTipologia
        {
            get
            {
                return (string)this["RivenditoreTipologia"];
            }
            set
            {
                this["RivenditoreTipologia"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string RivenditoreVia
        {
            get
            {
                return (string)this["RivenditoreVia"];
            }
            set
            {
                this["RivenditoreVia"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool SendOnlyIfInserted
        {
            get
            {
                return (bool)this["SendOnlyIfInserted"];
            }
            set
            {
                this["SendOnlyIfInserted"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool SettingsRecoveredFrom20
        {
            get
            {
                return (bool)this["SettingsRecoveredFrom20"];
            }
            set
            {
                this["SettingsRecoveredFrom20"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool ShowHiddenAttachments
        {
            get
            {
                return (bool)this["ShowHiddenAttachments"];
            }
            set
            {
                this["ShowHiddenAttachments"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("True")]
        public bool ShowReadOnly
        {
            get
            {
                return (bool)this["ShowReadOnly"];
            }
            set
            {
                this["ShowReadOnly"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool SoloModifica
        {
            get
            {
                return (bool)this["SoloModifica"];
            }
            set
            {
                this["SoloModifica"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.ConnectionString)]
        [System.Configuration.DefaultSettingValue("")]
        public string SQLConversionConnectionString
        {
            get
            {
                return (string)this["SQLConversionConnectionString"];
            }
            set
            {
                this["SQLConversionConnectionString"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string TeamViewerPath
        {
            get
            {
                return (string)this["TeamViewerPath"];
            }
            set
            {
                this["TeamViewerPath"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string TempPath
        {
            get
            {
                return (string)this["TempPath"];
            }
            set
            {
                this["TempPath"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string TGeoStartDir
        {
            get
            {
                return (string)this["TGeoStartDir"];
            }
            set
            {
                this["TGeoStartDir"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool TGeoUnico
        {
            get
            {
                return (bool)this["TGeoUnico"];
            }
            set
            {
                this["TGeoUnico"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("0")]
        public int UltimoNumeroStaccato
        {
            get
            {
                return (int)this["UltimoNumeroStaccato"];
            }
            set
            {
                this["UltimoNumeroStaccato"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("False")]
        public bool UseGUIDAsPrimaryKey
        {
            get
            {
                return (bool)this["UseGUIDAsPrimaryKey"];
            }
            set
            {
                this["UseGUIDAsPrimaryKey"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.ConnectionString)]
        [System.Configuration.DefaultSettingValue("Data Source=TGeo.sqlite;Version=3;BinaryGUID=False")]
        public string UserConnectionString
        {
            get
            {
                return (string)this["UserConnectionString"];
            }
            set
            {
                this["UserConnectionString"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.ConnectionString)]
        [System.Configuration.DefaultSettingValue("")]
        public string UserConnectionStringDefault
        {
            get
            {
                return (string)this["UserConnectionStringDefault"];
            }
            set
            {
                this["UserConnectionStringDefault"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string UserIdentity
        {
            get
            {
                return (string)this["UserIdentity"];
            }
            set
            {
                this["UserIdentity"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string UserIdentityHeadOffice
        {
            get
            {
                return (string)this["UserIdentityHeadOffice"];
            }
            set
            {
                this["UserIdentityHeadOffice"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string WebServiceBackupUrl
        {
            get
            {
                return (string)this["WebServiceBackupUrl"];
            }
            set
            {
                this["WebServiceBackupUrl"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("30")]
        public int WebServicePasswordTimeout
        {
            get
            {
                return (int)this["WebServicePasswordTimeout"];
            }
            set
            {
                this["WebServicePasswordTimeout"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string WebServiceUrl
        {
            get
            {
                return (string)this["WebServiceUrl"];
            }
            set
            {
                this["WebServiceUrl"] = value;
            }
        }

        [System.Configuration.UserScopedSetting]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Configuration.DefaultSettingValue("")]
        public string WebServiceUrlHeadOffice
        {
            get
            {
                return (string)this["WebServiceUrlHeadOffice"];
            }
            set
            {
                this["WebServiceUrlHeadOffice"] = value;
            }
        }
    }
}
