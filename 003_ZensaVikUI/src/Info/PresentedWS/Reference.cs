namespace ZensaVik.UI.Info.PresentedWS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", ItemName="string")]
    [System.SerializableAttribute()]
    public class ArrayOfString : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] stringField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] @string {
            get {
                return this.stringField;
            }
            set {
                this.stringField = value;
                this.RaisePropertyChanged("@string");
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


namespace ZensaVik.UI.Info.PresentedWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PresentedWS.IPresentedService")]
    public interface IPresentedService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPresentedService/GetPresented", ReplyAction="http://tempuri.org/IPresentedService/GetPresentedResponse")]
        ZensaVik.DataEntity.PresentedDataSet.PresentedDataTable GetPresented();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPresentedService/Update", ReplyAction="http://tempuri.org/IPresentedService/UpdateResponse")]
        ZensaVik.DataEntity.PresentedDataSet.PresentedDataTable Update(ZensaVik.DataEntity.PresentedDataSet.PresentedDataTable PresentedTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPresentedService/GetPresentedAmount", ReplyAction="http://tempuri.org/IPresentedService/GetPresentedAmountResponse")]
        decimal GetPresentedAmount(decimal amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPresentedService/GetPresentedRate", ReplyAction="http://tempuri.org/IPresentedService/GetPresentedRateResponse")]
        decimal GetPresentedRate(decimal amount);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IPresentedServiceChannel : ZensaVik.UI.Info.PresentedWS.IPresentedService, System.ServiceModel.IClientChannel {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class PresentedServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.PresentedWS.IPresentedService>, ZensaVik.UI.Info.PresentedWS.IPresentedService {
        
        public PresentedServiceClient() {
        }
        
        public PresentedServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PresentedServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PresentedServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PresentedServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.PresentedDataSet.PresentedDataTable GetPresented() {
            return base.Channel.GetPresented();
        }
        
        public ZensaVik.DataEntity.PresentedDataSet.PresentedDataTable Update(ZensaVik.DataEntity.PresentedDataSet.PresentedDataTable PresentedTable) {
            return base.Channel.Update(PresentedTable);
        }
        
        public decimal GetPresentedAmount(decimal amount) {
            return base.Channel.GetPresentedAmount(amount);
        }
        
        public decimal GetPresentedRate(decimal amount) {
            return base.Channel.GetPresentedRate(amount);
        }
    }
}
