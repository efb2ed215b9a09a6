namespace ZensaVik.UI.Info.SysConfigWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.SysConfigWS.ISysConfigService")]
    public interface ISysConfigService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/UpdateConfigValue", ReplyAction="http://tempuri.org/ISysConfigService/UpdateConfigValueResponse")]
        string UpdateConfigValue(string name, object value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/GetConfigValue", ReplyAction="http://tempuri.org/ISysConfigService/GetConfigValueResponse")]
        object GetConfigValue(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysConfigService/GetServerDateTime", ReplyAction="http://tempuri.org/ISysConfigService/GetServerDateTimeResponse")]
        System.DateTime GetServerDateTime();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISysConfigService/BackupDatabase", ReplyAction = "http://tempuri.org/ISysConfigService/BackupDatabaseResponse")]
        void BackupDatabase(string targetPath);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISysConfigService/RestoreDatabase", ReplyAction = "http://tempuri.org/ISysConfigService/RestoreDatabaseResponse")]
        string RestoreDatabase(string path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISysConfigService/GetVersion", ReplyAction = "http://tempuri.org/ISysConfigService/GetVersionResponse")]
        string GetVersion();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISysConfigService/GetBackgroundPicData", ReplyAction = "http://tempuri.org/ISysConfigService/GetBackgroundPicDataResponse")]
        byte[] GetBackgroundPicData();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISysConfigService/SaveFile", ReplyAction = "http://tempuri.org/ISysConfigService/SaveFileResponse")]
        void SaveFile(byte[] data, string picName);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISysConfigService/GetBackgroundPicDataLength", ReplyAction = "http://tempuri.org/ISysConfigService/GetBackgroundPicDataLengthResponse")]
        long GetBackgroundPicDataLength();
    }
}
