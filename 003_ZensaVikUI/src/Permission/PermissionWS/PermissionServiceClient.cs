namespace ZensaVik.UI.Permission.PermissionWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PermissionServiceClient : System.ServiceModel.ClientBase<IPermissionService>, IPermissionService {
        
        public PermissionServiceClient() {
        }
        
        public PermissionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PermissionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PermissionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PermissionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.PermissionDataSet GetRolePermissionDataSet() {
            return base.Channel.GetRolePermissionDataSet();
        }
        
        public ZensaVik.DataEntity.PermissionDataSet GetRolePermissionDataSetByUserID(System.Guid userID) {
            return base.Channel.GetRolePermissionDataSetByUserID(userID);
        }
        
        public ZensaVik.DataEntity.PermissionDataSet.PermissionDataTable GetPermissionDataTable() {
            return base.Channel.GetPermissionDataTable();
        }
        
        public string Update(ZensaVik.DataEntity.PermissionDataSet permissionDS) {
            return base.Channel.Update(permissionDS);
        }
        
        public ZensaVik.DataEntity.PermissionDataSet.UserInRoleDataTable GetUserInRoleByUserID(System.Guid userId) {
            return base.Channel.GetUserInRoleByUserID(userId);
        }
    }
}
