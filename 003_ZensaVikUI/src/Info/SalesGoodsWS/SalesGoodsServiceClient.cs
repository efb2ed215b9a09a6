namespace ZensaVik.UI.Info.SalesGoodsWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SalesGoodsServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.SalesGoodsWS.ISalesGoodsService>, ZensaVik.UI.Info.SalesGoodsWS.ISalesGoodsService {
        
        public SalesGoodsServiceClient() {
        }
        
        public SalesGoodsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SalesGoodsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalesGoodsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalesGoodsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.SalesGoodsDataSet GetSalesGoodsDataSet(System.Guid SalesGoodsID) {
            return base.Channel.GetSalesGoodsDataSet(SalesGoodsID);
        }
        
        public ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoodsRow(System.Guid SalesGoodsID) {
            return base.Channel.GetSalesGoodsRow(SalesGoodsID);
        }
        
        public ZensaVik.DataEntity.SalesGoodsDataSet Update(ZensaVik.DataEntity.SalesGoodsDataSet SalesGoodsDS) {
            return base.Channel.Update(SalesGoodsDS);
        }
        
        public string Delete(System.Guid SalesGoodsID) {
            return base.Channel.Delete(SalesGoodsID);
        }
        
        public ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoodsByNumber(string SalesGoodsNumber) {
            return base.Channel.GetSalesGoodsByNumber(SalesGoodsNumber);
        }
        
        public System.Data.DataTable Search(object[][] criterion) {
            return base.Channel.Search(criterion);
        }
        
        public string GetNextNumber() {
            return base.Channel.GetNextNumber();
        }
        
        public ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoods() {
            return base.Channel.GetSalesGoods();
        }
        
        public ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable UpdateSalesGoods(ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable SalesGoodsDT) {
            return base.Channel.UpdateSalesGoods(SalesGoodsDT);
        }
    }
}
