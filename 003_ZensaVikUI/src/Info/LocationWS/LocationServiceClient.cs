namespace ZensaVik.UI.Info.LocationWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class LocationServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.LocationWS.ILocationService>, ZensaVik.UI.Info.LocationWS.ILocationService {
        
        public LocationServiceClient() {
        }
        
        public LocationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LocationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LocationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LocationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.LocationDataSet.LocationDataTable GetLocation() {
            return base.Channel.GetLocation();
        }
        
        public ZensaVik.DataEntity.LocationDataSet.LocationDataTable GetLocationByBranchId(System.Guid branchId) {
            return base.Channel.GetLocationByBranchId(branchId);
        }
        
        public ZensaVik.DataEntity.LocationDataSet.LocationDataTable Update(ZensaVik.DataEntity.LocationDataSet.LocationDataTable LocationTable) {
            return base.Channel.Update(LocationTable);
        }
        
        public ZensaVik.DataEntity.LocationDataSet.LocationDataTable GetLocationByBranchIdAndLocationName(System.Guid branchId, string LocationName) {
            return base.Channel.GetLocationByBranchIdAndLocationName(branchId, LocationName);
        }
    }
}
