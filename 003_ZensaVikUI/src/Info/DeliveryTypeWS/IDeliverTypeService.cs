#pragma warning disable 1591

namespace ZensaVik.UI.Info.DeliveryTypeWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.DeliveryTypeWS.IDeliverTypeService")]
    public interface IDeliverTypeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDeliverTypeService/GetDeliverType", ReplyAction="http://tempuri.org/IDeliverTypeService/GetDeliverTypeResponse")]
        ZensaVik.DataEntity.DeliverTypeDataSet.DeliverTypeDataTable GetDeliverType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDeliverTypeService/Update", ReplyAction="http://tempuri.org/IDeliverTypeService/UpdateResponse")]
        ZensaVik.DataEntity.DeliverTypeDataSet.DeliverTypeDataTable Update(ZensaVik.DataEntity.DeliverTypeDataSet.DeliverTypeDataTable DeliveryTypeTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDeliverTypeService/GetDeliveryTypeByID", ReplyAction="http://tempuri.org/IDeliverTypeService/GetDeliveryTypeByIDResponse")]
        ZensaVik.DataEntity.DeliverTypeDataSet.DeliverTypeDataTable GetDeliveryTypeByID(System.Guid deliveryTypeId);
    }
}
#pragma warning restore 1591
