#pragma warning disable 1591

namespace ZensaVik.UI.Info.BrandWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.BrandWS.IBrandService")]
    public interface IBrandService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBrandService/GetBrand", ReplyAction="http://tempuri.org/IBrandService/GetBrandResponse")]
        ZensaVik.DataEntity.BrandDataSet.BrandDataTable GetBrand();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBrandService/Update", ReplyAction="http://tempuri.org/IBrandService/UpdateResponse")]
        ZensaVik.DataEntity.BrandDataSet.BrandDataTable Update(ZensaVik.DataEntity.BrandDataSet.BrandDataTable BrandTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBrandService/GetBrandByID", ReplyAction="http://tempuri.org/IBrandService/GetBrandByIDResponse")]
        ZensaVik.DataEntity.BrandDataSet.BrandDataTable GetBrandByID(System.Guid brandId);
    }
}
#pragma warning restore 1591
