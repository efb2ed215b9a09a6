namespace ZensaVik.DataEntity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ReceivingOrderDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ReceivingOrderDataTable : global::System.Data.TypedTableBase<ReceivingOrderRow> {
            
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
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bl += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bl -= value;
                }
            }
            
            public event ReceivingOrderRowChangeEventHandler ReceivingOrderRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bm += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bm -= value;
                }
            }
            
            public event ReceivingOrderRowChangeEventHandler ReceivingOrderRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bn += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bn -= value;
                }
            }
            
            public event ReceivingOrderRowChangeEventHandler ReceivingOrderRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bo += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bo -= value;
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
                        RegisterBranchName
                };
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
                ReceivingOrderDataTable tmp = ((ReceivingOrderDataTable)(base.Clone()));
                tmp.InitVars();
                return tmp;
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
                if ((this.bm != null)) {
                    this.bm(this, new ReceivingOrderRowChangeEvent(((ReceivingOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bl != null)) {
                    this.bl(this, new ReceivingOrderRowChangeEvent(((ReceivingOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bo != null)) {
                    this.bo(this, new ReceivingOrderRowChangeEvent(((ReceivingOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bn != null)) {
                    this.bn(this, new ReceivingOrderRowChangeEvent(((ReceivingOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReceivingOrderRow(ReceivingOrderRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ReceivingOrderDataSet ds = new ReceivingOrderDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ReceivingOrderDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
