namespace ZensaVik.UI.GoodsMaterial.GoodsMaterialWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="GoodsMaterialWS.IGoodsMaterialService")]
    public interface IGoodsMaterialService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GoodsMaterialService/GetDate", ReplyAction="http://tempuri.org/GoodsMaterialService/GetDateResponse")]
        ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable GetDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GoodsMaterialService/GetGoodsMaterialByID", ReplyAction="http://tempuri.org/GoodsMaterialService/GetGoodsMaterialByIDResponse")]
        ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable GetGoodsMaterialByID(int GoodsMaterialID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GoodsMaterialService/GetNextNumber", ReplyAction="http://tempuri.org/GoodsMaterialService/GetNextNumberResponse")]
        string GetNextNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GoodsMaterialService/Upate", ReplyAction="http://tempuri.org/GoodsMaterialService/UpateResponse")]
        ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable Upate(ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable Table);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IGoodsMaterialServiceChannel : ZensaVik.UI.GoodsMaterial.GoodsMaterialWS.IGoodsMaterialService, System.ServiceModel.IClientChannel {
    }
}
