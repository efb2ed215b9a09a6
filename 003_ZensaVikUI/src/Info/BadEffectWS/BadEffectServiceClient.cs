namespace ZensaVik.UI.Info.BadEffectWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class BadEffectServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.BadEffectWS.IBadEffectService>, ZensaVik.UI.Info.BadEffectWS.IBadEffectService {
        
        public BadEffectServiceClient() {
        }
        
        public BadEffectServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BadEffectServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BadEffectServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BadEffectServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.BadEffectDataSet.BadEffectDataTable GetBadEffectData() {
            return base.Channel.GetBadEffectData();
        }
        
        public ZensaVik.DataEntity.BadEffectDataSet.BadEffectDataTable Update(ZensaVik.DataEntity.BadEffectDataSet.BadEffectDataTable badEffectTable) {
            return base.Channel.Update(badEffectTable);
        }
    }
}
