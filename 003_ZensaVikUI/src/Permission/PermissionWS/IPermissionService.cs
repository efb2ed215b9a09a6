/*
 * Declares the WCF contract for roles and permissions. The full PermissionDataSet can be read
 * without a filter or for one user Guid. The permission table and one user's role memberships can
 * also be read on their own. Update sends a whole PermissionDataSet but returns only a string.
 */
namespace ZensaVik.UI.Permission.PermissionWS {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Permission.PermissionWS.IPermissionService")]
    public interface IPermissionService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/GetRolePermissionDataSet", ReplyAction="http://tempuri.org/IPermissionService/GetRolePermissionDataSetResponse")]
        ZensaVik.DataEntity.PermissionDataSet GetRolePermissionDataSet();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/GetRolePermissionDataSetByUserID", ReplyAction="http://tempuri.org/IPermissionService/GetRolePermissionDataSetByUserIDResponse")]
        ZensaVik.DataEntity.PermissionDataSet GetRolePermissionDataSetByUserID(System.Guid userID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/GetPermissionDataTable", ReplyAction="http://tempuri.org/IPermissionService/GetPermissionDataTableResponse")]
        ZensaVik.DataEntity.PermissionDataSet.PermissionDataTable GetPermissionDataTable();
        
        /// <summary>
        /// Update returns a string instead of the data set, so the caller's copy is not refreshed
        /// from the reply, and any result has to be read from that string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/Update", ReplyAction="http://tempuri.org/IPermissionService/UpdateResponse")]
        string Update(ZensaVik.DataEntity.PermissionDataSet permissionDS);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionService/GetUserInRoleByUserID", ReplyAction="http://tempuri.org/IPermissionService/GetUserInRoleByUserIDResponse")]
        ZensaVik.DataEntity.PermissionDataSet.UserInRoleDataTable GetUserInRoleByUserID(System.Guid userId);
    }
}
