namespace ZensaVik.UI.Info.ServiceTypeWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.ServiceTypeWS.IServiceTypeService")]
    public interface IServiceTypeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceTypeService/GetServiceType", ReplyAction="http://tempuri.org/IServiceTypeService/GetServiceTypeResponse")]
        ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable GetServiceType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceTypeService/Update", ReplyAction="http://tempuri.org/IServiceTypeService/UpdateResponse")]
        ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable Update(ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable serviceTypeTable);
    }
}
