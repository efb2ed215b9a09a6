namespace ZensaVik.UI.Info.PictureWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.PictureWS.IPictureService")]
    public interface IPictureService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPictureService/GetPictureData", ReplyAction="http://tempuri.org/IPictureService/GetPictureDataResponse")]
        byte[] GetPictureData(string picName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPictureService/GetThumbnailData", ReplyAction="http://tempuri.org/IPictureService/GetThumbnailDataResponse")]
        byte[] GetThumbnailData(string picName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPictureService/SaveFile", ReplyAction="http://tempuri.org/IPictureService/SaveFileResponse")]
        void SaveFile(byte[] data, string picName);
    }
}
