namespace ZensaVik.UI.Info.SysConfigWS {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SysConfigServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.SysConfigWS.ISysConfigService>, ZensaVik.UI.Info.SysConfigWS.ISysConfigService {
        
        public SysConfigServiceClient() {
        }
        
        public SysConfigServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SysConfigServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SysConfigServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SysConfigServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string UpdateConfigValue(string name, object value) {
            return base.Channel.UpdateConfigValue(name, value);
        }
        
        public object GetConfigValue(string name) {
            return base.Channel.GetConfigValue(name);
        }
        
        public System.DateTime GetServerDateTime() {
            return base.Channel.GetServerDateTime();
        }
        
        public void BackupDatabase(string targetPath) {
            base.Channel.BackupDatabase(targetPath);
        }
        
        public string RestoreDatabase(string path) {
            return base.Channel.RestoreDatabase(path);
        }
        
        public string GetVersion() {
            return base.Channel.GetVersion();
        }
        
        public byte[] GetBackgroundPicData() {
            return base.Channel.GetBackgroundPicData();
        }
        
        public void SaveFile(byte[] data, string picName) {
            base.Channel.SaveFile(data, picName);
        }
        
        public long GetBackgroundPicDataLength() {
            return base.Channel.GetBackgroundPicDataLength();
        }
    }
}
