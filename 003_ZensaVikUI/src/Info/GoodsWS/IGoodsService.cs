namespace ZensaVik.UI.Info.GoodsWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.GoodsWS.IGoodsService")]
    public interface IGoodsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsService/GetGoodsDataSet", ReplyAction="http://tempuri.org/IGoodsService/GetGoodsDataSetResponse")]
        ZensaVik.DataEntity.GoodsDataSet GetGoodsDataSet(System.Guid goodsID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsService/GetGoodsRow", ReplyAction="http://tempuri.org/IGoodsService/GetGoodsRowResponse")]
        ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable GetGoodsRow(System.Guid goodsID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsService/Update", ReplyAction="http://tempuri.org/IGoodsService/UpdateResponse")]
        ZensaVik.DataEntity.GoodsDataSet Update(ZensaVik.DataEntity.GoodsDataSet goodsDS);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IGoodsService/Delete", ReplyAction = "http://tempuri.org/IGoodsService/DeleteResponse")]
        string Delete(System.Guid GoodsID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsService/GetGoodsByNumber", ReplyAction="http://tempuri.org/IGoodsService/GetGoodsByNumberResponse")]
        ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable GetGoodsByNumber(string GoodsNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsService/Search", ReplyAction="http://tempuri.org/IGoodsService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable Search(object[][] criterion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsService/GetNextNumber", ReplyAction="http://tempuri.org/IGoodsService/GetNextNumberResponse")]
        string GetNextNumber();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsService/GetGoods", ReplyAction="http://tempuri.org/IGoodsService/GetGoodsResponse")]
        ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable GetGoods();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsService/UpdateGoods", ReplyAction="http://tempuri.org/IGoodsService/UpdateGoodsResponse")]
        ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable UpdateGoods(ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable goodsDT);
    }
}
