/*
 * Defines the WCF contract for repair parts with two operations: GetRepairPart returns the typed
 * repair part table, and Update sends such a table and receives one back.
 */
namespace ZensaVik.UI.Info.RepairPartWS {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.RepairPartWS.IRepairPartService")]
    public interface IRepairPartService {
        
        /// <summary>
        /// Action and ReplyAction set the SOAP action headers of request and reply, and they must
        /// match the service side for the call to be dispatched.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepairPartService/GetRepairPart", ReplyAction="http://tempuri.org/IRepairPartService/GetRepairPartResponse")]
        ZensaVik.DataEntity.RepairPartDataSet.RepairPartDataTable GetRepairPart();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepairPartService/Update", ReplyAction="http://tempuri.org/IRepairPartService/UpdateResponse")]
        ZensaVik.DataEntity.RepairPartDataSet.RepairPartDataTable Update(ZensaVik.DataEntity.RepairPartDataSet.RepairPartDataTable RepairPartTable);
    }
}
