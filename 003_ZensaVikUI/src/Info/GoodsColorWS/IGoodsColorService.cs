#pragma warning disable 1591

namespace ZensaVik.UI.Info.GoodsColorWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.GoodsColorWS.IGoodsColorService")]
    public interface IGoodsColorService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsColorService/GetGoodsColor", ReplyAction="http://tempuri.org/IGoodsColorService/GetGoodsColorResponse")]
        ZensaVik.DataEntity.GoodsColorDataSet.GoodsColorDataTable GetGoodsColor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsColorService/Update", ReplyAction="http://tempuri.org/IGoodsColorService/UpdateResponse")]
        ZensaVik.DataEntity.GoodsColorDataSet.GoodsColorDataTable Update(ZensaVik.DataEntity.GoodsColorDataSet.GoodsColorDataTable GoodsColorTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsColorService/GetGoodsColorByID", ReplyAction="http://tempuri.org/IGoodsColorService/GetGoodsColorByIDResponse")]
        ZensaVik.DataEntity.GoodsColorDataSet.GoodsColorDataTable GetGoodsColorByID(System.Guid goodsColorId);
    }
}
#pragma warning restore 1591
