namespace ZensaVik.UI.Info.StatusTypeWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.StatusTypeWS.IStatusTypeService")]
    public interface IStatusTypeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusTypeService/GetStatusType", ReplyAction="http://tempuri.org/IStatusTypeService/GetStatusTypeResponse")]
        ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable GetStatusType();
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusTypeService/Update", ReplyAction="http://tempuri.org/IStatusTypeService/UpdateResponse")]
        ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable Update(ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable StatusTypeTable);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IStatusTypeService/GetStatusTypeByID", ReplyAction = "http://tempuri.org/IStatusTypeService/GetStatusTypeByIDResponse")]
        ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable GetStatusTypeByID(int statusTypeId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IStatusTypeService/GetPreviousMaxVisibleStatusType", ReplyAction = "http://tempuri.org/IStatusTypeService/GetPreviousMaxVisibleStatusTypeResponse")]
        string GetPreviousMaxVisibleStatusType(string currentType);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IStatusTypeService/GetNextMinVisibleStatusType", ReplyAction = "http://tempuri.org/IStatusTypeService/GetNextMinVisibleStatusTypeResponse")]
        string GetNextMinVisibleStatusType(string currentType);
    }
}
