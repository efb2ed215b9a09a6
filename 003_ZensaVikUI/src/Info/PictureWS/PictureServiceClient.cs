namespace ZensaVik.UI.Info.PictureWS {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PictureServiceClient : System.ServiceModel.ClientBase<ZensaVik.UI.Info.PictureWS.IPictureService>, ZensaVik.UI.Info.PictureWS.IPictureService {
        
        public PictureServiceClient() {
        }
        
        public PictureServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PictureServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PictureServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PictureServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public byte[] GetPictureData(string picName) {
            return base.Channel.GetPictureData(picName);
        }
        
        public byte[] GetThumbnailData(string picName) {
            return base.Channel.GetThumbnailData(picName);
        }
        
        public void SaveFile(byte[] data, string picName) {
            base.Channel.SaveFile(data, picName);
        }
    }
}
