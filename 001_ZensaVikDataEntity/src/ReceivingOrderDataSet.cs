/*
 * Typed row accessors over an in-memory ADO.NET DataSet of receiving records. ReceivingItemRow
 * lets callers test or clear each column's null state and reach related service and picture rows.
 * ReceivingItemStatusRow wraps a status table with typed get/set properties. Column access goes
 * through DataColumn objects held by the owning typed table, so every write joins the row's normal
 * versioning, events and RowState tracking. All status getters except ReceivingItemID turn a
 * DBNull cast failure into StrongTypingException, so a null column has to be detected before it is
 * read. Child-row navigation finds relations by name and returns an empty array when the relation
 * is absent.
 */
namespace ZensaVik.DataEntity {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ReceivingOrderDataSet : global::System.Data.DataSet {
        public partial class ReceivingItemRow : global::System.Data.DataRow {

            /// <summary>
            /// Stores Convert.DBNull, the DBNull.Value singleton, rather than a CLR null, because
            /// that is the marker DataRow.IsNull recognises; after this call the row's IsNull check
            /// on UnitPriceColumn reports true until another value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitPriceNull() {
                this[this.tableReceivingItem.UnitPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Worked example: on an Unchanged row, SetQtyNull moves RowState to Modified and
            /// IsQtyNull then returns true; RejectChanges restores the earlier Qty so IsQtyNull
            /// returns false again, while AcceptChanges would instead make the null the new
            /// original value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyNull() {
                return this.IsNull(this.tableReceivingItem.QtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyNull() {
                // Writing through the DataRow indexer raises the table's ColumnChanging and
                // ColumnChanged events, so any handler that reacts to Qty sees the switch to null
                // like any other change.
                this[this.tableReceivingItem.QtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsNull reads the Default version, which is the proposed value while the row is
            /// inside BeginEdit and the current value otherwise, so a SetLineTotalNull made during
            /// an edit is already visible to IsLineTotalNull before EndEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineTotalNull() {
                return this.IsNull(this.tableReceivingItem.LineTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineTotalNull() {
                this[this.tableReceivingItem.LineTotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checking IsRemarkNull before casting the column's value is what keeps a read of an
            /// unset Remark from ending in InvalidCastException, because DBNull.Value cannot be
            /// cast to string or to any value type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableReceivingItem.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableReceivingItem.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Both methods reach the column through the DataColumn object held by the typed table
            /// rather than by a column-name string, which avoids a name lookup on every call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceivingOrderNumberNull() {
                return this.IsNull(this.tableReceivingItem.ReceivingOrderNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceivingOrderNumberNull() {
                this[this.tableReceivingItem.ReceivingOrderNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// SetGoodsNumberNull is an ordinary column write, so validation handlers attached to
            /// the table's column-change events run for it just as they would for a new goods
            /// number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsNumberNull() {
                return this.IsNull(this.tableReceivingItem.GoodsNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoodsNumberNull() {
                this[this.tableReceivingItem.GoodsNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// On a row in the Deleted state, both the null test and the null write throw
            /// DeletedRowInaccessibleException, because the row no longer has a current version to
            /// read or change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsNameNull() {
                return this.IsNull(this.tableReceivingItem.GoodsNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoodsNameNull() {
                this[this.tableReceivingItem.GoodsNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// If the column's AllowDBNull is false, writing DBNull outside an edit is rejected
            /// with NoNullAllowedException, so this setter only succeeds on a column the schema
            /// marks nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsColorNameNull() {
                return this.IsNull(this.tableReceivingItem.GoodsColorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoodsColorNameNull() {
                this[this.tableReceivingItem.GoodsColorNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null and empty are distinct here: a stored empty string makes IsBrandNameNull return
            /// false, and only DBNull.Value, as written by SetBrandNameNull, makes it return true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNameNull() {
                return this.IsNull(this.tableReceivingItem.BrandNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandNameNull() {
                this[this.tableReceivingItem.BrandNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// On a row created by the table but not yet added to it, the null write is kept on the
            /// row and RowState stays Detached until the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationNameNull() {
                return this.IsNull(this.tableReceivingItem.LocationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationNameNull() {
                this[this.tableReceivingItem.LocationNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing Status here writes only this row's column in the ReceivingItem table; it
            /// leaves any ReceivingItemStatusRow alone, since that Status column belongs to a
            /// separate table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableReceivingItem.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableReceivingItem.StatusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A column marked ReadOnly rejects the null write with ReadOnlyException, while the
            /// null test only reads and is not affected by ReadOnly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_Signed_DateNull() {
                return this.IsNull(this.tableReceivingItem.Status_Signed_DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_Signed_DateNull() {
                this[this.tableReceivingItem.Status_Signed_DateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The double underscore in these method names follows the table's column property
            /// exactly; the two have to stay in step because the methods reach the column only
            /// through that property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_Signed__LightNull() {
                return this.IsNull(this.tableReceivingItem.Status_Signed__LightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_Signed__LightNull() {
                this[this.tableReceivingItem.Status_Signed__LightColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// On a newly added row, a column that was never assigned holds its DefaultValue, which
            /// is DBNull unless the schema sets one, so IsStatus_Signed_CustomerNameNull can be
            /// true without the setter ever being called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_Signed_CustomerNameNull() {
                return this.IsNull(this.tableReceivingItem.Status_Signed_CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_Signed_CustomerNameNull() {
                this[this.tableReceivingItem.Status_Signed_CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsFlawTextNull only reads and leaves RowState unchanged, so it can be called freely
            /// from loops or binding code, unlike SetFlawTextNull, which marks an Unchanged row
            /// Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlawTextNull() {
                return this.IsNull(this.tableReceivingItem.FlawTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlawTextNull() {
                this[this.tableReceivingItem.FlawTextColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For a row whose changes were accepted, the null write replaces only the current
            /// version; the earlier text stays as the original version, available to RejectChanges
            /// or an adapter update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttachmentTextNull() {
                return this.IsNull(this.tableReceivingItem.AttachmentTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttachmentTextNull() {
                this[this.tableReceivingItem.AttachmentTextColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// If a constraint covers BranchID, writing DBNull is checked at write time, unless the
            /// row is inside BeginEdit, where the check waits until EndEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchIDNull() {
                return this.IsNull(this.tableReceivingItem.BranchIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchIDNull() {
                this[this.tableReceivingItem.BranchIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This ID column and Status_Signed_CustomerName are separate; clearing one leaves the
            /// other as it is, and neither null test says anything about the other column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_Signed_CustomerIDNull() {
                return this.IsNull(this.tableReceivingItem.Status_Signed_CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_Signed_CustomerIDNull() {
                this[this.tableReceivingItem.Status_Signed_CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Qty and DeliverQty are independent columns: nulling one leaves the other unchanged,
            /// and nothing in this row compares them or derives one from the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliverQtyNull() {
                return this.IsNull(this.tableReceivingItem.DeliverQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliverQtyNull() {
                this[this.tableReceivingItem.DeliverQtyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// ServiceTypeID, ServiceTypeName and ServiceTypeChildName each have their own null
            /// pair, and nothing in this row keeps them consistent when only one of them is
            /// cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServiceTypeIDNull() {
                return this.IsNull(this.tableReceivingItem.ServiceTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServiceTypeIDNull() {
                this[this.tableReceivingItem.ServiceTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The DataColumn overload of IsNull is used here, which avoids looking the column up
            /// by name on each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServiceTypeChildNameNull() {
                return this.IsNull(this.tableReceivingItem.ServiceTypeChildNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServiceTypeChildNameNull() {
                this[this.tableReceivingItem.ServiceTypeChildNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// On a row that is still Added, the null write leaves RowState at Added, because an
            /// Added row has no original version to differ from.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBadEffectTextNull() {
                return this.IsNull(this.tableReceivingItem.BadEffectTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBadEffectTextNull() {
                this[this.tableReceivingItem.BadEffectTextColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// After AcceptChanges on the row or its table, a null written here becomes the
            /// original value, so a later RejectChanges no longer brings back the earlier code.
            /// </summary>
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
            
            /// <summary>
            /// SpecificationName and SpecificationID are cleared independently, as with the
            /// ServiceType columns above; a caller who wants both empty has to call both setters.
            /// </summary>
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
            
            /// <summary>
            /// Any stored value, including one that looks like a default, makes IsReceivedDateNull
            /// return false; only DBNull.Value counts as missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceivedDateNull() {
                return this.IsNull(this.tableReceivingItem.ReceivedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceivedDateNull() {
                this[this.tableReceivingItem.ReceivedDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// CustomerID is a column of its own, separate from Status_Signed_CustomerID; each is
            /// cleared only through its own setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tableReceivingItem.CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull() {
                this[this.tableReceivingItem.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null state is kept per row: SetDueDateNull changes only this row's DueDate and
            /// touches neither the column's DefaultValue nor any other row of the table.
            /// </summary>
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
            
            /// <summary>
            /// UnitID and UnitName, like the other ID and name pairs in this row, are independent
            /// columns; no method here fills one from the other or clears both together.
            /// </summary>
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
            
            /// <summary>
            /// ConditionID and ConditionName follow the same rule: the null test and the null
            /// setter each act on exactly one column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConditionIDNull() {
                return this.IsNull(this.tableReceivingItem.ConditionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConditionIDNull() {
                this[this.tableReceivingItem.ConditionIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// RepairPartID and RepairPartName are handled one column at a time; clearing the ID
            /// leaves a stale name unless SetRepairPartNameNull is also called.
            /// </summary>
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
            
            /// <summary>
            /// The Status_* user ID, date and name columns on ReceivingItemRow belong to the
            /// ReceivingItem table; although ReceivingItemStatusRow has properties with the same
            /// names, clearing them here does not change any status row.
            /// </summary>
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
            
            /// <summary>
            /// Nulling a stage date leaves that stage's from- and to-user columns as they were;
            /// each stage column is cleared by its own setter.
            /// </summary>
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
            
            /// <summary>
            /// The BranchReceived ID and date columns follow the same per-column pattern as the
            /// BranchSentOut and FactorySentOut groups above.
            /// </summary>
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
            
            /// <summary>
            /// The *_UserName columns sit beside the *_UserID columns as separate values; clearing
            /// an ID does not clear the matching name, and clearing a name does not clear the ID.
            /// </summary>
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
            
            /// <summary>
            /// The FactoryReceived user IDs and date appear later in the row than their name
            /// columns; the order of the members here has no effect, since each method touches
            /// exactly one column.
            /// </summary>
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
            
            /// <summary>
            /// StatusTypeName and Status are separate columns, so clearing one leaves the other
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusTypeNameNull() {
                return this.IsNull(this.tableReceivingItem.StatusTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusTypeNameNull() {
                this[this.tableReceivingItem.StatusTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// SealNumber and SerialNumber are cleared independently; a stored empty string in
            /// either still counts as not null.
            /// </summary>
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
            
            /// <summary>
            /// Like the other free-text columns, PrintRemark reports null only for DBNull.Value,
            /// whether the row is Added, Modified or Unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrintRemarkNull() {
                return this.IsNull(this.tableReceivingItem.PrintRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrintRemarkNull() {
                this[this.tableReceivingItem.PrintRemarkColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the service rows linked to this item through the relation named
            /// FK_ReceivingItem_ReceivingService; the name must match a relation registered on this
            /// table's ChildRelations, or the result is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingServiceRow[] GetReceivingServiceRows() {
                // The string indexer of DataRelationCollection returns null for an unknown name
                // instead of throwing, so this check turns a missing relation into an empty
                // result.
                if ((this.Table.ChildRelations["FK_ReceivingItem_ReceivingService"] == null)) {
                    // A zero-length array lets callers read Length or run foreach without a null
                    // check; for example, a dataset built without this relation gives Length 0 and
                    // a loop body that never runs.
                    return new ReceivingServiceRow[0];
                }
                else {
                    // GetChildRows is declared to return DataRow[]; this cast succeeds only when
                    // the array's runtime element type is ReceivingServiceRow, and otherwise
                    // throws InvalidCastException.
                    return ((ReceivingServiceRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ReceivingItem_ReceivingService"])));
                }
            }
            
            /// <summary>
            /// Same lookup for pictures, but this relation's name puts the picture table first, so
            /// it must be written as FK_ReceivingPicture_ReceivingItem to be found rather than
            /// falling back to an empty array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingPictureRow[] GetReceivingPictureRows() {
                if ((this.Table.ChildRelations["FK_ReceivingPicture_ReceivingItem"] == null)) {
                    return new ReceivingPictureRow[0];
                }
                else {
                    // Only picture rows whose key matches this item through the relation are
                    // returned; the array cast has the same runtime-type requirement as the
                    // service-row lookup above.
                    return ((ReceivingPictureRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ReceivingPicture_ReceivingItem"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReceivingItemStatusRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference cast once in the constructor, so every property reaches its
            /// DataColumn without recasting this.Table on each access.
            /// </summary>
            private ReceivingItemStatusDataTable tableReceivingItemStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReceivingItemStatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the row belongs to any other table type;
                // because the constructor is internal and takes a DataRowBuilder, rows are built
                // inside this assembly through the table's row-creation path.
                this.tableReceivingItemStatus = ((ReceivingItemStatusDataTable)(this.Table));
            }
            
            /// <summary>
            /// ReceivingItemID unboxes straight to Guid with no try/catch, so reading it while the
            /// column holds DBNull surfaces as a plain InvalidCastException rather than a
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ReceivingItemID {
                get {
                    return ((global::System.Guid)(this[this.tableReceivingItemStatus.ReceivingItemIDColumn]));
                }
                set {
                    this[this.tableReceivingItemStatus.ReceivingItemIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter wraps the cast so that a DBNull column becomes a StrongTypingException
            /// that names the column and table and keeps the InvalidCastException as its inner
            /// exception.
            /// </summary>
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
                    // Assigning writes the current version and, on an Unchanged row, marks it
                    // Modified; the other setters on this row behave the same way.
                    this[this.tableReceivingItemStatus.StatusColumn] = value;
                }
            }
            
            /// <summary>
            /// The stage columns on the status row follow one pattern: a read throws
            /// StrongTypingException when the column holds DBNull, and the setter stores the value
            /// as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_BranchSentOut_FromUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItemStatus.Status_BranchSentOut_FromUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_FromUserID\' in table \'ReceivingItemStatus\' is" +
                                " DBNull.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_ToUserID\' in table \'ReceivingItemStatus\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_BranchSentOut_ToUserIDColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime is a value type, so unboxing DBNull here always fails; the wrapper reports
            /// that failure under the column name Status_BranchSentOut_Date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Status_BranchSentOut_Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReceivingItemStatus.Status_BranchSentOut_DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_BranchSentOut_Date\' in table \'ReceivingItemStatus\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_BranchSentOut_DateColumn] = value;
                }
            }

            /// <summary>
            /// The FactoryReceived from-user getter has the same DBNull handling, so a caller must
            /// know the column is set before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactoryReceived_FromUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItemStatus.Status_FactoryReceived_FromUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_FromUserID\' in table \'ReceivingItemStatus\'" +
                                " is DBNull.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactoryReceived_ToUserID\' in table \'ReceivingItemStatus" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_FactoryReceived_ToUserIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Same value-type rule as the branch sent-out date: a DBNull FactoryReceived date
            /// cannot be unboxed, so it is reported as a StrongTypingException.
            /// </summary>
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

            /// <summary>
            /// The FactorySentOut user columns complete the set of stage fields on this row, each
            /// read and written independently through the cached table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactorySentOut_FromUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItemStatus.Status_FactorySentOut_FromUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_FromUserID\' in table \'ReceivingItemStatus\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_FactorySentOut_FromUserIDColumn] = value;
                }
            }

            /// <summary>
            /// As with the other properties here, this setter goes through the DataRow indexer, so
            /// column constraints, ReadOnly and deleted-row checks apply to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_FactorySentOut_ToUserID {
                get {
                    try {
                        return ((string)(this[this.tableReceivingItemStatus.Status_FactorySentOut_ToUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status_FactorySentOut_ToUserID\' in table \'ReceivingItemStatus" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReceivingItemStatus.Status_FactorySentOut_ToUserIDColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
