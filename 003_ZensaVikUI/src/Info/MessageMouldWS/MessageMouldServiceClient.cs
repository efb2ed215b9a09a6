namespace ZensaVik.UI.Info.MessageMouldWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MessageMouldServiceClient : System.ServiceModel.ClientBase<IMessageMouldService>, IMessageMouldService {
        
        public MessageMouldServiceClient() {
        }
        
        public MessageMouldServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MessageMouldServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MessageMouldServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MessageMouldServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.MessageMouldDataSet GetMessageMouldDataSet(int mouldID) {
            return base.Channel.GetMessageMouldDataSet(mouldID);
        }
        
        public ZensaVik.DataEntity.MessageMouldDataSet.MessageMouldDataTable Search() {
            return base.Channel.Search();
        }
        
        public ZensaVik.DataEntity.MessageMouldDataSet Update(out string message, ZensaVik.DataEntity.MessageMouldDataSet mouldDS) {
            return base.Channel.Update(out message, mouldDS);
        }
        
        public string Delete(int eventID) {
            return base.Channel.Delete(eventID);
        }
        
        public string GetMessageMouldContentByCode(string mouldCode) {
            return base.Channel.GetMessageMouldContentByCode(mouldCode);
        }
    }
}
