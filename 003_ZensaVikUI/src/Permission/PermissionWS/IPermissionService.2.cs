namespace ZensaVik.UI.Permission.PermissionWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Permission.PermissionWS.IPermissionService")]
    public interface IPermissionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/GetRolePermissionDataSet", ReplyAction="http://tempuri.org/IPermissionService/GetRolePermissionDataSetResponse")]
        ZensaVik.DataEntity.PermissionDataSet GetRolePermissionDataSet();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/GetRolePermissionDataSetByUserID", ReplyAction="http://tempuri.org/IPermissionService/GetRolePermissionDataSetByUserIDResponse")]
        ZensaVik.DataEntity.PermissionDataSet GetRolePermissionDataSetByUserID(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/GetPermissionDataTable", ReplyAction="http://tempuri.org/IPermissionService/GetPermissionDataTableResponse")]
        ZensaVik.DataEntity.PermissionDataSet.PermissionDataTable GetPermissionDataTable();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/Update", ReplyAction="http://tempuri.org/IPermissionService/UpdateResponse")]
        string Update(ZensaVik.DataEntity.PermissionDataSet permissionDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/GetUserInRoleByUserID", ReplyAction="http://tempuri.org/IPermissionService/GetUserInRoleByUserIDResponse")]
        ZensaVik.DataEntity.PermissionDataSet.UserInRoleDataTable GetUserInRoleByUserID(System.Guid userId);
    }
}
