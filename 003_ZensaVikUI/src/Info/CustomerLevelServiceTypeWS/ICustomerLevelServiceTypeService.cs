namespace ZensaVik.UI.Info.CustomerLevelServiceTypeWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.CustomerLevelServiceTypeWS.ICustomerLevelServiceTypeService")]
    public interface ICustomerLevelServiceTypeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelServiceTypeService/GetCustomerLevelServiceType", ReplyAction="http://tempuri.org/ICustomerLevelServiceTypeService/GetCustomerLevelServiceTypeResponse")]
        ZensaVik.DataEntity.CustomerLevelServiceTypeDataSet GetCustomerLevelServiceType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelServiceTypeService/GetCustomerLevelServiceTypeByID", ReplyAction="http://tempuri.org/ICustomerLevelServiceTypeService/GetCustomerLevelServiceTypeByIDResponse")]
        ZensaVik.DataEntity.CustomerLevelServiceTypeDataSet GetCustomerLevelServiceTypeByID(System.Guid CustomerLevelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelServiceTypeService/Update", ReplyAction="http://tempuri.org/ICustomerLevelServiceTypeService/UpdateResponse")]
        ZensaVik.DataEntity.CustomerLevelServiceTypeDataSet Update(ZensaVik.DataEntity.CustomerLevelServiceTypeDataSet CustomerLevelServiceTypeTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelServiceTypeService/GetCustomerLevelAllServiceTypeByID", ReplyAction="http://tempuri.org/ICustomerLevelServiceTypeService/GetCustomerLevelAllServiceTypeByIDResponse" +
            "")]
        ZensaVik.DataEntity.CustomerLevelServiceTypeDataSet.CustomerLevelAllServiceTypeDataTable GetCustomerLevelAllServiceTypeByID(System.Guid CustomerLevelID);
    }
}
