namespace ZensaVik.UI.Business.DeliverOrderWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeliverOrderServiceClient : System.ServiceModel.ClientBase<IDeliverOrderService>, IDeliverOrderService {
        
        public DeliverOrderServiceClient() {
        }
        
        public DeliverOrderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DeliverOrderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeliverOrderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeliverOrderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.DeliverOrderDataSet GetDeliverOrderSet(System.Guid deliverOrderID) {
            return base.Channel.GetDeliverOrderSet(deliverOrderID);
        }
        
        public ZensaVik.DataEntity.DeliverOrderDataSet Update(ZensaVik.DataEntity.DeliverOrderDataSet deliverDS) {
            return base.Channel.Update(deliverDS);
        }
        
        public System.Data.DataTable Search(object[][] criterion) {
            return base.Channel.Search(criterion);
        }
        
        public string GetNextNumber() {
            return base.Channel.GetNextNumber();
        }
        
        public void Delete(System.Guid deliverOrderID) {
            base.Channel.Delete(deliverOrderID);
        }
    }
}
