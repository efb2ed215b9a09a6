#pragma warning disable 1591

namespace ZensaVik.UI.Info.GoodsCategoryWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.GoodsCategoryWS.IGoodsCategoryService")]
    public interface IGoodsCategoryService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsCategoryService/GetGoodsCategory", ReplyAction="http://tempuri.org/IGoodsCategoryService/GetGoodsCategoryResponse")]
        ZensaVik.DataEntity.GoodsCategoryDataSet.GoodsCategoryDataTable GetGoodsCategory();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGoodsCategoryService/Update", ReplyAction="http://tempuri.org/IGoodsCategoryService/UpdateResponse")]
        ZensaVik.DataEntity.GoodsCategoryDataSet.GoodsCategoryDataTable Update(ZensaVik.DataEntity.GoodsCategoryDataSet.GoodsCategoryDataTable GoodsCategoryTable);
    }
}
#pragma warning restore 1591
