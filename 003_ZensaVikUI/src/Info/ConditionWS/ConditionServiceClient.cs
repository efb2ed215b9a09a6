namespace ZensaVik.UI.Info.ConditionWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ConditionServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.ConditionWS.IConditionService>, ZensaVik.UI.Info.ConditionWS.IConditionService {
        
        public ConditionServiceClient() {
        }
        
        public ConditionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConditionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConditionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConditionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.ConditionDataSet.ConditionDataTable GetCondition() {
            return base.Channel.GetCondition();
        }
        
        public ZensaVik.DataEntity.ConditionDataSet.ConditionDataTable Update(ZensaVik.DataEntity.ConditionDataSet.ConditionDataTable ConditionTable) {
            return base.Channel.Update(ConditionTable);
        }
    }
}
