namespace ZensaVik.UI.Info.ReceivingPictureWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.ReceivingPictureWS.IReceivingPictureService")]
    public interface IReceivingPictureService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingPictureService/GetReceivingPicture", ReplyAction="http://tempuri.org/IReceivingPictureService/GetReceivingPictureResponse")]
        ZensaVik.DataEntity.ReceivingPictureDataSet.ReceivingPictureDataTable GetReceivingPicture();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingPictureService/Update", ReplyAction="http://tempuri.org/IReceivingPictureService/UpdateResponse")]
        ZensaVik.DataEntity.ReceivingPictureDataSet.ReceivingPictureDataTable Update(ZensaVik.DataEntity.ReceivingPictureDataSet.ReceivingPictureDataTable BrandTable);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IReceivingPictureService/GetDataByReceivingItemID", ReplyAction = "http://tempuri.org/IReceivingPictureService/GetDataByReceivingItemIDResponse")]
        ZensaVik.DataEntity.ReceivingPictureDataSet.ReceivingPictureDataTable GetDataByReceivingItemID(System.Guid receivingItemId);
    }
}
