#pragma warning disable 1591

namespace ZensaVik.UI.Info.CardWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.CardWS.ICardService")]
    public interface ICardService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardService/GetCard", ReplyAction="http://tempuri.org/ICardService/GetCardResponse")]
        ZensaVik.DataEntity.CardDataSet.CardDataTable GetCard();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardService/Update", ReplyAction="http://tempuri.org/ICardService/UpdateResponse")]
        ZensaVik.DataEntity.CardDataSet Update(ZensaVik.DataEntity.CardDataSet CardDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardService/Search", ReplyAction="http://tempuri.org/ICardService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardService/IsExistedCardNumber", ReplyAction="http://tempuri.org/ICardService/IsExistedCardNumberResponse")]
        bool IsExistedCardNumber(string cardNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardService/GetDataByCardNumberAndCardType", ReplyAction="http://tempuri.org/ICardService/GetDataByCardNumberAndCardTypeResponse")]
        ZensaVik.DataEntity.CardDataSet.CardDataTable GetDataByCardNumberAndCardType(string cardNumber, string cardType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICardService/GetDataByFirstCardNumber", ReplyAction="http://tempuri.org/ICardService/GetDataByFirstCardNumberResponse")]
        ZensaVik.DataEntity.CardDataSet.CardDataTable GetDataByFirstCardNumber(string cardNumber);
    }
}
#pragma warning restore 1591
