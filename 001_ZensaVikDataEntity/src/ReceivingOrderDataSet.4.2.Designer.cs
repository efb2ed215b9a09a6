namespace ZensaVik.DataEntity {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ReceivingOrderDataSet : global::System.Data.DataSet {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class ReceivingItemRow : global::System.Data.DataRow {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatusNull() {
            return this.IsNull(this.tableReceivingItem.StatusColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatusNull() {
            this[this.tableReceivingItem.StatusColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_Signed_DateNull() {
            return this.IsNull(this.tableReceivingItem.Status_Signed_DateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_Signed_DateNull() {
            this[this.tableReceivingItem.Status_Signed_DateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_Signed__LightNull() {
            return this.IsNull(this.tableReceivingItem.Status_Signed__LightColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_Signed__LightNull() {
            this[this.tableReceivingItem.Status_Signed__LightColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_Signed_CustomerNameNull() {
            return this.IsNull(this.tableReceivingItem.Status_Signed_CustomerNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_Signed_CustomerNameNull() {
            this[this.tableReceivingItem.Status_Signed_CustomerNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsFlawTextNull() {
            return this.IsNull(this.tableReceivingItem.FlawTextColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetFlawTextNull() {
            this[this.tableReceivingItem.FlawTextColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsAttachmentTextNull() {
            return this.IsNull(this.tableReceivingItem.AttachmentTextColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetAttachmentTextNull() {
            this[this.tableReceivingItem.AttachmentTextColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsBranchIDNull() {
            return this.IsNull(this.tableReceivingItem.BranchIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetBranchIDNull() {
            this[this.tableReceivingItem.BranchIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_Signed_CustomerIDNull() {
            return this.IsNull(this.tableReceivingItem.Status_Signed_CustomerIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_Signed_CustomerIDNull() {
            this[this.tableReceivingItem.Status_Signed_CustomerIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDeliverQtyNull() {
            return this.IsNull(this.tableReceivingItem.DeliverQtyColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDeliverQtyNull() {
            this[this.tableReceivingItem.DeliverQtyColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsServiceTypeIDNull() {
            return this.IsNull(this.tableReceivingItem.ServiceTypeIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetServiceTypeIDNull() {
            this[this.tableReceivingItem.ServiceTypeIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsServiceTypeChildNameNull() {
            return this.IsNull(this.tableReceivingItem.ServiceTypeChildNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetServiceTypeChildNameNull() {
            this[this.tableReceivingItem.ServiceTypeChildNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsBadEffectTextNull() {
            return this.IsNull(this.tableReceivingItem.BadEffectTextColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetBadEffectTextNull() {
            this[this.tableReceivingItem.BadEffectTextColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsExfactoryCodeNull() {
            return this.IsNull(this.tableReceivingItem.ExfactoryCodeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetExfactoryCodeNull() {
            this[this.tableReceivingItem.ExfactoryCodeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsServiceTypeNameNull() {
            return this.IsNull(this.tableReceivingItem.ServiceTypeNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetServiceTypeNameNull() {
            this[this.tableReceivingItem.ServiceTypeNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSpecificationNameNull() {
            return this.IsNull(this.tableReceivingItem.SpecificationNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSpecificationNameNull() {
            this[this.tableReceivingItem.SpecificationNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSpecificationIDNull() {
            return this.IsNull(this.tableReceivingItem.SpecificationIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSpecificationIDNull() {
            this[this.tableReceivingItem.SpecificationIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsReceivedDateNull() {
            return this.IsNull(this.tableReceivingItem.ReceivedDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetReceivedDateNull() {
            this[this.tableReceivingItem.ReceivedDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCustomerIDNull() {
            return this.IsNull(this.tableReceivingItem.CustomerIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetCustomerIDNull() {
            this[this.tableReceivingItem.CustomerIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDueDateNull() {
            return this.IsNull(this.tableReceivingItem.DueDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDueDateNull() {
            this[this.tableReceivingItem.DueDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsBranchNameNull() {
            return this.IsNull(this.tableReceivingItem.BranchNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetBranchNameNull() {
            this[this.tableReceivingItem.BranchNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsUnitIDNull() {
            return this.IsNull(this.tableReceivingItem.UnitIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetUnitIDNull() {
            this[this.tableReceivingItem.UnitIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsUnitNameNull() {
            return this.IsNull(this.tableReceivingItem.UnitNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetUnitNameNull() {
            this[this.tableReceivingItem.UnitNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsConditionNameNull() {
            return this.IsNull(this.tableReceivingItem.ConditionNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetConditionNameNull() {
            this[this.tableReceivingItem.ConditionNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsConditionIDNull() {
            return this.IsNull(this.tableReceivingItem.ConditionIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetConditionIDNull() {
            this[this.tableReceivingItem.ConditionIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsRepairPartIDNull() {
            return this.IsNull(this.tableReceivingItem.RepairPartIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetRepairPartIDNull() {
            this[this.tableReceivingItem.RepairPartIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsRepairPartNameNull() {
            return this.IsNull(this.tableReceivingItem.RepairPartNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetRepairPartNameNull() {
            this[this.tableReceivingItem.RepairPartNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchSentOut_FromUserIDNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchSentOut_FromUserIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchSentOut_FromUserIDNull() {
            this[this.tableReceivingItem.Status_BranchSentOut_FromUserIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchSentOut_ToUserIDNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchSentOut_ToUserIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchSentOut_ToUserIDNull() {
            this[this.tableReceivingItem.Status_BranchSentOut_ToUserIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchSentOut_DateNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchSentOut_DateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchSentOut_DateNull() {
            this[this.tableReceivingItem.Status_BranchSentOut_DateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactorySentOut_FromUserIDNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactorySentOut_FromUserIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactorySentOut_FromUserIDNull() {
            this[this.tableReceivingItem.Status_FactorySentOut_FromUserIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactorySentOut_ToUserIDNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactorySentOut_ToUserIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactorySentOut_ToUserIDNull() {
            this[this.tableReceivingItem.Status_FactorySentOut_ToUserIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactorySentOut_DateNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactorySentOut_DateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactorySentOut_DateNull() {
            this[this.tableReceivingItem.Status_FactorySentOut_DateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchReceived_FromUserIDNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchReceived_FromUserIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchReceived_FromUserIDNull() {
            this[this.tableReceivingItem.Status_BranchReceived_FromUserIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchReceived_ToUserIDNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchReceived_ToUserIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchReceived_ToUserIDNull() {
            this[this.tableReceivingItem.Status_BranchReceived_ToUserIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchReceived_DateNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchReceived_DateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchReceived_DateNull() {
            this[this.tableReceivingItem.Status_BranchReceived_DateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchSentOut_FromUserNameNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchSentOut_FromUserNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchSentOut_FromUserNameNull() {
            this[this.tableReceivingItem.Status_BranchSentOut_FromUserNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchSentOut_ToUserNameNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchSentOut_ToUserNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchSentOut_ToUserNameNull() {
            this[this.tableReceivingItem.Status_BranchSentOut_ToUserNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactoryReceived_FromUserNameNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactoryReceived_FromUserNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactoryReceived_FromUserNameNull() {
            this[this.tableReceivingItem.Status_FactoryReceived_FromUserNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactoryReceived_ToUserNameNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactoryReceived_ToUserNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactoryReceived_ToUserNameNull() {
            this[this.tableReceivingItem.Status_FactoryReceived_ToUserNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactorySentOut_FromUserNameNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactorySentOut_FromUserNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactorySentOut_FromUserNameNull() {
            this[this.tableReceivingItem.Status_FactorySentOut_FromUserNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactorySentOut_ToUserNameNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactorySentOut_ToUserNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactorySentOut_ToUserNameNull() {
            this[this.tableReceivingItem.Status_FactorySentOut_ToUserNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchReceived_FromUserNameNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchReceived_FromUserNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchReceived_FromUserNameNull() {
            this[this.tableReceivingItem.Status_BranchReceived_FromUserNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_BranchReceived_ToUserNameNull() {
            return this.IsNull(this.tableReceivingItem.Status_BranchReceived_ToUserNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_BranchReceived_ToUserNameNull() {
            this[this.tableReceivingItem.Status_BranchReceived_ToUserNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactoryReceived_FromUserIDNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactoryReceived_FromUserIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactoryReceived_FromUserIDNull() {
            this[this.tableReceivingItem.Status_FactoryReceived_FromUserIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactoryReceived_ToUserIDNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactoryReceived_ToUserIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactoryReceived_ToUserIDNull() {
            this[this.tableReceivingItem.Status_FactoryReceived_ToUserIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatus_FactoryReceived_DateNull() {
            return this.IsNull(this.tableReceivingItem.Status_FactoryReceived_DateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatus_FactoryReceived_DateNull() {
            this[this.tableReceivingItem.Status_FactoryReceived_DateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatusTypeNameNull() {
            return this.IsNull(this.tableReceivingItem.StatusTypeNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatusTypeNameNull() {
            this[this.tableReceivingItem.StatusTypeNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSealNumberNull() {
            return this.IsNull(this.tableReceivingItem.SealNumberColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSealNumberNull() {
            this[this.tableReceivingItem.SealNumberColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSerialNumberNull() {
            return this.IsNull(this.tableReceivingItem.SerialNumberColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSerialNumberNull() {
            this[this.tableReceivingItem.SerialNumberColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPrintRemarkNull() {
            return this.IsNull(this.tableReceivingItem.PrintRemarkColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPrintRemarkNull() {
            this[this.tableReceivingItem.PrintRemarkColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReceivingServiceRow[] GetReceivingServiceRows() {
            if ((this.Table.ChildRelations["FK_ReceivingItem_ReceivingService"] == null)) {
                return new ReceivingServiceRow[0];
            }
            else {
                return ((ReceivingServiceRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ReceivingItem_ReceivingService"])));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReceivingPictureRow[] GetReceivingPictureRows() {
            if ((this.Table.ChildRelations["FK_ReceivingPicture_ReceivingItem"] == null)) {
                return new ReceivingPictureRow[0];
            }
            else {
                return ((ReceivingPictureRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ReceivingPicture_ReceivingItem"])));
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ReceivingItemStatusRow : global::System.Data.DataRow {
        
        private ReceivingItemStatusDataTable tableReceivingItemStatus;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ReceivingItemStatusRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableReceivingItemStatus = ((ReceivingItemStatusDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Guid ReceivingItemID {
            get {
                return ((global::System.Guid)(this[this.tableReceivingItemStatus.ReceivingItemIDColumn]));
            }
            set {
                this[this.tableReceivingItemStatus.ReceivingItemIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.StatusColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'ReceivingItemStatus\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.StatusColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status_BranchSentOut_FromUserID {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.Status_BranchSentOut_FromUserIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_FromUserID\' in table \'ReceivingItemStatus" +
                            "\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_BranchSentOut_FromUserIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status_BranchSentOut_ToUserID {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.Status_BranchSentOut_ToUserIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_ToUserID\' in table \'ReceivingItemStatus\'" +
                            " is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_BranchSentOut_ToUserIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime Status_BranchSentOut_Date {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableReceivingItemStatus.Status_BranchSentOut_DateColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_Date\' in table \'ReceivingItemStatus\' is" +
                            " DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_BranchSentOut_DateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status_FactoryReceived_FromUserID {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.Status_FactoryReceived_FromUserIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_FromUserID\' in table \'ReceivingItemSt" +
                            "atus\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_FactoryReceived_FromUserIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status_FactoryReceived_ToUserID {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.Status_FactoryReceived_ToUserIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_ToUserID\' in table \'ReceivingItemStat" +
                            "us\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_FactoryReceived_ToUserIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime Status_FactoryReceived_Date {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableReceivingItemStatus.Status_FactoryReceived_DateColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_Date\' in table \'ReceivingItemStatus" +
                            "\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_FactoryReceived_DateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status_FactorySentOut_FromUserID {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.Status_FactorySentOut_FromUserIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_FromUserID\' in table \'ReceivingItemSt" +
                            "atus\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_FactorySentOut_FromUserIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status_FactorySentOut_ToUserID {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.Status_FactorySentOut_ToUserIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_ToUserID\' in table \'ReceivingItemStat" +
                            "us\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_FactorySentOut_ToUserIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime Status_FactorySentOut_Date {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableReceivingItemStatus.Status_FactorySentOut_DateColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_Date\' in table \'ReceivingItemStatus" +
                            "\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_FactorySentOut_DateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status_BranchReceived_FromUserID {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.Status_BranchReceived_FromUserIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_FromUserID\' in table \'ReceivingItemSt" +
                            "atus\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_BranchReceived_FromUserIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status_BranchReceived_ToUserID {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.Status_BranchReceived_ToUserIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_ToUserID\' in table \'ReceivingItemSt" +
                            "atus\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_BranchReceived_ToUserIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime Status_BranchReceived_Date {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableReceivingItemStatus.Status_BranchReceived_DateColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchReceived_Date\' in table \'ReceivingItemStatus" +
                            "\' is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_BranchReceived_DateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Status_Signed_CustomerID {
            get {
                try {
                    return ((string)(this[this.tableReceivingItemStatus.Status_Signed_CustomerIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_Signed_CustomerID\' in table \'ReceivingItemStatus\'" +
                            " is DBNull.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_Signed_CustomerIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime Status_Signed_Date {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableReceivingItemStatus.Status_Signed_DateColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Status_Signed_Date\' in table \'ReceivingItemStatus\' is DB" +
                            "Null.", e);
                }
            }
            set {
                this[this.tableReceivingItemStatus.Status_Signed_DateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatusNull() {
            return this.IsNull(this.tableReceivingItemStatus.StatusColumn);
        }
    }
}
#pragma warning restore 1591
}
