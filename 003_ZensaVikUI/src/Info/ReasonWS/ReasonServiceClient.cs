namespace ZensaVik.UI.Info.ReasonWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReasonServiceClient : System.ServiceModel.ClientBase<IReasonService>, IReasonService {
        
        public ReasonServiceClient() {
        }
        
        public ReasonServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReasonServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReasonServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReasonServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable GetReason() {
            return base.Channel.GetReason();
        }
        
        public ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable Update(ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable ReasonTable) {
            return base.Channel.Update(ReasonTable);
        }
        
        public ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable GetReasonByID(System.Guid ReasonId) {
            return base.Channel.GetReasonByID(ReasonId);
        }
    }
}
