/*
 * Declares the WCF contract for specifications. GetSpecification returns the full typed
 * SpecificationDataTable, and GetSpecificationByID returns a table for a single Guid. Update takes
 * a table and returns one of the same type.
 */
namespace ZensaVik.UI.Info.SpecificationWS {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.SpecificationWS.ISpecificationService")]
    public interface ISpecificationService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISpecificationService/GetSpecification", ReplyAction="http://tempuri.org/ISpecificationService/GetSpecificationResponse")]
        ZensaVik.DataEntity.SpecificationDataSet.SpecificationDataTable GetSpecification();
        
        /// <summary>
        /// Update returns a SpecificationDataTable, so the reply can take the place of the caller's
        /// table after the call; its contents are set by the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISpecificationService/Update", ReplyAction="http://tempuri.org/ISpecificationService/UpdateResponse")]
        ZensaVik.DataEntity.SpecificationDataSet.SpecificationDataTable Update(ZensaVik.DataEntity.SpecificationDataSet.SpecificationDataTable SpecificationTable);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISpecificationService/GetSpecificationByID", ReplyAction="http://tempuri.org/ISpecificationService/GetSpecificationByIDResponse")]
        ZensaVik.DataEntity.SpecificationDataSet.SpecificationDataTable GetSpecificationByID(System.Guid SpecificationId);
    }
}
