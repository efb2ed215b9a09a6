namespace ZensaVik.UI.Business.StatusOrderWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class StatusOrderServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Business.StatusOrderWS.IStatusOrderService>, ZensaVik.UI.Business.StatusOrderWS.IStatusOrderService {
        
        public StatusOrderServiceClient() {
        }
        
        public StatusOrderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StatusOrderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusOrderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusOrderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.StatusOrderDataSet GetStatusOrderDataSet(System.Guid statusOrderId) {
            return base.Channel.GetStatusOrderDataSet(statusOrderId);
        }
        
        public ZensaVik.DataEntity.StatusOrderDataSet Update(out string message, ZensaVik.DataEntity.StatusOrderDataSet statusOrderDS) {
            return base.Channel.Update(out message, statusOrderDS);
        }
        
        public string Delete(System.Guid statusOrderId) {
            return base.Channel.Delete(statusOrderId);
        }
        
        public string GetNextNumber() {
            return base.Channel.GetNextNumber();
        }
        
        public System.Data.DataTable Search(object[][] criterion) {
            return base.Channel.Search(criterion);
        }
    }
}
