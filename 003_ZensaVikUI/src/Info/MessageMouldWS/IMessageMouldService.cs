namespace ZensaVik.UI.Info.MessageMouldWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.MessageMouldWS.IMessageMouldService")]
    public interface IMessageMouldService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessageMouldService/GetMessageMouldDataSet", ReplyAction="http://tempuri.org/IMessageMouldService/GetMessageMouldDataSetResponse")]
        ZensaVik.DataEntity.MessageMouldDataSet GetMessageMouldDataSet(int mouldID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessageMouldService/Search", ReplyAction="http://tempuri.org/IMessageMouldService/SearchResponse")]
        ZensaVik.DataEntity.MessageMouldDataSet.MessageMouldDataTable Search();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessageMouldService/Update", ReplyAction="http://tempuri.org/IMessageMouldService/UpdateResponse")]
        ZensaVik.DataEntity.MessageMouldDataSet Update(out string message, ZensaVik.DataEntity.MessageMouldDataSet mouldDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessageMouldService/Delete", ReplyAction="http://tempuri.org/IMessageMouldService/DeleteResponse")]
        string Delete(int eventID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMessageMouldService/GetMessageMouldContentByCode", ReplyAction="http://tempuri.org/IMessageMouldService/GetMessageMouldContentByCodeResponse")]
        string GetMessageMouldContentByCode(string mouldCode);
    }
}
