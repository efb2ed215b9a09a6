namespace ZensaVik.UI.Info.LocationWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.LocationWS.ILocationService")]
    public interface ILocationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILocationService/GetLocation", ReplyAction="http://tempuri.org/ILocationService/GetLocationResponse")]
        ZensaVik.DataEntity.LocationDataSet.LocationDataTable GetLocation();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILocationService/GetLocationByBranchId", ReplyAction="http://tempuri.org/ILocationService/GetLocationByBranchIdResponse")]
        ZensaVik.DataEntity.LocationDataSet.LocationDataTable GetLocationByBranchId(System.Guid branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILocationService/Update", ReplyAction="http://tempuri.org/ILocationService/UpdateResponse")]
         ZensaVik.DataEntity.LocationDataSet.LocationDataTable Update(ZensaVik.DataEntity.LocationDataSet.LocationDataTable LocationTable);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ILocationService/GetLocationByBranchIdAndLocationName", ReplyAction = "http://tempuri.org/ILocationService/GetLocationByBranchIdAndLocationNameResponse")]
        ZensaVik.DataEntity.LocationDataSet.LocationDataTable GetLocationByBranchIdAndLocationName(System.Guid branchId, string LocationName);
    }
}
