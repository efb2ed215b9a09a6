namespace ZensaVik.UI.GoodsMaterial.GoodsMaterialWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GoodsMaterial.GoodsMaterialWS.IGoodsMaterialService")]
    public interface IGoodsMaterialService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsMaterialService/GetDate", ReplyAction="http://tempuri.org/IGoodsMaterialService/GetDateResponse")]
        ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable GetDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsMaterialService/GetGoodsMaterialByID", ReplyAction="http://tempuri.org/IGoodsMaterialService/GetGoodsMaterialByIDResponse")]
        ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable GetGoodsMaterialByID(int GoodsMaterialID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsMaterialService/GetNextNumber", ReplyAction="http://tempuri.org/IGoodsMaterialService/GetNextNumberResponse")]
        string GetNextNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsMaterialService/Upate", ReplyAction="http://tempuri.org/IGoodsMaterialService/UpateResponse")]
        ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable Upate(ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable Table);
    }
}
