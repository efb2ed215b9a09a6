/*
 * Defines the WCF contract for units with two calls: GetUnit returns the typed UnitDataTable, and
 * Update sends such a table to the service and receives one in the reply.
 */
namespace ZensaVik.UI.Info.UnitWS {
    using System;
    
    
    /// <summary>
    /// ConfigurationName must match the contract named on the client endpoint.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.UnitWS.IUnitService")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IUnitService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUnitService/GetUnit", ReplyAction="http://tempuri.org/IUnitService/GetUnitResponse")]
        ZensaVik.DataEntity.UnitDataSet.UnitDataTable GetUnit();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUnitService/Update", ReplyAction="http://tempuri.org/IUnitService/UpdateResponse")]
        ZensaVik.DataEntity.UnitDataSet.UnitDataTable Update(ZensaVik.DataEntity.UnitDataSet.UnitDataTable unitTable);
    }
}
