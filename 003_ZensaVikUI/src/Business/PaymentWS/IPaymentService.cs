namespace ZensaVik.UI.Business.PaymentWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Business.PaymentWS.IPaymentService")]
    public interface IPaymentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetPayment", ReplyAction="http://tempuri.org/IPaymentService/GetPaymentResponse")]
        ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable GetPayment();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/Update", ReplyAction="http://tempuri.org/IPaymentService/UpdateResponse")]
        ZensaVik.DataEntity.PaymentDataSet Update(ZensaVik.DataEntity.PaymentDataSet PaymentDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetSaleSummaryByDate", ReplyAction="http://tempuri.org/IPaymentService/GetSaleSummaryByDateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable GetSaleSummaryByDate(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetSaleSummaryByMonth", ReplyAction="http://tempuri.org/IPaymentService/GetSaleSummaryByMonthResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable GetSaleSummaryByMonth(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetSalesSummary", ReplyAction="http://tempuri.org/IPaymentService/GetSalesSummaryResponse")]
        System.Data.DataTable GetSalesSummary(System.DateTime fromDate, System.DateTime toDate, System.Nullable<System.Guid> branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetBalance", ReplyAction="http://tempuri.org/IPaymentService/GetBalanceResponse")]
        decimal GetBalance(System.Guid customerId, System.DateTime orderDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetRechargeAndPay", ReplyAction="http://tempuri.org/IPaymentService/GetRechargeAndPayResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable GetRechargeAndPay(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetMemberCardPayment", ReplyAction="http://tempuri.org/IPaymentService/GetMemberCardPaymentResponse")]
        ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable GetMemberCardPayment(System.Guid orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetDataByOrderID", ReplyAction="http://tempuri.org/IPaymentService/GetDataByOrderIDResponse")]
        ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable GetDataByOrderID(System.Guid orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetSaleSummaryByDateAndBranchID", ReplyAction="http://tempuri.org/IPaymentService/GetSaleSummaryByDateAndBranchIDResponse")]
        System.Data.DataTable GetSaleSummaryByDateAndBranchID(System.Guid branchId, System.DateTime orderDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/GetPaymentDetail", ReplyAction="http://tempuri.org/IPaymentService/GetPaymentDetailResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable GetPaymentDetail(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPaymentService/UpdateIsFlagByPaymentID", ReplyAction="http://tempuri.org/IPaymentService/UpdateIsFlagByPaymentIDResponse")]
        void UpdateIsFlagByPaymentID(System.Guid paymentId);
    }
}
