namespace ZensaVik.UI.Info.GoodsWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GoodsServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.GoodsWS.IGoodsService>, ZensaVik.UI.Info.GoodsWS.IGoodsService {
        
        public GoodsServiceClient() {
        }
        
        public GoodsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GoodsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.GoodsDataSet GetGoodsDataSet(System.Guid goodsID) {
            return base.Channel.GetGoodsDataSet(goodsID);
        }
        
        public ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable GetGoodsRow(System.Guid goodsID) {
            return base.Channel.GetGoodsRow(goodsID);
        }
        
        public ZensaVik.DataEntity.GoodsDataSet Update(ZensaVik.DataEntity.GoodsDataSet goodsDS) {
            return base.Channel.Update(goodsDS);
        }
        
        public string Delete(System.Guid GoodsID) {
            return base.Channel.Delete(GoodsID);
        }
        
        public ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable GetGoodsByNumber(string GoodsNumber) {
            return base.Channel.GetGoodsByNumber(GoodsNumber);
        }
        
        public System.Data.DataTable Search(object[][] criterion) {
            return base.Channel.Search(criterion);
        }
        
        public string GetNextNumber() {
            return base.Channel.GetNextNumber();
        }
        
        public ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable GetGoods() {
            return base.Channel.GetGoods();
        }
        
        public ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable UpdateGoods(ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable goodsDT) {
            return base.Channel.UpdateGoods(goodsDT);
        }
    }
}
