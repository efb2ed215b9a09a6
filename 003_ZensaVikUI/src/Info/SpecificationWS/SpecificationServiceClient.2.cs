namespace ZensaVik.UI.Info.SpecificationWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SpecificationServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.SpecificationWS.ISpecificationService>, ZensaVik.UI.Info.SpecificationWS.ISpecificationService {
        
        public SpecificationServiceClient() {
        }
        
        public SpecificationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SpecificationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SpecificationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SpecificationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.SpecificationDataSet.SpecificationDataTable GetSpecification() {
            return base.Channel.GetSpecification();
        }
        
        public ZensaVik.DataEntity.SpecificationDataSet.SpecificationDataTable Update(ZensaVik.DataEntity.SpecificationDataSet.SpecificationDataTable SpecificationTable) {
            return base.Channel.Update(SpecificationTable);
        }
        
        public ZensaVik.DataEntity.SpecificationDataSet.SpecificationDataTable GetSpecificationByID(System.Guid SpecificationId) {
            return base.Channel.GetSpecificationByID(SpecificationId);
        }
    }
}
