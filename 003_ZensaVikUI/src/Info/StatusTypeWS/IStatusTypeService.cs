/*
 * Declares the WCF contract for status types, which are looked up by an int ID, unlike the
 * Guid-keyed contracts beside it. It reads the whole table, reads one ID and updates a table. It
 * also has two calls that each take a status type as a string and return another string from the
 * service.
 */
namespace ZensaVik.UI.Info.StatusTypeWS {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.StatusTypeWS.IStatusTypeService")]
    public interface IStatusTypeService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusTypeService/GetStatusType", ReplyAction="http://tempuri.org/IStatusTypeService/GetStatusTypeResponse")]
        ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable GetStatusType();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusTypeService/Update", ReplyAction="http://tempuri.org/IStatusTypeService/UpdateResponse")]
        ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable Update(ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable StatusTypeTable);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusTypeService/GetStatusTypeByID", ReplyAction="http://tempuri.org/IStatusTypeService/GetStatusTypeByIDResponse")]
        ZensaVik.DataEntity.StatusTypeDataSet.StatusTypeDataTable GetStatusTypeByID(int statusTypeId);
        
        /// <summary>
        /// GetPreviousMaxVisibleStatusType and GetNextMinVisibleStatusType both map a currentType
        /// string to a string. Which type comes back, and what comes back when none fits, is
        /// decided by the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusTypeService/GetPreviousMaxVisibleStatusType", ReplyAction="http://tempuri.org/IStatusTypeService/GetPreviousMaxVisibleStatusTypeResponse")]
        string GetPreviousMaxVisibleStatusType(string currentType);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStatusTypeService/GetNextMinVisibleStatusType", ReplyAction="http://tempuri.org/IStatusTypeService/GetNextMinVisibleStatusTypeResponse")]
        string GetNextMinVisibleStatusType(string currentType);
    }
}
