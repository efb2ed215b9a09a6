namespace ZensaVik.UI.Info.SalesGoodsWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.SalesGoodsWS.ISalesGoodsService")]
    public interface ISalesGoodsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetSalesGoodsDataSet", ReplyAction="http://tempuri.org/ISalesGoodsService/GetSalesGoodsDataSetResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet GetSalesGoodsDataSet(System.Guid SalesGoodsID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetSalesGoodsRow", ReplyAction="http://tempuri.org/ISalesGoodsService/GetSalesGoodsRowResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoodsRow(System.Guid SalesGoodsID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/Update", ReplyAction="http://tempuri.org/ISalesGoodsService/UpdateResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet Update(ZensaVik.DataEntity.SalesGoodsDataSet SalesGoodsDS);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISalesGoodsService/Delete", ReplyAction = "http://tempuri.org/ISalesGoodsService/DeleteResponse")]
        string Delete(System.Guid SalesGoodsID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetSalesGoodsByNumber", ReplyAction="http://tempuri.org/ISalesGoodsService/GetSalesGoodsByNumberResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoodsByNumber(string SalesGoodsNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/Search", ReplyAction="http://tempuri.org/ISalesGoodsService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetNextNumber", ReplyAction="http://tempuri.org/ISalesGoodsService/GetNextNumberResponse")]
        string GetNextNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetSalesGoods", ReplyAction="http://tempuri.org/ISalesGoodsService/GetSalesGoodsResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoods();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/UpdateSalesGoods", ReplyAction="http://tempuri.org/ISalesGoodsService/UpdateSalesGoodsResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable UpdateSalesGoods(ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable SalesGoodsDT);
    }
}
