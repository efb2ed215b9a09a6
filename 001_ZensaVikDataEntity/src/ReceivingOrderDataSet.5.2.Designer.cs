namespace ZensaVik.DataEntity {
    using System;
    
    
    public partial class ReceivingOrderDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReceivingItemStatusRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableReceivingItemStatus.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_BranchSentOut_FromUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchSentOut_FromUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_BranchSentOut_FromUserIDNull() {
                this[this.tableReceivingItemStatus.Status_BranchSentOut_FromUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_BranchSentOut_ToUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchSentOut_ToUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_BranchSentOut_ToUserIDNull() {
                this[this.tableReceivingItemStatus.Status_BranchSentOut_ToUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_BranchSentOut_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchSentOut_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_BranchSentOut_DateNull() {
                this[this.tableReceivingItemStatus.Status_BranchSentOut_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_FactoryReceived_FromUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactoryReceived_FromUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_FactoryReceived_FromUserIDNull() {
                this[this.tableReceivingItemStatus.Status_FactoryReceived_FromUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_FactoryReceived_ToUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactoryReceived_ToUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_FactoryReceived_ToUserIDNull() {
                this[this.tableReceivingItemStatus.Status_FactoryReceived_ToUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_FactoryReceived_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactoryReceived_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_FactoryReceived_DateNull() {
                this[this.tableReceivingItemStatus.Status_FactoryReceived_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_FactorySentOut_FromUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactorySentOut_FromUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_FactorySentOut_FromUserIDNull() {
                this[this.tableReceivingItemStatus.Status_FactorySentOut_FromUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_FactorySentOut_ToUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactorySentOut_ToUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_FactorySentOut_ToUserIDNull() {
                this[this.tableReceivingItemStatus.Status_FactorySentOut_ToUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_FactorySentOut_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactorySentOut_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_FactorySentOut_DateNull() {
                this[this.tableReceivingItemStatus.Status_FactorySentOut_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_BranchReceived_FromUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchReceived_FromUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_BranchReceived_FromUserIDNull() {
                this[this.tableReceivingItemStatus.Status_BranchReceived_FromUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_BranchReceived_ToUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchReceived_ToUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_BranchReceived_ToUserIDNull() {
                this[this.tableReceivingItemStatus.Status_BranchReceived_ToUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_BranchReceived_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchReceived_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_BranchReceived_DateNull() {
                this[this.tableReceivingItemStatus.Status_BranchReceived_DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_Signed_CustomerIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_Signed_CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_Signed_CustomerIDNull() {
                this[this.tableReceivingItemStatus.Status_Signed_CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_Signed_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_Signed_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_Signed_DateNull() {
                this[this.tableReceivingItemStatus.Status_Signed_DateColumn] = global::System.Convert.DBNull;
            }

        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReceivingPictureRow : global::System.Data.DataRow {
            
            private ReceivingPictureDataTable tableReceivingPicture;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReceivingPictureRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReceivingPicture = ((ReceivingPictureDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ReceivingPictureID {
                get {
                    return ((global::System.Guid)(this[this.tableReceivingPicture.ReceivingPictureIDColumn]));
                }
                set {
                    this[this.tableReceivingPicture.ReceivingPictureIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ReceivingItemID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingPicture.ReceivingItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceivingItemID\' in table \'ReceivingPicture\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingPicture.ReceivingItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PicName {
                get {
                    try {
                        return ((string)(this[this.tableReceivingPicture.PicNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PicName\' in table \'ReceivingPicture\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingPicture.PicNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableReceivingPicture.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'ReceivingPicture\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingPicture.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UploadedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingPicture.UploadedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UploadedDate\' in table \'ReceivingPicture\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingPicture.UploadedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModified {
                get {
                    try {
                        return ((bool)(this[this.tableReceivingPicture.IsModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsModified\' in table \'ReceivingPicture\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingPicture.IsModifiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] ThumbData {
                get {
                    try {
                        return ((byte[])(this[this.tableReceivingPicture.ThumbDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThumbData\' in table \'ReceivingPicture\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingPicture.ThumbDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] PicData {
                get {
                    try {
                        return ((byte[])(this[this.tableReceivingPicture.PicDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PicData\' in table \'ReceivingPicture\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingPicture.PicDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimary {
                get {
                    try {
                        return ((bool)(this[this.tableReceivingPicture.IsPrimaryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPrimary\' in table \'ReceivingPicture\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingPicture.IsPrimaryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingItemRow ReceivingItemRow {
                get {
                    return ((ReceivingItemRow)(this.GetParentRow(this.Table.ParentRelations["FK_ReceivingPicture_ReceivingItem"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ReceivingPicture_ReceivingItem"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceivingItemIDNull() {
                return this.IsNull(this.tableReceivingPicture.ReceivingItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceivingItemIDNull() {
                this[this.tableReceivingPicture.ReceivingItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPicNameNull() {
                return this.IsNull(this.tableReceivingPicture.PicNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPicNameNull() {
                this[this.tableReceivingPicture.PicNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableReceivingPicture.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableReceivingPicture.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUploadedDateNull() {
                return this.IsNull(this.tableReceivingPicture.UploadedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUploadedDateNull() {
                this[this.tableReceivingPicture.UploadedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsModifiedNull() {
                return this.IsNull(this.tableReceivingPicture.IsModifiedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsModifiedNull() {
                this[this.tableReceivingPicture.IsModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThumbDataNull() {
                return this.IsNull(this.tableReceivingPicture.ThumbDataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThumbDataNull() {
                this[this.tableReceivingPicture.ThumbDataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPicDataNull() {
                return this.IsNull(this.tableReceivingPicture.PicDataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPicDataNull() {
                this[this.tableReceivingPicture.PicDataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsPrimaryNull() {
                return this.IsNull(this.tableReceivingPicture.IsPrimaryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsPrimaryNull() {
                this[this.tableReceivingPicture.IsPrimaryColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PointRow : global::System.Data.DataRow {
            
            private PointDataTable tablePoint;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PointRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePoint = ((PointDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PointID {
                get {
                    return ((global::System.Guid)(this[this.tablePoint.PointIDColumn]));
                }
                set {
                    this[this.tablePoint.PointIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tablePoint.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid OrderID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tablePoint.OrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderID\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderType {
                get {
                    try {
                        return ((string)(this[this.tablePoint.OrderTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderType\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.OrderTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MoneyPer1Point {
                get {
                    try {
                        return ((int)(this[this.tablePoint.MoneyPer1PointColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoneyPer1Point\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.MoneyPer1PointColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CreatedUserID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tablePoint.CreatedUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedUserID\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.CreatedUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePoint.CreatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedDate\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.CreatedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ModifiedUserID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tablePoint.ModifiedUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedUserID\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.ModifiedUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifiedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePoint.ModifiedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedDate\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.ModifiedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerNumber {
                get {
                    try {
                        return ((string)(this[this.tablePoint.CustomerNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerNumber\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.CustomerNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    try {
                        return ((string)(this[this.tablePoint.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderTypeText {
                get {
                    try {
                        return ((string)(this[this.tablePoint.OrderTypeTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderTypeText\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.OrderTypeTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreatedUserName {
                get {
                    try {
                        return ((string)(this[this.tablePoint.CreatedUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedUserName\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.CreatedUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModifiedUserName {
                get {
                    try {
                        return ((string)(this[this.tablePoint.ModifiedUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedUserName\' in table \'Point\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePoint.ModifiedUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingOrderRow ReceivingOrderRow {
                get {
                    return ((ReceivingOrderRow)(this.GetParentRow(this.Table.ParentRelations["FK_Point_ReceivingOrder"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Point_ReceivingOrder"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tablePoint.CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull() {
                this[this.tablePoint.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.tablePoint.OrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                this[this.tablePoint.OrderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTypeNull() {
                return this.IsNull(this.tablePoint.OrderTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTypeNull() {
                this[this.tablePoint.OrderTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMoneyPer1PointNull() {
                return this.IsNull(this.tablePoint.MoneyPer1PointColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMoneyPer1PointNull() {
                this[this.tablePoint.MoneyPer1PointColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedUserIDNull() {
                return this.IsNull(this.tablePoint.CreatedUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedUserIDNull() {
                this[this.tablePoint.CreatedUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tablePoint.CreatedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedDateNull() {
                this[this.tablePoint.CreatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedUserIDNull() {
                return this.IsNull(this.tablePoint.ModifiedUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedUserIDNull() {
                this[this.tablePoint.ModifiedUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedDateNull() {
                return this.IsNull(this.tablePoint.ModifiedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedDateNull() {
                this[this.tablePoint.ModifiedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNumberNull() {
                return this.IsNull(this.tablePoint.CustomerNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNumberNull() {
                this[this.tablePoint.CustomerNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tablePoint.CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.tablePoint.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTypeTextNull() {
                return this.IsNull(this.tablePoint.OrderTypeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTypeTextNull() {
                this[this.tablePoint.OrderTypeTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedUserNameNull() {
                return this.IsNull(this.tablePoint.CreatedUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedUserNameNull() {
                this[this.tablePoint.CreatedUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedUserNameNull() {
                return this.IsNull(this.tablePoint.ModifiedUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedUserNameNull() {
                this[this.tablePoint.ModifiedUserNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReceivingServiceRow : global::System.Data.DataRow {
            
            private ReceivingServiceDataTable tableReceivingService;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReceivingServiceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReceivingService = ((ReceivingServiceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ReceivingServiceID {
                get {
                    return ((global::System.Guid)(this[this.tableReceivingService.ReceivingServiceIDColumn]));
                }
                set {
                    this[this.tableReceivingService.ReceivingServiceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ReceivingItemID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingService.ReceivingItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceivingItemID\' in table \'ReceivingService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingService.ReceivingItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ServiceTypeID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingService.ServiceTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceTypeID\' in table \'ReceivingService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingService.ServiceTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount {
                get {
                    try {
                        return ((decimal)(this[this.tableReceivingService.DiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Discount\' in table \'ReceivingService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingService.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OriginalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableReceivingService.OriginalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OriginalPrice\' in table \'ReceivingService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingService.OriginalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnitPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableReceivingService.UnitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitPrice\' in table \'ReceivingService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingService.UnitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid EmployeeID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableReceivingService.EmployeeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeID\' in table \'ReceivingService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingService.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Deduct {
                get {
                    try {
                        return ((decimal)(this[this.tableReceivingService.DeductColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deduct\' in table \'ReceivingService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingService.DeductColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
