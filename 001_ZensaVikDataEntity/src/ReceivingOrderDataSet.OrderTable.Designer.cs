#pragma warning disable 1591

namespace ZensaVik.DataEntity {
    
    
    public partial class ReceivingOrderDataSet : global::System.Data.DataSet {

        public partial class ReceivingOrderDataTable : global::System.Data.TypedTableBase<ReceivingOrderRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BranchIDColumn {
                get {
                    return this.columnBranchID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliverBranchIDColumn {
                get {
                    return this.columnDeliverBranchID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DueDateColumn {
                get {
                    return this.columnDueDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubTotalColumn {
                get {
                    return this.columnSubTotal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PointIDColumn {
                get {
                    return this.columnPointID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsRepairColumn {
                get {
                    return this.columnIsRepair;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedUserIDColumn {
                get {
                    return this.columnCreatedUserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedDateColumn {
                get {
                    return this.columnCreatedDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedUserIDColumn {
                get {
                    return this.columnModifiedUserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedDateColumn {
                get {
                    return this.columnModifiedDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QtyColumn {
                get {
                    return this.columnQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliverQtyColumn {
                get {
                    return this.columnDeliverQty;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobileColumn {
                get {
                    return this.columnMobile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryTypeColumn {
                get {
                    return this.columnDeliveryType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryTypeTextColumn {
                get {
                    return this.columnDeliveryTypeText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FastDeliveryAddressColumn {
                get {
                    return this.columnFastDeliveryAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryToDoorAddressColumn {
                get {
                    return this.columnDeliveryToDoorAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaidAmountColumn {
                get {
                    return this.columnPaidAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnPaidAmountColumn {
                get {
                    return this.columnUnPaidAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BalanceAmountColumn {
                get {
                    return this.columnBalanceAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OriginalAmountColumn {
                get {
                    return this.columnOriginalAmount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RepairReasonColumn {
                get {
                    return this.columnRepairReason;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNumberColumn {
                get {
                    return this.columnCardNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerLevelNameColumn {
                get {
                    return this.columnCustomerLevelName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhoneColumn {
                get {
                    return this.columnPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsReimburseColumn {
                get {
                    return this.columnIsReimburse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReimburseAmountColumn {
                get {
                    return this.columnReimburseAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.columnDiscount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReimburseTypeColumn {
                get {
                    return this.columnReimburseType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReimburseReasonColumn {
                get {
                    return this.columnReimburseReason;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReimburseDateColumn {
                get {
                    return this.columnReimburseDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SealNumberColumn {
                get {
                    return this.columnSealNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReimburseUserIDColumn {
                get {
                    return this.columnReimburseUserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReimburseUserNameColumn {
                get {
                    return this.columnReimburseUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegisterBranchNameColumn {
                get {
                    return this.columnRegisterBranchName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingOrderRow this[int index] {
                get {
                    return ((ReceivingOrderRow)(this.Rows[index]));
                }
            }

            public event ReceivingOrderRowChangeEventHandler ReceivingOrderRowChanging {
                add {
                    this.bd += value;
                }
                remove {
                    this.bd -= value;
                }
            }
            
            public event ReceivingOrderRowChangeEventHandler ReceivingOrderRowChanged {
                add {
                    this.be += value;
                }
                remove {
                    this.be -= value;
                }
            }
            
            public event ReceivingOrderRowChangeEventHandler ReceivingOrderRowDeleting {
                add {
                    this.bf += value;
                }
                remove {
                    this.bf -= value;
                }
            }
            
            public event ReceivingOrderRowChangeEventHandler ReceivingOrderRowDeleted {
                add {
                    this.bg += value;
                }
                remove {
                    this.bg -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReceivingOrderRow(ReceivingOrderRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingOrderRow AddReceivingOrderRow(string CustomerNumber, string CustomerName, string BranchName, string CreatedUserName, string ModifiedUserName, string DeliverBranchName, System.Guid ReceivingOrderID, string ReceivingOrderNumber, System.DateTime ReceivedDate, System.Guid CustomerID, System.Guid BranchID, System.Guid DeliverBranchID, System.DateTime DueDate, decimal SubTotal, string Remark, System.Guid PointID, bool IsRepair, System.Guid CreatedUserID, System.DateTime CreatedDate, System.Guid ModifiedUserID, System.DateTime ModifiedDate, decimal Qty, decimal DeliverQty, string Mobile, string DeliveryType, string DeliveryTypeText, string FastDeliveryAddress, string DeliveryToDoorAddress, decimal PaidAmount, decimal UnPaidAmount, decimal BalanceAmount, decimal OriginalAmount, string RepairReason, string CardNumber, string CustomerLevelName, string Phone, string Address, bool IsReimburse, decimal ReimburseAmount, decimal Discount, string ReimburseType, string ReimburseReason, System.DateTime ReimburseDate, string SealNumber, System.Guid ReimburseUserID, string ReimburseUserName, string RegisterBranchName) {
                ReceivingOrderRow rowReceivingOrderRow = ((ReceivingOrderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CustomerNumber,
                        CustomerName,
                        BranchName,
                        CreatedUserName,
                        ModifiedUserName,
                        DeliverBranchName,
                        ReceivingOrderID,
                        ReceivingOrderNumber,
                        ReceivedDate,
                        CustomerID,
                        BranchID,
                        DeliverBranchID,
                        DueDate,
                        SubTotal,
                        Remark,
                        PointID,
                        IsRepair,
                        CreatedUserID,
                        CreatedDate,
                        ModifiedUserID,
                        ModifiedDate,
                        Qty,
                        DeliverQty,
                        Mobile,
                        DeliveryType,
                        DeliveryTypeText,
                        FastDeliveryAddress,
                        DeliveryToDoorAddress,
                        PaidAmount,
                        UnPaidAmount,
                        BalanceAmount,
                        OriginalAmount,
                        RepairReason,
                        CardNumber,
                        CustomerLevelName,
                        Phone,
                        Address,
                        IsReimburse,
                        ReimburseAmount,
                        Discount,
                        ReimburseType,
                        ReimburseReason,
                        ReimburseDate,
                        SealNumber,
                        ReimburseUserID,
                        ReimburseUserName,
                        RegisterBranchName};
                rowReceivingOrderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReceivingOrderRow);
                return rowReceivingOrderRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingOrderRow FindByReceivingOrderID(System.Guid ReceivingOrderID) {
                return ((ReceivingOrderRow)(this.Rows.Find(new object[] {
                            ReceivingOrderID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReceivingOrderDataTable cln = ((ReceivingOrderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReceivingOrderDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustomerNumber = base.Columns["CustomerNumber"];
                this.columnCustomerName = base.Columns["CustomerName"];
                this.columnBranchName = base.Columns["BranchName"];
                this.columnCreatedUserName = base.Columns["CreatedUserName"];
                this.columnModifiedUserName = base.Columns["ModifiedUserName"];
                this.columnDeliverBranchName = base.Columns["DeliverBranchName"];
                this.columnReceivingOrderID = base.Columns["ReceivingOrderID"];
                this.columnReceivingOrderNumber = base.Columns["ReceivingOrderNumber"];
                this.columnReceivedDate = base.Columns["ReceivedDate"];
                this.columnCustomerID = base.Columns["CustomerID"];
                this.columnBranchID = base.Columns["BranchID"];
                this.columnDeliverBranchID = base.Columns["DeliverBranchID"];
                this.columnDueDate = base.Columns["DueDate"];
                this.columnSubTotal = base.Columns["SubTotal"];
                this.columnRemark = base.Columns["Remark"];
                this.columnPointID = base.Columns["PointID"];
                this.columnIsRepair = base.Columns["IsRepair"];
                this.columnCreatedUserID = base.Columns["CreatedUserID"];
                this.columnCreatedDate = base.Columns["CreatedDate"];
                this.columnModifiedUserID = base.Columns["ModifiedUserID"];
                this.columnModifiedDate = base.Columns["ModifiedDate"];
                this.columnQty = base.Columns["Qty"];
                this.columnDeliverQty = base.Columns["DeliverQty"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnDeliveryType = base.Columns["DeliveryType"];
                this.columnDeliveryTypeText = base.Columns["DeliveryTypeText"];
                this.columnFastDeliveryAddress = base.Columns["FastDeliveryAddress"];
                this.columnDeliveryToDoorAddress = base.Columns["DeliveryToDoorAddress"];
                this.columnPaidAmount = base.Columns["PaidAmount"];
                this.columnUnPaidAmount = base.Columns["UnPaidAmount"];
                this.columnBalanceAmount = base.Columns["BalanceAmount"];
                this.columnOriginalAmount = base.Columns["OriginalAmount"];
                this.columnRepairReason = base.Columns["RepairReason"];
                this.columnCardNumber = base.Columns["CardNumber"];
                this.columnCustomerLevelName = base.Columns["CustomerLevelName"];
                this.columnPhone = base.Columns["Phone"];
                this.columnAddress = base.Columns["Address"];
                this.columnIsReimburse = base.Columns["IsReimburse"];
                this.columnReimburseAmount = base.Columns["ReimburseAmount"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnReimburseType = base.Columns["ReimburseType"];
                this.columnReimburseReason = base.Columns["ReimburseReason"];
                this.columnReimburseDate = base.Columns["ReimburseDate"];
                this.columnSealNumber = base.Columns["SealNumber"];
                this.columnReimburseUserID = base.Columns["ReimburseUserID"];
                this.columnReimburseUserName = base.Columns["ReimburseUserName"];
                this.columnRegisterBranchName = base.Columns["RegisterBranchName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCustomerNumber = new global::System.Data.DataColumn("CustomerNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerNumber);
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
                this.columnBranchName = new global::System.Data.DataColumn("BranchName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBranchName);
                this.columnCreatedUserName = new global::System.Data.DataColumn("CreatedUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedUserName);
                this.columnModifiedUserName = new global::System.Data.DataColumn("ModifiedUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedUserName);
                this.columnDeliverBranchName = new global::System.Data.DataColumn("DeliverBranchName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliverBranchName);
                this.columnReceivingOrderID = new global::System.Data.DataColumn("ReceivingOrderID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceivingOrderID);
                this.columnReceivingOrderNumber = new global::System.Data.DataColumn("ReceivingOrderNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceivingOrderNumber);
                this.columnReceivedDate = new global::System.Data.DataColumn("ReceivedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceivedDate);
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnBranchID = new global::System.Data.DataColumn("BranchID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBranchID);
                this.columnDeliverBranchID = new global::System.Data.DataColumn("DeliverBranchID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliverBranchID);
                this.columnDueDate = new global::System.Data.DataColumn("DueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDueDate);
                this.columnSubTotal = new global::System.Data.DataColumn("SubTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubTotal);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnPointID = new global::System.Data.DataColumn("PointID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPointID);
                this.columnIsRepair = new global::System.Data.DataColumn("IsRepair", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsRepair);
                this.columnCreatedUserID = new global::System.Data.DataColumn("CreatedUserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedUserID);
                this.columnCreatedDate = new global::System.Data.DataColumn("CreatedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedDate);
                this.columnModifiedUserID = new global::System.Data.DataColumn("ModifiedUserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedUserID);
                this.columnModifiedDate = new global::System.Data.DataColumn("ModifiedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedDate);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnDeliverQty = new global::System.Data.DataColumn("DeliverQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliverQty);
                this.columnMobile = new global::System.Data.DataColumn("Mobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobile);
                this.columnDeliveryType = new global::System.Data.DataColumn("DeliveryType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryType);
                this.columnDeliveryTypeText = new global::System.Data.DataColumn("DeliveryTypeText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryTypeText);
                this.columnFastDeliveryAddress = new global::System.Data.DataColumn("FastDeliveryAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFastDeliveryAddress);
                this.columnDeliveryToDoorAddress = new global::System.Data.DataColumn("DeliveryToDoorAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryToDoorAddress);
                this.columnPaidAmount = new global::System.Data.DataColumn("PaidAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaidAmount);
                this.columnUnPaidAmount = new global::System.Data.DataColumn("UnPaidAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnPaidAmount);
                this.columnBalanceAmount = new global::System.Data.DataColumn("BalanceAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalanceAmount);
                this.columnOriginalAmount = new global::System.Data.DataColumn("OriginalAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOriginalAmount);
                this.columnRepairReason = new global::System.Data.DataColumn("RepairReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepairReason);
                this.columnCardNumber = new global::System.Data.DataColumn("CardNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardNumber);
                this.columnCustomerLevelName = new global::System.Data.DataColumn("CustomerLevelName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerLevelName);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnIsReimburse = new global::System.Data.DataColumn("IsReimburse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsReimburse);
                this.columnReimburseAmount = new global::System.Data.DataColumn("ReimburseAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseAmount);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnReimburseType = new global::System.Data.DataColumn("ReimburseType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseType);
                this.columnReimburseReason = new global::System.Data.DataColumn("ReimburseReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseReason);
                this.columnReimburseDate = new global::System.Data.DataColumn("ReimburseDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseDate);
                this.columnSealNumber = new global::System.Data.DataColumn("SealNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSealNumber);
                this.columnReimburseUserID = new global::System.Data.DataColumn("ReimburseUserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseUserID);
                this.columnReimburseUserName = new global::System.Data.DataColumn("ReimburseUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseUserName);
                this.columnRegisterBranchName = new global::System.Data.DataColumn("RegisterBranchName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegisterBranchName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnReceivingOrderID}, true));
                this.columnCustomerNumber.MaxLength = 50;
                this.columnCustomerName.MaxLength = 50;
                this.columnBranchName.MaxLength = 50;
                this.columnCreatedUserName.MaxLength = 50;
                this.columnModifiedUserName.MaxLength = 50;
                this.columnDeliverBranchName.MaxLength = 50;
                this.columnReceivingOrderID.AllowDBNull = false;
                this.columnReceivingOrderID.Unique = true;
                this.columnReceivingOrderNumber.MaxLength = 50;
                this.columnRemark.MaxLength = 500;
                this.columnQty.ReadOnly = true;
                this.columnDeliverQty.ReadOnly = true;
                this.columnMobile.MaxLength = 50;
                this.columnDeliveryType.MaxLength = 50;
                this.columnDeliveryTypeText.MaxLength = 12;
                this.columnFastDeliveryAddress.MaxLength = 200;
                this.columnDeliveryToDoorAddress.MaxLength = 200;
                this.columnRepairReason.MaxLength = 200;
                this.columnCardNumber.MaxLength = 50;
                this.columnCustomerLevelName.MaxLength = 50;
                this.columnPhone.MaxLength = 100;
                this.columnAddress.MaxLength = 100;
                this.columnReimburseType.MaxLength = 50;
                this.columnReimburseReason.MaxLength = 200;
                this.columnSealNumber.MaxLength = 50;
                this.columnReimburseUserName.MaxLength = 50;
                this.columnRegisterBranchName.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingOrderRow NewReceivingOrderRow() {
                return ((ReceivingOrderRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReceivingOrderRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ReceivingOrderRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.be != null)) {
                    this.be(this, new ReceivingOrderRowChangeEvent(((ReceivingOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bd != null)) {
                    this.bd(this, new ReceivingOrderRowChangeEvent(((ReceivingOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bg != null)) {
                    this.bg(this, new ReceivingOrderRowChangeEvent(((ReceivingOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bf != null)) {
                    this.bf(this, new ReceivingOrderRowChangeEvent(((ReceivingOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReceivingOrderRow(ReceivingOrderRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
