namespace ZensaVik.DataEntity {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ReceivingOrderDataSet : global::System.Data.DataSet {
        
        public partial class ReceivingItemRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GoodsColorName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.GoodsColorNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoodsColorName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.GoodsColorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrandName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.BrandNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrandName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.BrandNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocationName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.LocationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocationName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.LocationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Status_Signed_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItem.Status_Signed_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_Signed_Date\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_Signed_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_Signed__Light {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_Signed__LightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_Signed_ Light\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_Signed__LightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_Signed_CustomerName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_Signed_CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_Signed_CustomerName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_Signed_CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlawText {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.FlawTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlawText\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.FlawTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AttachmentText {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.AttachmentTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttachmentText\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.AttachmentTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid BranchID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingItem.BranchIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BranchID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.BranchIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_Signed_CustomerID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_Signed_CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_Signed_CustomerID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_Signed_CustomerIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DeliverQty {
                get {
                    try {
                        return ((decimal)(this[this.tableReceivingItem.DeliverQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeliverQty\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.DeliverQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ServiceTypeID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingItem.ServiceTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceTypeID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.ServiceTypeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ServiceTypeChildName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.ServiceTypeChildNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceTypeChildName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.ServiceTypeChildNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BadEffectText {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.BadEffectTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BadEffectText\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.BadEffectTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExfactoryCode {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.ExfactoryCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExfactoryCode\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.ExfactoryCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ServiceTypeName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.ServiceTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceTypeName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.ServiceTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpecificationName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.SpecificationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpecificationName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.SpecificationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid SpecificationID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingItem.SpecificationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpecificationID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.SpecificationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ReceivedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItem.ReceivedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceivedDate\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.ReceivedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingItem.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DueDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItem.DueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DueDate\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.DueDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BranchName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.BranchNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BranchName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.BranchNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid UnitID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingItem.UnitIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.UnitIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.UnitNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.UnitNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConditionName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.ConditionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConditionName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.ConditionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ConditionID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingItem.ConditionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConditionID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.ConditionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RepairPartID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingItem.RepairPartIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RepairPartID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.RepairPartIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RepairPartName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.RepairPartNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RepairPartName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.RepairPartNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_BranchSentOut_FromUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_BranchSentOut_FromUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_FromUserID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchSentOut_FromUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_BranchSentOut_ToUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_BranchSentOut_ToUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_ToUserID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchSentOut_ToUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Status_BranchSentOut_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItem.Status_BranchSentOut_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_Date\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchSentOut_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactorySentOut_FromUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_FactorySentOut_FromUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_FromUserID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactorySentOut_FromUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactorySentOut_ToUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_FactorySentOut_ToUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_ToUserID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactorySentOut_ToUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Status_FactorySentOut_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItem.Status_FactorySentOut_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_Date\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactorySentOut_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_BranchReceived_FromUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_BranchReceived_FromUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_FromUserID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchReceived_FromUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_BranchReceived_ToUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_BranchReceived_ToUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_ToUserID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchReceived_ToUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Status_BranchReceived_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItem.Status_BranchReceived_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_Date\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchReceived_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_BranchSentOut_FromUserName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_BranchSentOut_FromUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_FromUserName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchSentOut_FromUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_BranchSentOut_ToUserName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_BranchSentOut_ToUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_ToUserName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchSentOut_ToUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactoryReceived_FromUserName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_FactoryReceived_FromUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_FromUserName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactoryReceived_FromUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactoryReceived_ToUserName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_FactoryReceived_ToUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_ToUserName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactoryReceived_ToUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactorySentOut_FromUserName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_FactorySentOut_FromUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_FromUserName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactorySentOut_FromUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactorySentOut_ToUserName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_FactorySentOut_ToUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_ToUserName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactorySentOut_ToUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_BranchReceived_FromUserName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_BranchReceived_FromUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_FromUserName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchReceived_FromUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_BranchReceived_ToUserName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_BranchReceived_ToUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_ToUserName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_BranchReceived_ToUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactoryReceived_FromUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_FactoryReceived_FromUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_FromUserID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactoryReceived_FromUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactoryReceived_ToUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.Status_FactoryReceived_ToUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_ToUserID\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactoryReceived_ToUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Status_FactoryReceived_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItem.Status_FactoryReceived_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_Date\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.Status_FactoryReceived_DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StatusTypeName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.StatusTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusTypeName\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.StatusTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SealNumber {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.SealNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SealNumber\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.SealNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SerialNumber {
                get {
                    try {
                        return ((int)(this[this.tableReceivingItem.SerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SerialNumber\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.SerialNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrintRemark {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItem.PrintRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrintRemark\' in table \'ReceivingItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItem.PrintRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingOrderDataSet.ReceivingOrderRow ReceivingOrderRow {
                get {
                    return ((ReceivingOrderDataSet.ReceivingOrderRow)(this.GetParentRow(this.Table.ParentRelations["FK_ReceivingItem_ReceivingOrder"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ReceivingItem_ReceivingOrder"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceivingOrderIDNull() {
                return this.IsNull(this.tableReceivingItem.ReceivingOrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceivingOrderIDNull() {
                this[this.tableReceivingItem.ReceivingOrderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableReceivingItem.BarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarCodeNull() {
                this[this.tableReceivingItem.BarCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsIDNull() {
                return this.IsNull(this.tableReceivingItem.GoodsIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoodsIDNull() {
                this[this.tableReceivingItem.GoodsIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsColorIDNull() {
                return this.IsNull(this.tableReceivingItem.GoodsColorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoodsColorIDNull() {
                this[this.tableReceivingItem.GoodsColorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationIDNull() {
                return this.IsNull(this.tableReceivingItem.LocationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationIDNull() {
                this[this.tableReceivingItem.LocationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandIDNull() {
                return this.IsNull(this.tableReceivingItem.BrandIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandIDNull() {
                this[this.tableReceivingItem.BrandIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOriginalPriceNull() {
                return this.IsNull(this.tableReceivingItem.OriginalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOriginalPriceNull() {
                this[this.tableReceivingItem.OriginalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountNull() {
                return this.IsNull(this.tableReceivingItem.DiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountNull() {
                this[this.tableReceivingItem.DiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitPriceNull() {
                return this.IsNull(this.tableReceivingItem.UnitPriceColumn);
            }
        }
    }
}
#pragma warning restore 1591
