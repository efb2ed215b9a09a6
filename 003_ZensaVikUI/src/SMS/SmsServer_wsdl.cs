// The SMS platform's SOAP web service proxy (urn:smsserver) that SMSMode calls, with the completed-event argument types
// that the delegates of Service.cs name; its URL is the setting ZensaVik_UI_SMS_SmsServer_wsdl (App.config).
namespace ZensaVik.UI.SMS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SmsServerBinding", Namespace="urn:smsserver")]
    public partial class SmsServer_wsdl : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SmsServer_wsdl() {
            this.Url = global::ZensaVik.UI.Properties.Settings.Default.ZensaVik_UI_SMS_SmsServer_wsdl;
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:smsserver#SendMessage", RequestNamespace="urn:smsserver", ResponseNamespace="urn:smsserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SendMessageResponse SendMessage(int unitid, string username, string passwd, string msg, string mobile, string srcnum, string sendtime) {
            object[] results = this.Invoke("SendMessage", new object[] {unitid, username, passwd, msg, mobile, srcnum, sendtime});
            return ((SendMessageResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:smsserver#GetStatue2", RequestNamespace="urn:smsserver", ResponseNamespace="urn:smsserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ArrayOfRs GetStatue2(int unitid, string username, string passwd, int rowid) {
            object[] results = this.Invoke("GetStatue2", new object[] {unitid, username, passwd, rowid});
            return ((ArrayOfRs)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:smsserver#SmsRecord2", RequestNamespace="urn:smsserver", ResponseNamespace="urn:smsserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ArrayOfRs SmsRecord2(int unitid, string username, string passwd, int rowid) {
            object[] results = this.Invoke("SmsRecord2", new object[] {unitid, username, passwd, rowid});
            return ((ArrayOfRs)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:smsserver#GetBalance", RequestNamespace="urn:smsserver", ResponseNamespace="urn:smsserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public GetBalanceResponse GetBalance(int unitid, string username, string passwd) {
            object[] results = this.Invoke("GetBalance", new object[] {unitid, username, passwd});
            return ((GetBalanceResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:smsserver#UpPasswd", RequestNamespace="urn:smsserver", ResponseNamespace="urn:smsserver")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int UpPasswd(string username, string oldpasswd, string newpasswd) {
            object[] results = this.Invoke("UpPasswd", new object[] {username, oldpasswd, newpasswd});
            return ((int)(results[0]));
        }
    }
    
    public partial class busyTestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal busyTestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class SendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class SendGroupSmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SendGroupSmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class GetStatueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetStatueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class SmsRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SmsRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class ChunnelMaxLenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal ChunnelMaxLenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class UpPasswdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UpPasswdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class SendMessage2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SendMessage2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class GetStatue2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetStatue2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class SmsRecord2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SmsRecord2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class GetBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class UserLoginInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UserLoginInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    
    public partial class UserLoginOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal UserLoginOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
