namespace ZensaVik.UI.Info.CustomerLevelWS {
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


namespace ZensaVik.UI.Info.CustomerLevelWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CustomerLevelWS.ICustomerLevelService")]
    public interface ICustomerLevelService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelService/GetCustomerLevel", ReplyAction="http://tempuri.org/ICustomerLevelService/GetCustomerLevelResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable GetCustomerLevel();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelService/Update", ReplyAction="http://tempuri.org/ICustomerLevelService/UpdateResponse")]
        ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable Update(ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable CustomerLevelTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelService/GetDataByCustomerLevelID", ReplyAction="http://tempuri.org/ICustomerLevelService/GetDataByCustomerLevelIDResponse")]
        ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable GetDataByCustomerLevelID(System.Guid customerLevelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelService/GetNextLevelUpPoints", ReplyAction="http://tempuri.org/ICustomerLevelService/GetNextLevelUpPointsResponse")]
        decimal GetNextLevelUpPoints(string fromSystemCode);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ICustomerLevelServiceChannel : ZensaVik.UI.Info.CustomerLevelWS.ICustomerLevelService, System.ServiceModel.IClientChannel {
    }
}
