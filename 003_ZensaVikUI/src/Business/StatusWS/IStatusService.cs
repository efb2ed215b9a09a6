namespace ZensaVik.UI.Business.StatusWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Business.StatusWS.IStatusService")]
    public interface IStatusService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusService/GetStatusDataSet", ReplyAction="http://tempuri.org/IStatusService/GetStatusDataSetResponse")]
        ZensaVik.DataEntity.StatusDataSet GetStatusDataSet(System.Guid statusId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusService/Update", ReplyAction="http://tempuri.org/IStatusService/UpdateResponse")]
        ZensaVik.DataEntity.StatusDataSet Update(ZensaVik.DataEntity.StatusDataSet statusDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusService/Delete", ReplyAction="http://tempuri.org/IStatusService/DeleteResponse")]
        void Delete(System.Guid statusId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusService/Search", ReplyAction="http://tempuri.org/IStatusService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusService/GetStatusDataTableByStatusType", ReplyAction="http://tempuri.org/IStatusService/GetStatusDataTableByStatusTypeResponse")]
        ZensaVik.DataEntity.StatusDataSet.StatusDataTable GetStatusDataTableByStatusType(string statusType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusService/GetStatusDataTableByReceivingItemIDAndStatusType", ReplyAction="http://tempuri.org/IStatusService/GetStatusDataTableByReceivingItemIDAndStatusTypeResponse")]
        ZensaVik.DataEntity.StatusDataSet.StatusDataTable GetStatusDataTableByReceivingItemIDAndStatusType(System.Guid receivingItemId, string statusType);
    }
}
