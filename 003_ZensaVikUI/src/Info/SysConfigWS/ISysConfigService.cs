/*
 * Describes the WCF contract for system settings and server-side file work. Config values are read
 * and written by name as untyped objects. Other calls return a server date and time and a version
 * string, take a path for database backup or restore, and move picture bytes to and from the
 * service.
 */
namespace ZensaVik.UI.Info.SysConfigWS {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.SysConfigWS.ISysConfigService")]
    public interface ISysConfigService {
        
        /// <summary>
        /// UpdateConfigValue takes its value as object, so only types the DataContractSerializer
        /// already knows can be sent. A custom type without a known-type declaration fails to
        /// serialize.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/UpdateConfigValue", ReplyAction="http://tempuri.org/ISysConfigService/UpdateConfigValueResponse")]
        string UpdateConfigValue(string name, object value);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/GetConfigValue", ReplyAction="http://tempuri.org/ISysConfigService/GetConfigValueResponse")]
        object GetConfigValue(string name);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/GetServerDateTime", ReplyAction="http://tempuri.org/ISysConfigService/GetServerDateTimeResponse")]
        System.DateTime GetServerDateTime();
        
        /// <summary>
        /// Only the path string crosses the wire; no file content is sent with BackupDatabase or
        /// RestoreDatabase.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/BackupDatabase", ReplyAction="http://tempuri.org/ISysConfigService/BackupDatabaseResponse")]
        void BackupDatabase(string targetPath);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/RestoreDatabase", ReplyAction="http://tempuri.org/ISysConfigService/RestoreDatabaseResponse")]
        string RestoreDatabase(string path);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/GetVersion", ReplyAction="http://tempuri.org/ISysConfigService/GetVersionResponse")]
        string GetVersion();
        
        /// <summary>
        /// GetBackgroundPicData returns the whole picture as one byte array, and
        /// GetBackgroundPicDataLength returns its size as a long in a separate call. A large array
        /// is bounded by the binding's message size limits.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/GetBackgroundPicData", ReplyAction="http://tempuri.org/ISysConfigService/GetBackgroundPicDataResponse")]
        byte[] GetBackgroundPicData();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/SaveFile", ReplyAction="http://tempuri.org/ISysConfigService/SaveFileResponse")]
        void SaveFile(byte[] data, string picName);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/GetBackgroundPicDataLength", ReplyAction="http://tempuri.org/ISysConfigService/GetBackgroundPicDataLengthResponse")]
        long GetBackgroundPicDataLength();
    }
}
