namespace JaldaTor.TGeo.NetClient.TGeoService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Diagnostics;
    using JaldaTor.TGeo.NetClient;
    using RallaTec.TGeo.Objects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TGeoServiceSoap", Namespace="http://www.rallatec.com/TGeo/Service")]
    public partial class TGeoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetTipiInvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipiVerificaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllineamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoOrdineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoOrdine2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendBloccoAgenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveBloccoAgenteReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendBloccoAgenteReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSyncPrevIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxIDBloccoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBlocchiInvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoOrdineAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUpdateListClientiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUpdateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUpdateAuxDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaOggettiOperationCompleted;
        
        private System.Threading.SendOrPostCallback doVarSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback doFineOrdineOperationCompleted;
        
        private System.Threading.SendOrPostCallback MonitorPreventiviToUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback MonitorPreventiviToDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback MonitorNotesToDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyClienteNoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback tryAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback listSlotSerivcesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFreeSlotsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuthSlotsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSlotsSummaryInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoOrdineSostituzioneOperationCompleted;

        private System.Threading.SendOrPostCallback beginSostituzioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIDReclamoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoClienteUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoClienteUserIdAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoClienteAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoConfirmOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoConfirmAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoConfirmUserIdReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoConfirmUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoConfirmUserIdAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoConfirmUserIdAuthReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProgettoConfirmOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProgettoConfirmAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback PreventivoSendBackConfirmUserIdAuthReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback PreventivoSendBackConfirmUserIdReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback PreventivoConfermaAggiornamentoTestateUserIdAuthReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrevVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendPreventivoFileChunkIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendPreventivoFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadPreventivoFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreventivoFileSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPreventivoFileHashOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPreventivoFileHashDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoFileWithIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePreventivoFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComuniVersioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComuniOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClientiDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImportComandOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreventivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNoteChiarimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmDownloadNoteChiarimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllegatiPreventivoNoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllegatiPreventivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreventivoUpdateFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreventivoUpdateFieldsUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetControlsPropsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetControlsTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFiltriAllegatiAggiornamentoTestateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PreventivoConfermaAggiornamentoTestateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIniContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComboControlsValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFunzioniCustomOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFunctionCallAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFunctionCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNationsComboTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyOrderDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerCapabilitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSendAttachmentsNeededOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckAttachmentsNeededOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClientLanguageSetupOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBlocchiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRivenditoreInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetronWebCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClienteByCFOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreventiviByAgentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfermaDownloadPreventivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfermaDownloadPreventivoVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckStaccoOrdineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCalendarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCalendarioExtendedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckVerificaOrdineOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckInvioOrdineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderNoForceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ComputeLeadTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLeadTimeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderNoAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderNoAuthLeadTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderNoAuthLeadTimeExtendedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreventivoAllegatiHashListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreventivoAllegatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreventivoAllegatiForAgentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAgenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLockOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveLockOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCospedizioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveNoteChiarimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAllegatiNotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PreventivoAvviaProduzioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveNoteConfirmWithConfirmFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveNoteConfirmPreventiviOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveNoteConfirmOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public TGeoService() {
            this.Url = global::JaldaTor.TGeo.NetClient.Properties.Settings.Default.JaldaTor_TGeo_NetClient_TGeoService_TGeoService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }

        public event GetTipiInvioCompletedEventHandler GetTipiInvioCompleted;
        
        public event GetTipiVerificaCompletedEventHandler GetTipiVerificaCompleted;
        
        public event GetAllineamentoCompletedEventHandler GetAllineamentoCompleted;
        
        public event GetTipoOrdineCompletedEventHandler GetTipoOrdineCompleted;
        
        public event GetTipoOrdine2CompletedEventHandler GetTipoOrdine2Completed;
        
        public event SendBloccoAgenteCompletedEventHandler SendBloccoAgenteCompleted;
        
        public event RemoveBloccoAgenteReplCompletedEventHandler RemoveBloccoAgenteReplCompleted;
        
        public event SendBloccoAgenteReplCompletedEventHandler SendBloccoAgenteReplCompleted;
        
        public event GetSyncPrevIDCompletedEventHandler GetSyncPrevIDCompleted;
        
        public event GetMaxIDBloccoCompletedEventHandler GetMaxIDBloccoCompleted;
        
        public event GetBlocchiInvioCompletedEventHandler GetBlocchiInvioCompleted;
        
        public event GetTipoOrdineAuthCompletedEventHandler GetTipoOrdineAuthCompleted;
        
        public event getUpdateListClientiCompletedEventHandler getUpdateListClientiCompleted;
        
        public event getUpdateListCompletedEventHandler getUpdateListCompleted;
        
        public event getUpdateAuxDataListCompletedEventHandler getUpdateAuxDataListCompleted;
        
        public event getListaOggettiCompletedEventHandler getListaOggettiCompleted;
        
        public event doVarSetCompletedEventHandler doVarSetCompleted;
        
        public event doFineOrdineCompletedEventHandler doFineOrdineCompleted;
        
        public event MonitorPreventiviToUpdateCompletedEventHandler MonitorPreventiviToUpdateCompleted;
        
        public event MonitorPreventiviToDownloadCompletedEventHandler MonitorPreventiviToDownloadCompleted;
        
        public event MonitorNotesToDownloadCompletedEventHandler MonitorNotesToDownloadCompleted;
        
        public event NotifyClienteNoteCompletedEventHandler NotifyClienteNoteCompleted;
        
        public event tryAuthCompletedEventHandler tryAuthCompleted;
        
        public event listSlotSerivcesCompletedEventHandler listSlotSerivcesCompleted;
        
        public event getFreeSlotsCompletedEventHandler getFreeSlotsCompleted;
        
        public event getAuthSlotsCompletedEventHandler getAuthSlotsCompleted;
        
        public event getSlotsSummaryInfoCompletedEventHandler getSlotsSummaryInfoCompleted;
        
        public event GetTipoOrdineSostituzioneCompletedEventHandler GetTipoOrdineSostituzioneCompleted;

        public event beginSostituzioneCompletedEventHandler beginSostituzioneCompleted;
        
        public event getIDReclamoCompletedEventHandler getIDReclamoCompleted;
        
        public event SavePreventivoCompletedEventHandler SavePreventivoCompleted;
        
        public event SavePreventivoClienteUserIdCompletedEventHandler SavePreventivoClienteUserIdCompleted;
        
        public event SavePreventivoClienteUserIdAuthCompletedEventHandler SavePreventivoClienteUserIdAuthCompleted;
        
        public event SavePreventivoClienteCompletedEventHandler SavePreventivoClienteCompleted;
        
        public event SavePreventivoClienteAuthCompletedEventHandler SavePreventivoClienteAuthCompleted;
        
        public event SavePreventivoConfirmCompletedEventHandler SavePreventivoConfirmCompleted;
        
        public event SavePreventivoConfirmAuthCompletedEventHandler SavePreventivoConfirmAuthCompleted;
        
        public event SavePreventivoConfirmUserIdReplCompletedEventHandler SavePreventivoConfirmUserIdReplCompleted;
        
        public event SavePreventivoConfirmUserIdCompletedEventHandler SavePreventivoConfirmUserIdCompleted;
        
        public event SavePreventivoConfirmUserIdAuthCompletedEventHandler SavePreventivoConfirmUserIdAuthCompleted;
        
        public event SavePreventivoConfirmUserIdAuthReplCompletedEventHandler SavePreventivoConfirmUserIdAuthReplCompleted;
        
        public event SaveProgettoConfirmCompletedEventHandler SaveProgettoConfirmCompleted;
        
        public event SaveProgettoConfirmAuthCompletedEventHandler SaveProgettoConfirmAuthCompleted;
        
        public event PreventivoSendBackConfirmUserIdAuthReplCompletedEventHandler PreventivoSendBackConfirmUserIdAuthReplCompleted;
        
        public event PreventivoSendBackConfirmUserIdReplCompletedEventHandler PreventivoSendBackConfirmUserIdReplCompleted;
        
        public event PreventivoConfermaAggiornamentoTestateUserIdAuthReplCompletedEventHandler PreventivoConfermaAggiornamentoTestateUserIdAuthReplCompleted;
        
        public event getPrevVersionCompletedEventHandler getPrevVersionCompleted;
        
        public event AppendPreventivoFileChunkIDCompletedEventHandler AppendPreventivoFileChunkIDCompleted;
        
        public event AppendPreventivoFileChunkCompletedEventHandler AppendPreventivoFileChunkCompleted;
        
        public event DownloadPreventivoFileChunkCompletedEventHandler DownloadPreventivoFileChunkCompleted;
        
        public event GetPreventivoFileSizeCompletedEventHandler GetPreventivoFileSizeCompleted;
        
        public event CheckPreventivoFileHashCompletedEventHandler CheckPreventivoFileHashCompleted;
        
        public event CheckPreventivoFileHashDownloadCompletedEventHandler CheckPreventivoFileHashDownloadCompleted;
        
        public event SavePreventivoFileWithIDCompletedEventHandler SavePreventivoFileWithIDCompleted;
        
        public event SavePreventivoFileCompletedEventHandler SavePreventivoFileCompleted;
        
        public event GetComuniVersioneCompletedEventHandler GetComuniVersioneCompleted;
        
        public event GetComuniCompletedEventHandler GetComuniCompleted;
        
        public event GetClientiDataCompletedEventHandler GetClientiDataCompleted;
        
        public event GetImportComandCompletedEventHandler GetImportComandCompleted;
        
        public event GetPreventivoCompletedEventHandler GetPreventivoCompleted;
        
        public event GetNoteChiarimentoCompletedEventHandler GetNoteChiarimentoCompleted;
        
        public event ConfirmDownloadNoteChiarimentoCompletedEventHandler ConfirmDownloadNoteChiarimentoCompleted;
        
        public event GetAllegatiPreventivoNoDataCompletedEventHandler GetAllegatiPreventivoNoDataCompleted;
        
        public event GetAllegatiPreventivoCompletedEventHandler GetAllegatiPreventivoCompleted;
        
        public event GetPreventivoUpdateFieldsCompletedEventHandler GetPreventivoUpdateFieldsCompleted;
        
        public event GetPreventivoUpdateFieldsUserIdCompletedEventHandler GetPreventivoUpdateFieldsUserIdCompleted;
        
        public event GetControlsPropsCompletedEventHandler GetControlsPropsCompleted;
        
        public event GetControlsTextCompletedEventHandler GetControlsTextCompleted;
        
        public event GetFiltriAllegatiAggiornamentoTestateCompletedEventHandler GetFiltriAllegatiAggiornamentoTestateCompleted;
        
        public event PreventivoConfermaAggiornamentoTestateCompletedEventHandler PreventivoConfermaAggiornamentoTestateCompleted;
        
        public event GetIniContentsCompletedEventHandler GetIniContentsCompleted;
        
        public event GetComboControlsValuesCompletedEventHandler GetComboControlsValuesCompleted;
        
        public event GetFunzioniCustomCompletedEventHandler GetFunzioniCustomCompleted;
        
        public event CustomFunctionCallAuthCompletedEventHandler CustomFunctionCallAuthCompleted;
        
        public event CustomFunctionCallCompletedEventHandler CustomFunctionCallCompleted;
        
        public event GetNationsComboTextCompletedEventHandler GetNationsComboTextCompleted;
        
        public event ValidateCustomerCompletedEventHandler ValidateCustomerCompleted;
        
        public event NotifyOrderDeleteCompletedEventHandler NotifyOrderDeleteCompleted;
        
        public event GetServerCapabilitiesCompletedEventHandler GetServerCapabilitiesCompleted;
        
        public event GetSendAttachmentsNeededCompletedEventHandler GetSendAttachmentsNeededCompleted;
        
        public event GetCheckAttachmentsNeededCompletedEventHandler GetCheckAttachmentsNeededCompleted;
        
        public event ClientLanguageSetupCompletedEventHandler ClientLanguageSetupCompleted;
        
        public event PingCompletedEventHandler PingCompleted;
        
        public event GetBlocchiCompletedEventHandler GetBlocchiCompleted;
        
        public event GetRivenditoreInfoCompletedEventHandler GetRivenditoreInfoCompleted;
        
        public event MetronWebCallCompletedEventHandler MetronWebCallCompleted;
        
        public event GetClienteByCFCompletedEventHandler GetClienteByCFCompleted;
        
        public event GetPreventiviByAgentCompletedEventHandler GetPreventiviByAgentCompleted;
        
        public event ConfermaDownloadPreventivoCompletedEventHandler ConfermaDownloadPreventivoCompleted;
        
        public event ConfermaDownloadPreventivoVerCompletedEventHandler ConfermaDownloadPreventivoVerCompleted;
        
        public event CheckStaccoOrdineCompletedEventHandler CheckStaccoOrdineCompleted;
        
        public event GetCalendarioCompletedEventHandler GetCalendarioCompleted;
        
        public event GetCalendarioExtendedCompletedEventHandler GetCalendarioExtendedCompleted;
        
        public event CheckVerificaOrdineCompletedEventHandler CheckVerificaOrdineCompleted;
        
        public event CheckInvioOrdineCompletedEventHandler CheckInvioOrdineCompleted;
        
        public event GetOrderNoForceCompletedEventHandler GetOrderNoForceCompleted;
        
        public event GetOrderNoCompletedEventHandler GetOrderNoCompleted;
        
        public event ComputeLeadTimeCompletedEventHandler ComputeLeadTimeCompleted;
        
        public event GetLeadTimeDataCompletedEventHandler GetLeadTimeDataCompleted;
        
        public event GetOrderNoAuthCompletedEventHandler GetOrderNoAuthCompleted;
        
        public event GetOrderNoAuthLeadTimeCompletedEventHandler GetOrderNoAuthLeadTimeCompleted;
        
        public event GetOrderNoAuthLeadTimeExtendedCompletedEventHandler GetOrderNoAuthLeadTimeExtendedCompleted;
        
        public event GetPreventivoAllegatiHashListCompletedEventHandler GetPreventivoAllegatiHashListCompleted;
        
        public event GetPreventivoAllegatiCompletedEventHandler GetPreventivoAllegatiCompleted;
        
        public event GetPreventivoAllegatiForAgentsCompletedEventHandler GetPreventivoAllegatiForAgentsCompleted;
        
        public event IsAgenteCompletedEventHandler IsAgenteCompleted;
        
        public event AddLockCompletedEventHandler AddLockCompleted;
        
        public event RemoveLockCompletedEventHandler RemoveLockCompleted;
        
        public event AuthCompletedEventHandler AuthCompleted;
        
        public event SaveCospedizioneCompletedEventHandler SaveCospedizioneCompleted;
        
        public event SaveNoteChiarimentoCompletedEventHandler SaveNoteChiarimentoCompleted;
        
        public event SaveAllegatiNotaCompletedEventHandler SaveAllegatiNotaCompleted;
        
        public event PreventivoAvviaProduzioneCompletedEventHandler PreventivoAvviaProduzioneCompleted;
        
        public event SaveNoteConfirmWithConfirmFlagCompletedEventHandler SaveNoteConfirmWithConfirmFlagCompleted;
        
        public event SaveNoteConfirmPreventiviCompletedEventHandler SaveNoteConfirmPreventiviCompleted;
        
        public event SaveNoteConfirmCompletedEventHandler SaveNoteConfirmCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetTipiInvio", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TipoInvio")]
        public RallaTec.TGeo.Objects.TipoInvio[] GetTipiInvio(string identificativo, string password) {
            object[] results = this.Invoke("GetTipiInvio", new object[] {
                        identificativo,
                        password});
            return ((RallaTec.TGeo.Objects.TipoInvio[])(results[0]));
        }
        
        public void GetTipiInvioAsync(string identificativo, string password) {
            this.GetTipiInvioAsync(identificativo, password, null);
        }

        public void GetTipiInvioAsync(string identificativo, string password, object userState) {
            if ((this.GetTipiInvioOperationCompleted == null)) {
                this.GetTipiInvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipiInvioOperationCompleted);
            }
            this.InvokeAsync("GetTipiInvio", new object[] {
                        identificativo,
                        password}, this.GetTipiInvioOperationCompleted, userState);
        }
        
        private void OnGetTipiInvioOperationCompleted(object arg) {
            if ((this.GetTipiInvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTipiInvioCompleted(this, new GetTipiInvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetTipiVerifica", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TipoInvio")]
        public RallaTec.TGeo.Objects.TipoInvio[] GetTipiVerifica(string identificativo, string password) {
            object[] results = this.Invoke("GetTipiVerifica", new object[] {
                        identificativo,
                        password});
            return ((RallaTec.TGeo.Objects.TipoInvio[])(results[0]));
        }
        
        public void GetTipiVerificaAsync(string identificativo, string password) {
            this.GetTipiVerificaAsync(identificativo, password, null);
        }
        
        public void GetTipiVerificaAsync(string identificativo, string password, object userState) {
            if ((this.GetTipiVerificaOperationCompleted == null)) {
                this.GetTipiVerificaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipiVerificaOperationCompleted);
            }
            this.InvokeAsync("GetTipiVerifica", new object[] {
                        identificativo,
                        password}, this.GetTipiVerificaOperationCompleted, userState);
        }
        
        private void OnGetTipiVerificaOperationCompleted(object arg) {
            if ((this.GetTipiVerificaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTipiVerificaCompleted(this, new GetTipiVerificaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetAllineamento", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("RichiestaAllineamento")]
        public RallaTec.TGeo.Objects.RichiestaAllineamento[] GetAllineamento(RallaTec.TGeo.Objects.TipoRichiestaAllineamento tipoRichiesta, [System.Xml.Serialization.XmlArrayItemAttribute("RichiestaAllineamento")] RallaTec.TGeo.Objects.RichiestaAllineamento[] richieste, string identificativo, string password) {
            object[] results = this.Invoke("GetAllineamento", new object[] {
                        tipoRichiesta,
                        richieste,
                        identificativo,
                        password});
            return ((RallaTec.TGeo.Objects.RichiestaAllineamento[])(results[0]));
        }
        
        public void GetAllineamentoAsync(RallaTec.TGeo.Objects.TipoRichiestaAllineamento tipoRichiesta, RallaTec.TGeo.Objects.RichiestaAllineamento[] richieste, string identificativo, string password) {
            this.GetAllineamentoAsync(tipoRichiesta, richieste, identificativo, password, null);
        }
        
        public void GetAllineamentoAsync(RallaTec.TGeo.Objects.TipoRichiestaAllineamento tipoRichiesta, RallaTec.TGeo.Objects.RichiestaAllineamento[] richieste, string identificativo, string password, object userState) {
            if ((this.GetAllineamentoOperationCompleted == null)) {
                this.GetAllineamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllineamentoOperationCompleted);
            }
            this.InvokeAsync("GetAllineamento", new object[] {
                        tipoRichiesta,
                        richieste,
                        identificativo,
                        password}, this.GetAllineamentoOperationCompleted, userState);
        }
        
        private void OnGetAllineamentoOperationCompleted(object arg) {
            if ((this.GetAllineamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllineamentoCompleted(this, new GetAllineamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetTipoOrdine", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TipoOrdine")]
        public RallaTec.TGeo.Objects.TipoOrdine[] GetTipoOrdine() {
            object[] results = this.Invoke("GetTipoOrdine", new object[0]);
            return ((RallaTec.TGeo.Objects.TipoOrdine[])(results[0]));
        }
        
        public void GetTipoOrdineAsync() {
            this.GetTipoOrdineAsync(null);
        }
        
        public void GetTipoOrdineAsync(object userState) {
            if ((this.GetTipoOrdineOperationCompleted == null)) {
                this.GetTipoOrdineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoOrdineOperationCompleted);
            }
            this.InvokeAsync("GetTipoOrdine", new object[0], this.GetTipoOrdineOperationCompleted, userState);
        }
        
        private void OnGetTipoOrdineOperationCompleted(object arg) {
            if ((this.GetTipoOrdineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTipoOrdineCompleted(this, new GetTipoOrdineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetTipoOrdine2", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("TipoOrdine")]
        public RallaTec.TGeo.Objects.TipoOrdine[] GetTipoOrdine2(string idPostazione) {
            object[] results = this.Invoke("GetTipoOrdine2", new object[] {
                        idPostazione});
            return ((RallaTec.TGeo.Objects.TipoOrdine[])(results[0]));
        }
        
        public void GetTipoOrdine2Async(string idPostazione) {
            this.GetTipoOrdine2Async(idPostazione, null);
        }
    }
}
