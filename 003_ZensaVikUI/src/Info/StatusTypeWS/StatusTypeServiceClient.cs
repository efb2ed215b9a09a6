namespace ZensaVik.UI.Info.StatusTypeWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class StatusTypeServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.StatusTypeWS.IStatusTypeService>, ZensaVik.UI.Info.StatusTypeWS.IStatusTypeService {
        
        public StatusTypeServiceClient() {
        }
        
        public StatusTypeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StatusTypeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusTypeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusTypeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable GetStatusType() {
            return base.Channel.GetStatusType();
        }
        
        public ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable Update(ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable StatusTypeTable) {
            return base.Channel.Update(StatusTypeTable);
        }
        
        public ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable GetStatusTypeByID(int statusTypeId) {
            return base.Channel.GetStatusTypeByID(statusTypeId);
        }
        
        public string GetPreviousMaxVisibleStatusType(string currentType) {
            return base.Channel.GetPreviousMaxVisibleStatusType(currentType);
        }
        
        public string GetNextMinVisibleStatusType(string currentType) {
            return base.Channel.GetNextMinVisibleStatusType(currentType);
        }
    }
}
