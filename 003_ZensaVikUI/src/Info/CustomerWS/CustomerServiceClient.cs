namespace ZensaVik.UI.Info.CustomerWS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CustomerServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.CustomerWS.ICustomerService>, ZensaVik.UI.Info.CustomerWS.ICustomerService {
        
        public CustomerServiceClient() {
        }
        
        public CustomerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CustomerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetCustomerDataTable() {
            return base.Channel.GetCustomerDataTable();
        }
        
        public ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetCustomer(System.Guid customerId) {
            return base.Channel.GetCustomer(customerId);
        }
        
        public ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetCustomerByCardNumber(string cardNumber) {
            return base.Channel.GetCustomerByCardNumber(cardNumber);
        }
        
        public ZensaVik.DataEntity.CustomerDataSet GetCustomerDataSet(System.Guid customerID) {
            return base.Channel.GetCustomerDataSet(customerID);
        }
        
        public ZensaVik.DataEntity.CustomerDataSet Update(out string message, ZensaVik.DataEntity.CustomerDataSet customerDS) {
            return base.Channel.Update(out message, customerDS);
        }
        
        public string Delete(System.Guid customerID) {
            return base.Channel.Delete(customerID);
        }
        
        public System.Data.DataTable Search(object[][] criterion) {
            return base.Channel.Search(criterion);
        }
        
        public System.Data.DataTable SearchCustomerDetail(object[][] criterion) {
            return base.Channel.SearchCustomerDetail(criterion);
        }
        
        public string GetNextNumber() {
            return base.Channel.GetNextNumber();
        }
        
        public ZensaVik.DataEntity.CustomerDataSet.CustomerRowSourceDataTable GetCustomerRowSource() {
            return base.Channel.GetCustomerRowSource();
        }
        
        public System.Data.DataTable GetCustomerRechargeDetail(object[][] criterion) {
            return base.Channel.GetCustomerRechargeDetail(criterion);
        }
        
        public System.Data.DataTable GetCustomerBalance(System.Guid customerId) {
            return base.Channel.GetCustomerBalance(customerId);
        }
        
        public decimal GetCustomerBalanceMoney(System.Guid customerId) {
            return base.Channel.GetCustomerBalanceMoney(customerId);
        }
        
        public void UpdateCardNumber(string cardNumber, System.Guid customerId) {
            base.Channel.UpdateCardNumber(cardNumber, customerId);
        }
        
        public System.Nullable<System.Guid> IsExistedMobile(string mobile) {
            return base.Channel.IsExistedMobile(mobile);
        }
        
        public System.Nullable<System.Guid> IsExistedPhone(string phone) {
            return base.Channel.IsExistedPhone(phone);
        }
        
        public void UpdateStatus(string status, System.Guid customerId) {
            base.Channel.UpdateStatus(status, customerId);
        }
        
        public void StopCard(string status, System.Guid customerId) {
            base.Channel.StopCard(status, customerId);
        }
        
        public ZensaVik.DataEntity.CustomerDataSet.RechargeDataTable UpdateRecharge(ZensaVik.DataEntity.CustomerDataSet.RechargeDataTable rechargeTable) {
            return base.Channel.UpdateRecharge(rechargeTable);
        }
        
        public ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetDataByMobile(string moblie) {
            return base.Channel.GetDataByMobile(moblie);
        }
        
        public string GetNextCardNumber(System.Guid customerId) {
            return base.Channel.GetNextCardNumber(customerId);
        }
        
        public void IssueCustomerCard(System.Guid rechargeId, System.Guid customerId, string cardNumber, System.Guid userId, System.Guid branchId, decimal value, decimal amount, decimal presentedAmount, string paymentType) {
            base.Channel.IssueCustomerCard(rechargeId, customerId, cardNumber, userId, branchId, value, amount, presentedAmount, paymentType);
        }
        
        public System.Data.DataTable GetCustomerConsume(System.Guid customerId) {
            return base.Channel.GetCustomerConsume(customerId);
        }
        
        public ZensaVik.DataEntity.CustomerDataSet.RechargeDataTable GetRechargeDataTable(System.Guid rechargeId) {
            return base.Channel.GetRechargeDataTable(rechargeId);
        }
        
        public ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable GetDataByBranchId(System.Guid branchId) {
            return base.Channel.GetDataByBranchId(branchId);
        }
        
        public bool IsExistedcardNumber(string cardNumber) {
            return base.Channel.IsExistedcardNumber(cardNumber);
        }
        
        public ZensaVik.DataEntity.CustomerDataSet CustomerLevelUp(out string message, ZensaVik.DataEntity.CustomerDataSet _CustomerDS, System.Guid userId) {
            return base.Channel.CustomerLevelUp(out message, _CustomerDS, userId);
        }
        
        public void InvalidRecharge(System.Guid userId, System.Guid rechargeId) {
            base.Channel.InvalidRecharge(userId, rechargeId);
        }
        
        public string ImportCustomer(ZensaVik.DataEntity.CustomerDataSet Customer, ZensaVik.DataEntity.CardDataSet _CardDS, ZensaVik.DataEntity.CustomerDataSet.RechargeDataTable rechargeTable, ZensaVik.DataEntity.ReceivingOrderDataSet.PointDataTable Point, ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable CustomerLevel) {
            return base.Channel.ImportCustomer(Customer, _CardDS, rechargeTable, Point, CustomerLevel);
        }
        
        public System.Data.DataTable IsExistedMobileFranchisee(System.Guid branchId, string moblie, bool IsFranchisee) {
            return base.Channel.IsExistedMobileFranchisee(branchId, moblie, IsFranchisee);
        }
    }
}
