namespace RallaTec.TGeo.ModFurnServiceCli {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectPosition", Namespace="http://schemas.datacontract.org/2004/07/belberix.beldanix.externalservices.modfu" +
        "rn")]
    [System.SerializableAttribute()]
    public partial class ProjectPosition : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int dxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int dyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int dx {
            get {
                return this.dxField;
            }
            set {
                if ((this.dxField.Equals(value) != true)) {
                    this.dxField = value;
                    this.RaisePropertyChanged("dx");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int dy {
            get {
                return this.dyField;
            }
            set {
                if ((this.dyField.Equals(value) != true)) {
                    this.dyField = value;
                    this.RaisePropertyChanged("dy");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageFault", Namespace="http://schemas.datacontract.org/2004/07/belberix.beldanix.externalservices.modfu" +
        "rn")]
    [System.SerializableAttribute()]
    public partial class MessageFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RetryAllowedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserMessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetryAllowed {
            get {
                return this.RetryAllowedField;
            }
            set {
                if ((this.RetryAllowedField.Equals(value) != true)) {
                    this.RetryAllowedField = value;
                    this.RaisePropertyChanged("RetryAllowed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserMessage {
            get {
                return this.UserMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.UserMessageField, value) != true)) {
                    this.UserMessageField = value;
                    this.RaisePropertyChanged("UserMessage");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemAlreadyExistsFault", Namespace="http://schemas.datacontract.org/2004/07/belberix.beldanix.externalservices.modfu" +
        "rn")]
    [System.SerializableAttribute()]
    public partial class ItemAlreadyExistsFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RallaTec.TGeo.ModFurnServiceCli {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ModFurnServiceCbkClient : System.ServiceModel.ClientBase<IModFurnServiceCbk>, IModFurnServiceCbk {
        
        public ModFurnServiceCbkClient() {
        }
        
        public ModFurnServiceCbkClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ModFurnServiceCbkClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModFurnServiceCbkClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModFurnServiceCbkClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void NewProjectCompleted(string opGuid, string code, string color, string manufacturer, string description, byte[] projectId, ProjectDataTypeEnum projectDataType, byte[] projectData, ProjectPosition position) {
            base.Channel.NewProjectCompleted(opGuid, code, color, manufacturer, description, projectId, projectDataType, projectData, position);
        }
        
        public void NewProjectCancelled(string opGuid) {
            base.Channel.NewProjectCancelled(opGuid);
        }
        
        public void EditProjectCompleted(string opGuid, string description, byte[] projectId, ProjectDataTypeEnum projectDataType, byte[] projectData, ProjectPosition position) {
            base.Channel.EditProjectCompleted(opGuid, description, projectId, projectDataType, projectData, position);
        }
        
        public void EditProjectCancelled(string opGuid) {
            base.Channel.EditProjectCancelled(opGuid);
        }
    }
}
