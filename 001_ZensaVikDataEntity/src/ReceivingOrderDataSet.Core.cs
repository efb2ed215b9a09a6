// The parts of the generated ReceivingOrderDataSet that no other piece holds: the DataSet body and relations,
// the rest of ReceivingOrderDataTable/-Row, ReceivingItemStatusDataTable and ReceivingPictureDataTable, and the
// Point, ReceivingService and SalesRecordDetail tables.
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
namespace ZensaVik.DataEntity {
	public partial class ReceivingOrderDataSet : DataSet {
		/// <summary>
		/// Cached typed references to the seven tables in base.Tables. InitVars refreshes them by
		/// table name, so they match base.Tables only when InitVars runs after tables are replaced,
		/// reloaded or removed. A table missing from base.Tables leaves its field null.
		/// </summary>
		private ReceivingOrderDataTable tableReceivingOrder;
		private ReceivingItemDataTable tableReceivingItem;
		private ReceivingItemStatusDataTable tableReceivingItemStatus;
		private ReceivingPictureDataTable tableReceivingPicture;
		private PointDataTable tablePoint;
		private ReceivingServiceDataTable tableReceivingService;
		private SalesRecordDetailDataTable tableSalesRecordDetail;
		/// <summary>
		/// Builds the full schema for a new, empty data set. InitClass runs inside the
		/// BeginInit/EndInit bracket that DataSet provides for batch setup. The schema-change
		/// handler is attached afterwards; it reacts only to removals, so the adds made by
		/// InitClass would not trigger it anyway.
		/// </summary>
		public ReceivingOrderDataSet() {
			this.BeginInit();
			this.InitClass();
			// One handler instance serves both the Tables and Relations collections, so removing
			// either a table or a relation leads to the same InitVars refresh.
			CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}
		/// <summary>
		/// Deserialization constructor. Passing false tells the base not to construct the schema
		/// itself, which leaves this constructor to decide how the schema and data are restored.
		/// For a binary payload the tables are taken as already present in base.Tables, so only the
		/// table fields are rebound. InitVars(false) skips per-table column binding because each
		/// typed table's deserialization constructor calls its own InitVars.
		/// </summary>
		protected ReceivingOrderDataSet(SerializationInfo info, StreamingContext context) : base(info, context, false) {
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			// The schema text travels under the XmlSchema key, and the cast assumes that entry
			// holds it as a string.
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			// With IncludeSchema, the incoming schema may differ from the built-in one. It is
			// therefore read into a plain DataSet, and MergeTyped wraps each known table in its
			// typed class. Otherwise the schema is read straight into this instance. Setting
			// XmlResolver to null stops the reader from resolving external references while it
			// parses the schema text.
			if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)) { XmlResolver = null });
				this.MergeTyped(ds);
			}
			else {
				this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)) { XmlResolver = null });
			}
			// Row data is loaded only after the schema step, because loading needs the tables and
			// columns to be in place.
			this.GetSerializationData(info, context);
			// The handler is attached last, after the tables, relations and rows have been
			// restored.
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}
		/// <summary>
		/// These accessors return the cached fields, so they reflect base.Tables only as of the
		/// last InitVars. After a table is removed, its accessor returns null.
		/// </summary>
		public ReceivingOrderDataTable ReceivingOrder { get { return this.tableReceivingOrder; } }
		public ReceivingItemDataTable ReceivingItem { get { return this.tableReceivingItem; } }
		public ReceivingItemStatusDataTable ReceivingItemStatus { get { return this.tableReceivingItemStatus; } }
		public ReceivingPictureDataTable ReceivingPicture { get { return this.tableReceivingPicture; } }
		public PointDataTable Point { get { return this.tablePoint; } }
		public ReceivingServiceDataTable ReceivingService { get { return this.tableReceivingService; } }
		public SalesRecordDetailDataTable SalesRecordDetail { get { return this.tableSalesRecordDetail; } }
		/// <summary>
		/// base.Clone copies the schema into a new ReceivingOrderDataSet. InitVars then binds the
		/// copy's table and column fields by name to the copy's own tables.
		/// </summary>
		public override DataSet Clone() {
			ReceivingOrderDataSet cln = ((ReceivingOrderDataSet)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		/// <summary>
		/// Returning false tells the component model not to persist the Tables collection, because
		/// the constructor's InitClass rebuilds every table.
		/// </summary>
		protected override bool ShouldSerializeTables() {
			return false;
		}
		/// <summary>
		/// Likewise for Relations, which InitClass re-creates together with their constraints.
		/// </summary>
		protected override bool ShouldSerializeRelations() {
			return false;
		}
		/// <summary>
		/// XML counterpart of the deserialization constructor. In IncludeSchema mode, Reset first
		/// clears the current tables and relations, the XML is read into a plain DataSet, and
		/// MergeTyped rebuilds the typed tables from it. Otherwise the XML is read into the
		/// existing typed schema, and InitVars rebinds the fields to whatever base.Tables holds
		/// after the read.
		/// </summary>
		protected override void ReadXmlSerializable(XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
				this.Reset();
				DataSet ds = new DataSet();
				ds.ReadXml(reader);
				this.MergeTyped(ds);
			}
			else {
				this.ReadXml(reader);
				this.InitVars();
			}
		}
		/// <summary>
		/// Turns tables read into an untyped DataSet into typed ones. Each of the seven known names
		/// found in ds gets an empty typed wrapper that carries only table-level settings. Absent
		/// names are skipped, and any other table is left for Merge to add. The wrappers must be in
		/// base.Tables before Merge runs, so that Merge finds a table with the same name and fills
		/// it, instead of adding a plain DataTable.
		/// </summary>
		private void MergeTyped(DataSet ds) {
			if ((ds.Tables["ReceivingOrder"] != null)) {
				base.Tables.Add(new ReceivingOrderDataTable(ds.Tables["ReceivingOrder"]));
			}
			if ((ds.Tables["ReceivingItem"] != null)) {
				base.Tables.Add(new ReceivingItemDataTable(ds.Tables["ReceivingItem"]));
			}
			if ((ds.Tables["ReceivingItemStatus"] != null)) {
				base.Tables.Add(new ReceivingItemStatusDataTable(ds.Tables["ReceivingItemStatus"]));
			}
			if ((ds.Tables["ReceivingPicture"] != null)) {
				base.Tables.Add(new ReceivingPictureDataTable(ds.Tables["ReceivingPicture"]));
			}
			if ((ds.Tables["Point"] != null)) {
				base.Tables.Add(new PointDataTable(ds.Tables["Point"]));
			}
			if ((ds.Tables["ReceivingService"] != null)) {
				base.Tables.Add(new ReceivingServiceDataTable(ds.Tables["ReceivingService"]));
			}
			if ((ds.Tables["SalesRecordDetail"] != null)) {
				base.Tables.Add(new SalesRecordDetailDataTable(ds.Tables["SalesRecordDetail"]));
			}
			// Data-set level settings are taken from the source so that this instance matches what
			// was read, including its EnforceConstraints choice.
			this.DataSetName = ds.DataSetName;
			this.Prefix = ds.Prefix;
			this.Namespace = ds.Namespace;
			this.Locale = ds.Locale;
			this.CaseSensitive = ds.CaseSensitive;
			this.EnforceConstraints = ds.EnforceConstraints;
			// With preserveChanges false, incoming values overwrite existing ones.
			// MissingSchemaAction.Add lets Merge create the columns, constraints and relations
			// that the empty wrappers lack. The typed column fields stay null until the InitVars
			// call that follows binds them.
			this.Merge(ds, false, MissingSchemaAction.Add);
			this.InitVars();
		}
		/// <summary>
		/// Produces the XmlSchema object for this data set by writing the schema text into memory
		/// and parsing it back.
		/// </summary>
		protected override XmlSchema GetSchemaSerializable() {
			MemoryStream stream = new MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			// The stream must be rewound after writing; otherwise the reader would start at the
			// end and find no schema.
			stream.Position = 0;
			// With a null validation handler, a schema error is raised as an exception rather than
			// reported through a callback.
			return XmlSchema.Read(new XmlTextReader(stream), null);
		}
		/// <summary>
		/// Full rebind: the table fields and, for each table present, its column fields.
		/// </summary>
		internal void InitVars() {
			this.InitVars(true);
		}
		/// <summary>
		/// For each of the seven names, looks the table up in base.Tables and casts it to its typed
		/// class. The explicit cast throws InvalidCastException if a table of that name exists but
		/// is a plain DataTable. It yields null when no table has that name, and that table's own
		/// InitVars is then skipped. Passing false rebinds the table fields only.
		/// </summary>
		internal void InitVars(bool initTable) {
			this.tableReceivingOrder = ((ReceivingOrderDataTable)(base.Tables["ReceivingOrder"]));
			if (((initTable == true) && (this.tableReceivingOrder != null))) {
				this.tableReceivingOrder.InitVars();
			}
			this.tableReceivingItem = ((ReceivingItemDataTable)(base.Tables["ReceivingItem"]));
			if (((initTable == true) && (this.tableReceivingItem != null))) {
				this.tableReceivingItem.InitVars();
			}
			this.tableReceivingItemStatus = ((ReceivingItemStatusDataTable)(base.Tables["ReceivingItemStatus"]));
			if (((initTable == true) && (this.tableReceivingItemStatus != null))) {
				this.tableReceivingItemStatus.InitVars();
			}
			this.tableReceivingPicture = ((ReceivingPictureDataTable)(base.Tables["ReceivingPicture"]));
			if (((initTable == true) && (this.tableReceivingPicture != null))) {
				this.tableReceivingPicture.InitVars();
			}
			this.tablePoint = ((PointDataTable)(base.Tables["Point"]));
			if (((initTable == true) && (this.tablePoint != null))) {
				this.tablePoint.InitVars();
			}
			this.tableReceivingService = ((ReceivingServiceDataTable)(base.Tables["ReceivingService"]));
			if (((initTable == true) && (this.tableReceivingService != null))) {
				this.tableReceivingService.InitVars();
			}
			this.tableSalesRecordDetail = ((SalesRecordDetailDataTable)(base.Tables["SalesRecordDetail"]));
			if (((initTable == true) && (this.tableSalesRecordDetail != null))) {
				this.tableSalesRecordDetail.InitVars();
			}
		}
		/// <summary>
		/// Defines the schema of a freshly built data set: name, namespace and constraint
		/// enforcement, then the seven tables, then the relations. The tables must be added before
		/// the relations, because each DataRelation is built from their column objects.
		/// </summary>
		private void InitClass() {
			this.DataSetName = "ReceivingOrderDataSet";
			this.Prefix = "";
			this.Namespace = "http://tempuri.org/ReceivingOrderDataSet.xsd";
			// With enforcement on, the unique and foreign key constraints are checked as rows are
			// added or changed. A row that breaks one fails at that point.
			this.EnforceConstraints = true;
			// The tables are added in this fixed order, and that is the order they take in
			// base.Tables.
			this.tableReceivingOrder = new ReceivingOrderDataTable();
			base.Tables.Add(this.tableReceivingOrder);
			this.tableReceivingItem = new ReceivingItemDataTable();
			base.Tables.Add(this.tableReceivingItem);
			this.tableReceivingItemStatus = new ReceivingItemStatusDataTable();
			base.Tables.Add(this.tableReceivingItemStatus);
			this.tableReceivingPicture = new ReceivingPictureDataTable();
			base.Tables.Add(this.tableReceivingPicture);
			this.tablePoint = new PointDataTable();
			base.Tables.Add(this.tablePoint);
			this.tableReceivingService = new ReceivingServiceDataTable();
			base.Tables.Add(this.tableReceivingService);
			this.tableSalesRecordDetail = new SalesRecordDetailDataTable();
			base.Tables.Add(this.tableSalesRecordDetail);
			// Each relation also creates its foreign key constraint (delete and update cascade).
			this.Relations.Add(new DataRelation("FK_ReceivingItem_ReceivingOrder", this.tableReceivingOrder.ReceivingOrderIDColumn, this.tableReceivingItem.ReceivingOrderIDColumn));
			// Point.OrderID is the child of ReceivingOrder.ReceivingOrderID. Example: deleting the
			// order whose ID is X also deletes every Point row with OrderID X. While constraints
			// are enforced, adding a Point row whose non-null OrderID matches no order throws. A
			// null OrderID is not checked.
			this.Relations.Add(new DataRelation("FK_Point_ReceivingOrder", this.tableReceivingOrder.ReceivingOrderIDColumn, this.tablePoint.OrderIDColumn));
			// Despite the word order of the name, ReceivingItem is the parent and ReceivingService
			// the child, keyed by ReceivingItemID. Because ReceivingItem is itself a child of
			// ReceivingOrder, deleting an order cascades through its items down to their service
			// rows.
			this.Relations.Add(new DataRelation("FK_ReceivingItem_ReceivingService", this.tableReceivingItem.ReceivingItemIDColumn, this.tableReceivingService.ReceivingItemIDColumn));
			// Picture rows hang off ReceivingItem by ReceivingItemID, so they are deleted along
			// with their item, byte data included. A picture with a non-null ReceivingItemID needs
			// an existing item.
			this.Relations.Add(new DataRelation("FK_ReceivingPicture_ReceivingItem", this.tableReceivingItem.ReceivingItemIDColumn, this.tableReceivingPicture.ReceivingItemIDColumn));
		}
		/// <summary>
		/// Stops the cached fields from pointing at tables that are no longer in the data set. On
		/// any removal from Tables or Relations, InitVars re-reads base.Tables, so a removed
		/// table's field becomes null. Adds do not trigger this, so a newly added table's field
		/// stays unchanged until InitVars runs.
		/// </summary>
		private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
			if ((e.Action == CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
		/// <summary>
		/// Schema provider for the data set type. It returns a complex type made of one wildcard
		/// element in this data set's namespace, and makes sure the full data set schema is in xs.
		/// A throwaway instance is built only to read its namespace and schema.
		/// </summary>
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
			ReceivingOrderDataSet ds = new ReceivingOrderDataSet();
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			XmlSchemaAny any = new XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			return AddSchema(xs, type, ds.GetSchemaSerializable());
		}
		// The table schema that the generated GetTypedTableSchema of each table builds.
		private static XmlSchemaComplexType GetTableSchema(XmlSchemaSet xs, string tableTypeName) {
			// Builds the wrapper type for a single table. The sequence allows any number of
			// elements from the XML Schema namespace (the inline schema), followed by exactly one
			// element from the DiffGram namespace (the data), both processed laxly. Two fixed
			// attributes record the data set namespace and the table class name. The data set
			// schema is added to xs just as it is for the whole data set.
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			ReceivingOrderDataSet ds = new ReceivingOrderDataSet();
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// decimal.MaxValue is how XmlSchemaParticle expresses unbounded, so this wildcard may
			// occur any number of times, including zero.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MinOccurs 1, together with the default MaxOccurs of 1, means exactly one DiffGram
			// element must follow.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			// Each table class here calls this helper with its own class name; for example,
			// PointDataTable passes "PointDataTable". This fixed value is the only part that
			// differs between the tables.
			attribute2.FixedValue = tableTypeName;
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return AddSchema(xs, type, ds.GetSchemaSerializable());
		}
		// Adds the data set schema to xs unless an identical one is there already.
		private static XmlSchemaComplexType AddSchema(XmlSchemaSet xs, XmlSchemaComplexType type, XmlSchema dsSchema) {
			// Only schemas with the same target namespace are candidates; if xs has none, the
			// schema is simply added. Otherwise dsSchema is serialized once into s1 and each
			// candidate into s2. If the byte streams are identical, the schema is already present,
			// and type is returned without adding a duplicate.
			if (xs.Contains(dsSchema.TargetNamespace)) {
				MemoryStream s1 = new MemoryStream();
				MemoryStream s2 = new MemoryStream();
				try {
					XmlSchema schema = null;
					dsSchema.Write(s1);
					for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
						schema = ((XmlSchema)(schemas.Current));
						// SetLength(0) empties s2 so that each candidate is written from the
						// start, and the length check sees only that schema.
						s2.SetLength(0);
						schema.Write(s2);
						// Comparing lengths first is a cheap filter: schemas whose serialized
						// sizes differ skip the byte loop.
						if ((s1.Length == s2.Length)) {
							s1.Position = 0;
							s2.Position = 0;
							// Reads both streams in step until s1 is exhausted or a byte pair
							// differs. Example: two 500-byte schemas that first differ at byte 120
							// leave s1 far short of its length, so the next candidate is tried. If
							// all 500 bytes match, s1 ends at its length.
							for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
								;
							}
							if ((s1.Position == s1.Length)) {
								return type;
							}
						}
					}
				}
				finally {
					// Both streams are closed on every exit, including the early return for a
					// match.
					s1.Close();
					s2.Close();
				}
			}
			// Reached when the namespace is new to xs or no candidate matched byte for byte.
			xs.Add(dsSchema);
			return type;
		}
		// Body of the generated internal table constructor that wraps a table read from a stream.
		private static void InitFrom(DataTable t, DataTable table) {
			// Copies only table-level settings from table, which was read into a plain DataSet,
			// onto the new typed table t. Columns, constraints and rows come later from Merge.
			// CaseSensitive, Locale and Namespace are copied only when the source table overrode
			// its data set's value; otherwise t takes them from the data set it joins. Prefix and
			// MinimumCapacity are copied unconditionally.
			t.TableName = table.TableName;
			// table.DataSet is dereferenced here, so table must belong to a DataSet. MergeTyped
			// meets this by passing tables taken from ds.
			if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
				t.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by their string names. Example: a table with fr-FR in a data
			// set with en-US differs, so fr-FR is copied; if both are en-US, nothing is set.
			if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
				t.Locale = table.Locale;
			}
			if ((table.Namespace != table.DataSet.Namespace)) {
				t.Namespace = table.Namespace;
			}
			t.Prefix = table.Prefix;
			t.MinimumCapacity = table.MinimumCapacity;
		}
		[Serializable()]
		[System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
		public partial class ReceivingOrderDataTable : TypedTableBase<ReceivingOrderRow> {
			/// <summary>
			/// Column references for the typed ReceivingOrder table. Each stays null until
			/// InitClass or InitVars sets it, and the typed row properties read and write through
			/// them.
			/// </summary>
			private DataColumn columnCustomerNumber, columnCustomerName, columnBranchName, columnCreatedUserName, columnModifiedUserName,
				columnDeliverBranchName, columnReceivingOrderID, columnReceivingOrderNumber, columnReceivedDate, columnCustomerID,
				columnBranchID, columnDeliverBranchID, columnDueDate, columnSubTotal, columnRemark, columnPointID, columnIsRepair,
				columnCreatedUserID, columnCreatedDate, columnModifiedUserID, columnModifiedDate, columnQty, columnDeliverQty,
				columnMobile, columnDeliveryType, columnDeliveryTypeText, columnFastDeliveryAddress, columnDeliveryToDoorAddress,
				columnPaidAmount, columnUnPaidAmount, columnBalanceAmount, columnOriginalAmount, columnRepairReason,
				columnCardNumber, columnCustomerLevelName, columnPhone, columnAddress, columnIsReimburse, columnReimburseAmount,
				columnDiscount, columnReimburseType, columnReimburseReason, columnReimburseDate, columnSealNumber, columnReimburseUserID,
				columnReimburseUserName, columnRegisterBranchName;
			private ReceivingOrderRowChangeEventHandler bd, be, bf, bg;
			/// <summary>
			/// TableName is set before InitClass, so the name is in place while the columns are
			/// created.
			/// </summary>
			public ReceivingOrderDataTable() {
				this.TableName = "ReceivingOrder";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			/// <summary>
			/// Used by MergeTyped. It yields a typed table that has only the settings InitFrom
			/// copies and no columns until Merge adds them.
			/// </summary>
			internal ReceivingOrderDataTable(DataTable table) {
				InitFrom(this, table);
			}
			/// <summary>
			/// The base restores the table's contents; InitVars then binds the column fields by
			/// name.
			/// </summary>
			protected ReceivingOrderDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
				this.InitVars();
			}
			/// <summary>
			/// Each accessor returns a cached column, which is null if that column was missing when
			/// InitVars last ran.
			/// </summary>
			public DataColumn CustomerNumberColumn { get { return this.columnCustomerNumber; } }
			public DataColumn CustomerNameColumn { get { return this.columnCustomerName; } }
			public DataColumn BranchNameColumn { get { return this.columnBranchName; } }
			public DataColumn CreatedUserNameColumn { get { return this.columnCreatedUserName; } }
			public DataColumn ModifiedUserNameColumn { get { return this.columnModifiedUserName; } }
			public DataColumn DeliverBranchNameColumn { get { return this.columnDeliverBranchName; } }
			public DataColumn ReceivingOrderIDColumn { get { return this.columnReceivingOrderID; } }
			public DataColumn ReceivingOrderNumberColumn { get { return this.columnReceivingOrderNumber; } }
			public DataColumn ReceivedDateColumn { get { return this.columnReceivedDate; } }
			public DataColumn CustomerIDColumn { get { return this.columnCustomerID; } }
		}
		public partial class ReceivingOrderRow : DataRow {
			/// <summary>
			/// Typed row for ReceivingOrder. The owning table is cached once when the row is built,
			/// so property accesses reach its column fields without recasting this.Table.
			/// </summary>
			private ReceivingOrderDataTable tableReceivingOrder;
			internal ReceivingOrderRow(DataRowBuilder rb) : base(rb) {
				this.tableReceivingOrder = ((ReceivingOrderDataTable)(this.Table));
			}
			/// <summary>
			/// Reading a DBNull value makes the string cast fail with InvalidCastException. That
			/// exception is rethrown as StrongTypingException naming the column and table. Call
			/// IsNull with the column first when the value may be missing. The setter stores the
			/// value as given.
			/// </summary>
			public string CustomerNumber {
				get { try { return ((string)(this[this.tableReceivingOrder.CustomerNumberColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CustomerNumber\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.CustomerNumberColumn] = value; }
			}
			public string CustomerName {
				get { try { return ((string)(this[this.tableReceivingOrder.CustomerNameColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CustomerName\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.CustomerNameColumn] = value; }
			}
			public string BranchName {
				get { try { return ((string)(this[this.tableReceivingOrder.BranchNameColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'BranchName\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.BranchNameColumn] = value; }
			}
			public string CreatedUserName {
				get { try { return ((string)(this[this.tableReceivingOrder.CreatedUserNameColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CreatedUserName\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.CreatedUserNameColumn] = value; }
			}
			public string ModifiedUserName {
				get { try { return ((string)(this[this.tableReceivingOrder.ModifiedUserNameColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ModifiedUserName\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.ModifiedUserNameColumn] = value; }
			}
			public string DeliverBranchName {
				get { try { return ((string)(this[this.tableReceivingOrder.DeliverBranchNameColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeliverBranchName\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.DeliverBranchNameColumn] = value; }
			}
			/// <summary>
			/// Unlike the other properties, this getter has no try/catch, so a DBNull value
			/// surfaces as a plain InvalidCastException rather than a StrongTypingException.
			/// </summary>
			public Guid ReceivingOrderID {
				get { return ((Guid)(this[this.tableReceivingOrder.ReceivingOrderIDColumn])); }
				set { this[this.tableReceivingOrder.ReceivingOrderIDColumn] = value; }
			}
			public string ReceivingOrderNumber {
				get { try { return ((string)(this[this.tableReceivingOrder.ReceivingOrderNumberColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ReceivingOrderNumber\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.ReceivingOrderNumberColumn] = value; }
			}
			/// <summary>
			/// Value-type properties unbox the stored object. DBNull cannot become a DateTime, so
			/// an unset date throws StrongTypingException rather than returning a default value.
			/// </summary>
			public DateTime ReceivedDate {
				get { try { return ((DateTime)(this[this.tableReceivingOrder.ReceivedDateColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ReceivedDate\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.ReceivedDateColumn] = value; }
			}
			public Guid CustomerID {
				get { try { return ((Guid)(this[this.tableReceivingOrder.CustomerIDColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CustomerID\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.CustomerIDColumn] = value; }
			}
			public Guid BranchID {
				get { try { return ((Guid)(this[this.tableReceivingOrder.BranchIDColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'BranchID\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.BranchIDColumn] = value; }
			}
			public Guid DeliverBranchID {
				get { try { return ((Guid)(this[this.tableReceivingOrder.DeliverBranchIDColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeliverBranchID\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.DeliverBranchIDColumn] = value; }
			}
			public DateTime DueDate {
				get { try { return ((DateTime)(this[this.tableReceivingOrder.DueDateColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DueDate\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.DueDateColumn] = value; }
			}
			/// <summary>
			/// Money and quantity columns are decimal. Reading one that is DBNull throws rather
			/// than returning 0, so code summing these values over rows must test for null first.
			/// </summary>
			public decimal SubTotal {
				get { try { return ((decimal)(this[this.tableReceivingOrder.SubTotalColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'SubTotal\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.SubTotalColumn] = value; }
			}
			public string Remark {
				get { try { return ((string)(this[this.tableReceivingOrder.RemarkColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Remark\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.RemarkColumn] = value; }
			}
			public Guid PointID {
				get { try { return ((Guid)(this[this.tableReceivingOrder.PointIDColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'PointID\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.PointIDColumn] = value; }
			}
			/// <summary>
			/// A DBNull flag does not read as false; it throws StrongTypingException like the other
			/// columns.
			/// </summary>
			public bool IsRepair {
				get { try { return ((bool)(this[this.tableReceivingOrder.IsRepairColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'IsRepair\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.IsRepairColumn] = value; }
			}
			public Guid CreatedUserID {
				get { try { return ((Guid)(this[this.tableReceivingOrder.CreatedUserIDColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CreatedUserID\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.CreatedUserIDColumn] = value; }
			}
			public DateTime CreatedDate {
				get { try { return ((DateTime)(this[this.tableReceivingOrder.CreatedDateColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CreatedDate\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.CreatedDateColumn] = value; }
			}
			public Guid ModifiedUserID {
				get { try { return ((Guid)(this[this.tableReceivingOrder.ModifiedUserIDColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ModifiedUserID\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.ModifiedUserIDColumn] = value; }
			}
			public DateTime ModifiedDate {
				get { try { return ((DateTime)(this[this.tableReceivingOrder.ModifiedDateColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ModifiedDate\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.ModifiedDateColumn] = value; }
			}
			public decimal Qty {
				get { try { return ((decimal)(this[this.tableReceivingOrder.QtyColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Qty\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.QtyColumn] = value; }
			}
			public decimal DeliverQty {
				get { try { return ((decimal)(this[this.tableReceivingOrder.DeliverQtyColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeliverQty\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.DeliverQtyColumn] = value; }
			}
			public string Mobile {
				get { try { return ((string)(this[this.tableReceivingOrder.MobileColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Mobile\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.MobileColumn] = value; }
			}
			public string DeliveryType {
				get { try { return ((string)(this[this.tableReceivingOrder.DeliveryTypeColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeliveryType\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.DeliveryTypeColumn] = value; }
			}
			public string DeliveryTypeText {
				get { try { return ((string)(this[this.tableReceivingOrder.DeliveryTypeTextColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeliveryTypeText\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.DeliveryTypeTextColumn] = value; }
			}
			public string FastDeliveryAddress {
				get { try { return ((string)(this[this.tableReceivingOrder.FastDeliveryAddressColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'FastDeliveryAddress\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.FastDeliveryAddressColumn] = value; }
			}
			public string DeliveryToDoorAddress {
				get { try { return ((string)(this[this.tableReceivingOrder.DeliveryToDoorAddressColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeliveryToDoorAddress\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.DeliveryToDoorAddressColumn] = value; }
			}
			/// <summary>
			/// These amount setters store each value as given. None of them recomputes PaidAmount,
			/// UnPaidAmount, BalanceAmount or OriginalAmount from the others.
			/// </summary>
			public decimal PaidAmount {
				get { try { return ((decimal)(this[this.tableReceivingOrder.PaidAmountColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'PaidAmount\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.PaidAmountColumn] = value; }
			}
			public decimal UnPaidAmount {
				get { try { return ((decimal)(this[this.tableReceivingOrder.UnPaidAmountColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'UnPaidAmount\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.UnPaidAmountColumn] = value; }
			}
			public decimal BalanceAmount {
				get { try { return ((decimal)(this[this.tableReceivingOrder.BalanceAmountColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'BalanceAmount\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.BalanceAmountColumn] = value; }
			}
			public decimal OriginalAmount {
				get { try { return ((decimal)(this[this.tableReceivingOrder.OriginalAmountColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'OriginalAmount\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.OriginalAmountColumn] = value; }
			}
			public string RepairReason {
				get { try { return ((string)(this[this.tableReceivingOrder.RepairReasonColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'RepairReason\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.RepairReasonColumn] = value; }
			}
			public string CardNumber {
				get { try { return ((string)(this[this.tableReceivingOrder.CardNumberColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CardNumber\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.CardNumberColumn] = value; }
			}
			public string CustomerLevelName {
				get { try { return ((string)(this[this.tableReceivingOrder.CustomerLevelNameColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CustomerLevelName\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.CustomerLevelNameColumn] = value; }
			}
			public string Phone {
				get { try { return ((string)(this[this.tableReceivingOrder.PhoneColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Phone\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.PhoneColumn] = value; }
			}
			public string Address {
				get { try { return ((string)(this[this.tableReceivingOrder.AddressColumn])); } catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Address\' in table \'ReceivingOrder\' is DBNull.", e); } }
				set { this[this.tableReceivingOrder.AddressColumn] = value; }
			}
		}
		public partial class ReceivingItemStatusDataTable {
			/// <summary>
			/// Used by MergeTyped to create an empty status table. It takes its settings from
			/// InitFrom, and Merge adds its columns afterwards.
			/// </summary>
			internal ReceivingItemStatusDataTable(DataTable table) {
				InitFrom(this, table);
			}
			/// <summary>
			/// The base restores the contents, and InitVars binds the column fields to the restored
			/// columns by name.
			/// </summary>
			protected ReceivingItemStatusDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
				this.InitVars();
			}
			/// <summary>
			/// These return the fields that InitClass or InitVars set; each is null if its column
			/// was absent at binding time.
			/// </summary>
			public DataColumn ReceivingItemIDColumn { get { return this.columnReceivingItemID; } }
			public DataColumn StatusColumn { get { return this.columnStatus; } }
			public DataColumn Status_BranchSentOut_FromUserIDColumn { get { return this.columnStatus_BranchSentOut_FromUserID; } }
			public DataColumn Status_BranchSentOut_ToUserIDColumn { get { return this.columnStatus_BranchSentOut_ToUserID; } }
			public DataColumn Status_BranchSentOut_DateColumn { get { return this.columnStatus_BranchSentOut_Date; } }
			public DataColumn Status_FactoryReceived_FromUserIDColumn { get { return this.columnStatus_FactoryReceived_FromUserID; } }
			public DataColumn Status_FactoryReceived_ToUserIDColumn { get { return this.columnStatus_FactoryReceived_ToUserID; } }
			public DataColumn Status_FactoryReceived_DateColumn { get { return this.columnStatus_FactoryReceived_Date; } }
			public DataColumn Status_FactorySentOut_FromUserIDColumn { get { return this.columnStatus_FactorySentOut_FromUserID; } }
			public DataColumn Status_FactorySentOut_ToUserIDColumn { get { return this.columnStatus_FactorySentOut_ToUserID; } }
			public DataColumn Status_FactorySentOut_DateColumn { get { return this.columnStatus_FactorySentOut_Date; } }
			public DataColumn Status_BranchReceived_FromUserIDColumn { get { return this.columnStatus_BranchReceived_FromUserID; } }
			public DataColumn Status_BranchReceived_ToUserIDColumn { get { return this.columnStatus_BranchReceived_ToUserID; } }
			public DataColumn Status_BranchReceived_DateColumn { get { return this.columnStatus_BranchReceived_Date; } }
			public DataColumn Status_Signed_CustomerIDColumn { get { return this.columnStatus_Signed_CustomerID; } }
			public DataColumn Status_Signed_DateColumn { get { return this.columnStatus_Signed_Date; } }
			/// <summary>
			/// After the base clone, InitVars binds the clone's column fields by name to the
			/// clone's own columns.
			/// </summary>
			public override DataTable Clone() {
				ReceivingItemStatusDataTable cln = ((ReceivingItemStatusDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			/// <summary>
			/// Binds each column field by name; a column not present in the table leaves its field
			/// null.
			/// </summary>
			internal void InitVars() {
				this.columnReceivingItemID = base.Columns["ReceivingItemID"];
				this.columnStatus = base.Columns["Status"];
				this.columnStatus_BranchSentOut_FromUserID = base.Columns["Status_BranchSentOut_FromUserID"];
				this.columnStatus_BranchSentOut_ToUserID = base.Columns["Status_BranchSentOut_ToUserID"];
				this.columnStatus_BranchSentOut_Date = base.Columns["Status_BranchSentOut_Date"];
				this.columnStatus_FactoryReceived_FromUserID = base.Columns["Status_FactoryReceived_FromUserID"];
				this.columnStatus_FactoryReceived_ToUserID = base.Columns["Status_FactoryReceived_ToUserID"];
				this.columnStatus_FactoryReceived_Date = base.Columns["Status_FactoryReceived_Date"];
				this.columnStatus_FactorySentOut_FromUserID = base.Columns["Status_FactorySentOut_FromUserID"];
				this.columnStatus_FactorySentOut_ToUserID = base.Columns["Status_FactorySentOut_ToUserID"];
				this.columnStatus_FactorySentOut_Date = base.Columns["Status_FactorySentOut_Date"];
				this.columnStatus_BranchReceived_FromUserID = base.Columns["Status_BranchReceived_FromUserID"];
				this.columnStatus_BranchReceived_ToUserID = base.Columns["Status_BranchReceived_ToUserID"];
				this.columnStatus_BranchReceived_Date = base.Columns["Status_BranchReceived_Date"];
				this.columnStatus_Signed_CustomerID = base.Columns["Status_Signed_CustomerID"];
				this.columnStatus_Signed_Date = base.Columns["Status_Signed_Date"];
			}
			/// <summary>
			/// Defines sixteen columns: the item key and a status string, then a from-user, to-user
			/// and date for each of four name groups, then the signing customer and date. The user
			/// and customer ID columns are strings here, while ReceivingItemID is a Guid.
			/// </summary>
			private void InitClass() {
				this.columnReceivingItemID = new DataColumn("ReceivingItemID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnReceivingItemID);
				this.columnStatus = new DataColumn("Status", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus);
				this.columnStatus_BranchSentOut_FromUserID = new DataColumn("Status_BranchSentOut_FromUserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_BranchSentOut_FromUserID);
				this.columnStatus_BranchSentOut_ToUserID = new DataColumn("Status_BranchSentOut_ToUserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_BranchSentOut_ToUserID);
				this.columnStatus_BranchSentOut_Date = new DataColumn("Status_BranchSentOut_Date", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_BranchSentOut_Date);
				this.columnStatus_FactoryReceived_FromUserID = new DataColumn("Status_FactoryReceived_FromUserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_FactoryReceived_FromUserID);
				this.columnStatus_FactoryReceived_ToUserID = new DataColumn("Status_FactoryReceived_ToUserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_FactoryReceived_ToUserID);
				this.columnStatus_FactoryReceived_Date = new DataColumn("Status_FactoryReceived_Date", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_FactoryReceived_Date);
				this.columnStatus_FactorySentOut_FromUserID = new DataColumn("Status_FactorySentOut_FromUserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_FactorySentOut_FromUserID);
				this.columnStatus_FactorySentOut_ToUserID = new DataColumn("Status_FactorySentOut_ToUserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_FactorySentOut_ToUserID);
				this.columnStatus_FactorySentOut_Date = new DataColumn("Status_FactorySentOut_Date", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_FactorySentOut_Date);
				this.columnStatus_BranchReceived_FromUserID = new DataColumn("Status_BranchReceived_FromUserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_BranchReceived_FromUserID);
				this.columnStatus_BranchReceived_ToUserID = new DataColumn("Status_BranchReceived_ToUserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_BranchReceived_ToUserID);
				this.columnStatus_BranchReceived_Date = new DataColumn("Status_BranchReceived_Date", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_BranchReceived_Date);
				this.columnStatus_Signed_CustomerID = new DataColumn("Status_Signed_CustomerID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_Signed_CustomerID);
				this.columnStatus_Signed_Date = new DataColumn("Status_Signed_Date", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnStatus_Signed_Date);
				// ReceivingItemID is the only required column, and no unique constraint is added,
				// so several status rows may share one ReceivingItemID. Adding a row without it
				// throws NoNullAllowedException. This table takes part in none of the data set's
				// relations.
				this.columnReceivingItemID.AllowDBNull = false;
			}
			/// <summary>
			/// Returns a detached row with this table's schema; the row joins the table only when
			/// it is passed to Rows.Add.
			/// </summary>
			public ReceivingItemStatusRow NewReceivingItemStatusRow() {
				return ((ReceivingItemStatusRow)(this.NewRow()));
			}
			/// <summary>
			/// Called when the table builds a row, so rows created here are ReceivingItemStatusRow
			/// instances. This is what lets the event overrides cast e.Row.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ReceivingItemStatusRow(builder);
			}
			/// <summary>
			/// Tells the base typed table which row class this table holds.
			/// </summary>
			protected override Type GetRowType() {
				return typeof(ReceivingItemStatusRow);
			}
			/// <summary>
			/// The base handler runs first, so the standard RowChanged event fires before the typed
			/// one. The typed event gets the same row and action, with the row cast to its typed
			/// class.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.ReceivingItemStatusRowChanged != null)) {
					this.ReceivingItemStatusRowChanged(this, new ReceivingItemStatusRowChangeEvent(((ReceivingItemStatusRow)(e.Row)), e.Action));
				}
			}
			/// <summary>
			/// RowChanging is raised before a change is applied. An exception thrown by a typed
			/// handler propagates out of the call that made the change.
			/// </summary>
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.ReceivingItemStatusRowChanging != null)) {
					this.ReceivingItemStatusRowChanging(this, new ReceivingItemStatusRowChangeEvent(((ReceivingItemStatusRow)(e.Row)), e.Action));
				}
			}
			/// <summary>
			/// RowDeleted fires after the row is marked deleted. Reading the row's current values
			/// there throws DeletedRowInaccessibleException, so handlers must ask for the Original
			/// version.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.ReceivingItemStatusRowDeleted != null)) {
					this.ReceivingItemStatusRowDeleted(this, new ReceivingItemStatusRowChangeEvent(((ReceivingItemStatusRow)(e.Row)), e.Action));
				}
			}
			/// <summary>
			/// RowDeleting fires before the row is marked deleted, while its current values can
			/// still be read.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.ReceivingItemStatusRowDeleting != null)) {
					this.ReceivingItemStatusRowDeleting(this, new ReceivingItemStatusRowChangeEvent(((ReceivingItemStatusRow)(e.Row)), e.Action));
				}
			}
			/// <summary>
			/// Table-level schema hook; it passes this class's name to GetTableSchema.
			/// </summary>
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				return GetTableSchema(xs, "ReceivingItemStatusDataTable");
			}
		}
		public partial class ReceivingPictureDataTable {
			/// <summary>
			/// Accessors for the picture columns, including the two byte-array columns that hold a
			/// thumbnail and the full picture.
			/// </summary>
			public DataColumn RemarkColumn { get { return this.columnRemark; } }
			public DataColumn UploadedDateColumn { get { return this.columnUploadedDate; } }
			public DataColumn IsModifiedColumn { get { return this.columnIsModified; } }
			public DataColumn ThumbDataColumn { get { return this.columnThumbData; } }
			public DataColumn PicDataColumn { get { return this.columnPicData; } }
			public DataColumn IsPrimaryColumn { get { return this.columnIsPrimary; } }
			/// <summary>
			/// The row should come from NewReceivingPictureRow on this table. Adding it checks the
			/// primary key and, inside the data set, the link to ReceivingItem. If a check fails,
			/// Rows.Add throws and the row is not added.
			/// </summary>
			public void AddReceivingPictureRow(ReceivingPictureRow row) {
				this.Rows.Add(row);
			}
			public override DataTable Clone() {
				ReceivingPictureDataTable cln = ((ReceivingPictureDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			/// <summary>
			/// Rebinds all nine column fields by name.
			/// </summary>
			internal void InitVars() {
				this.columnReceivingPictureID = base.Columns["ReceivingPictureID"];
				this.columnReceivingItemID = base.Columns["ReceivingItemID"];
				this.columnPicName = base.Columns["PicName"];
				this.columnRemark = base.Columns["Remark"];
				this.columnUploadedDate = base.Columns["UploadedDate"];
				this.columnIsModified = base.Columns["IsModified"];
				this.columnThumbData = base.Columns["ThumbData"];
				this.columnPicData = base.Columns["PicData"];
				this.columnIsPrimary = base.Columns["IsPrimary"];
			}
			/// <summary>
			/// Creates the nine columns. ThumbData and PicData hold raw bytes. IsModified and
			/// IsPrimary are bool columns with no default, so they read as DBNull until they are
			/// set.
			/// </summary>
			private void InitClass() {
				this.columnReceivingPictureID = new DataColumn("ReceivingPictureID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnReceivingPictureID);
				this.columnReceivingItemID = new DataColumn("ReceivingItemID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnReceivingItemID);
				this.columnPicName = new DataColumn("PicName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPicName);
				this.columnRemark = new DataColumn("Remark", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRemark);
				this.columnUploadedDate = new DataColumn("UploadedDate", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnUploadedDate);
				this.columnIsModified = new DataColumn("IsModified", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsModified);
				this.columnThumbData = new DataColumn("ThumbData", typeof(byte[]), null, MappingType.Element);
				base.Columns.Add(this.columnThumbData);
				this.columnPicData = new DataColumn("PicData", typeof(byte[]), null, MappingType.Element);
				base.Columns.Add(this.columnPicData);
				this.columnIsPrimary = new DataColumn("IsPrimary", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsPrimary);
				// The final true makes this unique constraint the primary key. Rows.Find with a
				// Guid therefore locates a picture, and a second row with the same
				// ReceivingPictureID is rejected.
				this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnReceivingPictureID }, true));
				// The key is required as well as unique, so a new picture row needs its ID set
				// before Rows.Add.
				this.columnReceivingPictureID.AllowDBNull = false;
			}
			/// <summary>
			/// Returns a detached typed row that the caller fills in and then passes to
			/// AddReceivingPictureRow.
			/// </summary>
			public ReceivingPictureRow NewReceivingPictureRow() {
				return ((ReceivingPictureRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ReceivingPictureRow(builder);
			}
			protected override Type GetRowType() {
				return typeof(ReceivingPictureRow);
			}
			/// <summary>
			/// The same event pattern as the status table: the base event fires first, then the
			/// typed event with the row cast to ReceivingPictureRow.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.ReceivingPictureRowChanged != null)) {
					this.ReceivingPictureRowChanged(this, new ReceivingPictureRowChangeEvent(((ReceivingPictureRow)(e.Row)), e.Action));
				}
			}
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.ReceivingPictureRowChanging != null)) {
					this.ReceivingPictureRowChanging(this, new ReceivingPictureRowChangeEvent(((ReceivingPictureRow)(e.Row)), e.Action));
				}
			}
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.ReceivingPictureRowDeleted != null)) {
					this.ReceivingPictureRowDeleted(this, new ReceivingPictureRowChangeEvent(((ReceivingPictureRow)(e.Row)), e.Action));
				}
			}
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.ReceivingPictureRowDeleting != null)) {
					this.ReceivingPictureRowDeleting(this, new ReceivingPictureRowChangeEvent(((ReceivingPictureRow)(e.Row)), e.Action));
				}
			}
			/// <summary>
			/// Table-level schema hook that passes this class's name to the shared helper.
			/// </summary>
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				return GetTableSchema(xs, "ReceivingPictureDataTable");
			}
		}
		/// <summary>
		/// Typed table for Point rows. Through OrderID it is the child side of the
		/// FK_Point_ReceivingOrder relation.
		/// </summary>
		[Serializable()]
		[System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
		public class PointDataTable : TypedTableBase<PointRow> {
			/// <summary>
			/// Fourteen column references, bound by InitClass for a new table and by InitVars
			/// otherwise.
			/// </summary>
			private DataColumn columnPointID, columnCustomerID, columnOrderID, columnOrderType, columnMoneyPer1Point, columnCreatedUserID,
				columnCreatedDate, columnModifiedUserID, columnModifiedDate, columnCustomerNumber, columnCustomerName,
				columnOrderTypeText, columnCreatedUserName, columnModifiedUserName;
			/// <summary>
			/// Sets the table name first, then creates the columns and the key inside the init
			/// bracket.
			/// </summary>
			public PointDataTable() {
				this.TableName = "Point";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			/// <summary>
			/// Empty wrapper for MergeTyped; its columns arrive later through Merge.
			/// </summary>
			internal PointDataTable(DataTable table) {
				InitFrom(this, table);
			}
			/// <summary>
			/// The base restores the contents, and InitVars binds the column fields.
			/// </summary>
			protected PointDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
				this.InitVars();
			}
			public DataColumn PointIDColumn { get { return this.columnPointID; } }
			public DataColumn CustomerIDColumn { get { return this.columnCustomerID; } }
			public DataColumn OrderIDColumn { get { return this.columnOrderID; } }
			public DataColumn OrderTypeColumn { get { return this.columnOrderType; } }
			public DataColumn MoneyPer1PointColumn { get { return this.columnMoneyPer1Point; } }
			public DataColumn CreatedUserIDColumn { get { return this.columnCreatedUserID; } }
			public DataColumn CreatedDateColumn { get { return this.columnCreatedDate; } }
			public DataColumn ModifiedUserIDColumn { get { return this.columnModifiedUserID; } }
			public DataColumn ModifiedDateColumn { get { return this.columnModifiedDate; } }
			public DataColumn CustomerNumberColumn { get { return this.columnCustomerNumber; } }
			public DataColumn CustomerNameColumn { get { return this.columnCustomerName; } }
			public DataColumn OrderTypeTextColumn { get { return this.columnOrderTypeText; } }
			public DataColumn CreatedUserNameColumn { get { return this.columnCreatedUserName; } }
			public DataColumn ModifiedUserNameColumn { get { return this.columnModifiedUserName; } }
			/// <summary>
			/// Positional access into Rows, cast to PointRow. Example: with 3 rows, this[2] is the
			/// last row, and this[3] throws IndexOutOfRangeException.
			/// </summary>
			public PointRow this[int index] { get { return ((PointRow)(this.Rows[index])); } }
			/// <summary>
			/// Adding checks the PointID primary key and, when OrderID is not null, that a
			/// ReceivingOrder row with that ID exists.
			/// </summary>
			public void AddPointRow(PointRow row) {
				this.Rows.Add(row);
			}
			public override DataTable Clone() {
				PointDataTable cln = ((PointDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			/// <summary>
			/// Rebinds all fourteen column fields by name; missing columns leave null fields.
			/// </summary>
			internal void InitVars() {
				this.columnPointID = base.Columns["PointID"];
				this.columnCustomerID = base.Columns["CustomerID"];
				this.columnOrderID = base.Columns["OrderID"];
				this.columnOrderType = base.Columns["OrderType"];
				this.columnMoneyPer1Point = base.Columns["MoneyPer1Point"];
				this.columnCreatedUserID = base.Columns["CreatedUserID"];
				this.columnCreatedDate = base.Columns["CreatedDate"];
				this.columnModifiedUserID = base.Columns["ModifiedUserID"];
				this.columnModifiedDate = base.Columns["ModifiedDate"];
				this.columnCustomerNumber = base.Columns["CustomerNumber"];
				this.columnCustomerName = base.Columns["CustomerName"];
				this.columnOrderTypeText = base.Columns["OrderTypeText"];
				this.columnCreatedUserName = base.Columns["CreatedUserName"];
				this.columnModifiedUserName = base.Columns["ModifiedUserName"];
			}
			/// <summary>
			/// Only PointID is constrained here. OrderID, the relation column, may be null, and the
			/// foreign key is not checked in that case. MoneyPer1Point is stored as an int, unlike
			/// the decimal amount columns elsewhere.
			/// </summary>
			private void InitClass() {
				this.columnPointID = new DataColumn("PointID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPointID);
				this.columnCustomerID = new DataColumn("CustomerID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnCustomerID);
				this.columnOrderID = new DataColumn("OrderID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnOrderID);
				this.columnOrderType = new DataColumn("OrderType", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOrderType);
				this.columnMoneyPer1Point = new DataColumn("MoneyPer1Point", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnMoneyPer1Point);
				this.columnCreatedUserID = new DataColumn("CreatedUserID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnCreatedUserID);
				this.columnCreatedDate = new DataColumn("CreatedDate", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnCreatedDate);
				this.columnModifiedUserID = new DataColumn("ModifiedUserID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnModifiedUserID);
				this.columnModifiedDate = new DataColumn("ModifiedDate", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnModifiedDate);
				this.columnCustomerNumber = new DataColumn("CustomerNumber", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCustomerNumber);
				this.columnCustomerName = new DataColumn("CustomerName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCustomerName);
				this.columnOrderTypeText = new DataColumn("OrderTypeText", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOrderTypeText);
				this.columnCreatedUserName = new DataColumn("CreatedUserName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCreatedUserName);
				this.columnModifiedUserName = new DataColumn("ModifiedUserName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnModifiedUserName);
				// A primary key on PointID, so each Point row needs a distinct, non-null ID, and
				// Rows.Find works by that Guid.
				this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPointID }, true));
				this.columnPointID.AllowDBNull = false;
			}
			public PointRow NewPointRow() {
				return ((PointRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PointRow(builder);
			}
			protected override Type GetRowType() {
				return typeof(PointRow);
			}
			/// <summary>
			/// Table-level schema hook, passing "PointDataTable" to the shared helper.
			/// </summary>
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				return GetTableSchema(xs, "PointDataTable");
			}
		}
		/// <summary>
		/// Typed table for service rows. Through ReceivingItemID it is the child of ReceivingItem.
		/// </summary>
		[Serializable()]
		[System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
		public class ReceivingServiceDataTable : TypedTableBase<ReceivingServiceRow> {
			/// <summary>
			/// Fifteen column references for the service table, bound by InitClass or InitVars.
			/// </summary>
			private DataColumn columnReceivingServiceID, columnReceivingItemID, columnServiceTypeID, columnDiscount, columnOriginalPrice,
				columnUnitPrice, columnEmployeeID, columnDeduct, columnDeductAmount, columnDividingDate, columnServiceTypeName,
				columnEmployeeName, columnBarCode, columnBrandName, columnGoodsName;
			public ReceivingServiceDataTable() {
				this.TableName = "ReceivingService";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ReceivingServiceDataTable(DataTable table) {
				InitFrom(this, table);
			}
			protected ReceivingServiceDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
				this.InitVars();
			}
			public DataColumn ReceivingServiceIDColumn { get { return this.columnReceivingServiceID; } }
			public DataColumn ReceivingItemIDColumn { get { return this.columnReceivingItemID; } }
			public DataColumn ServiceTypeIDColumn { get { return this.columnServiceTypeID; } }
			public DataColumn DiscountColumn { get { return this.columnDiscount; } }
			public DataColumn OriginalPriceColumn { get { return this.columnOriginalPrice; } }
			public DataColumn UnitPriceColumn { get { return this.columnUnitPrice; } }
			public DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
			public DataColumn DeductColumn { get { return this.columnDeduct; } }
			public DataColumn DeductAmountColumn { get { return this.columnDeductAmount; } }
			public DataColumn DividingDateColumn { get { return this.columnDividingDate; } }
			public DataColumn ServiceTypeNameColumn { get { return this.columnServiceTypeName; } }
			public DataColumn EmployeeNameColumn { get { return this.columnEmployeeName; } }
			public DataColumn BarCodeColumn { get { return this.columnBarCode; } }
			public DataColumn BrandNameColumn { get { return this.columnBrandName; } }
			public DataColumn GoodsNameColumn { get { return this.columnGoodsName; } }
			/// <summary>
			/// Adding checks the ReceivingServiceID key and, when ReceivingItemID is not null, that
			/// a matching ReceivingItem row exists.
			/// </summary>
			public void AddReceivingServiceRow(ReceivingServiceRow row) {
				this.Rows.Add(row);
			}
			public override DataTable Clone() {
				ReceivingServiceDataTable cln = ((ReceivingServiceDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			/// <summary>
			/// Rebinds all fifteen column fields by name.
			/// </summary>
			internal void InitVars() {
				this.columnReceivingServiceID = base.Columns["ReceivingServiceID"];
				this.columnReceivingItemID = base.Columns["ReceivingItemID"];
				this.columnServiceTypeID = base.Columns["ServiceTypeID"];
				this.columnDiscount = base.Columns["Discount"];
				this.columnOriginalPrice = base.Columns["OriginalPrice"];
				this.columnUnitPrice = base.Columns["UnitPrice"];
				this.columnEmployeeID = base.Columns["EmployeeID"];
				this.columnDeduct = base.Columns["Deduct"];
				this.columnDeductAmount = base.Columns["DeductAmount"];
				this.columnDividingDate = base.Columns["DividingDate"];
				this.columnServiceTypeName = base.Columns["ServiceTypeName"];
				this.columnEmployeeName = base.Columns["EmployeeName"];
				this.columnBarCode = base.Columns["BarCode"];
				this.columnBrandName = base.Columns["BrandName"];
				this.columnGoodsName = base.Columns["GoodsName"];
			}
			/// <summary>
			/// The price, discount and deduction columns are decimal and have no expression. Values
			/// such as UnitPrice are therefore stored as given and never derived from OriginalPrice
			/// and Discount.
			/// </summary>
			private void InitClass() {
				this.columnReceivingServiceID = new DataColumn("ReceivingServiceID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnReceivingServiceID);
				this.columnReceivingItemID = new DataColumn("ReceivingItemID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnReceivingItemID);
				this.columnServiceTypeID = new DataColumn("ServiceTypeID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnServiceTypeID);
				this.columnDiscount = new DataColumn("Discount", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnDiscount);
				this.columnOriginalPrice = new DataColumn("OriginalPrice", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnOriginalPrice);
				this.columnUnitPrice = new DataColumn("UnitPrice", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnUnitPrice);
				this.columnEmployeeID = new DataColumn("EmployeeID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnEmployeeID);
				this.columnDeduct = new DataColumn("Deduct", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnDeduct);
				this.columnDeductAmount = new DataColumn("DeductAmount", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnDeductAmount);
				this.columnDividingDate = new DataColumn("DividingDate", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnDividingDate);
				this.columnServiceTypeName = new DataColumn("ServiceTypeName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnServiceTypeName);
				this.columnEmployeeName = new DataColumn("EmployeeName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEmployeeName);
				this.columnBarCode = new DataColumn("BarCode", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBarCode);
				this.columnBrandName = new DataColumn("BrandName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBrandName);
				this.columnGoodsName = new DataColumn("GoodsName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnGoodsName);
				// ReceivingServiceID becomes the primary key; a duplicate or null ID is rejected
				// on add.
				this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnReceivingServiceID }, true));
				this.columnReceivingServiceID.AllowDBNull = false;
			}
			public ReceivingServiceRow NewReceivingServiceRow() {
				return ((ReceivingServiceRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ReceivingServiceRow(builder);
			}
			protected override Type GetRowType() {
				return typeof(ReceivingServiceRow);
			}
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				return GetTableSchema(xs, "ReceivingServiceDataTable");
			}
		}
		/// <summary>
		/// A flat table with no key, no required column and no relation. Its ReceivingOrderID is
		/// not linked to ReceivingOrder, so its rows are neither checked against orders nor deleted
		/// with them, and duplicate rows are allowed.
		/// </summary>
		[Serializable()]
		[System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
		public class SalesRecordDetailDataTable : TypedTableBase<SalesRecordDetailRow> {
			/// <summary>
			/// Thirteen column references, each set by InitClass or InitVars.
			/// </summary>
			private DataColumn columnReceivingOrderID, columnReceivingOrderNumber, columnBranchID, columnBranchName, columnReceivedDate,
				columnSubTotal, columnUnPaidAmount, columnAmount_Cash, columnAmount_MemberCard, columnAmount_Coupon,
				columnAmount_Credit, columnPaidAmount, columnQty;
			public SalesRecordDetailDataTable() {
				this.TableName = "SalesRecordDetail";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			/// <summary>
			/// Empty wrapper for MergeTyped; its columns are added by Merge.
			/// </summary>
			internal SalesRecordDetailDataTable(DataTable table) {
				InitFrom(this, table);
			}
			protected SalesRecordDetailDataTable(SerializationInfo info, StreamingContext context) : base(info, context) {
				this.InitVars();
			}
			public DataColumn ReceivingOrderIDColumn { get { return this.columnReceivingOrderID; } }
			public DataColumn ReceivingOrderNumberColumn { get { return this.columnReceivingOrderNumber; } }
			public DataColumn BranchIDColumn { get { return this.columnBranchID; } }
			public DataColumn BranchNameColumn { get { return this.columnBranchName; } }
			public DataColumn ReceivedDateColumn { get { return this.columnReceivedDate; } }
			public DataColumn SubTotalColumn { get { return this.columnSubTotal; } }
			public DataColumn UnPaidAmountColumn { get { return this.columnUnPaidAmount; } }
			public DataColumn Amount_CashColumn { get { return this.columnAmount_Cash; } }
			public DataColumn Amount_MemberCardColumn { get { return this.columnAmount_MemberCard; } }
			public DataColumn Amount_CouponColumn { get { return this.columnAmount_Coupon; } }
			public DataColumn Amount_CreditColumn { get { return this.columnAmount_Credit; } }
			public DataColumn PaidAmountColumn { get { return this.columnPaidAmount; } }
			public DataColumn QtyColumn { get { return this.columnQty; } }
			public override DataTable Clone() {
				SalesRecordDetailDataTable cln = ((SalesRecordDetailDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			internal void InitVars() {
				this.columnReceivingOrderID = base.Columns["ReceivingOrderID"];
				this.columnReceivingOrderNumber = base.Columns["ReceivingOrderNumber"];
				this.columnBranchID = base.Columns["BranchID"];
				this.columnBranchName = base.Columns["BranchName"];
				this.columnReceivedDate = base.Columns["ReceivedDate"];
				this.columnSubTotal = base.Columns["SubTotal"];
				this.columnUnPaidAmount = base.Columns["UnPaidAmount"];
				this.columnAmount_Cash = base.Columns["Amount_Cash"];
				this.columnAmount_MemberCard = base.Columns["Amount_MemberCard"];
				this.columnAmount_Coupon = base.Columns["Amount_Coupon"];
				this.columnAmount_Credit = base.Columns["Amount_Credit"];
				this.columnPaidAmount = base.Columns["PaidAmount"];
				this.columnQty = base.Columns["Qty"];
			}
			/// <summary>
			/// The Amount_ columns and PaidAmount are separate decimal columns with no expression,
			/// so PaidAmount is not computed from the parts. Example: setting Amount_Cash to 30 and
			/// Amount_Coupon to 20 leaves PaidAmount DBNull unless it is set.
			/// </summary>
			private void InitClass() {
				this.columnReceivingOrderID = new DataColumn("ReceivingOrderID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnReceivingOrderID);
				this.columnReceivingOrderNumber = new DataColumn("ReceivingOrderNumber", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnReceivingOrderNumber);
				this.columnBranchID = new DataColumn("BranchID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnBranchID);
				this.columnBranchName = new DataColumn("BranchName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBranchName);
				this.columnReceivedDate = new DataColumn("ReceivedDate", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnReceivedDate);
				this.columnSubTotal = new DataColumn("SubTotal", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnSubTotal);
				this.columnUnPaidAmount = new DataColumn("UnPaidAmount", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnUnPaidAmount);
				this.columnAmount_Cash = new DataColumn("Amount_Cash", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnAmount_Cash);
				this.columnAmount_MemberCard = new DataColumn("Amount_MemberCard", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnAmount_MemberCard);
				this.columnAmount_Coupon = new DataColumn("Amount_Coupon", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnAmount_Coupon);
				this.columnAmount_Credit = new DataColumn("Amount_Credit", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnAmount_Credit);
				this.columnPaidAmount = new DataColumn("PaidAmount", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnPaidAmount);
				this.columnQty = new DataColumn("Qty", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnQty);
			}
			/// <summary>
			/// Rows created by NewRow, or while loading data, are built as SalesRecordDetailRow.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SalesRecordDetailRow(builder);
			}
			protected override Type GetRowType() {
				return typeof(SalesRecordDetailRow);
			}
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				return GetTableSchema(xs, "SalesRecordDetailDataTable");
			}
		}
	}
}
