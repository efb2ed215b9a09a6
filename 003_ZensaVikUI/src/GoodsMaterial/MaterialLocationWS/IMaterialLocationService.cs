namespace ZensaVik.UI.GoodsMaterial.MaterialLocationWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GoodsMaterial.MaterialLocationWS.IMaterialLocationService")]
    public interface IMaterialLocationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaterialLocationService/GetDate", ReplyAction="http://tempuri.org/IMaterialLocationService/GetDateResponse")]
        ZensaVik.DataEntity.MaterialLocationDataSet GetDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaterialLocationService/GetMaterialLocationByID", ReplyAction="http://tempuri.org/IMaterialLocationService/GetMaterialLocationByIDResponse")]
        ZensaVik.DataEntity.MaterialLocationDataSet GetMaterialLocationByID(int MaterialLocationID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMaterialLocationService/Upate", ReplyAction="http://tempuri.org/IMaterialLocationService/UpateResponse")]
        ZensaVik.DataEntity.MaterialLocationDataSet Upate(ZensaVik.DataEntity.MaterialLocationDataSet Table);
    }
}
