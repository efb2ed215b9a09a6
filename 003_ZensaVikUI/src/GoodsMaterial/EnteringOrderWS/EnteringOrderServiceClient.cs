namespace ZensaVik.UI.GoodsMaterial.EnteringOrderWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EnteringOrderServiceClient : System.ServiceModel.ClientBase<IEnteringOrderService>, IEnteringOrderService {
        
        public EnteringOrderServiceClient() {
        }
        
        public EnteringOrderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EnteringOrderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EnteringOrderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EnteringOrderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.EnteringOrderDataSet GetData() {
            return base.Channel.GetData();
        }
        
        public ZensaVik.DataEntity.EnteringOrderDataSet GetDataByID(int OrderID) {
            return base.Channel.GetDataByID(OrderID);
        }
        
        public System.Data.DataTable Search(object[][] entry) {
            return base.Channel.Search(entry);
        }
        
        public string GetEnteringNextNumber() {
            return base.Channel.GetEnteringNextNumber();
        }
        
        public string GetOutgoingNextNumber() {
            return base.Channel.GetOutgoingNextNumber();
        }
        
        public ZensaVik.DataEntity.EnteringOrderDataSet Update(ZensaVik.DataEntity.EnteringOrderDataSet table, string OrderType) {
            return base.Channel.Update(table, OrderType);
        }
        
        public void Delete(int ID) {
            base.Channel.Delete(ID);
        }
        
        public System.Data.DataTable EnteringOrderDetail(object[][] entry) {
            return base.Channel.EnteringOrderDetail(entry);
        }
        
        public System.Data.DataTable EnteringOrderTotal(object[][] entry) {
            return base.Channel.EnteringOrderTotal(entry);
        }
    }
}
