namespace ZensaVik.UI.Info.GoodsWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "3.0.30729.5028")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GoodsWS.IGoodsService")]
    public interface IGoodsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/Service/GoodsService/GetGoodsDataSet", ReplyAction="http://services.example/Service/GoodsService/GetGoodsDataSetResponse")]
        ZensaVik.DataEntity.GoodsDataSet GetGoodsDataSet(System.Guid goodsID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/Service/GoodsService/GetGoodsRow", ReplyAction="http://services.example/Service/GoodsService/GetGoodsRowResponse")]
        ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable GetGoodsRow(System.Guid goodsID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/Service/GoodsService/Update", ReplyAction="http://services.example/Service/GoodsService/UpdateResponse")]
        ZensaVik.DataEntity.GoodsDataSet Update(ZensaVik.DataEntity.GoodsDataSet goodsDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/Service/GoodsService/Delete", ReplyAction="http://services.example/Service/GoodsService/DeleteResponse")]
        string Delete(System.Guid GoodsID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/Service/GoodsService/GetGoodsByNumber", ReplyAction="http://services.example/Service/GoodsService/GetGoodsByNumberResponse")]
        ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable GetGoodsByNumber(string GoodsNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/Service/GoodsService/Search", ReplyAction="http://services.example/Service/GoodsService/SearchResponse")]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/Service/GoodsService/GetNextNumber", ReplyAction="http://services.example/Service/GoodsService/GetNextNumberResponse")]
        string GetNextNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/Service/GoodsService/GetGoods", ReplyAction="http://services.example/Service/GoodsService/GetGoodsResponse")]
        ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable GetGoods();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/Service/GoodsService/UpdateGoods", ReplyAction="http://services.example/Service/GoodsService/UpdateGoodsResponse")]
        ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable UpdateGoods(ZensaVik.DataEntity.GoodsDataSet.GoodsDataTable goodsDT);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IGoodsServiceChannel : ZensaVik.UI.Info.GoodsWS.IGoodsService, System.ServiceModel.IClientChannel {
    }
}
