namespace ZensaVik.UI.Info.AttachmentWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.AttachmentWS.IAttachmentService")]
    public interface IAttachmentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttachmentService/GetAttachment", ReplyAction="http://tempuri.org/IAttachmentService/GetAttachmentResponse")]
        ZensaVik.DataEntity.AttachmentDataSet.AttachmentDataTable GetAttachment();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttachmentService/Update", ReplyAction="http://tempuri.org/IAttachmentService/UpdateResponse")]
        ZensaVik.DataEntity.AttachmentDataSet.AttachmentDataTable Update(ZensaVik.DataEntity.AttachmentDataSet.AttachmentDataTable AttachmentTable);
    }
}
