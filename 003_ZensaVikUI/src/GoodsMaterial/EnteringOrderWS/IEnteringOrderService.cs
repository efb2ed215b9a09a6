namespace ZensaVik.UI.GoodsMaterial.EnteringOrderWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GoodsMaterial.EnteringOrderWS.IEnteringOrderService")]
    public interface IEnteringOrderService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnteringOrderService/GetData", ReplyAction="http://tempuri.org/IEnteringOrderService/GetDataResponse")]
        ZensaVik.DataEntity.EnteringOrderDataSet GetData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnteringOrderService/GetDataByID", ReplyAction="http://tempuri.org/IEnteringOrderService/GetDataByIDResponse")]
        ZensaVik.DataEntity.EnteringOrderDataSet GetDataByID(int OrderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnteringOrderService/Search", ReplyAction="http://tempuri.org/IEnteringOrderService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable Search(object[][] entry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnteringOrderService/GetEnteringNextNumber", ReplyAction="http://tempuri.org/IEnteringOrderService/GetEnteringNextNumberResponse")]
        string GetEnteringNextNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnteringOrderService/GetOutgoingNextNumber", ReplyAction="http://tempuri.org/IEnteringOrderService/GetOutgoingNextNumberResponse")]
        string GetOutgoingNextNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnteringOrderService/Update", ReplyAction="http://tempuri.org/IEnteringOrderService/UpdateResponse")]
        ZensaVik.DataEntity.EnteringOrderDataSet Update(ZensaVik.DataEntity.EnteringOrderDataSet table, string OrderType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnteringOrderService/Delete", ReplyAction="http://tempuri.org/IEnteringOrderService/DeleteResponse")]
        void Delete(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnteringOrderService/EnteringOrderDetail", ReplyAction="http://tempuri.org/IEnteringOrderService/EnteringOrderDetailResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable EnteringOrderDetail(object[][] entry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEnteringOrderService/EnteringOrderTotal", ReplyAction="http://tempuri.org/IEnteringOrderService/EnteringOrderTotalResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable EnteringOrderTotal(object[][] entry);
    }
}
