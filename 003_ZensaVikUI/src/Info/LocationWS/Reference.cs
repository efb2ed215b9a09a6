namespace ZensaVik.UI.Info.LocationWS {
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


namespace ZensaVik.UI.Info.LocationWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LocationWS.ILocationService")]
    public interface ILocationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILocationService/GetLocation", ReplyAction="http://tempuri.org/ILocationService/GetLocationResponse")]
        ZensaVik.DataEntity.LocationDataSet.LocationDataTable GetLocation();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILocationService/GetLocationByBranchId", ReplyAction="http://tempuri.org/ILocationService/GetLocationByBranchIdResponse")]
        ZensaVik.DataEntity.LocationDataSet.LocationDataTable GetLocationByBranchId(System.Guid branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILocationService/Update", ReplyAction="http://tempuri.org/ILocationService/UpdateResponse")]
        ZensaVik.DataEntity.LocationDataSet.LocationDataTable Update(ZensaVik.DataEntity.LocationDataSet.LocationDataTable LocationTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILocationService/GetLocationByBranchIdAndLocationName", ReplyAction="http://tempuri.org/ILocationService/GetLocationByBranchIdAndLocationNameResp" +
            "onse")]
        ZensaVik.DataEntity.LocationDataSet.LocationDataTable GetLocationByBranchIdAndLocationName(System.Guid branchId, string LocationName);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ILocationServiceChannel : ZensaVik.UI.Info.LocationWS.ILocationService, System.ServiceModel.IClientChannel {
    }
}
