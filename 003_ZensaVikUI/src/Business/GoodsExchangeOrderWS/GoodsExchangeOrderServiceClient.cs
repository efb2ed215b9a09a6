namespace ZensaVik.UI.Business.GoodsExchangeOrderWS {
    using System;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GoodsExchangeOrderServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Business.GoodsExchangeOrderWS.IGoodsExchangeOrderService>, ZensaVik.UI.Business.GoodsExchangeOrderWS.IGoodsExchangeOrderService {
        
        public GoodsExchangeOrderServiceClient() {
        }
        
        public GoodsExchangeOrderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GoodsExchangeOrderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsExchangeOrderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsExchangeOrderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.GoodsExchangeOrderDataSet GetGoodsExchangeOrderDataSet(System.Guid goodsExchangeOrderId) {
            return base.Channel.GetGoodsExchangeOrderDataSet(goodsExchangeOrderId);
        }
        
        public ZensaVik.DataEntity.GoodsExchangeOrderDataSet Update(ZensaVik.DataEntity.GoodsExchangeOrderDataSet goodsExchangeOrderDS) {
            return base.Channel.Update(goodsExchangeOrderDS);
        }
        
        public void Delete(System.Guid goodsExchangeOrderId) {
            base.Channel.Delete(goodsExchangeOrderId);
        }
        
        public string GetNextNumber() {
            return base.Channel.GetNextNumber();
        }
    }
}
