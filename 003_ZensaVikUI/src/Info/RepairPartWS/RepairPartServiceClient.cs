namespace ZensaVik.UI.Info.RepairPartWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RepairPartServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.RepairPartWS.IRepairPartService>, ZensaVik.UI.Info.RepairPartWS.IRepairPartService {
        
        public RepairPartServiceClient() {
        }
        
        public RepairPartServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RepairPartServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepairPartServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepairPartServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.RepairPartDataSet.RepairPartDataTable GetRepairPart() {
            return base.Channel.GetRepairPart();
        }
        
        public ZensaVik.DataEntity.RepairPartDataSet.RepairPartDataTable Update(ZensaVik.DataEntity.RepairPartDataSet.RepairPartDataTable RepairPartTable) {
            return base.Channel.Update(RepairPartTable);
        }
    }
}
