#pragma warning disable 1591

namespace ZensaVik.UI.Info.BranchWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.BranchWS.IBranchService")]
    public interface IBranchService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBranchService/GetBranch", ReplyAction="http://tempuri.org/IBranchService/GetBranchResponse")]
        ZensaVik.DataEntity.BranchDataSet.BranchDataTable GetBranch();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBranchService/Update", ReplyAction="http://tempuri.org/IBranchService/UpdateResponse")]
        ZensaVik.DataEntity.BranchDataSet Update(ZensaVik.DataEntity.BranchDataSet BranchDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBranchService/GetBranchByBranchID", ReplyAction="http://tempuri.org/IBranchService/GetBranchByBranchIDResponse")]
        ZensaVik.DataEntity.BranchDataSet GetBranchByBranchID(System.Guid branchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBranchService/Delete", ReplyAction="http://tempuri.org/IBranchService/DeleteResponse")]
        void Delete(System.Guid branchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBranchService/Search", ReplyAction="http://tempuri.org/IBranchService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBranchService/UpdateAccessInfo", ReplyAction="http://tempuri.org/IBranchService/UpdateAccessInfoResponse")]
        void UpdateAccessInfo(System.Guid branchID, string mac, string computerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBranchService/Authorized", ReplyAction="http://tempuri.org/IBranchService/AuthorizedResponse")]
        bool Authorized(System.Guid branchID, string mac);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBranchService/GetKeshiComNumber", ReplyAction="http://tempuri.org/IBranchService/GetKeshiComNumberResponse")]
        int GetKeshiComNumber(System.Guid branchId);
    }
}
#pragma warning restore 1591
