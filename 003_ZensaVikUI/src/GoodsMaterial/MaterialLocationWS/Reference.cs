namespace ZensaVik.UI.GoodsMaterial.MaterialLocationWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="MaterialLocationWS.IMaterialLocationService")]
    public interface IMaterialLocationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MaterialLocationService/GetDate", ReplyAction="http://tempuri.org/MaterialLocationService/GetDateResponse")]
        ZensaVik.DataEntity.MaterialLocationDataSet GetDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MaterialLocationService/GetMaterialLocationByID", ReplyAction="http://tempuri.org/MaterialLocationService/GetMaterialLocationByIDResponse")]
        ZensaVik.DataEntity.MaterialLocationDataSet GetMaterialLocationByID(int MaterialLocationID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MaterialLocationService/Upate", ReplyAction="http://tempuri.org/MaterialLocationService/UpateResponse")]
        ZensaVik.DataEntity.MaterialLocationDataSet Upate(ZensaVik.DataEntity.MaterialLocationDataSet Table);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IMaterialLocationServiceChannel : ZensaVik.UI.GoodsMaterial.MaterialLocationWS.IMaterialLocationService, System.ServiceModel.IClientChannel {
    }
}
