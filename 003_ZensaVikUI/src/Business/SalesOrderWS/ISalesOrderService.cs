namespace ZensaVik.UI.Business.SalesOrderWS {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Business.SalesOrderWS.ISalesOrderService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISalesOrderService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesOrderService/GetSalesOrderByID", ReplyAction="http://tempuri.org/ISalesOrderService/GetSalesOrderByIDResponse")]
        ZensaVik.DataEntity.SalesOrderDataSet GetSalesOrderByID(System.Guid SalesOrderID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesOrderService/Update", ReplyAction="http://tempuri.org/ISalesOrderService/UpdateResponse")]
        ZensaVik.DataEntity.SalesOrderDataSet Update(out string message, ZensaVik.DataEntity.SalesOrderDataSet SalesOrderDS);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesOrderService/GetNextSalesOrderNumber", ReplyAction="http://tempuri.org/ISalesOrderService/GetNextSalesOrderNumberResponse")]
        string GetNextSalesOrderNumber();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesOrderService/Delete", ReplyAction="http://tempuri.org/ISalesOrderService/DeleteResponse")]
        void Delete(System.Guid SalesOrderID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesOrderService/Search", ReplyAction="http://tempuri.org/ISalesOrderService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable Search(object[][] entry);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesOrderService/GetSalePayDetail", ReplyAction="http://tempuri.org/ISalesOrderService/GetSalePayDetailResponse")]
        System.Data.DataTable GetSalePayDetail(System.Guid SalesOrderID);
    }
}
