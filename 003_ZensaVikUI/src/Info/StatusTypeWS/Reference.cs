namespace ZensaVik.UI.Info.StatusTypeWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="StatusTypeWS.IStatusTypeService")]
    public interface IStatusTypeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StatusTypeService/GetStatusType", ReplyAction="http://tempuri.org/StatusTypeService/GetStatusTypeResponse")]
        ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable GetStatusType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StatusTypeService/Update", ReplyAction="http://tempuri.org/StatusTypeService/UpdateResponse")]
        ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable Update(ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable StatusTypeTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StatusTypeService/GetStatusTypeByID", ReplyAction="http://tempuri.org/StatusTypeService/GetStatusTypeByIDResponse")]
        ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable GetStatusTypeByID(int statusTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StatusTypeService/GetPreviousMaxVisibleStatusType", ReplyAction="http://tempuri.org/StatusTypeService/GetPreviousMaxVisibleStatusTypeResponse")]
        string GetPreviousMaxVisibleStatusType(string currentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StatusTypeService/GetNextMinVisibleStatusType", ReplyAction="http://tempuri.org/StatusTypeService/GetNextMinVisibleStatusTypeResponse")]
        string GetNextMinVisibleStatusType(string currentType);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IStatusTypeServiceChannel : ZensaVik.UI.Info.StatusTypeWS.IStatusTypeService, System.ServiceModel.IClientChannel {
    }
}
