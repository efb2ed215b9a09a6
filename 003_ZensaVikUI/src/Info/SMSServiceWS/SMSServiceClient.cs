namespace ZensaVik.UI.Info.SMSServiceWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SMSServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.SMSServiceWS.ISMSService>, ZensaVik.UI.Info.SMSServiceWS.ISMSService {
        
        public SMSServiceClient() {
        }
        
        public SMSServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMSServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMSServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.SMSPlatformDataSet.SMSPlatformDataTable GetSMSPlatform() {
            return base.Channel.GetSMSPlatform();
        }
        
        public ZensaVik.DataEntity.SMSPlatformDataSet UpdateSMS(out string message, ZensaVik.DataEntity.SMSPlatformDataSet table) {
            return base.Channel.UpdateSMS(out message, table);
        }
        
        public ZensaVik.DataEntity.SMSPlatformDataSet GetSMSByID(int ID) {
            return base.Channel.GetSMSByID(ID);
        }
        
        public string Delete(int ID) {
            return base.Channel.Delete(ID);
        }
        
        public string GetSMSMessageByCode(string Code) {
            return base.Channel.GetSMSMessageByCode(Code);
        }
        
        public bool IsUsed(int SMSPlatfromID) {
            return base.Channel.IsUsed(SMSPlatfromID);
        }
        
        public bool CanSave(int SMSPlatfromID) {
            return base.Channel.CanSave(SMSPlatfromID);
        }
        
        public ZensaVik.DataEntity.SMSPlatformDataSet.SMSErrorDataTable GetUsedErrorTable() {
            return base.Channel.GetUsedErrorTable();
        }
        
        public ZensaVik.DataEntity.SMSPlatformDataSet.SMSPlatformDataTable GetUsedSMSPlatform() {
            return base.Channel.GetUsedSMSPlatform();
        }
    }
}
