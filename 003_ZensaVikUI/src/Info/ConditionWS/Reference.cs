namespace ZensaVik.UI.Info.ConditionWS {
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


namespace ZensaVik.UI.Info.ConditionWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ConditionWS.IConditionService")]
    public interface IConditionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConditionService/GetCondition", ReplyAction="http://tempuri.org/IConditionService/GetConditionResponse")]
        ZensaVik.DataEntity.ConditionDataSet.ConditionDataTable GetCondition();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConditionService/Update", ReplyAction="http://tempuri.org/IConditionService/UpdateResponse")]
        ZensaVik.DataEntity.ConditionDataSet.ConditionDataTable Update(ZensaVik.DataEntity.ConditionDataSet.ConditionDataTable ConditionTable);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IConditionServiceChannel : ZensaVik.UI.Info.ConditionWS.IConditionService, System.ServiceModel.IClientChannel {
    }
}
