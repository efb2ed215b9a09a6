namespace ZensaVik.UI.Info.CardWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CardServiceClient : System.ServiceModel.ClientBase<ICardService>, ICardService {
        
        public CardServiceClient() {
        }
        
        public CardServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CardServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CardServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CardServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.CardDataSet.CardDataTable GetCard() {
            return base.Channel.GetCard();
        }
        
        public ZensaVik.DataEntity.CardDataSet Update(ZensaVik.DataEntity.CardDataSet CardDS) {
            return base.Channel.Update(CardDS);
        }
        
        public System.Data.DataTable Search(object[][] criterion) {
            return base.Channel.Search(criterion);
        }
        
        public bool IsExistedCardNumber(string cardNumber) {
            return base.Channel.IsExistedCardNumber(cardNumber);
        }
        
        public ZensaVik.DataEntity.CardDataSet.CardDataTable GetDataByCardNumberAndCardType(string cardNumber, string cardType) {
            return base.Channel.GetDataByCardNumberAndCardType(cardNumber, cardType);
        }
        
        public ZensaVik.DataEntity.CardDataSet.CardDataTable GetDataByFirstCardNumber(string cardNumber) {
            return base.Channel.GetDataByFirstCardNumber(cardNumber);
        }
    }
}
