using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace ZensaVik.DataEntity {
    public partial class ReceivingOrderDataSet : DataSet {
        
        public partial class ReceivingItemStatusRow : DataRow {

            [DebuggerNonUserCode()]
            public global::System.DateTime Status_FactorySentOut_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItemStatus.Status_FactorySentOut_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_Date\' in table \'ReceivingItemStatus\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_FactorySentOut_DateColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string Status_BranchReceived_FromUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItemStatus.Status_BranchReceived_FromUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_FromUserID\' in table \'ReceivingItemStatus\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_BranchReceived_FromUserIDColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string Status_BranchReceived_ToUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItemStatus.Status_BranchReceived_ToUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_ToUserID\' in table \'ReceivingItemStatus\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_BranchReceived_ToUserIDColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public global::System.DateTime Status_BranchReceived_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItemStatus.Status_BranchReceived_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_Date\' in table \'ReceivingItemStatus\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_BranchReceived_DateColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string Status_Signed_CustomerID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItemStatus.Status_Signed_CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_Signed_CustomerID\' in table \'ReceivingItemStatus\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_Signed_CustomerIDColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public global::System.DateTime Status_Signed_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItemStatus.Status_Signed_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_Signed_Date\' in table \'ReceivingItemStatus\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_Signed_DateColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableReceivingItemStatus.StatusColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatusNull() {
                this[this.tableReceivingItemStatus.StatusColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_BranchSentOut_FromUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchSentOut_FromUserIDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_BranchSentOut_FromUserIDNull() {
                this[this.tableReceivingItemStatus.Status_BranchSentOut_FromUserIDColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_BranchSentOut_ToUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchSentOut_ToUserIDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_BranchSentOut_ToUserIDNull() {
                this[this.tableReceivingItemStatus.Status_BranchSentOut_ToUserIDColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_BranchSentOut_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchSentOut_DateColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_BranchSentOut_DateNull() {
                this[this.tableReceivingItemStatus.Status_BranchSentOut_DateColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_FactoryReceived_FromUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactoryReceived_FromUserIDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_FactoryReceived_FromUserIDNull() {
                this[this.tableReceivingItemStatus.Status_FactoryReceived_FromUserIDColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_FactoryReceived_ToUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactoryReceived_ToUserIDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_FactoryReceived_ToUserIDNull() {
                this[this.tableReceivingItemStatus.Status_FactoryReceived_ToUserIDColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_FactoryReceived_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactoryReceived_DateColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_FactoryReceived_DateNull() {
                this[this.tableReceivingItemStatus.Status_FactoryReceived_DateColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_FactorySentOut_FromUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactorySentOut_FromUserIDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_FactorySentOut_FromUserIDNull() {
                this[this.tableReceivingItemStatus.Status_FactorySentOut_FromUserIDColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_FactorySentOut_ToUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactorySentOut_ToUserIDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_FactorySentOut_ToUserIDNull() {
                this[this.tableReceivingItemStatus.Status_FactorySentOut_ToUserIDColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_FactorySentOut_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_FactorySentOut_DateColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_FactorySentOut_DateNull() {
                this[this.tableReceivingItemStatus.Status_FactorySentOut_DateColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_BranchReceived_FromUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchReceived_FromUserIDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_BranchReceived_FromUserIDNull() {
                this[this.tableReceivingItemStatus.Status_BranchReceived_FromUserIDColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_BranchReceived_ToUserIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchReceived_ToUserIDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_BranchReceived_ToUserIDNull() {
                this[this.tableReceivingItemStatus.Status_BranchReceived_ToUserIDColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_BranchReceived_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_BranchReceived_DateColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_BranchReceived_DateNull() {
                this[this.tableReceivingItemStatus.Status_BranchReceived_DateColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_Signed_CustomerIDNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_Signed_CustomerIDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_Signed_CustomerIDNull() {
                this[this.tableReceivingItemStatus.Status_Signed_CustomerIDColumn] = global::System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsStatus_Signed_DateNull() {
                return this.IsNull(this.tableReceivingItemStatus.Status_Signed_DateColumn);
            }

            [DebuggerNonUserCode()]
            public void SetStatus_Signed_DateNull() {
                this[this.tableReceivingItemStatus.Status_Signed_DateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReceivingPictureRow : DataRow {
            
            private ReceivingPictureDataTable tableReceivingPicture;

            [DebuggerNonUserCode()]
            internal ReceivingPictureRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableReceivingPicture = ((ReceivingPictureDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public global::System.Guid ReceivingPictureID {
                get {
                    return ((global::System.Guid)(this[this.tableReceivingPicture.ReceivingPictureIDColumn]));
                }
                set {
                    this[this.tableReceivingPicture.ReceivingPictureIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Guid ReceivingItemID {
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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

            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
            public ReceivingItemRow ReceivingItemRow {
                get {
                    return ((ReceivingItemRow)(this.GetParentRow(this.Table.ParentRelations["FK_ReceivingPicture_ReceivingItem"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ReceivingPicture_ReceivingItem"]);
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IsReceivingItemIDNull() {
                return this.IsNull(this.tableReceivingPicture.ReceivingItemIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetReceivingItemIDNull() {
                this[this.tableReceivingPicture.ReceivingItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsPicNameNull() {
                return this.IsNull(this.tableReceivingPicture.PicNameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPicNameNull() {
                this[this.tableReceivingPicture.PicNameColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableReceivingPicture.RemarkColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetRemarkNull() {
                this[this.tableReceivingPicture.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsUploadedDateNull() {
                return this.IsNull(this.tableReceivingPicture.UploadedDateColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetUploadedDateNull() {
                this[this.tableReceivingPicture.UploadedDateColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsIsModifiedNull() {
                return this.IsNull(this.tableReceivingPicture.IsModifiedColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetIsModifiedNull() {
                this[this.tableReceivingPicture.IsModifiedColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsThumbDataNull() {
                return this.IsNull(this.tableReceivingPicture.ThumbDataColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetThumbDataNull() {
                this[this.tableReceivingPicture.ThumbDataColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsPicDataNull() {
                return this.IsNull(this.tableReceivingPicture.PicDataColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPicDataNull() {
                this[this.tableReceivingPicture.PicDataColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsIsPrimaryNull() {
                return this.IsNull(this.tableReceivingPicture.IsPrimaryColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetIsPrimaryNull() {
                this[this.tableReceivingPicture.IsPrimaryColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PointRow : DataRow {
            
            private PointDataTable tablePoint;

            [DebuggerNonUserCode()]
            internal PointRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePoint = ((PointDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public global::System.Guid PointID {
                get {
                    return ((global::System.Guid)(this[this.tablePoint.PointIDColumn]));
                }
                set {
                    this[this.tablePoint.PointIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Guid CustomerID {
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
            
            [DebuggerNonUserCode()]
            public global::System.Guid OrderID {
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
            public global::System.Guid CreatedUserID {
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
            public global::System.Guid ModifiedUserID {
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
            public ReceivingOrderRow ReceivingOrderRow {
                get {
                    return ((ReceivingOrderRow)(this.GetParentRow(this.Table.ParentRelations["FK_Point_ReceivingOrder"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Point_ReceivingOrder"]);
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tablePoint.CustomerIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCustomerIDNull() {
                this[this.tablePoint.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.tablePoint.OrderIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetOrderIDNull() {
                this[this.tablePoint.OrderIDColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsOrderTypeNull() {
                return this.IsNull(this.tablePoint.OrderTypeColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetOrderTypeNull() {
                this[this.tablePoint.OrderTypeColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsMoneyPer1PointNull() {
                return this.IsNull(this.tablePoint.MoneyPer1PointColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetMoneyPer1PointNull() {
                this[this.tablePoint.MoneyPer1PointColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCreatedUserIDNull() {
                return this.IsNull(this.tablePoint.CreatedUserIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCreatedUserIDNull() {
                this[this.tablePoint.CreatedUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tablePoint.CreatedDateColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCreatedDateNull() {
                this[this.tablePoint.CreatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsModifiedUserIDNull() {
                return this.IsNull(this.tablePoint.ModifiedUserIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetModifiedUserIDNull() {
                this[this.tablePoint.ModifiedUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsModifiedDateNull() {
                return this.IsNull(this.tablePoint.ModifiedDateColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetModifiedDateNull() {
                this[this.tablePoint.ModifiedDateColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCustomerNumberNull() {
                return this.IsNull(this.tablePoint.CustomerNumberColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCustomerNumberNull() {
                this[this.tablePoint.CustomerNumberColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tablePoint.CustomerNameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCustomerNameNull() {
                this[this.tablePoint.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsOrderTypeTextNull() {
                return this.IsNull(this.tablePoint.OrderTypeTextColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetOrderTypeTextNull() {
                this[this.tablePoint.OrderTypeTextColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCreatedUserNameNull() {
                return this.IsNull(this.tablePoint.CreatedUserNameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCreatedUserNameNull() {
                this[this.tablePoint.CreatedUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsModifiedUserNameNull() {
                return this.IsNull(this.tablePoint.ModifiedUserNameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetModifiedUserNameNull() {
                this[this.tablePoint.ModifiedUserNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReceivingServiceRow : DataRow {
            
            private ReceivingServiceDataTable tableReceivingService;

            [DebuggerNonUserCode()]
            internal ReceivingServiceRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableReceivingService = ((ReceivingServiceDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public global::System.Guid ReceivingServiceID {
                get {
                    return ((global::System.Guid)(this[this.tableReceivingService.ReceivingServiceIDColumn]));
                }
                set {
                    this[this.tableReceivingService.ReceivingServiceIDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
