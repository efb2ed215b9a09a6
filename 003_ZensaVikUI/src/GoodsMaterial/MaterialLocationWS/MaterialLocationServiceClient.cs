namespace ZensaVik.UI.GoodsMaterial.MaterialLocationWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class MaterialLocationServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.GoodsMaterial.MaterialLocationWS.IMaterialLocationService>, ZensaVik.UI.GoodsMaterial.MaterialLocationWS.IMaterialLocationService {
        
        public MaterialLocationServiceClient() {
        }
        
        public MaterialLocationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MaterialLocationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MaterialLocationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MaterialLocationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.MaterialLocationDataSet GetDate() {
            return base.Channel.GetDate();
        }
        
        public ZensaVik.DataEntity.MaterialLocationDataSet GetMaterialLocationByID(int MaterialLocationID) {
            return base.Channel.GetMaterialLocationByID(MaterialLocationID);
        }
        
        public ZensaVik.DataEntity.MaterialLocationDataSet Upate(ZensaVik.DataEntity.MaterialLocationDataSet Table) {
            return base.Channel.Upate(Table);
        }
    }
}
