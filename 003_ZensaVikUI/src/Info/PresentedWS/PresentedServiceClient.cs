namespace ZensaVik.UI.Info.PresentedWS {
    /// <summary>
    /// 此类由 System.ServiceModel 3.0.0.0 自动生成
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PresentedServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.PresentedWS.IPresentedService>, ZensaVik.UI.Info.PresentedWS.IPresentedService {
        
        public PresentedServiceClient() {
        }
        
        public PresentedServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PresentedServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PresentedServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PresentedServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        #region IPresentedService 成员

        public ZensaVik.DataEntity.PresentedDataSet.PresentedDataTable GetPresented()
        {
            return base.Channel.GetPresented();
        }

        public ZensaVik.DataEntity.PresentedDataSet.PresentedDataTable Update(ZensaVik.DataEntity.PresentedDataSet.PresentedDataTable PresentedTable)
        {
            return base.Channel.Update(PresentedTable);
        }

        public decimal GetPresentedAmount(decimal amount)
        {
            return base.Channel.GetPresentedAmount(amount);
        }

        public decimal GetPresentedRate(decimal amount)
        {
            return base.Channel.GetPresentedRate(amount);
        }

        #endregion
    }
}
