namespace ZensaVik.UI.Info.CustomerLevelWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CustomerLevelServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.CustomerLevelWS.ICustomerLevelService>, ZensaVik.UI.Info.CustomerLevelWS.ICustomerLevelService {
        
        public CustomerLevelServiceClient() {
        }
        
        public CustomerLevelServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CustomerLevelServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerLevelServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerLevelServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable GetCustomerLevel() {
            return base.Channel.GetCustomerLevel();
        }
        
        public ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable Update(ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable CustomerLevelTable) {
            return base.Channel.Update(CustomerLevelTable);
        }
        
        public ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable GetDataByCustomerLevelID(System.Guid customerLevelID) {
            return base.Channel.GetDataByCustomerLevelID(customerLevelID);
        }
        
        public decimal GetNextLevelUpPoints(string fromSystemCode) {
            return base.Channel.GetNextLevelUpPoints(fromSystemCode);
        }
    }
}
