namespace JaldaTor.TGeo.NetClient.TGeoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using RallaTec.TGeo.DataLibrary;
    using RallaTec.TGeo.Objects;
    

    public partial class TGeoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/AppendPreventivoFileChunk", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AppendPreventivoFileChunk(string strFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] byteArrayChunk, int intChunkOffset, int intChunkLength) {
            this.Invoke("AppendPreventivoFileChunk", new object[] {
                        strFileName,
                        byteArrayChunk,
                        intChunkOffset,
                        intChunkLength});
        }
        
        public void AppendPreventivoFileChunkAsync(string strFileName, byte[] byteArrayChunk, int intChunkOffset, int intChunkLength) {
            this.AppendPreventivoFileChunkAsync(strFileName, byteArrayChunk, intChunkOffset, intChunkLength, null);
        }
        
        public void AppendPreventivoFileChunkAsync(string strFileName, byte[] byteArrayChunk, int intChunkOffset, int intChunkLength, object userState) {
            if ((this.AppendPreventivoFileChunkOperationCompleted == null)) {
                this.AppendPreventivoFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendPreventivoFileChunkOperationCompleted);
            }
            this.InvokeAsync("AppendPreventivoFileChunk", new object[] {
                        strFileName,
                        byteArrayChunk,
                        intChunkOffset,
                        intChunkLength}, this.AppendPreventivoFileChunkOperationCompleted, userState);
        }
        
        private void OnAppendPreventivoFileChunkOperationCompleted(object arg) {
            if ((this.AppendPreventivoFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendPreventivoFileChunkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/DownloadPreventivoFileChunk", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadPreventivoFileChunk(string strPreventivoId, string postazioneID, string strFileName, long lngChunkOffset, int intChunkSize) {
            object[] results = this.Invoke("DownloadPreventivoFileChunk", new object[] {
                        strPreventivoId,
                        postazioneID,
                        strFileName,
                        lngChunkOffset,
                        intChunkSize});
            return ((byte[])(results[0]));
        }
        
        public void DownloadPreventivoFileChunkAsync(string strPreventivoId, string postazioneID, string strFileName, long lngChunkOffset, int intChunkSize) {
            this.DownloadPreventivoFileChunkAsync(strPreventivoId, postazioneID, strFileName, lngChunkOffset, intChunkSize, null);
        }
        
        public void DownloadPreventivoFileChunkAsync(string strPreventivoId, string postazioneID, string strFileName, long lngChunkOffset, int intChunkSize, object userState) {
            if ((this.DownloadPreventivoFileChunkOperationCompleted == null)) {
                this.DownloadPreventivoFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadPreventivoFileChunkOperationCompleted);
            }
            this.InvokeAsync("DownloadPreventivoFileChunk", new object[] {
                        strPreventivoId,
                        postazioneID,
                        strFileName,
                        lngChunkOffset,
                        intChunkSize}, this.DownloadPreventivoFileChunkOperationCompleted, userState);
        }
        
        private void OnDownloadPreventivoFileChunkOperationCompleted(object arg) {
            if ((this.DownloadPreventivoFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadPreventivoFileChunkCompleted(this, new DownloadPreventivoFileChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetPreventivoFileSize", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetPreventivoFileSize(string preventivoID, string postazioneID, string fileName) {
            object[] results = this.Invoke("GetPreventivoFileSize", new object[] {
                        preventivoID,
                        postazioneID,
                        fileName});
            return ((long)(results[0]));
        }
        
        public void GetPreventivoFileSizeAsync(string preventivoID, string postazioneID, string fileName) {
            this.GetPreventivoFileSizeAsync(preventivoID, postazioneID, fileName, null);
        }
        
        public void GetPreventivoFileSizeAsync(string preventivoID, string postazioneID, string fileName, object userState) {
            if ((this.GetPreventivoFileSizeOperationCompleted == null)) {
                this.GetPreventivoFileSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreventivoFileSizeOperationCompleted);
            }
            this.InvokeAsync("GetPreventivoFileSize", new object[] {
                        preventivoID,
                        postazioneID,
                        fileName}, this.GetPreventivoFileSizeOperationCompleted, userState);
        }
        
        private void OnGetPreventivoFileSizeOperationCompleted(object arg) {
            if ((this.GetPreventivoFileSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPreventivoFileSizeCompleted(this, new GetPreventivoFileSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/CheckPreventivoFileHash", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckPreventivoFileHash(string strPreventivoId, string strPostazioneId, string strFileName) {
            object[] results = this.Invoke("CheckPreventivoFileHash", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        strFileName});
            return ((string)(results[0]));
        }
        
        public void CheckPreventivoFileHashAsync(string strPreventivoId, string strPostazioneId, string strFileName) {
            this.CheckPreventivoFileHashAsync(strPreventivoId, strPostazioneId, strFileName, null);
        }
        
        public void CheckPreventivoFileHashAsync(string strPreventivoId, string strPostazioneId, string strFileName, object userState) {
            if ((this.CheckPreventivoFileHashOperationCompleted == null)) {
                this.CheckPreventivoFileHashOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPreventivoFileHashOperationCompleted);
            }
            this.InvokeAsync("CheckPreventivoFileHash", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        strFileName}, this.CheckPreventivoFileHashOperationCompleted, userState);
        }
        
        private void OnCheckPreventivoFileHashOperationCompleted(object arg) {
            if ((this.CheckPreventivoFileHashCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPreventivoFileHashCompleted(this, new CheckPreventivoFileHashCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/CheckPreventivoFileHashDownload", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckPreventivoFileHashDownload(string strPreventivoId, string strPostazioneId, string strFileName) {
            object[] results = this.Invoke("CheckPreventivoFileHashDownload", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        strFileName});
            return ((string)(results[0]));
        }
        
        public void CheckPreventivoFileHashDownloadAsync(string strPreventivoId, string strPostazioneId, string strFileName) {
            this.CheckPreventivoFileHashDownloadAsync(strPreventivoId, strPostazioneId, strFileName, null);
        }
        
        public void CheckPreventivoFileHashDownloadAsync(string strPreventivoId, string strPostazioneId, string strFileName, object userState) {
            if ((this.CheckPreventivoFileHashDownloadOperationCompleted == null)) {
                this.CheckPreventivoFileHashDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPreventivoFileHashDownloadOperationCompleted);
            }
            this.InvokeAsync("CheckPreventivoFileHashDownload", new object[] {
                        strPreventivoId,
                        strPostazioneId,
                        strFileName}, this.CheckPreventivoFileHashDownloadOperationCompleted, userState);
        }
        
        private void OnCheckPreventivoFileHashDownloadOperationCompleted(object arg) {
            if ((this.CheckPreventivoFileHashDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPreventivoFileHashDownloadCompleted(this, new CheckPreventivoFileHashDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoFileWithID", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoFileWithID(RallaTec.TGeo.Objects.Oggetto objOggetto, string strFileName) {
            this.Invoke("SavePreventivoFileWithID", new object[] {
                        objOggetto,
                        strFileName});
        }
        
        public void SavePreventivoFileWithIDAsync(RallaTec.TGeo.Objects.Oggetto objOggetto, string strFileName) {
            this.SavePreventivoFileWithIDAsync(objOggetto, strFileName, null);
        }
        
        public void SavePreventivoFileWithIDAsync(RallaTec.TGeo.Objects.Oggetto objOggetto, string strFileName, object userState) {
            if ((this.SavePreventivoFileWithIDOperationCompleted == null)) {
                this.SavePreventivoFileWithIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoFileWithIDOperationCompleted);
            }
            this.InvokeAsync("SavePreventivoFileWithID", new object[] {
                        objOggetto,
                        strFileName}, this.SavePreventivoFileWithIDOperationCompleted, userState);
        }
        
        private void OnSavePreventivoFileWithIDOperationCompleted(object arg) {
            if ((this.SavePreventivoFileWithIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePreventivoFileWithIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/SavePreventivoFile", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePreventivoFile(RallaTec.TGeo.Objects.Oggetto objOggetto, string strFileName) {
            this.Invoke("SavePreventivoFile", new object[] {
                        objOggetto,
                        strFileName});
        }
        
        public void SavePreventivoFileAsync(RallaTec.TGeo.Objects.Oggetto objOggetto, string strFileName) {
            this.SavePreventivoFileAsync(objOggetto, strFileName, null);
        }
        
        public void SavePreventivoFileAsync(RallaTec.TGeo.Objects.Oggetto objOggetto, string strFileName, object userState) {
            if ((this.SavePreventivoFileOperationCompleted == null)) {
                this.SavePreventivoFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePreventivoFileOperationCompleted);
            }
            this.InvokeAsync("SavePreventivoFile", new object[] {
                        objOggetto,
                        strFileName}, this.SavePreventivoFileOperationCompleted, userState);
        }
        
        private void OnSavePreventivoFileOperationCompleted(object arg) {
            if ((this.SavePreventivoFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePreventivoFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetComuniVersione", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetComuniVersione() {
            object[] results = this.Invoke("GetComuniVersione", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetComuniVersioneAsync() {
            this.GetComuniVersioneAsync(null);
        }
        
        public void GetComuniVersioneAsync(object userState) {
            if ((this.GetComuniVersioneOperationCompleted == null)) {
                this.GetComuniVersioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComuniVersioneOperationCompleted);
            }
            this.InvokeAsync("GetComuniVersione", new object[0], this.GetComuniVersioneOperationCompleted, userState);
        }
        
        private void OnGetComuniVersioneOperationCompleted(object arg) {
            if ((this.GetComuniVersioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComuniVersioneCompleted(this, new GetComuniVersioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetComuni", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetComuni(string codicePostazione, string chiave) {
            object[] results = this.Invoke("GetComuni", new object[] {
                        codicePostazione,
                        chiave});
            return ((byte[])(results[0]));
        }
        
        public void GetComuniAsync(string codicePostazione, string chiave) {
            this.GetComuniAsync(codicePostazione, chiave, null);
        }
        
        public void GetComuniAsync(string codicePostazione, string chiave, object userState) {
            if ((this.GetComuniOperationCompleted == null)) {
                this.GetComuniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComuniOperationCompleted);
            }
            this.InvokeAsync("GetComuni", new object[] {
                        codicePostazione,
                        chiave}, this.GetComuniOperationCompleted, userState);
        }
        
        private void OnGetComuniOperationCompleted(object arg) {
            if ((this.GetComuniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComuniCompleted(this, new GetComuniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetClientiData", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetClientiData(string codicePostazione, string chiave) {
            object[] results = this.Invoke("GetClientiData", new object[] {
                        codicePostazione,
                        chiave});
            return ((byte[])(results[0]));
        }
        
        public void GetClientiDataAsync(string codicePostazione, string chiave) {
            this.GetClientiDataAsync(codicePostazione, chiave, null);
        }
        
        public void GetClientiDataAsync(string codicePostazione, string chiave, object userState) {
            if ((this.GetClientiDataOperationCompleted == null)) {
                this.GetClientiDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientiDataOperationCompleted);
            }
            this.InvokeAsync("GetClientiData", new object[] {
                        codicePostazione,
                        chiave}, this.GetClientiDataOperationCompleted, userState);
        }
        
        private void OnGetClientiDataOperationCompleted(object arg) {
            if ((this.GetClientiDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClientiDataCompleted(this, new GetClientiDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetImportComand", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetImportComand() {
            object[] results = this.Invoke("GetImportComand", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetImportComandAsync() {
            this.GetImportComandAsync(null);
        }
        
        public void GetImportComandAsync(object userState) {
            if ((this.GetImportComandOperationCompleted == null)) {
                this.GetImportComandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImportComandOperationCompleted);
            }
            this.InvokeAsync("GetImportComand", new object[0], this.GetImportComandOperationCompleted, userState);
        }
        
        private void OnGetImportComandOperationCompleted(object arg) {
            if ((this.GetImportComandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetImportComandCompleted(this, new GetImportComandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetPreventivo", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviDataTable GetPreventivo(string preventivoID, string postazioneID) {
            object[] results = this.Invoke("GetPreventivo", new object[] {
                        preventivoID,
                        postazioneID});
            return ((RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviDataTable)(results[0]));
        }
        
        public void GetPreventivoAsync(string preventivoID, string postazioneID) {
            this.GetPreventivoAsync(preventivoID, postazioneID, null);
        }
        
        public void GetPreventivoAsync(string preventivoID, string postazioneID, object userState) {
            if ((this.GetPreventivoOperationCompleted == null)) {
                this.GetPreventivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreventivoOperationCompleted);
            }
            this.InvokeAsync("GetPreventivo", new object[] {
                        preventivoID,
                        postazioneID}, this.GetPreventivoOperationCompleted, userState);
        }
        
        private void OnGetPreventivoOperationCompleted(object arg) {
            if ((this.GetPreventivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPreventivoCompleted(this, new GetPreventivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetNoteChiarimento", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("NotaChiarimento")]
        public RallaTec.TGeo.Objects.NotaChiarimento[] GetNoteChiarimento(string preventivoID, string postazioneID) {
            object[] results = this.Invoke("GetNoteChiarimento", new object[] {
                        preventivoID,
                        postazioneID});
            return ((RallaTec.TGeo.Objects.NotaChiarimento[])(results[0]));
        }
        
        public void GetNoteChiarimentoAsync(string preventivoID, string postazioneID) {
            this.GetNoteChiarimentoAsync(preventivoID, postazioneID, null);
        }
        
        public void GetNoteChiarimentoAsync(string preventivoID, string postazioneID, object userState) {
            if ((this.GetNoteChiarimentoOperationCompleted == null)) {
                this.GetNoteChiarimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNoteChiarimentoOperationCompleted);
            }
            this.InvokeAsync("GetNoteChiarimento", new object[] {
                        preventivoID,
                        postazioneID}, this.GetNoteChiarimentoOperationCompleted, userState);
        }
        
        private void OnGetNoteChiarimentoOperationCompleted(object arg) {
            if ((this.GetNoteChiarimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNoteChiarimentoCompleted(this, new GetNoteChiarimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/ConfirmDownloadNoteChiarimento", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmDownloadNoteChiarimento(string preventivoID, string postazioneID, System.Guid[] noteID) {
            this.Invoke("ConfirmDownloadNoteChiarimento", new object[] {
                        preventivoID,
                        postazioneID,
                        noteID});
        }
        
        public void ConfirmDownloadNoteChiarimentoAsync(string preventivoID, string postazioneID, System.Guid[] noteID) {
            this.ConfirmDownloadNoteChiarimentoAsync(preventivoID, postazioneID, noteID, null);
        }
        
        public void ConfirmDownloadNoteChiarimentoAsync(string preventivoID, string postazioneID, System.Guid[] noteID, object userState) {
            if ((this.ConfirmDownloadNoteChiarimentoOperationCompleted == null)) {
                this.ConfirmDownloadNoteChiarimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmDownloadNoteChiarimentoOperationCompleted);
            }
            this.InvokeAsync("ConfirmDownloadNoteChiarimento", new object[] {
                        preventivoID,
                        postazioneID,
                        noteID}, this.ConfirmDownloadNoteChiarimentoOperationCompleted, userState);
        }
        
        private void OnConfirmDownloadNoteChiarimentoOperationCompleted(object arg) {
            if ((this.ConfirmDownloadNoteChiarimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmDownloadNoteChiarimentoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetAllegatiPreventivoNoData", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("AllegatoNota")]
        public RallaTec.TGeo.Objects.AllegatoNota[] GetAllegatiPreventivoNoData(string preventivoID, string postazioneID) {
            object[] results = this.Invoke("GetAllegatiPreventivoNoData", new object[] {
                        preventivoID,
                        postazioneID});
            return ((RallaTec.TGeo.Objects.AllegatoNota[])(results[0]));
        }
        
        public void GetAllegatiPreventivoNoDataAsync(string preventivoID, string postazioneID) {
            this.GetAllegatiPreventivoNoDataAsync(preventivoID, postazioneID, null);
        }
        
        public void GetAllegatiPreventivoNoDataAsync(string preventivoID, string postazioneID, object userState) {
            if ((this.GetAllegatiPreventivoNoDataOperationCompleted == null)) {
                this.GetAllegatiPreventivoNoDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllegatiPreventivoNoDataOperationCompleted);
            }
            this.InvokeAsync("GetAllegatiPreventivoNoData", new object[] {
                        preventivoID,
                        postazioneID}, this.GetAllegatiPreventivoNoDataOperationCompleted, userState);
        }
        
        private void OnGetAllegatiPreventivoNoDataOperationCompleted(object arg) {
            if ((this.GetAllegatiPreventivoNoDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllegatiPreventivoNoDataCompleted(this, new GetAllegatiPreventivoNoDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetAllegatiPreventivo", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("AllegatoNota")]
        public RallaTec.TGeo.Objects.AllegatoNota[] GetAllegatiPreventivo(string preventivoID, string postazioneID, System.Guid[] allegatiGuid) {
            object[] results = this.Invoke("GetAllegatiPreventivo", new object[] {
                        preventivoID,
                        postazioneID,
                        allegatiGuid});
            return ((RallaTec.TGeo.Objects.AllegatoNota[])(results[0]));
        }
        
        public void GetAllegatiPreventivoAsync(string preventivoID, string postazioneID, System.Guid[] allegatiGuid) {
            this.GetAllegatiPreventivoAsync(preventivoID, postazioneID, allegatiGuid, null);
        }
        
        public void GetAllegatiPreventivoAsync(string preventivoID, string postazioneID, System.Guid[] allegatiGuid, object userState) {
            if ((this.GetAllegatiPreventivoOperationCompleted == null)) {
                this.GetAllegatiPreventivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllegatiPreventivoOperationCompleted);
            }
            this.InvokeAsync("GetAllegatiPreventivo", new object[] {
                        preventivoID,
                        postazioneID,
                        allegatiGuid}, this.GetAllegatiPreventivoOperationCompleted, userState);
        }
        
        private void OnGetAllegatiPreventivoOperationCompleted(object arg) {
            if ((this.GetAllegatiPreventivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllegatiPreventivoCompleted(this, new GetAllegatiPreventivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rallatec.com/TGeo/Service/GetPreventivoUpdateFields", RequestNamespace="http://www.rallatec.com/TGeo/Service", ResponseNamespace="http://www.rallatec.com/TGeo/Service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPreventivoUpdateFields() {
            object[] results = this.Invoke("GetPreventivoUpdateFields", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void GetPreventivoUpdateFieldsAsync() {
            this.GetPreventivoUpdateFieldsAsync(null);
        }
        
        public void GetPreventivoUpdateFieldsAsync(object userState) {
            if ((this.GetPreventivoUpdateFieldsOperationCompleted == null)) {
                this.GetPreventivoUpdateFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreventivoUpdateFieldsOperationCompleted);
            }
            this.InvokeAsync("GetPreventivoUpdateFields", new object[0], this.GetPreventivoUpdateFieldsOperationCompleted, userState);
        }
    }
}
