namespace ZensaVik.UI.Info.UserWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.UserWS.IUserService")]
    public interface IUserService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUsers", ReplyAction="http://tempuri.org/IUserService/GetUsersResponse")]
        ZensaVik.DataEntity.UserDataSet GetUsers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUserRowSource", ReplyAction="http://tempuri.org/IUserService/GetUserRowSourceResponse")]
        ZensaVik.DataEntity.UserDataSet.UserRowSourceDataTable GetUserRowSource();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUserRowSourceByBranchID", ReplyAction="http://tempuri.org/IUserService/GetUserRowSourceByBranchIDResponse")]
        ZensaVik.DataEntity.UserDataSet.UserRowSourceDataTable GetUserRowSourceByBranchID(System.Guid branchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetSingleUser", ReplyAction="http://tempuri.org/IUserService/GetSingleUserResponse")]
        ZensaVik.DataEntity.UserDataSet GetSingleUser(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Update", ReplyAction="http://tempuri.org/IUserService/UpdateResponse")]
        ZensaVik.DataEntity.UserDataSet Update(ZensaVik.DataEntity.UserDataSet userDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Search", ReplyAction="http://tempuri.org/IUserService/SearchResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        System.Data.DataTable Search(object[][] criterion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Delete", ReplyAction="http://tempuri.org/IUserService/DeleteResponse")]
        void Delete(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/ChangePassword", ReplyAction="http://tempuri.org/IUserService/ChangePasswordResponse")]
        void ChangePassword(System.Guid userID, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/Login", ReplyAction="http://tempuri.org/IUserService/LoginResponse")]
        ZensaVik.DataEntity.UserDataSet.UserDataTable Login(string userNumber, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetSkinName", ReplyAction="http://tempuri.org/IUserService/GetSkinNameResponse")]
        string GetSkinName(System.Guid userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/SetSkinName", ReplyAction="http://tempuri.org/IUserService/SetSkinNameResponse")]
        void SetSkinName(string skinName, System.Guid userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetIDByUserNumber", ReplyAction="http://tempuri.org/IUserService/GetIDByUserNumberResponse")]
        string GetIDByUserNumber(string userNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetUserIDByICNumber", ReplyAction="http://tempuri.org/IUserService/GetUserIDByICNumberResponse")]
        string GetUserIDByICNumber(string icNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/ChangeICCardPassword", ReplyAction="http://tempuri.org/IUserService/ChangeICCardPasswordResponse")]
        void ChangeICCardPassword(System.Guid userID, string icCardNumber, string ICCardpassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/ValidatePassword", ReplyAction="http://tempuri.org/IUserService/ValidatePasswordResponse")]
        bool ValidatePassword(System.Guid userId, string password);
    }
}
