#pragma warning disable 1591

namespace ZensaVik.UI.Info.EventWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.EventWS.IEventService")]
    public interface IEventService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEventService/GetEventDataSet", ReplyAction="http://tempuri.org/IEventService/GetEventDataSetResponse")]
        ZensaVik.DataEntity.EventDataSet GetEventDataSet(System.Guid eventID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEventService/Search", ReplyAction="http://tempuri.org/IEventService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEventService/Update", ReplyAction="http://tempuri.org/IEventService/UpdateResponse")]
        ZensaVik.DataEntity.EventDataSet Update(out string message, ZensaVik.DataEntity.EventDataSet eventDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEventService/Delete", ReplyAction="http://tempuri.org/IEventService/DeleteResponse")]
        string Delete(System.Guid eventID);
    }
}
#pragma warning restore 1591
