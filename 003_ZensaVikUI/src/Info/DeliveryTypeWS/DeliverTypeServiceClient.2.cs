namespace ZensaVik.UI.Info.DeliveryTypeWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeliverTypeServiceClient : System.ServiceModel.ClientBase<IDeliverTypeService>, IDeliverTypeService {
        
        public DeliverTypeServiceClient() {
        }
        
        public DeliverTypeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DeliverTypeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeliverTypeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeliverTypeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.DeliverTypeDataSet.DeliverTypeDataTable GetDeliverType() {
            return base.Channel.GetDeliverType();
        }
        
        public ZensaVik.DataEntity.DeliverTypeDataSet.DeliverTypeDataTable Update(ZensaVik.DataEntity.DeliverTypeDataSet.DeliverTypeDataTable DeliveryTypeTable) {
            return base.Channel.Update(DeliveryTypeTable);
        }
        
        public ZensaVik.DataEntity.DeliverTypeDataSet.DeliverTypeDataTable GetDeliveryTypeByID(System.Guid deliveryTypeId) {
            return base.Channel.GetDeliveryTypeByID(deliveryTypeId);
        }
    }
}
