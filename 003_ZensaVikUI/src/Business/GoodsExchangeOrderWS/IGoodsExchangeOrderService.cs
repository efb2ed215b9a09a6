namespace ZensaVik.UI.Business.GoodsExchangeOrderWS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Business.GoodsExchangeOrderWS.IGoodsExchangeOrderService")]
    public interface IGoodsExchangeOrderService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsExchangeOrderService/GetGoodsExchangeOrderDataSet", ReplyAction="http://tempuri.org/IGoodsExchangeOrderService/GetGoodsExchangeOrderDataSetResponse")]
        ZensaVik.DataEntity.GoodsExchangeOrderDataSet GetGoodsExchangeOrderDataSet(System.Guid goodsExchangeOrderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsExchangeOrderService/Update", ReplyAction="http://tempuri.org/IGoodsExchangeOrderService/UpdateResponse")]
        ZensaVik.DataEntity.GoodsExchangeOrderDataSet Update(ZensaVik.DataEntity.GoodsExchangeOrderDataSet goodsExchangeOrderDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsExchangeOrderService/Delete", ReplyAction="http://tempuri.org/IGoodsExchangeOrderService/DeleteResponse")]
        void Delete(System.Guid goodsExchangeOrderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsExchangeOrderService/GetNextNumber", ReplyAction="http://tempuri.org/IGoodsExchangeOrderService/GetNextNumberResponse")]
        string GetNextNumber();
    }
}
