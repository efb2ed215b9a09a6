namespace ZensaVik.UI.Info.AttachmentWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AttachmentServiceClient : System.ServiceModel.ClientBase<IAttachmentService>, IAttachmentService {
        
        public AttachmentServiceClient() {
        }
        
        public AttachmentServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AttachmentServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AttachmentServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AttachmentServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.AttachmentDataSet.AttachmentDataTable GetAttachment() {
            return base.Channel.GetAttachment();
        }
        
        public ZensaVik.DataEntity.AttachmentDataSet.AttachmentDataTable Update(ZensaVik.DataEntity.AttachmentDataSet.AttachmentDataTable AttachmentTable) {
            return base.Channel.Update(AttachmentTable);
        }
    }
}
