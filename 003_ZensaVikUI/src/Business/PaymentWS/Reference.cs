namespace ZensaVik.UI.Business.PaymentWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Business.PaymentWS.IPaymentService")]
    public interface IPaymentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetPayment", ReplyAction="http://services.shop.example/IPaymentService/GetPaymentResponse")]
        ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable GetPayment();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/Update", ReplyAction="http://services.shop.example/IPaymentService/UpdateResponse")]
        ZensaVik.DataEntity.PaymentDataSet Update(ZensaVik.DataEntity.PaymentDataSet PaymentDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetSaleSummaryByDate", ReplyAction="http://services.shop.example/IPaymentService/GetSaleSummaryByDateResponse")]
        System.Data.DataTable GetSaleSummaryByDate(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetSaleSummaryByMonth", ReplyAction="http://services.shop.example/IPaymentService/GetSaleSummaryByMonthResponse")]
        System.Data.DataTable GetSaleSummaryByMonth(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetSalesSummary", ReplyAction="http://services.shop.example/IPaymentService/GetSalesSummaryResponse")]
        System.Data.DataTable GetSalesSummary(System.DateTime fromDate, System.DateTime toDate, System.Nullable<System.Guid> branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetBalance", ReplyAction="http://services.shop.example/IPaymentService/GetBalanceResponse")]
        decimal GetBalance(System.Guid customerId, System.DateTime orderDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetRechargeAndPay", ReplyAction="http://services.shop.example/IPaymentService/GetRechargeAndPayResponse")]
        System.Data.DataTable GetRechargeAndPay(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetMemberCardPayment", ReplyAction="http://services.shop.example/IPaymentService/GetMemberCardPaymentResponse")]
        ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable GetMemberCardPayment(System.Guid orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetDataByOrderID", ReplyAction="http://services.shop.example/IPaymentService/GetDataByOrderIDResponse")]
        ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable GetDataByOrderID(System.Guid orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetSaleSummaryByDateAndBranchID", ReplyAction="http://services.shop.example/IPaymentService/GetSaleSummaryByDateAndBranchIDRe" +
            "sponse")]
        System.Data.DataTable GetSaleSummaryByDateAndBranchID(System.Guid branchId, System.DateTime orderDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/GetPaymentDetail", ReplyAction="http://services.shop.example/IPaymentService/GetPaymentDetailResponse")]
        System.Data.DataTable GetPaymentDetail(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.shop.example/IPaymentService/UpdateIsFlagByPaymentID", ReplyAction="http://services.shop.example/IPaymentService/UpdateIsFlagByPaymentIDResponse")]
        void UpdateIsFlagByPaymentID(System.Guid paymentId);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class PaymentServiceClient : System.ServiceModel.ClientBase<IPaymentService>, IPaymentService {
        
        public PaymentServiceClient() {
        }
        
        public PaymentServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PaymentServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PaymentServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PaymentServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable GetPayment() {
            return base.Channel.GetPayment();
        }
        
        public ZensaVik.DataEntity.PaymentDataSet Update(ZensaVik.DataEntity.PaymentDataSet PaymentDS) {
            return base.Channel.Update(PaymentDS);
        }
        
        public System.Data.DataTable GetSaleSummaryByDate(object[][] criterion) {
            return base.Channel.GetSaleSummaryByDate(criterion);
        }
        
        public System.Data.DataTable GetSaleSummaryByMonth(object[][] criterion) {
            return base.Channel.GetSaleSummaryByMonth(criterion);
        }
        
        public System.Data.DataTable GetSalesSummary(System.DateTime fromDate, System.DateTime toDate, System.Nullable<System.Guid> branchId) {
            return base.Channel.GetSalesSummary(fromDate, toDate, branchId);
        }
        
        public decimal GetBalance(System.Guid customerId, System.DateTime orderDate) {
            return base.Channel.GetBalance(customerId, orderDate);
        }
        
        public System.Data.DataTable GetRechargeAndPay(object[][] criterion) {
            return base.Channel.GetRechargeAndPay(criterion);
        }
        
        public ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable GetMemberCardPayment(System.Guid orderId) {
            return base.Channel.GetMemberCardPayment(orderId);
        }
        
        public ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable GetDataByOrderID(System.Guid orderId) {
            return base.Channel.GetDataByOrderID(orderId);
        }
        
        public System.Data.DataTable GetSaleSummaryByDateAndBranchID(System.Guid branchId, System.DateTime orderDate) {
            return base.Channel.GetSaleSummaryByDateAndBranchID(branchId, orderDate);
        }
        
        public System.Data.DataTable GetPaymentDetail(object[][] criterion) {
            return base.Channel.GetPaymentDetail(criterion);
        }
        
        public void UpdateIsFlagByPaymentID(System.Guid paymentId) {
            base.Channel.UpdateIsFlagByPaymentID(paymentId);
        }
    }
}
