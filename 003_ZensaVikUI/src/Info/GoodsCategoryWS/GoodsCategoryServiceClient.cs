namespace ZensaVik.UI.Info.GoodsCategoryWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GoodsCategoryServiceClient : System.ServiceModel.ClientBase<IGoodsCategoryService>, IGoodsCategoryService {
        
        public GoodsCategoryServiceClient() {
        }
        
        public GoodsCategoryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GoodsCategoryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsCategoryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsCategoryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.GoodsCategoryDataSet.GoodsCategoryDataTable GetGoodsCategory() {
            return base.Channel.GetGoodsCategory();
        }
        
        public ZensaVik.DataEntity.GoodsCategoryDataSet.GoodsCategoryDataTable Update(ZensaVik.DataEntity.GoodsCategoryDataSet.GoodsCategoryDataTable GoodsCategoryTable) {
            return base.Channel.Update(GoodsCategoryTable);
        }
    }
}
