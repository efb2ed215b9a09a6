#pragma warning disable 1591

namespace ZensaVik.UI.Info.CustomerLevelWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.CustomerLevelWS.ICustomerLevelService")]
    public interface ICustomerLevelService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelService/GetCustomerLevel", ReplyAction="http://tempuri.org/ICustomerLevelService/GetCustomerLevelResponse")]
        ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable GetCustomerLevel();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelService/Update", ReplyAction="http://tempuri.org/ICustomerLevelService/UpdateResponse")]
        ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable Update(ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable CustomerLevelTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelService/GetDataByCustomerLevelID", ReplyAction="http://tempuri.org/ICustomerLevelService/GetDataByCustomerLevelIDResponse")]
        ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable GetDataByCustomerLevelID(System.Guid customerLevelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerLevelService/GetNextLevelUpPoints", ReplyAction="http://tempuri.org/ICustomerLevelService/GetNextLevelUpPointsResponse")]
        decimal GetNextLevelUpPoints(string fromSystemCode);
    }
}
#pragma warning restore 1591
