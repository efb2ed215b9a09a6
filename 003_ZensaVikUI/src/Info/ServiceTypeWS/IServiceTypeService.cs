/*
 * Defines the WCF contract for service types. GetServiceType returns the whole typed table, and
 * GetServiceTypeByID returns a table of the same type for one Guid. Update sends a table and
 * receives one back.
 */
namespace ZensaVik.UI.Info.ServiceTypeWS {
    using System;
    
    
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.ServiceTypeWS.IServiceTypeService")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IServiceTypeService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceTypeService/GetServiceType", ReplyAction="http://tempuri.org/IServiceTypeService/GetServiceTypeResponse")]
        ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable GetServiceType();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceTypeService/Update", ReplyAction="http://tempuri.org/IServiceTypeService/UpdateResponse")]
        ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable Update(ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable serviceTypeTable);
        
        /// <summary>
        /// The lookup by ID still returns a DataTable, so a caller reads the row out of the table
        /// and has to handle the case where the table has no rows.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceTypeService/GetServiceTypeByID", ReplyAction="http://tempuri.org/IServiceTypeService/GetServiceTypeByIDResponse")]
        ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable GetServiceTypeByID(System.Guid ServiceTypeID);
    }
}
