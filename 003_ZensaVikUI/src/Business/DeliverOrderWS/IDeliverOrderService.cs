namespace ZensaVik.UI.Business.DeliverOrderWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Business.DeliverOrderWS.IDeliverOrderService")]
    public interface IDeliverOrderService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDeliverOrderService/GetDeliverOrderSet", ReplyAction="http://tempuri.org/IDeliverOrderService/GetDeliverOrderSetResponse")]
        ZensaVik.DataEntity.DeliverOrderDataSet GetDeliverOrderSet(System.Guid deliverOrderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDeliverOrderService/Update", ReplyAction="http://tempuri.org/IDeliverOrderService/UpdateResponse")]
        ZensaVik.DataEntity.DeliverOrderDataSet Update(ZensaVik.DataEntity.DeliverOrderDataSet deliverDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDeliverOrderService/Search", ReplyAction="http://tempuri.org/IDeliverOrderService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDeliverOrderService/GetNextNumber", ReplyAction="http://tempuri.org/IDeliverOrderService/GetNextNumberResponse")]
        string GetNextNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDeliverOrderService/Delete", ReplyAction="http://tempuri.org/IDeliverOrderService/DeleteResponse")]
        void Delete(System.Guid deliverOrderID);
    }
}
