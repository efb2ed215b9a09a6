namespace ZensaVik.UI.Business.SalesOrderWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SalesOrderServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Business.SalesOrderWS.ISalesOrderService>, ZensaVik.UI.Business.SalesOrderWS.ISalesOrderService {
        
        public SalesOrderServiceClient() {
        }
        
        public SalesOrderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SalesOrderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalesOrderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalesOrderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.SalesOrderDataSet GetSalesOrderByID(System.Guid SalesOrderID) {
            return base.Channel.GetSalesOrderByID(SalesOrderID);
        }
        
        public ZensaVik.DataEntity.SalesOrderDataSet Update(out string message, ZensaVik.DataEntity.SalesOrderDataSet SalesOrderDS) {
            return base.Channel.Update(out message, SalesOrderDS);
        }
        
        public string GetNextSalesOrderNumber() {
            return base.Channel.GetNextSalesOrderNumber();
        }
        
        public void Delete(System.Guid SalesOrderID) {
            base.Channel.Delete(SalesOrderID);
        }
        
        public System.Data.DataTable Search(object[][] entry) {
            return base.Channel.Search(entry);
        }
        
        public System.Data.DataTable GetSalePayDetail(System.Guid SalesOrderID) {
            return base.Channel.GetSalePayDetail(SalesOrderID);
        }
    }
}
