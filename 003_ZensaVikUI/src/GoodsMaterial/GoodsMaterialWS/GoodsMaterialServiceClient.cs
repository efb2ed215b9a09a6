namespace ZensaVik.UI.GoodsMaterial.GoodsMaterialWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GoodsMaterialServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.GoodsMaterial.GoodsMaterialWS.IGoodsMaterialService>, ZensaVik.UI.GoodsMaterial.GoodsMaterialWS.IGoodsMaterialService {
        
        public GoodsMaterialServiceClient() {
        }
        
        public GoodsMaterialServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GoodsMaterialServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsMaterialServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GoodsMaterialServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable GetDate() {
            return base.Channel.GetDate();
        }
        
        public ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable GetGoodsMaterialByID(int GoodsMaterialID) {
            return base.Channel.GetGoodsMaterialByID(GoodsMaterialID);
        }
        
        public string GetNextNumber() {
            return base.Channel.GetNextNumber();
        }
        
        public ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable Upate(ZensaVik.DataEntity.GoodsMaterialDataSet.GoodsMaterialDataTable Table) {
            return base.Channel.Upate(Table);
        }
    }
}
