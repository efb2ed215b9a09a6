/*
 * Declares the WCF contract for sales goods. A record is fetched by Guid or by number, either as
 * the full SalesGoodsDataSet or as the SalesGoodsDataTable alone. Update sends back a whole set,
 * while UpdateSalesGoods sends back just the table. Search takes an array of criterion arrays and
 * returns an untyped DataTable. GetNextNumber returns a number string from the service, and Delete
 * returns a string result for a Guid.
 */
namespace ZensaVik.UI.Info.SalesGoodsWS {
    using System;
    
    
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.SalesGoodsWS.ISalesGoodsService")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISalesGoodsService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetSalesGoodsDataSet", ReplyAction="http://tempuri.org/ISalesGoodsService/GetSalesGoodsDataSetResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet GetSalesGoodsDataSet(System.Guid SalesGoodsID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetSalesGoodsRow", ReplyAction="http://tempuri.org/ISalesGoodsService/GetSalesGoodsRowResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoodsRow(System.Guid SalesGoodsID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/Update", ReplyAction="http://tempuri.org/ISalesGoodsService/UpdateResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet Update(ZensaVik.DataEntity.SalesGoodsDataSet SalesGoodsDS);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/Delete", ReplyAction="http://tempuri.org/ISalesGoodsService/DeleteResponse")]
        string Delete(System.Guid SalesGoodsID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetSalesGoodsByNumber", ReplyAction="http://tempuri.org/ISalesGoodsService/GetSalesGoodsByNumberResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoodsByNumber(string SalesGoodsNumber);
        
        /// <summary>
        /// The two ServiceKnownType entries let the DataContractSerializer carry object[] and
        /// object[][] where elements are declared only as object. The criterion argument needs them
        /// because each inner array is typed as object. A value whose type the serializer does not
        /// know fails at serialization.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/Search", ReplyAction="http://tempuri.org/ISalesGoodsService/SearchResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable Search(object[][] criterion);
        
        /// <summary>
        /// The number comes back as a string, so its format is set by the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetNextNumber", ReplyAction="http://tempuri.org/ISalesGoodsService/GetNextNumberResponse")]
        string GetNextNumber();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/GetSalesGoods", ReplyAction="http://tempuri.org/ISalesGoodsService/GetSalesGoodsResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoods();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISalesGoodsService/UpdateSalesGoods", ReplyAction="http://tempuri.org/ISalesGoodsService/UpdateSalesGoodsResponse")]
        ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable UpdateSalesGoods(ZensaVik.DataEntity.SalesGoodsDataSet.SalesGoodsDataTable SalesGoodsDT);
    }
}
