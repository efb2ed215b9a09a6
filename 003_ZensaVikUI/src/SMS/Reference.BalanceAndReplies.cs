namespace ZensaVik.UI.SMS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:smsserver")]
    public class MOBody {
        
        private string messageField;
        
        private string mobileField;
        
        private string receivedTimeField;
        
        private string srcnumField;
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        /// <remarks/>
        public string ReceivedTime {
            get {
                return this.receivedTimeField;
            }
            set {
                this.receivedTimeField = value;
            }
        }
        
        /// <remarks/>
        public string Srcnum {
            get {
                return this.srcnumField;
            }
            set {
                this.srcnumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:smsserver")]
    public class ArrayOfMOBody {
        
        private int stateField;
        
        private MOBody[] mOBodyField;
        
        /// <remarks/>
        public int State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public MOBody[] MOBody {
            get {
                return this.mOBodyField;
            }
            set {
                this.mOBodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:smsserver")]
    public class GetBalanceResponse {
        
        private int stateField;
        
        private int sendnumField;
        
        private int balanceField;
        
        private int totalnumField;
        
        /// <remarks/>
        public int State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public int Sendnum {
            get {
                return this.sendnumField;
            }
            set {
                this.sendnumField = value;
            }
        }
        
        /// <remarks/>
        public int Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        /// <remarks/>
        public int Totalnum {
            get {
                return this.totalnumField;
            }
            set {
                this.totalnumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:smsserver")]
    public class ChunnelMaxLenResponse {
        
        private int mobileField;
        
        private int xltField;
        
        private int islongField;
        
        /// <remarks/>
        public int Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        /// <remarks/>
        public int Xlt {
            get {
                return this.xltField;
            }
            set {
                this.xltField = value;
            }
        }
        
        /// <remarks/>
        public int Islong {
            get {
                return this.islongField;
            }
            set {
                this.islongField = value;
            }
        }
    }
}
