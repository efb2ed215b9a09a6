#pragma warning disable 1591

namespace ZensaVik.UI.Info.GoodsFlawWS {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class GoodsFlawServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.GoodsFlawWS.IGoodsFlawService>, ZensaVik.UI.Info.GoodsFlawWS.IGoodsFlawService {
        
        public GoodsFlawServiceClient() {
        }
        
        public GoodsFlawServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GoodsFlawServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsFlawServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsFlawServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.GoodsFlawDataSet.GoodsFlawDataTable GetGoodsFlaw() {
            return base.Channel.GetGoodsFlaw();
        }
        
        public ZensaVik.DataEntity.GoodsFlawDataSet.GoodsFlawDataTable Update(ZensaVik.DataEntity.GoodsFlawDataSet.GoodsFlawDataTable GoodsFlawTable) {
            return base.Channel.Update(GoodsFlawTable);
        }
    }
}
#pragma warning restore 1591
