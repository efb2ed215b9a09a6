namespace ZensaVik.UI.Info.GoodsColorWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GoodsColorServiceClient : System.ServiceModel.ClientBase<IGoodsColorService>, IGoodsColorService {
        
        public GoodsColorServiceClient() {
        }
        
        public GoodsColorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GoodsColorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsColorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsColorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.GoodsColorDataSet.GoodsColorDataTable GetGoodsColor() {
            return base.Channel.GetGoodsColor();
        }
        
        public ZensaVik.DataEntity.GoodsColorDataSet.GoodsColorDataTable Update(ZensaVik.DataEntity.GoodsColorDataSet.GoodsColorDataTable GoodsColorTable) {
            return base.Channel.Update(GoodsColorTable);
        }
        
        public ZensaVik.DataEntity.GoodsColorDataSet.GoodsColorDataTable GetGoodsColorByID(System.Guid goodsColorId) {
            return base.Channel.GetGoodsColorByID(goodsColorId);
        }
    }
}
