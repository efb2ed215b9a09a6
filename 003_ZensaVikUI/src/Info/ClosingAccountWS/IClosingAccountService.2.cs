#pragma warning disable 1591

namespace ZensaVik.UI.Info.ClosingAccountWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.ClosingAccountWS.IClosingAccountService")]
    public interface IClosingAccountService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClosingAccountService/GetClosingAccount", ReplyAction="http://tempuri.org/IClosingAccountService/GetClosingAccountResponse")]
        ZensaVik.DataEntity.ClosingAccountDataSet.ClosingAccountDataTable GetClosingAccount();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClosingAccountService/Update", ReplyAction="http://tempuri.org/IClosingAccountService/UpdateResponse")]
        void Update(ZensaVik.DataEntity.ClosingAccountDataSet.ClosingAccountDataTable table);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClosingAccountService/GetClosingAccountByBranchIDAndOrderDate", ReplyAction="http://tempuri.org/IClosingAccountService/GetClosingAccountByBranchIDAndOrderDate" +
            "Response")]
        ZensaVik.DataEntity.ClosingAccountDataSet.ClosingAccountDataTable GetClosingAccountByBranchIDAndOrderDate(System.Guid branchId, System.DateTime orderDate);
    }
}
#pragma warning restore 1591
