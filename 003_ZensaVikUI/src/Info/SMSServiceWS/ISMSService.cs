/*
 * Describes the WCF contract for SMS platform records, addressed by an integer ID rather than a
 * Guid. Reads return either the platform table alone or the whole SMSPlatformDataSet, and
 * UpdateSMS and Delete send changes. IsUsed and CanSave each answer a yes/no check for one ID.
 * GetUsedErrorTable returns a separate SMSErrorDataTable, and GetSMSMessageByCode maps a code
 * string to a message string.
 */
namespace ZensaVik.UI.Info.SMSServiceWS {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.SMSServiceWS.ISMSService")]
    public interface ISMSService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMSService/GetSMSPlatform", ReplyAction="http://tempuri.org/ISMSService/GetSMSPlatformResponse")]
        ZensaVik.DataEntity.SMSPlatformDataSet.SMSPlatformDataTable GetSMSPlatform();
        
        /// <summary>
        /// UpdateSMS returns the data set and also fills the out message, which WCF carries back in
        /// the same reply. The caller must declare the out variable even when it only wants the
        /// data set.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMSService/UpdateSMS", ReplyAction="http://tempuri.org/ISMSService/UpdateSMSResponse")]
        ZensaVik.DataEntity.SMSPlatformDataSet UpdateSMS(out string message, ZensaVik.DataEntity.SMSPlatformDataSet table);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMSService/GetSMSByID", ReplyAction="http://tempuri.org/ISMSService/GetSMSByIDResponse")]
        ZensaVik.DataEntity.SMSPlatformDataSet GetSMSByID(int ID);
        
        /// <summary>
        /// Delete returns a string instead of void, so its outcome comes back in the reply body.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMSService/Delete", ReplyAction="http://tempuri.org/ISMSService/DeleteResponse")]
        string Delete(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMSService/GetSMSMessageByCode", ReplyAction="http://tempuri.org/ISMSService/GetSMSMessageByCodeResponse")]
        string GetSMSMessageByCode(string Code);
        
        /// <summary>
        /// IsUsed and CanSave both take the ID under the parameter name SMSPlatfromID. That name is
        /// part of the message, so it has to stay as it is to match the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMSService/IsUsed", ReplyAction="http://tempuri.org/ISMSService/IsUsedResponse")]
        bool IsUsed(int SMSPlatfromID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMSService/CanSave", ReplyAction="http://tempuri.org/ISMSService/CanSaveResponse")]
        bool CanSave(int SMSPlatfromID);

        [global::System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISMSService/GetUsedErrorTable", ReplyAction = "http://tempuri.org/ISMSService/GetUsedErrorTableResponse")]
        ZensaVik.DataEntity.SMSPlatformDataSet.SMSErrorDataTable GetUsedErrorTable();

        [global::System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISMSService/GetUsedSMSPlatform", ReplyAction = "http://tempuri.org/ISMSService/GetUsedSMSPlatformResponse")]
        ZensaVik.DataEntity.SMSPlatformDataSet.SMSPlatformDataTable GetUsedSMSPlatform(); 
    }
}
