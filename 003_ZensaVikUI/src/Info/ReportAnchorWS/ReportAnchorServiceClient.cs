namespace ZensaVik.UI.Info.ReportAnchorWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReportAnchorServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.ReportAnchorWS.IReportAnchorService>, ZensaVik.UI.Info.ReportAnchorWS.IReportAnchorService {
        
        public ReportAnchorServiceClient() {
        }
        
        public ReportAnchorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportAnchorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportAnchorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportAnchorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.ReportAnchorDataSet.ReportAnchorDataTable GetAnchorTable(string reportName) {
            return base.Channel.GetAnchorTable(reportName);
        }
        
        public ZensaVik.DataEntity.ReportAnchorDataSet.ReportAnchorDataTable Save(ZensaVik.DataEntity.ReportAnchorDataSet.ReportAnchorDataTable anchorTable) {
            return base.Channel.Save(anchorTable);
        }
        
        public string[] GetReportName() {
            return base.Channel.GetReportName();
        }
    }
}
