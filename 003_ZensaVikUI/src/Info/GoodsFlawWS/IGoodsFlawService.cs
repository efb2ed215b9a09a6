namespace ZensaVik.UI.Info.GoodsFlawWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GoodsFlawWS.IGoodsFlawService")]
    public interface IGoodsFlawService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsFlawService/GetGoodsFlaw", ReplyAction="http://tempuri.org/IGoodsFlawService/GetGoodsFlawResponse")]
        ZensaVik.DataEntity.GoodsFlawDataSet.GoodsFlawDataTable GetGoodsFlaw();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsFlawService/Update", ReplyAction="http://tempuri.org/IGoodsFlawService/UpdateResponse")]
        ZensaVik.DataEntity.GoodsFlawDataSet.GoodsFlawDataTable Update(ZensaVik.DataEntity.GoodsFlawDataSet.GoodsFlawDataTable GoodsFlawTable);
    }
}
