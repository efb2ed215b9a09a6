/*
 * Describes the WCF contract for receiving pictures. GetReceivingPicture returns every row of the
 * typed picture table, and GetDataByReceivingItemID returns the rows tied to one receiving item
 * Guid. Update sends a typed table to the service and receives a table of the same type back.
 */
namespace ZensaVik.UI.Info.ReceivingPictureWS {
    using System;
    
    
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.ReceivingPictureWS.IReceivingPictureService")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IReceivingPictureService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingPictureService/GetReceivingPicture", ReplyAction="http://tempuri.org/IReceivingPictureService/GetReceivingPictureResponse")]
        ZensaVik.DataEntity.ReceivingPictureDataSet.ReceivingPictureDataTable GetReceivingPicture();
        
        /// <summary>
        /// The parameter is named BrandTable but carries a ReceivingPictureDataTable. WCF takes the
        /// message part name from the parameter name, so renaming it changes the message the
        /// service expects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingPictureService/Update", ReplyAction="http://tempuri.org/IReceivingPictureService/UpdateResponse")]
        ZensaVik.DataEntity.ReceivingPictureDataSet.ReceivingPictureDataTable Update(ZensaVik.DataEntity.ReceivingPictureDataSet.ReceivingPictureDataTable BrandTable);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReceivingPictureService/GetDataByReceivingItemID", ReplyAction="http://tempuri.org/IReceivingPictureService/GetDataByReceivingItemIDResponse")]
        ZensaVik.DataEntity.ReceivingPictureDataSet.ReceivingPictureDataTable GetDataByReceivingItemID(System.Guid receivingItemId);
    }
}
