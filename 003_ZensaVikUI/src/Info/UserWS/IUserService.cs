/*
 * Declares the WCF contract for user accounts. Users come back as the full UserDataSet, as a
 * UserRowSourceDataTable for all users or for one branch Guid, or as one user's set. Update sends
 * a set and gets one back, and Delete takes a Guid. Login takes a user number and password and
 * returns a UserDataTable, while ValidatePassword only answers true or false for a Guid. Other
 * calls change passwords, map a user number or IC number to an ID string, and read or write a
 * per-user skin name.
 */
namespace ZensaVik.UI.Info.UserWS {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.UserWS.IUserService")]
    public interface IUserService {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUsers", ReplyAction="http://tempuri.org/IUserService/GetUsersResponse")]
        ZensaVik.DataEntity.UserDataSet GetUsers();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUserRowSource", ReplyAction="http://tempuri.org/IUserService/GetUserRowSourceResponse")]
        ZensaVik.DataEntity.UserDataSet.UserRowSourceDataTable GetUserRowSource();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUserRowSourceByBranchID", ReplyAction="http://tempuri.org/IUserService/GetUserRowSourceByBranchIDResponse")]
        ZensaVik.DataEntity.UserDataSet.UserRowSourceDataTable GetUserRowSourceByBranchID(System.Guid branchId);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetSingleUser", ReplyAction="http://tempuri.org/IUserService/GetSingleUserResponse")]
        ZensaVik.DataEntity.UserDataSet GetSingleUser(System.Guid userID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Update", ReplyAction="http://tempuri.org/IUserService/UpdateResponse")]
        ZensaVik.DataEntity.UserDataSet Update(ZensaVik.DataEntity.UserDataSet userDS);
        
        /// <summary>
        /// Search takes the same object[][] criterion shape as the sales goods contract, and it
        /// needs the same two known types so the inner object arrays serialize.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Search", ReplyAction="http://tempuri.org/IUserService/SearchResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Delete", ReplyAction="http://tempuri.org/IUserService/DeleteResponse")]
        void Delete(System.Guid userID);
        
        /// <summary>
        /// ChangePassword and Delete return void, so a failure reaches the client only as a fault
        /// exception raised by WCF.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/ChangePassword", ReplyAction="http://tempuri.org/IUserService/ChangePasswordResponse")]
        void ChangePassword(System.Guid userID, string password);
        
        /// <summary>
        /// Login returns a table rather than a bool, so any matching user data arrives in the same
        /// reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Login", ReplyAction="http://tempuri.org/IUserService/LoginResponse")]
        ZensaVik.DataEntity.UserDataSet.UserDataTable Login(string userNumber, string password);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetSkinName", ReplyAction="http://tempuri.org/IUserService/GetSkinNameResponse")]
        string GetSkinName(System.Guid userId);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/SetSkinName", ReplyAction="http://tempuri.org/IUserService/SetSkinNameResponse")]
        void SetSkinName(string skinName, System.Guid userId);
        
        /// <summary>
        /// GetIDByUserNumber and GetUserIDByICNumber return the ID as a string, not a Guid. The
        /// caller must parse it before passing it to the calls here that take a Guid.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetIDByUserNumber", ReplyAction="http://tempuri.org/IUserService/GetIDByUserNumberResponse")]
        string GetIDByUserNumber(string userNumber);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUserIDByICNumber", ReplyAction="http://tempuri.org/IUserService/GetUserIDByICNumberResponse")]
        string GetUserIDByICNumber(string icNumber);
        
        /// <summary>
        /// ChangeICCardPassword takes the card number and the card password together with the user
        /// Guid in one message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/ChangeICCardPassword", ReplyAction="http://tempuri.org/IUserService/ChangeICCardPasswordResponse")]
        void ChangeICCardPassword(System.Guid userID, string icCardNumber, string ICCardpassword);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/ValidatePassword", ReplyAction="http://tempuri.org/IUserService/ValidatePasswordResponse")]
        bool ValidatePassword(System.Guid userId, string password);
    }
}
