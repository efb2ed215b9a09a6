namespace ZensaVik.UI.Business.RepairedWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RepairedServiceClient : System.ServiceModel.ClientBase<IRepairedService>, IRepairedService {
        
        public RepairedServiceClient() {
        }
        
        public RepairedServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RepairedServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepairedServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepairedServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.RepairedDataSet Update(ZensaVik.DataEntity.RepairedDataSet _RepairedDS) {
            return base.Channel.Update(_RepairedDS);
        }
        
        public void UpdateRepaired(System.Guid receivingItemId, System.Guid userId) {
            base.Channel.UpdateRepaired(receivingItemId, userId);
        }
        
        public ZensaVik.DataEntity.RepairedDataSet GetRepairedDataSet(System.Guid repairedID) {
            return base.Channel.GetRepairedDataSet(repairedID);
        }
        
        public System.Data.DataTable Search(object[][] criterion) {
            return base.Channel.Search(criterion);
        }
    }
}
