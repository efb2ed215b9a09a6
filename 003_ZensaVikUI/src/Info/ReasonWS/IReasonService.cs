/*
 * Declares the client-side WCF contract for reasons. GetReason returns the whole typed
 * ReasonDataTable, and GetReasonByID returns a table of the same type for one Guid. Update sends a
 * table and receives one of the same type in the reply.
 */
namespace ZensaVik.UI.Info.ReasonWS {
    using System;
    
    
    /// <summary>
    /// ConfigurationName is the contract name that the client endpoint configuration must reference
    /// for a channel to be built for this interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.ReasonWS.IReasonService")]
    public interface IReasonService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReasonService/GetReason", ReplyAction="http://tempuri.org/IReasonService/GetReasonResponse")]
        ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable GetReason();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReasonService/Update", ReplyAction="http://tempuri.org/IReasonService/UpdateResponse")]
        ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable Update(ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable ReasonTable);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReasonService/GetReasonByID", ReplyAction="http://tempuri.org/IReasonService/GetReasonByIDResponse")]
        ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable GetReasonByID(System.Guid ReasonId);
    }
}
