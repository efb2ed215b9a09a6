/*
 * Typed ADO.NET table code for a receiving-order DataSet, made of two nested table classes.
 * ReceivingOrderDataTable gets a schema method that registers the DataSet's XML schema in a
 * caller's XmlSchemaSet at most once. It returns a complex type that lets the table's XML hold
 * inline schema elements plus diffgram content. ReceivingItemDataTable keeps one DataColumn field
 * per item attribute and exposes each through a read-only property. It adds rows by filling an
 * object array in column order, optionally linking each row to a parent order row, and finds rows
 * by their Guid ID. Values are matched to columns by position, so the array order and the table's
 * column order must agree.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;
namespace ZensaVik.DataEntity {
	public partial class ReceivingOrderDataSet : DataSet {
		public partial class ReceivingOrderDataTable : TypedTableBase<ReceivingOrderRow> {
			/// <summary>
			/// Builds the XSD complex type that describes this table and makes sure the DataSet
			/// schema is in the caller's schema set. The type is a sequence of two wildcards plus
			/// two fixed attributes. The schema set is searched first, and the DataSet schema is
			/// added only when no matching copy is found, so repeated calls with the same set do
			/// not add duplicates.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				// A throwaway DataSet instance, used only to read its Namespace and its
				// serializable schema.
				ReceivingOrderDataSet ds = new ReceivingOrderDataSet();
				// First wildcard: any number (zero to unbounded) of elements from the XML Schema
				// namespace, validated laxly, so an inline schema may appear.
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				// Second wildcard: diffgram content, with MinOccurs 1 and MaxOccurs left at its
				// default, also validated laxly.
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				// Two attributes with fixed values tie the type to the DataSet's namespace and to
				// the table type name.
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "ReceivingOrderDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				// The schema set is checked only by target namespace first; an absent namespace
				// skips the comparison and goes straight to the Add below.
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					// s1 holds the DataSet schema serialized once; s2 is reused for each candidate
					// schema in the set.
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try {
						global::System.Xml.Schema.XmlSchema schema = null;
						dsSchema.Write(s1);
						for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
							// Truncating s2 clears the previous candidate's bytes before writing
							// the next one, so lengths and bytes are compared fresh each time.
							s2.SetLength(0);
							schema.Write(s2);
							// Only candidates whose serialized length equals the DataSet schema's
							// are compared byte by byte. For example, with s1 at 500 bytes, a
							// 480-byte candidate is skipped and a 500-byte one is scanned.
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								// Reads one byte from each stream per test and stops when s1 is
								// exhausted or a pair differs; the empty body is intended, since
								// all the work happens in the condition.
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								// Reaching the end of s1 counts as a match, so the method returns
								// without adding the schema again.
								if ((s1.Position == s1.Length)) {
									return type;
								}
							}
						}
					}
					finally {
						// Both streams are closed whether the loop returns early, finishes, or
						// throws while writing a schema.
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				// Reached when the namespace is absent or no same-namespace schema matched, so the
				// DataSet schema joins the set before the type is returned.
				xs.Add(dsSchema);
				return type;
			}
		}
		public partial class ReceivingItemDataTable : TypedTableBase<ReceivingItemRow> {
			/// <summary>
			/// Column references for every item attribute; the ...Column properties below hand
			/// these out, and each stays null until initialization assigns it.
			/// </summary>
			private global::System.Data.DataColumn columnReceivingItemID;
			private global::System.Data.DataColumn columnReceivingOrderID;
			private global::System.Data.DataColumn columnBarCode;
			private global::System.Data.DataColumn columnGoodsID;
			private global::System.Data.DataColumn columnGoodsColorID;
			private global::System.Data.DataColumn columnLocationID;
			private global::System.Data.DataColumn columnBrandID;
			private global::System.Data.DataColumn columnOriginalPrice;
			private global::System.Data.DataColumn columnDiscount;
			private global::System.Data.DataColumn columnUnitPrice;
			private global::System.Data.DataColumn columnQty;
			private global::System.Data.DataColumn columnLineTotal;
			private global::System.Data.DataColumn columnRemark;
			private global::System.Data.DataColumn columnReceivingOrderNumber;
			private global::System.Data.DataColumn columnGoodsNumber;
			private global::System.Data.DataColumn columnGoodsName;
			private global::System.Data.DataColumn columnGoodsColorName;
			private global::System.Data.DataColumn columnBrandName;
			private global::System.Data.DataColumn columnLocationName;
			private global::System.Data.DataColumn columnStatus;
			private global::System.Data.DataColumn columnStatus_Signed_Date;
			private global::System.Data.DataColumn columnStatus_Signed__Light;
			private global::System.Data.DataColumn columnStatus_Signed_CustomerName;
			private global::System.Data.DataColumn columnFlawText;
			private global::System.Data.DataColumn columnAttachmentText;
			private global::System.Data.DataColumn columnBranchID;
			private global::System.Data.DataColumn columnStatus_Signed_CustomerID;
			private global::System.Data.DataColumn columnDeliverQty;
			private global::System.Data.DataColumn columnServiceTypeID;
			private global::System.Data.DataColumn columnServiceTypeChildName;
			private global::System.Data.DataColumn columnBadEffectText;
			private global::System.Data.DataColumn columnExfactoryCode;
			private global::System.Data.DataColumn columnServiceTypeName;
			private global::System.Data.DataColumn columnSpecificationName;
			private global::System.Data.DataColumn columnSpecificationID;
			private global::System.Data.DataColumn columnReceivedDate;
			private global::System.Data.DataColumn columnCustomerID;
			private global::System.Data.DataColumn columnDueDate;
			private global::System.Data.DataColumn columnBranchName;
			private global::System.Data.DataColumn columnUnitID;
			private global::System.Data.DataColumn columnUnitName;
			private global::System.Data.DataColumn columnConditionName;
			private global::System.Data.DataColumn columnConditionID;
			private global::System.Data.DataColumn columnRepairPartID;
			private global::System.Data.DataColumn columnRepairPartName;
			private global::System.Data.DataColumn columnStatus_BranchSentOut_FromUserID;
			private global::System.Data.DataColumn columnStatus_BranchSentOut_ToUserID;
			private global::System.Data.DataColumn columnStatus_BranchSentOut_Date;
			private global::System.Data.DataColumn columnStatus_FactorySentOut_FromUserID;
			private global::System.Data.DataColumn columnStatus_FactorySentOut_ToUserID;
			private global::System.Data.DataColumn columnStatus_FactorySentOut_Date;
			private global::System.Data.DataColumn columnStatus_BranchReceived_FromUserID;
			private global::System.Data.DataColumn columnStatus_BranchReceived_ToUserID;
			private global::System.Data.DataColumn columnStatus_BranchReceived_Date;
			private global::System.Data.DataColumn columnStatus_BranchSentOut_FromUserName;
			private global::System.Data.DataColumn columnStatus_BranchSentOut_ToUserName;
			private global::System.Data.DataColumn columnStatus_FactoryReceived_FromUserName;
			private global::System.Data.DataColumn columnStatus_FactoryReceived_ToUserName;
			private global::System.Data.DataColumn columnStatus_FactorySentOut_FromUserName;
			private global::System.Data.DataColumn columnStatus_FactorySentOut_ToUserName;
			private global::System.Data.DataColumn columnStatus_BranchReceived_FromUserName;
			private global::System.Data.DataColumn columnStatus_BranchReceived_ToUserName;
			private global::System.Data.DataColumn columnStatus_FactoryReceived_FromUserID;
			private global::System.Data.DataColumn columnStatus_FactoryReceived_ToUserID;
			private global::System.Data.DataColumn columnStatus_FactoryReceived_Date;
			private global::System.Data.DataColumn columnStatusTypeName;
			private global::System.Data.DataColumn columnSealNumber;
			private global::System.Data.DataColumn columnSerialNumber;
			private global::System.Data.DataColumn columnPrintRemark;
			/// <summary>
			/// Default construction names the table "ReceivingItem" and runs InitClass between
			/// DataTable's BeginInit and EndInit, so the column setup is handled as one
			/// initialization batch.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceivingItemDataTable() {
				this.TableName = "ReceivingItem";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			/// <summary>
			/// Copies table-level settings from an existing table but no columns or rows. It reads
			/// table.DataSet, so the source table must belong to a DataSet, or a
			/// NullReferenceException follows.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ReceivingItemDataTable(global::System.Data.DataTable table) {
				this.TableName = table.TableName;
				// CaseSensitive, Locale and Namespace are copied only when the source table
				// overrides its DataSet's value; values equal to the DataSet's are left as this
				// table's own defaults.
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				// Locales are compared by their string names. For example, a table on "fr-FR"
				// inside a DataSet on "en-US" differs, so "fr-FR" is copied; two "en-US" values
				// are not copied.
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				// Prefix and MinimumCapacity are copied unconditionally, whatever the DataSet's
				// settings.
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
			/// <summary>
			/// Deserialization path: the base constructor restores the table from the serialized
			/// data, then InitVars runs so the typed members match the restored table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected ReceivingItemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			/// <summary>
			/// Each ...Column property returns its field unchanged, so callers can address a column
			/// by object, as in row[table.BarCodeColumn], instead of by name string.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ReceivingItemIDColumn {
				get {
					return this.columnReceivingItemID;
				}
			}
			/// <summary>
			/// This column receives the parent order row's value when AddReceivingItemRow is given
			/// a parent.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ReceivingOrderIDColumn {
				get {
					return this.columnReceivingOrderID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn BarCodeColumn {
				get {
					return this.columnBarCode;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn GoodsIDColumn {
				get {
					return this.columnGoodsID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn GoodsColorIDColumn {
				get {
					return this.columnGoodsColorID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn LocationIDColumn {
				get {
					return this.columnLocationID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn BrandIDColumn {
				get {
					return this.columnBrandID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn OriginalPriceColumn {
				get {
					return this.columnOriginalPrice;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn DiscountColumn {
				get {
					return this.columnDiscount;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn UnitPriceColumn {
				get {
					return this.columnUnitPrice;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn QtyColumn {
				get {
					return this.columnQty;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn LineTotalColumn {
				get {
					return this.columnLineTotal;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn RemarkColumn {
				get {
					return this.columnRemark;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ReceivingOrderNumberColumn {
				get {
					return this.columnReceivingOrderNumber;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn GoodsNumberColumn {
				get {
					return this.columnGoodsNumber;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn GoodsNameColumn {
				get {
					return this.columnGoodsName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn GoodsColorNameColumn {
				get {
					return this.columnGoodsColorName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn BrandNameColumn {
				get {
					return this.columnBrandName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn LocationNameColumn {
				get {
					return this.columnLocationName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn StatusColumn {
				get {
					return this.columnStatus;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_Signed_DateColumn {
				get {
					return this.columnStatus_Signed_Date;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_Signed__LightColumn {
				get {
					return this.columnStatus_Signed__Light;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_Signed_CustomerNameColumn {
				get {
					return this.columnStatus_Signed_CustomerName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn FlawTextColumn {
				get {
					return this.columnFlawText;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn AttachmentTextColumn {
				get {
					return this.columnAttachmentText;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn BranchIDColumn {
				get {
					return this.columnBranchID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_Signed_CustomerIDColumn {
				get {
					return this.columnStatus_Signed_CustomerID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn DeliverQtyColumn {
				get {
					return this.columnDeliverQty;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ServiceTypeIDColumn {
				get {
					return this.columnServiceTypeID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ServiceTypeChildNameColumn {
				get {
					return this.columnServiceTypeChildName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn BadEffectTextColumn {
				get {
					return this.columnBadEffectText;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ExfactoryCodeColumn {
				get {
					return this.columnExfactoryCode;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ServiceTypeNameColumn {
				get {
					return this.columnServiceTypeName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SpecificationNameColumn {
				get {
					return this.columnSpecificationName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SpecificationIDColumn {
				get {
					return this.columnSpecificationID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ReceivedDateColumn {
				get {
					return this.columnReceivedDate;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn CustomerIDColumn {
				get {
					return this.columnCustomerID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn DueDateColumn {
				get {
					return this.columnDueDate;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn BranchNameColumn {
				get {
					return this.columnBranchName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn UnitIDColumn {
				get {
					return this.columnUnitID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn UnitNameColumn {
				get {
					return this.columnUnitName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ConditionNameColumn {
				get {
					return this.columnConditionName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ConditionIDColumn {
				get {
					return this.columnConditionID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn RepairPartIDColumn {
				get {
					return this.columnRepairPartID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn RepairPartNameColumn {
				get {
					return this.columnRepairPartName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchSentOut_FromUserIDColumn {
				get {
					return this.columnStatus_BranchSentOut_FromUserID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchSentOut_ToUserIDColumn {
				get {
					return this.columnStatus_BranchSentOut_ToUserID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchSentOut_DateColumn {
				get {
					return this.columnStatus_BranchSentOut_Date;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactorySentOut_FromUserIDColumn {
				get {
					return this.columnStatus_FactorySentOut_FromUserID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactorySentOut_ToUserIDColumn {
				get {
					return this.columnStatus_FactorySentOut_ToUserID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactorySentOut_DateColumn {
				get {
					return this.columnStatus_FactorySentOut_Date;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchReceived_FromUserIDColumn {
				get {
					return this.columnStatus_BranchReceived_FromUserID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchReceived_ToUserIDColumn {
				get {
					return this.columnStatus_BranchReceived_ToUserID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchReceived_DateColumn {
				get {
					return this.columnStatus_BranchReceived_Date;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchSentOut_FromUserNameColumn {
				get {
					return this.columnStatus_BranchSentOut_FromUserName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchSentOut_ToUserNameColumn {
				get {
					return this.columnStatus_BranchSentOut_ToUserName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactoryReceived_FromUserNameColumn {
				get {
					return this.columnStatus_FactoryReceived_FromUserName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactoryReceived_ToUserNameColumn {
				get {
					return this.columnStatus_FactoryReceived_ToUserName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactorySentOut_FromUserNameColumn {
				get {
					return this.columnStatus_FactorySentOut_FromUserName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactorySentOut_ToUserNameColumn {
				get {
					return this.columnStatus_FactorySentOut_ToUserName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchReceived_FromUserNameColumn {
				get {
					return this.columnStatus_BranchReceived_FromUserName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_BranchReceived_ToUserNameColumn {
				get {
					return this.columnStatus_BranchReceived_ToUserName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactoryReceived_FromUserIDColumn {
				get {
					return this.columnStatus_FactoryReceived_FromUserID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactoryReceived_ToUserIDColumn {
				get {
					return this.columnStatus_FactoryReceived_ToUserID;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn Status_FactoryReceived_DateColumn {
				get {
					return this.columnStatus_FactoryReceived_Date;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn StatusTypeNameColumn {
				get {
					return this.columnStatusTypeName;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SealNumberColumn {
				get {
					return this.columnSealNumber;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SerialNumberColumn {
				get {
					return this.columnSerialNumber;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn PrintRemarkColumn {
				get {
					return this.columnPrintRemark;
				}
			}
			/// <summary>
			/// Row count taken straight from Rows, hidden from property browsers by
			/// Browsable(false).
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			/// <summary>
			/// Casts the untyped row at this index to ReceivingItemRow. An index outside 0 to
			/// Count-1 throws, as DataRowCollection's indexer does.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceivingItemRow this[int index] {
				get {
					return ((ReceivingItemRow)(this.Rows[index]));
				}
			}
			public event ReceivingItemRowChangeEventHandler ReceivingItemRowChanging;
			public event ReceivingItemRowChangeEventHandler ReceivingItemRowChanged;
			public event ReceivingItemRowChangeEventHandler ReceivingItemRowDeleting;
			public event ReceivingItemRowChangeEventHandler ReceivingItemRowDeleted;
			/// <summary>
			/// Appends a row already built by the caller. DataRowCollection.Add throws if the row
			/// belongs to another table or is already in this one.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddReceivingItemRow(ReceivingItemRow row) {
				this.Rows.Add(row);
			}
			/// <summary>
			/// Creates, fills and appends a row in one call. Guid, decimal, DateTime and int
			/// parameters are non-nullable, so those columns always receive a concrete value here;
			/// only the string parameters can carry null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceivingItemRow AddReceivingItemRow(System.Guid ReceivingItemID, ReceivingOrderRow parentReceivingOrderRowByFK_ReceivingItem_ReceivingOrder, string BarCode, System.Guid GoodsID, System.Guid GoodsColorID, System.Guid LocationID, System.Guid BrandID, decimal OriginalPrice, decimal Discount, decimal UnitPrice, decimal Qty, decimal LineTotal, string Remark, string ReceivingOrderNumber, string GoodsNumber, string GoodsName, string GoodsColorName, string BrandName, string LocationName, string Status, System.DateTime Status_Signed_Date, string Status_Signed__Light, string Status_Signed_CustomerName, string FlawText, string AttachmentText, System.Guid BranchID, string Status_Signed_CustomerID, decimal DeliverQty, System.Guid ServiceTypeID, string ServiceTypeChildName, string BadEffectText, string ExfactoryCode, string ServiceTypeName, string SpecificationName, System.Guid SpecificationID, System.DateTime ReceivedDate, System.Guid CustomerID, System.DateTime DueDate, string BranchName, System.Guid UnitID, string UnitName, string ConditionName, System.Guid ConditionID, System.Guid RepairPartID, string RepairPartName, string Status_BranchSentOut_FromUserID, string Status_BranchSentOut_ToUserID, System.DateTime Status_BranchSentOut_Date, string Status_FactorySentOut_FromUserID, string Status_FactorySentOut_ToUserID, System.DateTime Status_FactorySentOut_Date, string Status_BranchReceived_FromUserID, string Status_BranchReceived_ToUserID, System.DateTime Status_BranchReceived_Date, string Status_BranchSentOut_FromUserName, string Status_BranchSentOut_ToUserName, string Status_FactoryReceived_FromUserName, string Status_FactoryReceived_ToUserName, string Status_FactorySentOut_FromUserName, string Status_FactorySentOut_ToUserName, string Status_BranchReceived_FromUserName, string Status_BranchReceived_ToUserName, string Status_FactoryReceived_FromUserID, string Status_FactoryReceived_ToUserID, System.DateTime Status_FactoryReceived_Date, string StatusTypeName, string SealNumber, int SerialNumber, string PrintRemark) {
				// NewRow creates a detached row with this table's schema; it joins Rows only at
				// the Add below.
				ReceivingItemRow rowReceivingItemRow = ((ReceivingItemRow)(this.NewRow()));
				// Values are listed in the table's column order because ItemArray assigns by
				// position. Slot 1 is the ReceivingOrderID column, left null here and filled from
				// the parent row below.
				object[] columnValuesArray = new object[] {
						ReceivingItemID,
						null,
						BarCode,
						GoodsID,
						GoodsColorID,
						LocationID,
						BrandID,
						OriginalPrice,
						Discount,
						UnitPrice,
						Qty,
						LineTotal,
						Remark,
						ReceivingOrderNumber,
						GoodsNumber,
						GoodsName,
						GoodsColorName,
						BrandName,
						LocationName,
						Status,
						Status_Signed_Date,
						Status_Signed__Light,
						Status_Signed_CustomerName,
						FlawText,
						AttachmentText,
						BranchID,
						Status_Signed_CustomerID,
						DeliverQty,
						ServiceTypeID,
						ServiceTypeChildName,
						BadEffectText,
						ExfactoryCode,
						ServiceTypeName,
						SpecificationName,
						SpecificationID,
						ReceivedDate,
						CustomerID,
						DueDate,
						BranchName,
						UnitID,
						UnitName,
						ConditionName,
						ConditionID,
						RepairPartID,
						RepairPartName,
						Status_BranchSentOut_FromUserID,
						Status_BranchSentOut_ToUserID,
						Status_BranchSentOut_Date,
						Status_FactorySentOut_FromUserID,
						Status_FactorySentOut_ToUserID,
						Status_FactorySentOut_Date,
						Status_BranchReceived_FromUserID,
						Status_BranchReceived_ToUserID,
						Status_BranchReceived_Date,
						Status_BranchSentOut_FromUserName,
						Status_BranchSentOut_ToUserName,
						Status_FactoryReceived_FromUserName,
						Status_FactoryReceived_ToUserName,
						Status_FactorySentOut_FromUserName,
						Status_FactorySentOut_ToUserName,
						Status_BranchReceived_FromUserName,
						Status_BranchReceived_ToUserName,
						Status_FactoryReceived_FromUserID,
						Status_FactoryReceived_ToUserID,
						Status_FactoryReceived_Date,
						StatusTypeName,
						SealNumber,
						SerialNumber,
						PrintRemark};
				// With a parent row, the value at the parent's index 6 is copied into slot 1. The
				// link is positional, so reordering the parent table's columns changes what gets
				// copied. Without a parent, slot 1 stays null.
				if ((parentReceivingOrderRowByFK_ReceivingItem_ReceivingOrder != null)) {
					columnValuesArray[1] = parentReceivingOrderRowByFK_ReceivingItem_ReceivingOrder[6];
				}
				// Assigning the whole array at once sets every column in one step; a value whose
				// type does not fit its column makes this throw before the row is added.
				rowReceivingItemRow.ItemArray = columnValuesArray;
				// Adding runs the table's constraints, so a duplicate key or a violated relation
				// throws here and the row is not kept.
				this.Rows.Add(rowReceivingItemRow);
				return rowReceivingItemRow;
			}
			/// <summary>
			/// Rows.Find searches the table's primary key with one value, so it needs a
			/// single-column key. It returns null when no row has this ReceivingItemID, and it
			/// throws if the table has no primary key.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ReceivingItemRow FindByReceivingItemID(System.Guid ReceivingItemID) {
				return ((ReceivingItemRow)(this.Rows.Find(new object[] {
							ReceivingItemID})));
			}
		}
	}
}
