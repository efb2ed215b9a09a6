#pragma warning disable 1591

namespace ZensaVik.UI.Info.CustomerWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.CustomerWS.ICustomerService")]
    public interface ICustomerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomerDataTable", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerDataTableResponse")]
        ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetCustomerDataTable();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomer", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerResponse")]
        ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetCustomer(System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomerByCardNumber", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerByCardNumberResponse")]
        ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetCustomerByCardNumber(string cardNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomerDataSet", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerDataSetResponse")]
        ZensaVik.DataEntity.CustomerDataSet GetCustomerDataSet(System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/Update", ReplyAction="http://tempuri.org/ICustomerService/UpdateResponse")]
        ZensaVik.DataEntity.CustomerDataSet Update(out string message, ZensaVik.DataEntity.CustomerDataSet customerDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/Delete", ReplyAction="http://tempuri.org/ICustomerService/DeleteResponse")]
        string Delete(System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/Search", ReplyAction="http://tempuri.org/ICustomerService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/SearchCustomerDetail", ReplyAction="http://tempuri.org/ICustomerService/SearchCustomerDetailResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable SearchCustomerDetail(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetNextNumber", ReplyAction="http://tempuri.org/ICustomerService/GetNextNumberResponse")]
        string GetNextNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomerRowSource", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerRowSourceResponse")]
        ZensaVik.DataEntity.CustomerDataSet.CustomerRowSourceDataTable GetCustomerRowSource();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomerRechargeDetail", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerRechargeDetailResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable GetCustomerRechargeDetail(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomerBalance", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerBalanceResponse")]
        System.Data.DataTable GetCustomerBalance(System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomerBalanceMoney", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerBalanceMoneyResponse")]
        decimal GetCustomerBalanceMoney(System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/UpdateCardNumber", ReplyAction="http://tempuri.org/ICustomerService/UpdateCardNumberResponse")]
        void UpdateCardNumber(string cardNumber, System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/IsExistedMobile", ReplyAction="http://tempuri.org/ICustomerService/IsExistedMobileResponse")]
        System.Nullable<System.Guid> IsExistedMobile(string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/IsExistedPhone", ReplyAction="http://tempuri.org/ICustomerService/IsExistedPhoneResponse")]
        System.Nullable<System.Guid> IsExistedPhone(string phone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/UpdateStatus", ReplyAction="http://tempuri.org/ICustomerService/UpdateStatusResponse")]
        void UpdateStatus(string status, System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/StopCard", ReplyAction="http://tempuri.org/ICustomerService/StopCardResponse")]
        void StopCard(string status, System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/UpdateRecharge", ReplyAction="http://tempuri.org/ICustomerService/UpdateRechargeResponse")]
        ZensaVik.DataEntity.CustomerDataSet.RechargeDataTable UpdateRecharge(ZensaVik.DataEntity.CustomerDataSet.RechargeDataTable rechargeTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetDataByMobile", ReplyAction="http://tempuri.org/ICustomerService/GetDataByMobileResponse")]
        ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetDataByMobile(string moblie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetNextCardNumber", ReplyAction="http://tempuri.org/ICustomerService/GetNextCardNumberResponse")]
        string GetNextCardNumber(System.Guid customerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/IssueCustomerCard", ReplyAction="http://tempuri.org/ICustomerService/IssueCustomerCardResponse")]
        void IssueCustomerCard(System.Guid rechargeId, System.Guid customerId, string cardNumber, System.Guid userId, System.Guid branchId, decimal value, decimal amount, decimal presentedAmount, string paymentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetCustomerConsume", ReplyAction="http://tempuri.org/ICustomerService/GetCustomerConsumeResponse")]
        System.Data.DataTable GetCustomerConsume(System.Guid customerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetRechargeDataTable", ReplyAction="http://tempuri.org/ICustomerService/GetRechargeDataTableResponse")]
        ZensaVik.DataEntity.CustomerDataSet.RechargeDataTable GetRechargeDataTable(System.Guid rechargeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/GetDataByBranchId", ReplyAction="http://tempuri.org/ICustomerService/GetDataByBranchIdResponse")]
        ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetDataByBranchId(System.Guid branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/IsExistedcardNumber", ReplyAction="http://tempuri.org/ICustomerService/IsExistedcardNumberResponse")]
        bool IsExistedcardNumber(string cardNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/CustomerLevelUp", ReplyAction="http://tempuri.org/ICustomerService/CustomerLevelUpResponse")]
        ZensaVik.DataEntity.CustomerDataSet CustomerLevelUp(out string message, ZensaVik.DataEntity.CustomerDataSet _CustomerDS, System.Guid userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/InvalidRecharge", ReplyAction="http://tempuri.org/ICustomerService/InvalidRechargeResponse")]
        void InvalidRecharge(System.Guid userId, System.Guid rechargeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/ImportCustomer", ReplyAction="http://tempuri.org/ICustomerService/ImportCustomerResponse")]
        string ImportCustomer(ZensaVik.DataEntity.CustomerDataSet Customer, ZensaVik.DataEntity.CardDataSet _CardDS, ZensaVik.DataEntity.CustomerDataSet.RechargeDataTable rechargeTable, ZensaVik.DataEntity.ReceivingOrderDataSet.PointDataTable Point, ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable CustomerLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomerService/IsExistedMobileFranchisee", ReplyAction="http://tempuri.org/ICustomerService/IsExistedMobileFranchiseeResponse")]
        System.Data.DataTable IsExistedMobileFranchisee(System.Guid branchId, string moblie,bool IsFranchisee);
    }
}
#pragma warning restore 1591
