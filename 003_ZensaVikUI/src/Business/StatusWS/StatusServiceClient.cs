namespace ZensaVik.UI.Business.StatusWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StatusServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Business.StatusWS.IStatusService>, ZensaVik.UI.Business.StatusWS.IStatusService {
        
        public StatusServiceClient() {
        }
        
        public StatusServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StatusServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.StatusDataSet GetStatusDataSet(System.Guid statusId) {
            return base.Channel.GetStatusDataSet(statusId);
        }
        
        public ZensaVik.DataEntity.StatusDataSet Update(ZensaVik.DataEntity.StatusDataSet statusDS) {
            return base.Channel.Update(statusDS);
        }
        
        public void Delete(System.Guid statusId) {
            base.Channel.Delete(statusId);
        }
        
        public System.Data.DataTable Search(object[][] criterion) {
            return base.Channel.Search(criterion);
        }
        
        public ZensaVik.DataEntity.StatusDataSet.StatusDataTable GetStatusDataTableByStatusType(string statusType) {
            return base.Channel.GetStatusDataTableByStatusType(statusType);
        }
        
        public ZensaVik.DataEntity.StatusDataSet.StatusDataTable GetStatusDataTableByReceivingItemIDAndStatusType(System.Guid receivingItemId, string statusType) {
            return base.Channel.GetStatusDataTableByReceivingItemIDAndStatusType(receivingItemId, statusType);
        }
    }
}
