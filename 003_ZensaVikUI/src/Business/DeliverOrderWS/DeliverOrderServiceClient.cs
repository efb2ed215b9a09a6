namespace ZensaVik.UI.Business.DeliverOrderWS {
    using System.Data;
    
    
    /// <summary>
    /// 此类由 System.ServiceModel 3.0.0.0 自动生成
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeliverOrderServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Business.DeliverOrderWS.IDeliverOrderService>, ZensaVik.UI.Business.DeliverOrderWS.IDeliverOrderService {
        
        public DeliverOrderServiceClient() {
        }
        
        public DeliverOrderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DeliverOrderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeliverOrderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeliverOrderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        #region IDeliverOrderService 成员

        public ZensaVik.DataEntity.DeliverOrderDataSet GetDeliverOrderSet(System.Guid deliverOrderID)
        {
            return base.Channel.GetDeliverOrderSet(deliverOrderID);
        }

        public ZensaVik.DataEntity.DeliverOrderDataSet Update(ZensaVik.DataEntity.DeliverOrderDataSet deliverDS)
        {
            return base.Channel.Update(deliverDS);
        }

        public System.Data.DataTable Search(object[][] criterion)
        {
            return base.Channel.Search(criterion);
        }

        public string GetNextNumber()
        {
            return base.Channel.GetNextNumber();
        }

        public void Delete(System.Guid deliverOrderID)
        {
            base.Channel.Delete(deliverOrderID);
        }

        #endregion
    }
}
