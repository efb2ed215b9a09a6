namespace ZensaVik.UI.Info.UnitWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UnitServiceClient : System.ServiceModel.ClientBase<IUnitService>, IUnitService {
        
        public UnitServiceClient() {
        }
        
        public UnitServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UnitServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UnitServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UnitServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.UnitDataSet.UnitDataTable GetUnit() {
            return base.Channel.GetUnit();
        }
        
        public ZensaVik.DataEntity.UnitDataSet.UnitDataTable Update(ZensaVik.DataEntity.UnitDataSet.UnitDataTable unitTable) {
            return base.Channel.Update(unitTable);
        }
    }
}
