namespace ZensaVik.UI.Info.BranchWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="BranchWS.IBranchService")]
    public interface IBranchService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BranchService/GetBranch", ReplyAction="http://tempuri.org/BranchService/GetBranchResponse")]
        ZensaVik.DataEntity.BranchDataSet.BranchDataTable GetBranch();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BranchService/Update", ReplyAction="http://tempuri.org/BranchService/UpdateResponse")]
        ZensaVik.DataEntity.BranchDataSet Update(ZensaVik.DataEntity.BranchDataSet BranchDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BranchService/GetBranchByBranchID", ReplyAction="http://tempuri.org/BranchService/GetBranchByBranchIDResponse")]
        ZensaVik.DataEntity.BranchDataSet GetBranchByBranchID(System.Guid branchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BranchService/Delete", ReplyAction="http://tempuri.org/BranchService/DeleteResponse")]
        void Delete(System.Guid branchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BranchService/Search", ReplyAction="http://tempuri.org/BranchService/SearchResponse")]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BranchService/UpdateAccessInfo", ReplyAction="http://tempuri.org/BranchService/UpdateAccessInfoResponse")]
        void UpdateAccessInfo(System.Guid branchID, string mac, string computerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BranchService/Authorized", ReplyAction="http://tempuri.org/BranchService/AuthorizedResponse")]
        bool Authorized(System.Guid branchID, string mac);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BranchService/GetKeshiComNumber", ReplyAction="http://tempuri.org/BranchService/GetKeshiComNumberResponse")]
        int GetKeshiComNumber(System.Guid branchId);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IBranchServiceChannel : ZensaVik.UI.Info.BranchWS.IBranchService, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class BranchServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.BranchWS.IBranchService>, ZensaVik.UI.Info.BranchWS.IBranchService {
        
        public BranchServiceClient() {
        }
        
        public BranchServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BranchServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BranchServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BranchServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.BranchDataSet.BranchDataTable GetBranch() {
            return base.Channel.GetBranch();
        }
        
        public ZensaVik.DataEntity.BranchDataSet Update(ZensaVik.DataEntity.BranchDataSet BranchDS) {
            return base.Channel.Update(BranchDS);
        }
        
        public ZensaVik.DataEntity.BranchDataSet GetBranchByBranchID(System.Guid branchID) {
            return base.Channel.GetBranchByBranchID(branchID);
        }
        
        public void Delete(System.Guid branchID) {
            base.Channel.Delete(branchID);
        }
        
        public System.Data.DataTable Search(object[][] criterion) {
            return base.Channel.Search(criterion);
        }
        
        public void UpdateAccessInfo(System.Guid branchID, string mac, string computerName) {
            base.Channel.UpdateAccessInfo(branchID, mac, computerName);
        }
        
        public bool Authorized(System.Guid branchID, string mac) {
            return base.Channel.Authorized(branchID, mac);
        }
        
        public int GetKeshiComNumber(System.Guid branchId) {
            return base.Channel.GetKeshiComNumber(branchId);
        }
    }
}
