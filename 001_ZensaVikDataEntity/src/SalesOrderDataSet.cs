/*
 * Holds sales orders, their line items and point records as three typed tables in one ADO.NET
 * DataSet, with typed rows, row events and event arguments nested in the set. InitClass methods
 * build the columns, a primary key per table, cascading foreign keys, and two relations from
 * SalesOrder.SalesOrderID to SalesItem.SalesOrderID and to Point.OrderID. The set and its tables
 * cache columns, tables and relations in fields, and InitVars re-reads these by name after
 * deserialization, cloning, XML reading or a removal. Row properties read through the cached
 * columns and wrap DBNull cast failures in StrongTypingException. Schema-provider methods add the
 * set's XSD to a caller's XmlSchemaSet.
 */
#pragma warning disable 1591

namespace ZensaVik.DataEntity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SalesOrderDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class SalesOrderDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached reference to the table named SalesOrder in base.Tables. InitClass assigns it when
        /// the set is built, and InitVars re-reads it by name. After deserializing or reading a
        /// schema that has no table of that name, the field stays null and the SalesOrder property
        /// returns null.
        /// </summary>
        private SalesOrderDataTable tableSalesOrder;

        /// <summary>
        /// Cached SalesItem table, which is the child side of FK_SalesOrder_SalesItem. InitClass
        /// and InitVars are the only places that assign it, so it must be refreshed through
        /// InitVars whenever base.Tables is rebuilt by other means.
        /// </summary>
        private SalesItemDataTable tableSalesItem;

        /// <summary>
        /// Cached Point table, whose OrderID column is the child key of FK_SalesOrder_Point. The
        /// Point property returns this field directly, so it is only as current as the last
        /// InitClass or InitVars call.
        /// </summary>
        private PointDataTable tablePoint;

        /// <summary>
        /// Cached relation from SalesOrder.SalesOrderID to SalesItem.SalesOrderID. InitVars looks
        /// it up in Relations by name, and that lookup gives null when no relation of that name
        /// exists, for example after the relation is removed and SchemaChanged re-runs InitVars.
        /// </summary>
        private global::System.Data.DataRelation relationFK_SalesOrder_SalesItem;

        /// <summary>
        /// Cached relation from SalesOrder.SalesOrderID to Point.OrderID, assigned in InitClass and
        /// refreshed by name in InitVars. The row classes do not read this field; they look the
        /// relation up by name on their own table at each call.
        /// </summary>
        private global::System.Data.DataRelation relationFK_SalesOrder_Point;

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode. It starts as IncludeSchema,
        /// and InitClass assigns the same value again. Clone copies it to the new set by hand,
        /// because it is a plain field and not part of the schema that base.Clone copies.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SalesOrderDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections. Because SchemaChanged re-runs
            // InitVars on any removal, removing a table or a relation leaves the cached fields
            // pointing at what is still in the set instead of at the removed object.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            // EndInit completes the work deferred by BeginInit. It has to follow InitClass so that
            // the tables and constraints it finalizes already exist.
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false as the third base argument tells DataSet not
        /// to construct the schema itself, because this constructor chooses between the binary path
        /// and the XML-schema path below and builds the schema for the chosen path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SalesOrderDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary-format payload: the base has already restored the tables. These are typed
            // tables whose own serialization constructors ran InitVars, so InitVars(false) only
            // re-binds the set-level table and relation fields and skips re-binding each table's
            // columns.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returning here skips the schema reading and the GetSerializationData call below,
                // which belong only to the XML-format payload.
                return;
            }
            // In the XML format the schema travels as a string under the key XmlSchema. It is read
            // before the mode check because both branches need it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema mode: the schema is first loaded into a plain scratch DataSet, and
            // each of the three known tables found there by name is wrapped in a new typed table.
            // A table absent from the schema is not created here, and its cached field later binds
            // to null.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // With XmlResolver set to null, the reader does not fetch external documents
                // referenced inside the schema text while parsing it.
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)) { XmlResolver = null });
                if ((ds.Tables["SalesOrder"] != null)) {
                    // The copy constructor takes over only the table name and a few table-level
                    // settings. The columns and constraints reach the typed table later, through
                    // Merge.
                    base.Tables.Add(new SalesOrderDataTable(ds.Tables["SalesOrder"]));
                }
                if ((ds.Tables["SalesItem"] != null)) {
                    base.Tables.Add(new SalesItemDataTable(ds.Tables["SalesItem"]));
                }
                if ((ds.Tables["Point"] != null)) {
                    base.Tables.Add(new PointDataTable(ds.Tables["Point"]));
                }
                // Set-level settings are copied from the scratch set before Merge. The merged
                // tables and relations therefore land in a set that already has the incoming name,
                // prefix, namespace, locale and case sensitivity.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints comes from the serialized schema. A payload with it switched
                // off yields a set that does not check the cascading foreign keys until someone
                // turns the setting back on.
                this.EnforceConstraints = ds.EnforceConstraints;
                // With preserveChanges false and MissingSchemaAction.Add, Merge creates whatever
                // columns, constraints and relations the empty typed tables lack and copies them
                // over from the scratch set.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars(true) is needed here, unlike on the binary path. The typed tables were
                // created empty by the copy constructor and only received their columns during
                // Merge, so each table must bind its column fields now.
                this.InitVars();
            }
            else {
                // ExcludeSchema mode: the schema string is read directly into this set instead of
                // going through a scratch set and Merge.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)) { XmlResolver = null });
            }
            // Restores the row data from the serialization payload. It must run after one of the
            // branches above has put the schema in place, because the rows need their tables and
            // columns to exist.
            this.GetSerializationData(info, context);
            // Attaching the handler here, as the public constructor also does, means that removals
            // made through Tables or Relations after deserialization re-run InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed access to the SalesOrder table. It returns the cached field without looking the
        /// table up, so it reflects the last InitClass or InitVars run. Browsable(false) hides it
        /// from property grids, and Content visibility makes designer serialization descend into
        /// the table's contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SalesOrderDataTable SalesOrder {
            get {
                return this.tableSalesOrder;
            }
        }
        
        /// <summary>
        /// Typed access to the SalesItem table, which is the child of SalesOrder through
        /// FK_SalesOrder_SalesItem. It is null when the set was deserialized from a schema that has
        /// no SalesItem table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SalesItemDataTable SalesItem {
            get {
                return this.tableSalesItem;
            }
        }
        
        /// <summary>
        /// Typed access to the Point table. A Point row is linked to a SalesOrder row through its
        /// OrderID column, not through the PointID column that SalesOrder also carries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PointDataTable Point {
            get {
                return this.tablePoint;
            }
        }
        
        /// <summary>
        /// Overrides the base property with a plain field, so the value set here is the one the
        /// base serialization code reads. IncludeSchema writes the schema along with the data, and
        /// that is the case the deserialization constructor's first branch handles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Re-declares Tables with Hidden designer visibility, so designer serialization does not
        /// write the collection out. The getter returns the same base collection, so code using
        /// either property sees the same tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides Relations from designer serialization in the same way, while returning the base
        /// collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Hook the base DataSet calls when it needs a derived set to set up its own schema. It
        /// repeats the public constructor's build inside BeginInit and EndInit but does not attach
        /// SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema, without the rows, into an instance of this class. InitVars
        /// then re-binds the clone's cached table, column and relation fields to the objects that
        /// clone holds. The serialization mode is copied separately because it lives in a field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SalesOrderDataSet cln = ((SalesOrderDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from persisting the Tables collection. Together with
        /// ShouldSerializeRelations, this leaves the schema to InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps the designer from persisting the Relations collection, since
        /// InitClass recreates both relations whenever the set is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the set from XML through the IXmlSerializable path that the XmlSchemaProvider
        /// attribute sets up. In IncludeSchema mode it clears the set, reads schema and data into a
        /// scratch set, wraps the known tables in typed tables and merges, the same steps as the
        /// deserialization constructor. Otherwise it reads straight into this set. Both branches
        /// end with InitVars, so the cached fields match the tables now present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the existing tables and relations so the incoming schema does not
                // collide with the ones InitClass built. The cached fields are not valid again
                // until InitVars runs at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the scratch set takes the inline schema and the data in one pass.
                // When Merge runs, the typed tables therefore get rows as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["SalesOrder"] != null)) {
                    base.Tables.Add(new SalesOrderDataTable(ds.Tables["SalesOrder"]));
                }
                if ((ds.Tables["SalesItem"] != null)) {
                    base.Tables.Add(new SalesItemDataTable(ds.Tables["SalesItem"]));
                }
                if ((ds.Tables["Point"] != null)) {
                    base.Tables.Add(new PointDataTable(ds.Tables["Point"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge copies the scratch set's columns, constraints, relations and rows into the
                // typed tables. Without MissingSchemaAction.Add, the empty typed tables would
                // receive no columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the data is read into the schema this set already
                // holds, and InitVars then re-binds the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the set's XSD as an XmlSchema object by writing it to a memory stream and
        /// parsing it back. The schema-provider methods call this on a fresh set to get the schema
        /// they register.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 into the stream and leave the
            // encoding attribute out of the XML declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required. After writing, the position sits at the end of the stream,
            // and XmlSchema.Read would find no content there.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand used after cloning, merging and schema changes. It re-binds the set's table
        /// and relation fields and also asks each typed table to re-bind its column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-binds the cached fields by name. A table lookup returns null when no table of that
        /// name exists, and that table's InitVars is then skipped. With initTable false only the
        /// set-level fields change, which suits the binary path, where the tables have already
        /// re-bound their columns. A table of that name that is not the typed class makes the cast
        /// throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableSalesOrder = ((SalesOrderDataTable)(base.Tables["SalesOrder"]));
            if ((initTable == true)) {
                if ((this.tableSalesOrder != null)) {
                    this.tableSalesOrder.InitVars();
                }
            }
            this.tableSalesItem = ((SalesItemDataTable)(base.Tables["SalesItem"]));
            if ((initTable == true)) {
                if ((this.tableSalesItem != null)) {
                    this.tableSalesItem.InitVars();
                }
            }
            this.tablePoint = ((PointDataTable)(base.Tables["Point"]));
            if ((initTable == true)) {
                if ((this.tablePoint != null)) {
                    this.tablePoint.InitVars();
                }
            }
            // Relation lookups by name give null when the relation is absent, so these fields can
            // be null even while both tables exist.
            this.relationFK_SalesOrder_SalesItem = this.Relations["FK_SalesOrder_SalesItem"];
            this.relationFK_SalesOrder_Point = this.Relations["FK_SalesOrder_Point"];
        }
        
        /// <summary>
        /// Builds the schema in a fixed order: set-level settings, then the three tables, then the
        /// two foreign keys, then the two relations. Each table builds its own columns and primary
        /// key in its constructor. The foreign keys need SalesOrder's SalesOrderID column and
        /// unique key to exist already, which is why the tables must come first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SalesOrderDataSet";
            this.Prefix = "";
            // The namespace set here is what the schema-provider methods copy into their xs:any
            // and into the fixed namespace attribute. It is also the target namespace that
            // GetSchemaSerializable writes.
            this.Namespace = "http://tempuri.org/SalesOrderDataSet.xsd";
            // With EnforceConstraints true, adding or changing a SalesItem or Point row whose key
            // has no matching SalesOrderID fails at once. It does not wait until constraints are
            // switched on later.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSalesOrder = new SalesOrderDataTable();
            base.Tables.Add(this.tableSalesOrder);
            this.tableSalesItem = new SalesItemDataTable();
            base.Tables.Add(this.tableSalesItem);
            this.tablePoint = new PointDataTable();
            base.Tables.Add(this.tablePoint);
            global::System.Data.ForeignKeyConstraint fkc;
            // Foreign key from SalesOrder.SalesOrderID to SalesItem.SalesOrderID, added to the
            // child table's Constraints. Adding it requires the parent column to be unique, and
            // the SalesOrder primary key guarantees that.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_SalesOrder_SalesItem", new global::System.Data.DataColumn[] {
                        this.tableSalesOrder.SalesOrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSalesItem.SalesOrderIDColumn});
            // The rules below are set on the constraint object after it has been added. The
            // collection holds that same object, so the settings still take effect.
            this.tableSalesItem.Constraints.Add(fkc);
            // AcceptRejectRule.None means AcceptChanges or RejectChanges on an order row does not
            // spread to its item rows. Cascade for delete means deleting an order deletes its
            // items; Cascade for update means changing its SalesOrderID rewrites theirs. Example:
            // order G has items i1 and i2; setting the order's SalesOrderID to H leaves i1 and i2
            // with SalesOrderID H.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Second foreign key, from SalesOrder.SalesOrderID to Point.OrderID, reusing the local
            // variable. SalesItem's Constraints already holds the first constraint, so overwriting
            // the variable does not affect it.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_SalesOrder_Point", new global::System.Data.DataColumn[] {
                        this.tableSalesOrder.SalesOrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePoint.OrderIDColumn});
            this.tablePoint.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // Same rules as the item key. Deleting an order removes its Point rows, and a changed
            // SalesOrderID is copied into their OrderID, while accept and reject stay per table.
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The relation is created with createConstraints false because the matching foreign
            // key already exists. It provides navigation such as GetChildRows and GetParentRow
            // under the name FK_SalesOrder_SalesItem, which is the name the row classes look up.
            this.relationFK_SalesOrder_SalesItem = new global::System.Data.DataRelation("FK_SalesOrder_SalesItem", new global::System.Data.DataColumn[] {
                        this.tableSalesOrder.SalesOrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSalesItem.SalesOrderIDColumn}, false);
            this.Relations.Add(this.relationFK_SalesOrder_SalesItem);
            // Navigation relation for Point rows, under the same name as its constraint. Rows find
            // it in ParentRelations and ChildRelations by that name, so the name given here must
            // match those lookups in GetPointRows and PointRow.SalesOrderRow.
            this.relationFK_SalesOrder_Point = new global::System.Data.DataRelation("FK_SalesOrder_Point", new global::System.Data.DataColumn[] {
                        this.tableSalesOrder.SalesOrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePoint.OrderIDColumn}, false);
            this.Relations.Add(this.relationFK_SalesOrder_Point);
        }
        
        /// <summary>
        /// Returning false tells the designer not to persist the SalesOrder property; its contents
        /// come from InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSalesOrder() {
            return false;
        }

        /// <summary>
        /// Same designer rule for the SalesItem property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSalesItem() {
            return false;
        }

        /// <summary>
        /// Same designer rule for the Point property. These private ShouldSerialize methods are
        /// found by the designer through their name pattern; nothing in this class calls them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePoint() {
            return false;
        }

        /// <summary>
        /// Handler shared by Tables and Relations. Only Remove actions re-run InitVars, and adds do
        /// not trigger it. Code that adds tables or relations must therefore call InitVars itself,
        /// as ReadXmlSerializable does. Example: removing FK_SalesOrder_Point from Relations makes
        /// relationFK_SalesOrder_Point null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSchemaProvider method named by the class attribute. It returns a complex type holding
        /// a single xs:any in the set's namespace, and it makes sure the set's full schema is
        /// present in xs. It builds a throwaway SalesOrderDataSet to obtain both the namespace and
        /// the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SalesOrderDataSet ds = new SalesOrderDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Nothing is compared unless xs already holds a schema for the same target namespace.
            // Otherwise the schema is added directly below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The new schema is written to s1 once. Each existing schema for the namespace
                    // is then written to s2 and compared against it.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2, so one stream can be reused for every candidate
                        // schema.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths are skipped without reading any bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Loop with an empty body: each test reads one byte from each stream
                            // and the loop continues while they are equal, stopping when s1
                            // reaches its end. Example: two 3-byte streams holding the same bytes
                            // are read three times, which leaves s1 at position 3, its length, so
                            // the schema counts as already present.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match. The type is then returned
                            // without adding a second copy of the schema to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on the early return as well as on the
                    // fall-through to xs.Add.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for the namespace or no candidate matched. The set's
            // schema is added and the same wrapper type is returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SalesOrderDataTable : global::System.Data.TypedTableBase<SalesOrderRow> {
            
            /// <summary>
            /// Primary-key column of SalesOrder: a Guid that may not be null and must be unique. It
            /// is also the parent column of both relations. The set's InitClass reads it through
            /// SalesOrderIDColumn, which works because this table's constructor ran InitClass
            /// first.
            /// </summary>
            private global::System.Data.DataColumn columnSalesOrderID;

            private global::System.Data.DataColumn columnSalesOrderNumber;

            /// <summary>
            /// DateTime column without a default value, so a row that never sets it holds DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnSalesDate;

            private global::System.Data.DataColumn columnCustomerID;

            private global::System.Data.DataColumn columnCustomerNumber;

            private global::System.Data.DataColumn columnCustomerName;

            private global::System.Data.DataColumn columnCardNumber;

            private global::System.Data.DataColumn columnMobile;

            private global::System.Data.DataColumn columnCustomerLevelName;

            private global::System.Data.DataColumn columnRegisterBranchName;

            private global::System.Data.DataColumn columnBranchID;

            private global::System.Data.DataColumn columnBranchName;

            private global::System.Data.DataColumn columnRemark;

            /// <summary>
            /// Decimal column without a default. Rows built through NewSalesOrderRow hold DBNull
            /// here until a value is assigned, and until then the SubTotal getter throws.
            /// </summary>
            private global::System.Data.DataColumn columnSubTotal;

            /// <summary>
            /// Guid column on the order itself. Neither relation in this set uses it; Point rows
            /// attach to orders through Point.OrderID.
            /// </summary>
            private global::System.Data.DataColumn columnPointID;

            private global::System.Data.DataColumn columnCreatedUserID;

            private global::System.Data.DataColumn columnCreatedUserName;

            private global::System.Data.DataColumn columnCreatedDate;

            private global::System.Data.DataColumn columnModifiedUserID;

            private global::System.Data.DataColumn columnModifiedUserName;

            private global::System.Data.DataColumn columnModifiedDate;

            /// <summary>
            /// Bool column that allows DBNull, so a row can hold true, false or DBNull. The
            /// IsReimburse getter throws on DBNull instead of returning false.
            /// </summary>
            private global::System.Data.DataColumn columnIsReimburse;

            private global::System.Data.DataColumn columnReimburseAmount;

            private global::System.Data.DataColumn columnReimburseReason;

            private global::System.Data.DataColumn columnReimburseType;

            private global::System.Data.DataColumn columnReimburseDate;

            private global::System.Data.DataColumn columnDiscount;

            private global::System.Data.DataColumn columnSealNumber;

            private global::System.Data.DataColumn columnBalanceAmount;

            private global::System.Data.DataColumn columnOriginalAmount;

            /// <summary>
            /// Int column. SalesItem has a column with the same name and type, but no constraint or
            /// relation ties the two together.
            /// </summary>
            private global::System.Data.DataColumn columnMaterialLocationID;

            private global::System.Data.DataColumn columnMaterialLocationName;

            /// <summary>
            /// PayAmount and UnPayAmount are separate stored decimals. No expression column in this
            /// table derives either one from the other or from SubTotal.
            /// </summary>
            private global::System.Data.DataColumn columnPayAmount;

            private global::System.Data.DataColumn columnUnPayAmount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesOrderDataTable() {
                this.TableName = "SalesOrder";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalesOrderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their ToString names. Example: a table whose
                // culture differs from its set's culture gets its own Locale, while a table whose
                // culture matches its set's gets no explicit Locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor. The base restores the columns and rows, and InitVars
            /// then binds the column fields by name. The set's binary path relies on this having
            /// happened.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SalesOrderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the cached key column. It is null until InitClass or InitVars has run, and
            /// the set's InitClass passes it to both foreign keys and both relations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesOrderIDColumn {
                get {
                    return this.columnSalesOrderID;
                }
            }
            
            /// <summary>
            /// String column capped at 50 characters by InitClass. SalesItem has a column of the
            /// same name, but nothing in this set keeps the two values in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesOrderNumberColumn {
                get {
                    return this.columnSalesOrderNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesDateColumn {
                get {
                    return this.columnSalesDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerNumberColumn {
                get {
                    return this.columnCustomerNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerNameColumn {
                get {
                    return this.columnCustomerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardNumberColumn {
                get {
                    return this.columnCardNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobileColumn {
                get {
                    return this.columnMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerLevelNameColumn {
                get {
                    return this.columnCustomerLevelName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegisterBranchNameColumn {
                get {
                    return this.columnRegisterBranchName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BranchIDColumn {
                get {
                    return this.columnBranchID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BranchNameColumn {
                get {
                    return this.columnBranchName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubTotalColumn {
                get {
                    return this.columnSubTotal;
                }
            }
            
            /// <summary>
            /// Plain Guid column with no relation attached; see the field comment for how Point
            /// rows are actually linked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PointIDColumn {
                get {
                    return this.columnPointID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedUserIDColumn {
                get {
                    return this.columnCreatedUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedUserNameColumn {
                get {
                    return this.columnCreatedUserName;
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
            public global::System.Data.DataColumn ModifiedUserNameColumn {
                get {
                    return this.columnModifiedUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedDateColumn {
                get {
                    return this.columnModifiedDate;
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
            public global::System.Data.DataColumn ReimburseReasonColumn {
                get {
                    return this.columnReimburseReason;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReimburseTypeColumn {
                get {
                    return this.columnReimburseType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReimburseDateColumn {
                get {
                    return this.columnReimburseDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.columnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SealNumberColumn {
                get {
                    return this.columnSealNumber;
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
            public global::System.Data.DataColumn MaterialLocationIDColumn {
                get {
                    return this.columnMaterialLocationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialLocationNameColumn {
                get {
                    return this.columnMaterialLocationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PayAmountColumn {
                get {
                    return this.columnPayAmount;
                }
            }
            
            /// <summary>
            /// Last of the 34 columns; AddSalesOrderRow's final argument lands in this position of
            /// ItemArray.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnPayAmountColumn {
                get {
                    return this.columnUnPayAmount;
                }
            }
            
            /// <summary>
            /// Browsable(false) hides it from property grids. It equals Rows.Count, which includes
            /// rows marked Deleted but not yet accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes Rows by position and casts the result to SalesOrderRow. The cast holds
            /// because NewRowFromBuilder makes the rows this table creates into SalesOrderRow
            /// instances. An index outside 0 to Count-1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesOrderRow this[int index] {
                get {
                    return ((SalesOrderRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted. The On
            /// overrides below raise them after the base events, with the row already cast.
            /// </summary>
            public event SalesOrderRowChangeEventHandler SalesOrderRowChanging;
            
            public event SalesOrderRowChangeEventHandler SalesOrderRowChanged;
            
            public event SalesOrderRowChangeEventHandler SalesOrderRowDeleting;
            
            public event SalesOrderRowChangeEventHandler SalesOrderRowDeleted;
            
            /// <summary>
            /// Adds a row made by NewSalesOrderRow. Rows.Add throws if the row already belongs to a
            /// table, and the primary key rejects a duplicate or missing SalesOrderID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSalesOrderRow(SalesOrderRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates and adds a row from 34 values placed by position into ItemArray, so their
            /// order must match the column order in InitClass: SalesOrderID first and UnPayAmount
            /// last. The Guid, date, decimal, bool and int parameters are value types, so this
            /// overload cannot leave any of those columns DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesOrderRow AddSalesOrderRow(System.Guid SalesOrderID, string SalesOrderNumber, System.DateTime SalesDate, System.Guid CustomerID, string CustomerNumber, string CustomerName, string CardNumber, string Mobile, string CustomerLevelName, string RegisterBranchName, System.Guid BranchID, string BranchName, string Remark, decimal SubTotal, System.Guid PointID, System.Guid CreatedUserID, string CreatedUserName, System.DateTime CreatedDate, System.Guid ModifiedUserID, string ModifiedUserName, System.DateTime ModifiedDate, bool IsReimburse, decimal ReimburseAmount, string ReimburseReason, string ReimburseType, System.DateTime ReimburseDate, decimal Discount, string SealNumber, decimal BalanceAmount, decimal OriginalAmount, int MaterialLocationID, string MaterialLocationName, decimal PayAmount, decimal UnPayAmount) {
                SalesOrderRow rowSalesOrderRow = ((SalesOrderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SalesOrderID,
                        SalesOrderNumber,
                        SalesDate,
                        CustomerID,
                        CustomerNumber,
                        CustomerName,
                        CardNumber,
                        Mobile,
                        CustomerLevelName,
                        RegisterBranchName,
                        BranchID,
                        BranchName,
                        Remark,
                        SubTotal,
                        PointID,
                        CreatedUserID,
                        CreatedUserName,
                        CreatedDate,
                        ModifiedUserID,
                        ModifiedUserName,
                        ModifiedDate,
                        IsReimburse,
                        ReimburseAmount,
                        ReimburseReason,
                        ReimburseType,
                        ReimburseDate,
                        Discount,
                        SealNumber,
                        BalanceAmount,
                        OriginalAmount,
                        MaterialLocationID,
                        MaterialLocationName,
                        PayAmount,
                        UnPayAmount};
                // The values go in while the row is still detached, and Rows.Add then checks the
                // primary key. Example: adding two rows with the same Guid G succeeds for the
                // first and throws ConstraintException for the second, which is not added.
                rowSalesOrderRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSalesOrderRow);
                return rowSalesOrderRow;
            }
            
            /// <summary>
            /// Looks the row up by primary key. The UniqueConstraint created in InitClass with
            /// isPrimaryKey true makes SalesOrderID the key that Rows.Find searches. Returns null
            /// when no row has the given key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesOrderRow FindBySalesOrderID(System.Guid SalesOrderID) {
                return ((SalesOrderRow)(this.Rows.Find(new object[] {
                            SalesOrderID})));
            }
            
            /// <summary>
            /// base.Clone copies the structure, without rows, into a new SalesOrderDataTable made
            /// by CreateInstance. InitVars then points the clone's column fields at the clone's own
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SalesOrderDataTable cln = ((SalesOrderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base Clone and Copy create a SalesOrderDataTable instead of a plain
            /// DataTable, which is what makes the cast in Clone hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SalesOrderDataTable();
            }
            
            /// <summary>
            /// Re-binds every column field by name after the columns were created elsewhere: by
            /// deserialization, by Merge or by cloning. A name missing from Columns leaves that
            /// field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSalesOrderID = base.Columns["SalesOrderID"];
                this.columnSalesOrderNumber = base.Columns["SalesOrderNumber"];
                this.columnSalesDate = base.Columns["SalesDate"];
                this.columnCustomerID = base.Columns["CustomerID"];
                this.columnCustomerNumber = base.Columns["CustomerNumber"];
                this.columnCustomerName = base.Columns["CustomerName"];
                this.columnCardNumber = base.Columns["CardNumber"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnCustomerLevelName = base.Columns["CustomerLevelName"];
                this.columnRegisterBranchName = base.Columns["RegisterBranchName"];
                this.columnBranchID = base.Columns["BranchID"];
                this.columnBranchName = base.Columns["BranchName"];
                this.columnRemark = base.Columns["Remark"];
                this.columnSubTotal = base.Columns["SubTotal"];
                this.columnPointID = base.Columns["PointID"];
                this.columnCreatedUserID = base.Columns["CreatedUserID"];
                this.columnCreatedUserName = base.Columns["CreatedUserName"];
                this.columnCreatedDate = base.Columns["CreatedDate"];
                this.columnModifiedUserID = base.Columns["ModifiedUserID"];
                this.columnModifiedUserName = base.Columns["ModifiedUserName"];
                this.columnModifiedDate = base.Columns["ModifiedDate"];
                this.columnIsReimburse = base.Columns["IsReimburse"];
                this.columnReimburseAmount = base.Columns["ReimburseAmount"];
                this.columnReimburseReason = base.Columns["ReimburseReason"];
                this.columnReimburseType = base.Columns["ReimburseType"];
                this.columnReimburseDate = base.Columns["ReimburseDate"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnSealNumber = base.Columns["SealNumber"];
                this.columnBalanceAmount = base.Columns["BalanceAmount"];
                this.columnOriginalAmount = base.Columns["OriginalAmount"];
                this.columnMaterialLocationID = base.Columns["MaterialLocationID"];
                this.columnMaterialLocationName = base.Columns["MaterialLocationName"];
                this.columnPayAmount = base.Columns["PayAmount"];
                this.columnUnPayAmount = base.Columns["UnPayAmount"];
            }
            
            /// <summary>
            /// Creates the 34 columns, each mapped as an XML element, in the order that
            /// AddSalesOrderRow's ItemArray relies on. It then adds the primary key and the string
            /// length limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSalesOrderID = new global::System.Data.DataColumn("SalesOrderID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesOrderID);
                this.columnSalesOrderNumber = new global::System.Data.DataColumn("SalesOrderNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesOrderNumber);
                this.columnSalesDate = new global::System.Data.DataColumn("SalesDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesDate);
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnCustomerNumber = new global::System.Data.DataColumn("CustomerNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerNumber);
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
                this.columnCardNumber = new global::System.Data.DataColumn("CardNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardNumber);
                this.columnMobile = new global::System.Data.DataColumn("Mobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobile);
                this.columnCustomerLevelName = new global::System.Data.DataColumn("CustomerLevelName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerLevelName);
                this.columnRegisterBranchName = new global::System.Data.DataColumn("RegisterBranchName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegisterBranchName);
                this.columnBranchID = new global::System.Data.DataColumn("BranchID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBranchID);
                this.columnBranchName = new global::System.Data.DataColumn("BranchName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBranchName);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnSubTotal = new global::System.Data.DataColumn("SubTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubTotal);
                this.columnPointID = new global::System.Data.DataColumn("PointID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPointID);
                this.columnCreatedUserID = new global::System.Data.DataColumn("CreatedUserID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedUserID);
                this.columnCreatedUserName = new global::System.Data.DataColumn("CreatedUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedUserName);
                this.columnCreatedDate = new global::System.Data.DataColumn("CreatedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedDate);
                this.columnModifiedUserID = new global::System.Data.DataColumn("ModifiedUserID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedUserID);
                this.columnModifiedUserName = new global::System.Data.DataColumn("ModifiedUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedUserName);
                this.columnModifiedDate = new global::System.Data.DataColumn("ModifiedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedDate);
                this.columnIsReimburse = new global::System.Data.DataColumn("IsReimburse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsReimburse);
                this.columnReimburseAmount = new global::System.Data.DataColumn("ReimburseAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseAmount);
                this.columnReimburseReason = new global::System.Data.DataColumn("ReimburseReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseReason);
                this.columnReimburseType = new global::System.Data.DataColumn("ReimburseType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseType);
                this.columnReimburseDate = new global::System.Data.DataColumn("ReimburseDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimburseDate);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnSealNumber = new global::System.Data.DataColumn("SealNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSealNumber);
                this.columnBalanceAmount = new global::System.Data.DataColumn("BalanceAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalanceAmount);
                this.columnOriginalAmount = new global::System.Data.DataColumn("OriginalAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOriginalAmount);
                this.columnMaterialLocationID = new global::System.Data.DataColumn("MaterialLocationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialLocationID);
                this.columnMaterialLocationName = new global::System.Data.DataColumn("MaterialLocationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialLocationName);
                this.columnPayAmount = new global::System.Data.DataColumn("PayAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayAmount);
                this.columnUnPayAmount = new global::System.Data.DataColumn("UnPayAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnPayAmount);
                // A UniqueConstraint with isPrimaryKey true makes SalesOrderID the table's primary
                // key, which FindBySalesOrderID and the set's foreign keys rely on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSalesOrderID}, true));
                // The key column rejects DBNull, so a row without a SalesOrderID cannot be added.
                // Unique matches the constraint just added.
                this.columnSalesOrderID.AllowDBNull = false;
                this.columnSalesOrderID.Unique = true;
                // MaxLength caps these string values at 50 characters. Example: assigning a
                // 51-character SalesOrderNumber raises an exception.
                this.columnSalesOrderNumber.MaxLength = 50;
                this.columnCustomerNumber.MaxLength = 50;
                this.columnCustomerName.MaxLength = 50;
                this.columnCardNumber.MaxLength = 50;
                this.columnMobile.MaxLength = 50;
                this.columnCustomerLevelName.MaxLength = 50;
                this.columnRegisterBranchName.MaxLength = 50;
                this.columnBranchName.MaxLength = 50;
                this.columnRemark.MaxLength = 50;
                this.columnCreatedUserName.MaxLength = 50;
                this.columnModifiedUserName.MaxLength = 50;
                // ReimburseReason gets a wider cap of 200 characters. String columns not listed
                // here, such as MaterialLocationName, keep the default MaxLength of -1, which
                // means no limit.
                this.columnReimburseReason.MaxLength = 200;
                this.columnReimburseType.MaxLength = 50;
                this.columnSealNumber.MaxLength = 50;
            }
            
            /// <summary>
            /// Returns a detached row with every column at its default. Here every default is
            /// DBNull, because no SalesOrder column sets DefaultValue. Fill in at least
            /// SalesOrderID before passing the row to AddSalesOrderRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesOrderRow NewSalesOrderRow() {
                return ((SalesOrderRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by NewRow and by the base whenever it creates rows for this table, so those
            /// rows are SalesOrderRow instances. The casts in NewSalesOrderRow, in the indexer and
            /// in the event overrides depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SalesOrderRow(builder);
            }
            
            /// <summary>
            /// Tells the base which row type to use when it builds row arrays. Arrays returned for
            /// this table, for example by Select, can therefore be cast to SalesOrderRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SalesOrderRow);
            }
            
            /// <summary>
            /// The base call comes first, so handlers of the plain RowChanged event run before
            /// SalesOrderRowChanged. The typed event receives the same row and action wrapped in
            /// SalesOrderRowChangeEvent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SalesOrderRowChanged != null)) {
                    this.SalesOrderRowChanged(this, new SalesOrderRowChangeEvent(((SalesOrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for the changing event: base handlers first, then SalesOrderRowChanging
            /// with the proposed action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SalesOrderRowChanging != null)) {
                    this.SalesOrderRowChanging(this, new SalesOrderRowChangeEvent(((SalesOrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised once a delete has been applied. Because of the cascade rules, deleting an
            /// order also deletes its SalesItem and Point rows, and those raise their own tables'
            /// deleted events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SalesOrderRowDeleted != null)) {
                    this.SalesOrderRowDeleted(this, new SalesOrderRowChangeEvent(((SalesOrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete is applied, while the row's values are still readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SalesOrderRowDeleting != null)) {
                    this.SalesOrderRowDeleting(this, new SalesOrderRowChangeEvent(((SalesOrderRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from Rows outright instead of marking it Deleted, so no pending
            /// deletion is left for AcceptChanges or RejectChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSalesOrderRow(SalesOrderRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSchemaProvider method for the table type. The returned complex type holds a lax
            /// xs:any in the XML Schema namespace that may occur from zero times to unbounded,
            /// which admits an inline schema. It is followed by exactly one lax xs:any in the
            /// diffgram namespace, and the type carries fixed attributes naming the set's namespace
            /// and this table class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SalesOrderDataSet ds = new SalesOrderDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses maxOccurs unbounded.
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates matched content only when a schema for it is available,
                // and accepts the content otherwise.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1, with the default MaxOccurs of 1, makes the diffgram element
                // required and single.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace value is read from a new set, so it follows whatever
                // InitClass assigns to Namespace.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Fixed to the name of this table class.
                attribute2.FixedValue = "SalesOrderDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // From here on the steps match GetTypedDataSetSchema: the set's schema is added to
                // xs unless a schema already there under the same target namespace compares equal
                // byte by byte.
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
                // Each of the three table schema methods registers the whole set's schema, not a
                // schema for this table alone.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SalesItemDataTable : global::System.Data.TypedTableBase<SalesItemRow> {
            
            /// <summary>
            /// Primary-key column of SalesItem. InitClass makes it a unique Guid that may not be
            /// null, and FindBySalesItemID searches it.
            /// </summary>
            private global::System.Data.DataColumn columnSalesItemID;

            /// <summary>
            /// Child key of FK_SalesOrder_SalesItem. Unlike the primary key it may hold DBNull,
            /// which the foreign key treats as having no parent.
            /// </summary>
            private global::System.Data.DataColumn columnSalesOrderID;

            private global::System.Data.DataColumn columnSalesOrderNumber;

            private global::System.Data.DataColumn columnBarCode;

            private global::System.Data.DataColumn columnSalesGoodsID;

            private global::System.Data.DataColumn columnSalesGoodsName;

            private global::System.Data.DataColumn columnSalesGoodsNumber;

            private global::System.Data.DataColumn columnPurchasePrice;

            private global::System.Data.DataColumn columnSalesPrice;

            private global::System.Data.DataColumn columnUnitName;

            private global::System.Data.DataColumn columnGoodsColorName;

            private global::System.Data.DataColumn columnSpecificationName;

            private global::System.Data.DataColumn columnBrandName;

            private global::System.Data.DataColumn columnStandard;

            private global::System.Data.DataColumn columnGoodsCategoryName;

            /// <summary>
            /// Int column with the same name and type as SalesOrder.MaterialLocationID. No
            /// constraint relates the two.
            /// </summary>
            private global::System.Data.DataColumn columnMaterialLocationID;

            private global::System.Data.DataColumn columnMaterialLocationName;

            private global::System.Data.DataColumn columnOriginalPrice;

            private global::System.Data.DataColumn columnDiscount;

            private global::System.Data.DataColumn columnUnitPrice;

            private global::System.Data.DataColumn columnQty;

            /// <summary>
            /// Stored as its own column. Nothing in this set computes it from UnitPrice and Qty, so
            /// it holds whatever value the caller writes.
            /// </summary>
            private global::System.Data.DataColumn columnLineTotal;

            private global::System.Data.DataColumn columnRemark;

            /// <summary>
            /// The only column in the set with a default value. InitClass sets its DefaultValue to
            /// 0, so new item rows start with StockQty 0 instead of DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnStockQty;

            /// <summary>
            /// Int column without a default, and the last of the 25 columns.
            /// </summary>
            private global::System.Data.DataColumn columnSerialNumber;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesItemDataTable() {
                this.TableName = "SalesItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalesItemDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor. InitVars re-binds the 25 column fields after the base
            /// restores the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SalesItemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesItemIDColumn {
                get {
                    return this.columnSalesItemID;
                }
            }
            
            /// <summary>
            /// Child column that the set's InitClass uses for both the foreign key and the relation
            /// to SalesOrder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesOrderIDColumn {
                get {
                    return this.columnSalesOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesOrderNumberColumn {
                get {
                    return this.columnSalesOrderNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarCodeColumn {
                get {
                    return this.columnBarCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesGoodsIDColumn {
                get {
                    return this.columnSalesGoodsID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesGoodsNameColumn {
                get {
                    return this.columnSalesGoodsName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesGoodsNumberColumn {
                get {
                    return this.columnSalesGoodsNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PurchasePriceColumn {
                get {
                    return this.columnPurchasePrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesPriceColumn {
                get {
                    return this.columnSalesPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitNameColumn {
                get {
                    return this.columnUnitName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoodsColorNameColumn {
                get {
                    return this.columnGoodsColorName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpecificationNameColumn {
                get {
                    return this.columnSpecificationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrandNameColumn {
                get {
                    return this.columnBrandName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StandardColumn {
                get {
                    return this.columnStandard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoodsCategoryNameColumn {
                get {
                    return this.columnGoodsCategoryName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialLocationIDColumn {
                get {
                    return this.columnMaterialLocationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialLocationNameColumn {
                get {
                    return this.columnMaterialLocationName;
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
            public global::System.Data.DataColumn StockQtyColumn {
                get {
                    return this.columnStockQty;
                }
            }
            
            /// <summary>
            /// Last column; AddSalesItemRow places its final argument here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SerialNumberColumn {
                get {
                    return this.columnSerialNumber;
                }
            }
            
            /// <summary>
            /// Same as Rows.Count, so rows marked Deleted but not yet accepted are counted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access with a cast to SalesItemRow; valid indexes run from 0 to Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesItemRow this[int index] {
                get {
                    return ((SalesItemRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed item-row events, raised by the On overrides below after the base events.
            /// </summary>
            public event SalesItemRowChangeEventHandler SalesItemRowChanging;
            
            public event SalesItemRowChangeEventHandler SalesItemRowChanged;
            
            public event SalesItemRowChangeEventHandler SalesItemRowDeleting;
            
            public event SalesItemRowChangeEventHandler SalesItemRowDeleted;
            
            /// <summary>
            /// Adds a prepared row. While constraints are enforced, its SalesOrderID must either be
            /// DBNull or match an existing SalesOrder row, or the foreign key rejects the add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSalesItemRow(SalesItemRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates and adds an item row from 25 positional values. The second slot,
            /// SalesOrderID, does not take a value parameter: it starts null and is filled from the
            /// given parent row. A caller links the item to an order by passing that order's row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesItemRow AddSalesItemRow(System.Guid SalesItemID, SalesOrderRow parentSalesOrderRowByFK_SalesOrder_SalesItem, string SalesOrderNumber, string BarCode, System.Guid SalesGoodsID, string SalesGoodsName, string SalesGoodsNumber, decimal PurchasePrice, decimal SalesPrice, string UnitName, string GoodsColorName, string SpecificationName, string BrandName, string Standard, string GoodsCategoryName, int MaterialLocationID, string MaterialLocationName, decimal OriginalPrice, decimal Discount, decimal UnitPrice, decimal Qty, decimal LineTotal, string Remark, decimal StockQty, int SerialNumber) {
                SalesItemRow rowSalesItemRow = ((SalesItemRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SalesItemID,
                        null,
                        SalesOrderNumber,
                        BarCode,
                        SalesGoodsID,
                        SalesGoodsName,
                        SalesGoodsNumber,
                        PurchasePrice,
                        SalesPrice,
                        UnitName,
                        GoodsColorName,
                        SpecificationName,
                        BrandName,
                        Standard,
                        GoodsCategoryName,
                        MaterialLocationID,
                        MaterialLocationName,
                        OriginalPrice,
                        Discount,
                        UnitPrice,
                        Qty,
                        LineTotal,
                        Remark,
                        StockQty,
                        SerialNumber};
                // parent[0] reads the parent's first column, which InitClass makes SalesOrderID.
                // Example: an order row with key G stores G in this item's SalesOrderID; passing
                // null copies nothing into the slot, so the row gets no parent.
                if ((parentSalesOrderRowByFK_SalesOrder_SalesItem != null)) {
                    columnValuesArray[1] = parentSalesOrderRowByFK_SalesOrder_SalesItem[0];
                }
                // The foreign key is checked when Rows.Add runs. A key copied from a row outside
                // this set's SalesOrder table fails the check unless an order with that key exists
                // here.
                rowSalesItemRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSalesItemRow);
                return rowSalesItemRow;
            }
            
            /// <summary>
            /// Primary-key lookup on SalesItemID; returns null when no row has that key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesItemRow FindBySalesItemID(System.Guid SalesItemID) {
                return ((SalesItemRow)(this.Rows.Find(new object[] {
                            SalesItemID})));
            }
            
            /// <summary>
            /// Structure-only copy made through CreateInstance; InitVars binds the clone's column
            /// fields to the clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SalesItemDataTable cln = ((SalesItemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes the base Clone and Copy produce a SalesItemDataTable, so the cast in Clone
            /// holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SalesItemDataTable();
            }
            
            /// <summary>
            /// Re-binds the 25 column fields by name. Any name missing from Columns leaves its
            /// field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSalesItemID = base.Columns["SalesItemID"];
                this.columnSalesOrderID = base.Columns["SalesOrderID"];
                this.columnSalesOrderNumber = base.Columns["SalesOrderNumber"];
                this.columnBarCode = base.Columns["BarCode"];
                this.columnSalesGoodsID = base.Columns["SalesGoodsID"];
                this.columnSalesGoodsName = base.Columns["SalesGoodsName"];
                this.columnSalesGoodsNumber = base.Columns["SalesGoodsNumber"];
                this.columnPurchasePrice = base.Columns["PurchasePrice"];
                this.columnSalesPrice = base.Columns["SalesPrice"];
                this.columnUnitName = base.Columns["UnitName"];
                this.columnGoodsColorName = base.Columns["GoodsColorName"];
                this.columnSpecificationName = base.Columns["SpecificationName"];
                this.columnBrandName = base.Columns["BrandName"];
                this.columnStandard = base.Columns["Standard"];
                this.columnGoodsCategoryName = base.Columns["GoodsCategoryName"];
                this.columnMaterialLocationID = base.Columns["MaterialLocationID"];
                this.columnMaterialLocationName = base.Columns["MaterialLocationName"];
                this.columnOriginalPrice = base.Columns["OriginalPrice"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnUnitPrice = base.Columns["UnitPrice"];
                this.columnQty = base.Columns["Qty"];
                this.columnLineTotal = base.Columns["LineTotal"];
                this.columnRemark = base.Columns["Remark"];
                this.columnStockQty = base.Columns["StockQty"];
                this.columnSerialNumber = base.Columns["SerialNumber"];
            }
            
            /// <summary>
            /// Creates the 25 columns in ItemArray order, then the primary key on SalesItemID, the
            /// string limits and the StockQty default. SalesOrderID is added here as a plain column
            /// that allows DBNull; the set's InitClass then puts the foreign key on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSalesItemID = new global::System.Data.DataColumn("SalesItemID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesItemID);
                this.columnSalesOrderID = new global::System.Data.DataColumn("SalesOrderID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesOrderID);
                this.columnSalesOrderNumber = new global::System.Data.DataColumn("SalesOrderNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesOrderNumber);
                this.columnBarCode = new global::System.Data.DataColumn("BarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCode);
                this.columnSalesGoodsID = new global::System.Data.DataColumn("SalesGoodsID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesGoodsID);
                this.columnSalesGoodsName = new global::System.Data.DataColumn("SalesGoodsName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesGoodsName);
                this.columnSalesGoodsNumber = new global::System.Data.DataColumn("SalesGoodsNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesGoodsNumber);
                this.columnPurchasePrice = new global::System.Data.DataColumn("PurchasePrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPurchasePrice);
                this.columnSalesPrice = new global::System.Data.DataColumn("SalesPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesPrice);
                this.columnUnitName = new global::System.Data.DataColumn("UnitName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitName);
                this.columnGoodsColorName = new global::System.Data.DataColumn("GoodsColorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsColorName);
                this.columnSpecificationName = new global::System.Data.DataColumn("SpecificationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecificationName);
                this.columnBrandName = new global::System.Data.DataColumn("BrandName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandName);
                this.columnStandard = new global::System.Data.DataColumn("Standard", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStandard);
                this.columnGoodsCategoryName = new global::System.Data.DataColumn("GoodsCategoryName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsCategoryName);
                this.columnMaterialLocationID = new global::System.Data.DataColumn("MaterialLocationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialLocationID);
                this.columnMaterialLocationName = new global::System.Data.DataColumn("MaterialLocationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialLocationName);
                this.columnOriginalPrice = new global::System.Data.DataColumn("OriginalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOriginalPrice);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnUnitPrice = new global::System.Data.DataColumn("UnitPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitPrice);
                this.columnQty = new global::System.Data.DataColumn("Qty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQty);
                this.columnLineTotal = new global::System.Data.DataColumn("LineTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineTotal);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnStockQty = new global::System.Data.DataColumn("StockQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockQty);
                this.columnSerialNumber = new global::System.Data.DataColumn("SerialNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNumber);
                // isPrimaryKey true makes SalesItemID the key that FindBySalesItemID uses.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSalesItemID}, true));
                this.columnSalesItemID.AllowDBNull = false;
                this.columnSalesItemID.Unique = true;
                // Fifty-character caps on the listed strings. Remark, below, allows 500
                // characters, ten times the cap on the SalesOrder Remark.
                this.columnSalesOrderNumber.MaxLength = 50;
                this.columnBarCode.MaxLength = 50;
                this.columnSalesGoodsName.MaxLength = 50;
                this.columnSalesGoodsNumber.MaxLength = 50;
                this.columnUnitName.MaxLength = 50;
                this.columnGoodsColorName.MaxLength = 50;
                this.columnSpecificationName.MaxLength = 50;
                this.columnBrandName.MaxLength = 50;
                this.columnStandard.MaxLength = 50;
                this.columnGoodsCategoryName.MaxLength = 50;
                this.columnMaterialLocationName.MaxLength = 50;
                this.columnRemark.MaxLength = 500;
                // Example: a row from NewSalesItemRow reads StockQty as 0, and IsStockQtyNull
                // returns false, until the value is changed.
                this.columnStockQty.DefaultValue = new decimal(0);
            }
            
            /// <summary>
            /// Detached row with StockQty already 0 and every other column DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesItemRow NewSalesItemRow() {
                return ((SalesItemRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes the rows of this table SalesItemRow instances, which the casts in this class
            /// rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SalesItemRow(builder);
            }
            
            /// <summary>
            /// Row type the base uses for typed arrays; GetSalesItemRows depends on it for its
            /// SalesItemRow[] cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SalesItemRow);
            }
            
            /// <summary>
            /// Base RowChanged handlers run before SalesItemRowChanged, which receives the typed
            /// row and the action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SalesItemRowChanged != null)) {
                    this.SalesItemRowChanged(this, new SalesItemRowChangeEvent(((SalesItemRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowChanging handlers run first, then SalesItemRowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SalesItemRowChanging != null)) {
                    this.SalesItemRowChanging(this, new SalesItemRowChangeEvent(((SalesItemRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Also raised for items deleted by the cascade from a deleted order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SalesItemRowDeleted != null)) {
                    this.SalesItemRowDeleted(this, new SalesItemRowChangeEvent(((SalesItemRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete is applied, while the row's values are still readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SalesItemRowDeleting != null)) {
                    this.SalesItemRowDeleting(this, new SalesItemRowChangeEvent(((SalesItemRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes only this item. The cascades run from orders to their children, never from
            /// an item back to its order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSalesItemRow(SalesItemRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same shape as the SalesOrder table's method, with tableTypeName fixed to
            /// SalesItemDataTable. Each call builds a new SalesOrderDataSet just to read its
            /// namespace and schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SalesOrderDataSet ds = new SalesOrderDataSet();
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
                attribute2.FixedValue = "SalesItemDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Compares the set's schema with those already in xs under its target namespace,
                // byte by byte, and returns early on a match.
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
                // Adds the same GetSchemaSerializable output that the other schema-provider
                // methods register.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PointDataTable : global::System.Data.TypedTableBase<PointRow> {
            
            /// <summary>
            /// Primary-key column of Point: a unique Guid that may not be null, searched by
            /// FindByPointID.
            /// </summary>
            private global::System.Data.DataColumn columnPointID;

            private global::System.Data.DataColumn columnCustomerID;

            /// <summary>
            /// Child key of FK_SalesOrder_Point, holding an order's SalesOrderID. The relation uses
            /// this column, named OrderID here.
            /// </summary>
            private global::System.Data.DataColumn columnOrderID;

            private global::System.Data.DataColumn columnOrderType;

            /// <summary>
            /// Int column without a default. This set only stores it and does no arithmetic with
            /// it.
            /// </summary>
            private global::System.Data.DataColumn columnMoneyPer1Point;

            private global::System.Data.DataColumn columnCreatedUserID;

            private global::System.Data.DataColumn columnCreatedDate;

            private global::System.Data.DataColumn columnModifiedUserID;

            private global::System.Data.DataColumn columnModifiedDate;

            private global::System.Data.DataColumn columnCustomerNumber;

            private global::System.Data.DataColumn columnCustomerName;

            /// <summary>
            /// String column capped at 6 characters by InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnOrderTypeText;

            private global::System.Data.DataColumn columnCreatedUserName;

            private global::System.Data.DataColumn columnModifiedUserName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PointDataTable() {
                this.TableName = "Point";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PointDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor; InitVars re-binds the 14 column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PointDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PointIDColumn {
                get {
                    return this.columnPointID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }
            
            /// <summary>
            /// Child column used by the set's InitClass for FK_SalesOrder_Point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTypeColumn {
                get {
                    return this.columnOrderType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MoneyPer1PointColumn {
                get {
                    return this.columnMoneyPer1Point;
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
            public global::System.Data.DataColumn CustomerNumberColumn {
                get {
                    return this.columnCustomerNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerNameColumn {
                get {
                    return this.columnCustomerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderTypeTextColumn {
                get {
                    return this.columnOrderTypeText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedUserNameColumn {
                get {
                    return this.columnCreatedUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedUserNameColumn {
                get {
                    return this.columnModifiedUserName;
                }
            }
            
            /// <summary>
            /// Same as Rows.Count, so rows marked Deleted but not yet accepted are counted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access cast to PointRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PointRow this[int index] {
                get {
                    return ((PointRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed Point-row events, raised by the On overrides below after the base events.
            /// </summary>
            public event PointRowChangeEventHandler PointRowChanging;
            
            public event PointRowChangeEventHandler PointRowChanged;
            
            public event PointRowChangeEventHandler PointRowDeleting;
            
            public event PointRowChangeEventHandler PointRowDeleted;
            
            /// <summary>
            /// Adds a prepared row. Its OrderID must be DBNull or match an existing SalesOrderID
            /// while constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPointRow(PointRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds a Point row from 14 positional values. The third slot, OrderID, comes from
            /// the parent order row instead of a parameter. CustomerID is passed directly and is
            /// not checked against the order's CustomerID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PointRow AddPointRow(System.Guid PointID, System.Guid CustomerID, SalesOrderRow parentSalesOrderRowByFK_SalesOrder_Point, string OrderType, int MoneyPer1Point, System.Guid CreatedUserID, System.DateTime CreatedDate, System.Guid ModifiedUserID, System.DateTime ModifiedDate, string CustomerNumber, string CustomerName, string OrderTypeText, string CreatedUserName, string ModifiedUserName) {
                PointRow rowPointRow = ((PointRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PointID,
                        CustomerID,
                        null,
                        OrderType,
                        MoneyPer1Point,
                        CreatedUserID,
                        CreatedDate,
                        ModifiedUserID,
                        ModifiedDate,
                        CustomerNumber,
                        CustomerName,
                        OrderTypeText,
                        CreatedUserName,
                        ModifiedUserName};
                // As in AddSalesItemRow, parent[0] is the order's SalesOrderID. Example: a parent
                // with key G gives OrderID G; a null parent leaves the slot unfilled.
                if ((parentSalesOrderRowByFK_SalesOrder_Point != null)) {
                    columnValuesArray[2] = parentSalesOrderRowByFK_SalesOrder_Point[0];
                }
                // The primary key and the foreign key are both checked by Rows.Add after the
                // values are in place.
                rowPointRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPointRow);
                return rowPointRow;
            }
            
            /// <summary>
            /// Primary-key lookup on PointID; returns null when no row has that key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PointRow FindByPointID(System.Guid PointID) {
                return ((PointRow)(this.Rows.Find(new object[] {
                            PointID})));
            }
            
            /// <summary>
            /// Structure-only clone made through CreateInstance, with the column fields re-bound to
            /// the clone's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PointDataTable cln = ((PointDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PointDataTable();
            }
            
            /// <summary>
            /// Re-binds the 14 column fields by name; a missing name leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            /// Creates the 14 columns in ItemArray order, then the PointID primary key and the
            /// string caps. OrderID stays a Guid column that allows DBNull, ready for the set's
            /// foreign key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPointID = new global::System.Data.DataColumn("PointID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPointID);
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnOrderType = new global::System.Data.DataColumn("OrderType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderType);
                this.columnMoneyPer1Point = new global::System.Data.DataColumn("MoneyPer1Point", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoneyPer1Point);
                this.columnCreatedUserID = new global::System.Data.DataColumn("CreatedUserID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedUserID);
                this.columnCreatedDate = new global::System.Data.DataColumn("CreatedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedDate);
                this.columnModifiedUserID = new global::System.Data.DataColumn("ModifiedUserID", typeof(System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedUserID);
                this.columnModifiedDate = new global::System.Data.DataColumn("ModifiedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedDate);
                this.columnCustomerNumber = new global::System.Data.DataColumn("CustomerNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerNumber);
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
                this.columnOrderTypeText = new global::System.Data.DataColumn("OrderTypeText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderTypeText);
                this.columnCreatedUserName = new global::System.Data.DataColumn("CreatedUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedUserName);
                this.columnModifiedUserName = new global::System.Data.DataColumn("ModifiedUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedUserName);
                // isPrimaryKey true makes PointID the key for FindByPointID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPointID}, true));
                this.columnPointID.AllowDBNull = false;
                this.columnPointID.Unique = true;
                this.columnOrderType.MaxLength = 50;
                this.columnCustomerNumber.MaxLength = 50;
                this.columnCustomerName.MaxLength = 50;
                // OrderTypeText is capped at 6 characters, well below OrderType's 50. Example: a
                // 7-character value is rejected when assigned.
                this.columnOrderTypeText.MaxLength = 6;
                this.columnCreatedUserName.MaxLength = 50;
                this.columnModifiedUserName.MaxLength = 50;
            }
            
            /// <summary>
            /// Returns a detached row with every column DBNull, since no Point column sets a
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PointRow NewPointRow() {
                return ((PointRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes the rows of this table PointRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PointRow(builder);
            }
            
            /// <summary>
            /// Row type the base uses for typed arrays; GetPointRows depends on it for its
            /// PointRow[] cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PointRow);
            }
            
            /// <summary>
            /// Base RowChanged handlers run before PointRowChanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PointRowChanged != null)) {
                    this.PointRowChanged(this, new PointRowChangeEvent(((PointRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PointRowChanging != null)) {
                    this.PointRowChanging(this, new PointRowChangeEvent(((PointRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Also raised for Point rows removed by the cascade from a deleted order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PointRowDeleted != null)) {
                    this.PointRowDeleted(this, new PointRowChangeEvent(((PointRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PointRowDeleting != null)) {
                    this.PointRowDeleting(this, new PointRowChangeEvent(((PointRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePointRow(PointRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same shape as the other table schema methods, with tableTypeName fixed to
            /// PointDataTable, and it registers the whole set's schema in xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SalesOrderDataSet ds = new SalesOrderDataSet();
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
                attribute2.FixedValue = "PointDataTable";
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
                // Reached when no schema already in xs matched; the set's schema is added.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SalesOrderRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table this row belongs to, cached once from this.Table at construction. Every
            /// property reaches its column through this field, so the row depends on that table's
            /// column fields being bound.
            /// </summary>
            private SalesOrderDataTable tableSalesOrder;
            
            /// <summary>
            /// These rows are created only through the owning table's NewRowFromBuilder; the
            /// builder ties the row to that table before the cast below runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalesOrderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSalesOrder = ((SalesOrderDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key property. It has no try block because the column does not allow DBNull, but on a
            /// new row whose SalesOrderID was never set the value is DBNull, and the cast throws a
            /// plain InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid SalesOrderID {
                get {
                    return ((global::System.Guid)(this[this.tableSalesOrder.SalesOrderIDColumn]));
                }
                set {
                    // Changing the key of a row that is in the table cascades the new value to its
                    // SalesItem and Point children through the Cascade update rules. A value
                    // already used by another order violates the primary key.
                    this[this.tableSalesOrder.SalesOrderIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Getter pattern shared by the columns that allow DBNull. The indexer returns
            /// DBNull.Value for an unset column, casting that to string throws
            /// InvalidCastException, and the catch rethrows it as StrongTypingException naming the
            /// column and table. Call IsSalesOrderNumberNull first when the value may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesOrderNumber {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.SalesOrderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesOrderNumber\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    // Values longer than the 50-character MaxLength are rejected here.
                    this[this.tableSalesOrder.SalesOrderNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull date surfaces as StrongTypingException, not as some default DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SalesDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSalesOrder.SalesDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesDate\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.SalesDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Guid supplied by the caller; no relation in this set checks it against another
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSalesOrder.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerNumber {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.CustomerNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerNumber\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.CustomerNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNumber {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.CardNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardNumber\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.CardNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mobile {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.MobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mobile\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.MobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerLevelName {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.CustomerLevelNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerLevelName\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.CustomerLevelNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegisterBranchName {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.RegisterBranchNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegisterBranchName\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.RegisterBranchNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid BranchID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSalesOrder.BranchIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BranchID\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.BranchIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BranchName {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.BranchNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BranchName\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.BranchNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.RemarkColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes a decimal. The column's type makes the stored value a boxed decimal, so only
            /// DBNull makes the cast fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SubTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesOrder.SubTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubTotal\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.SubTotalColumn] = value;
                }
            }
            
            /// <summary>
            /// Guid held on the order. GetPointRows does not use it; it selects Point rows by their
            /// OrderID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PointID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSalesOrder.PointIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PointID\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.PointIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CreatedUserID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSalesOrder.CreatedUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedUserID\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.CreatedUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreatedUserName {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.CreatedUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedUserName\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.CreatedUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSalesOrder.CreatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedDate\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.CreatedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ModifiedUserID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSalesOrder.ModifiedUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedUserID\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.ModifiedUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModifiedUserName {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.ModifiedUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedUserName\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.ModifiedUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifiedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSalesOrder.ModifiedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedDate\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.ModifiedDateColumn] = value;
                }
            }
            
            /// <summary>
            /// The stored value can be true, false or DBNull. DBNull raises StrongTypingException,
            /// so check IsIsReimburseNull before treating a missing flag as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReimburse {
                get {
                    try {
                        return ((bool)(this[this.tableSalesOrder.IsReimburseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsReimburse\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.IsReimburseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ReimburseAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesOrder.ReimburseAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReimburseAmount\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.ReimburseAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReimburseReason {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.ReimburseReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReimburseReason\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                // The setter is subject to the 200-character cap that InitClass puts on
                // ReimburseReason.
                set {
                    this[this.tableSalesOrder.ReimburseReasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReimburseType {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.ReimburseTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReimburseType\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.ReimburseTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ReimburseDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSalesOrder.ReimburseDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReimburseDate\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.ReimburseDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesOrder.DiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Discount\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SealNumber {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.SealNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SealNumber\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.SealNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BalanceAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesOrder.BalanceAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BalanceAmount\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.BalanceAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OriginalAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesOrder.OriginalAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OriginalAmount\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.OriginalAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// The column is typed Int32, so any value that is not DBNull arrives as a boxed int
            /// and the cast succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaterialLocationID {
                get {
                    try {
                        return ((int)(this[this.tableSalesOrder.MaterialLocationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaterialLocationID\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.MaterialLocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaterialLocationName {
                get {
                    try {
                        return ((string)(this[this.tableSalesOrder.MaterialLocationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaterialLocationName\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.MaterialLocationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesOrder.PayAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PayAmount\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.PayAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored independently of PayAmount and the other amount columns; nothing in this row
            /// keeps them consistent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnPayAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesOrder.UnPayAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnPayAmount\' in table \'SalesOrder\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesOrder.UnPayAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull is true for DBNull, so this pairs with the getter above to read without
            /// catching StrongTypingException. Example: on a row from NewSalesOrderRow this returns
            /// true. SalesOrderID has no such pair because its column disallows DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesOrderNumberNull() {
                return this.IsNull(this.tableSalesOrder.SalesOrderNumberColumn);
            }
            
            /// <summary>
            /// Writes Convert.DBNull, which is DBNull.Value. Afterwards IsSalesOrderNumberNull
            /// returns true and the getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesOrderNumberNull() {
                this[this.tableSalesOrder.SalesOrderNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesDateNull() {
                return this.IsNull(this.tableSalesOrder.SalesDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesDateNull() {
                this[this.tableSalesOrder.SalesDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tableSalesOrder.CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull() {
                this[this.tableSalesOrder.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNumberNull() {
                return this.IsNull(this.tableSalesOrder.CustomerNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNumberNull() {
                this[this.tableSalesOrder.CustomerNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tableSalesOrder.CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.tableSalesOrder.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNumberNull() {
                return this.IsNull(this.tableSalesOrder.CardNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNumberNull() {
                this[this.tableSalesOrder.CardNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobileNull() {
                return this.IsNull(this.tableSalesOrder.MobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMobileNull() {
                this[this.tableSalesOrder.MobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerLevelNameNull() {
                return this.IsNull(this.tableSalesOrder.CustomerLevelNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerLevelNameNull() {
                this[this.tableSalesOrder.CustomerLevelNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegisterBranchNameNull() {
                return this.IsNull(this.tableSalesOrder.RegisterBranchNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegisterBranchNameNull() {
                this[this.tableSalesOrder.RegisterBranchNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchIDNull() {
                return this.IsNull(this.tableSalesOrder.BranchIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchIDNull() {
                this[this.tableSalesOrder.BranchIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBranchNameNull() {
                return this.IsNull(this.tableSalesOrder.BranchNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBranchNameNull() {
                this[this.tableSalesOrder.BranchNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableSalesOrder.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableSalesOrder.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubTotalNull() {
                return this.IsNull(this.tableSalesOrder.SubTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubTotalNull() {
                this[this.tableSalesOrder.SubTotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks whether the order's own PointID is DBNull; this says nothing about whether
            /// any Point rows point at this order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPointIDNull() {
                return this.IsNull(this.tableSalesOrder.PointIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPointIDNull() {
                this[this.tableSalesOrder.PointIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedUserIDNull() {
                return this.IsNull(this.tableSalesOrder.CreatedUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedUserIDNull() {
                this[this.tableSalesOrder.CreatedUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedUserNameNull() {
                return this.IsNull(this.tableSalesOrder.CreatedUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedUserNameNull() {
                this[this.tableSalesOrder.CreatedUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tableSalesOrder.CreatedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedDateNull() {
                this[this.tableSalesOrder.CreatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedUserIDNull() {
                return this.IsNull(this.tableSalesOrder.ModifiedUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedUserIDNull() {
                this[this.tableSalesOrder.ModifiedUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedUserNameNull() {
                return this.IsNull(this.tableSalesOrder.ModifiedUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedUserNameNull() {
                this[this.tableSalesOrder.ModifiedUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedDateNull() {
                return this.IsNull(this.tableSalesOrder.ModifiedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedDateNull() {
                this[this.tableSalesOrder.ModifiedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsReimburseNull() {
                return this.IsNull(this.tableSalesOrder.IsReimburseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsReimburseNull() {
                // Clears the flag to DBNull, the third state besides true and false.
                this[this.tableSalesOrder.IsReimburseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReimburseAmountNull() {
                return this.IsNull(this.tableSalesOrder.ReimburseAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReimburseAmountNull() {
                this[this.tableSalesOrder.ReimburseAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReimburseReasonNull() {
                return this.IsNull(this.tableSalesOrder.ReimburseReasonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReimburseReasonNull() {
                this[this.tableSalesOrder.ReimburseReasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReimburseTypeNull() {
                return this.IsNull(this.tableSalesOrder.ReimburseTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReimburseTypeNull() {
                this[this.tableSalesOrder.ReimburseTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReimburseDateNull() {
                return this.IsNull(this.tableSalesOrder.ReimburseDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReimburseDateNull() {
                this[this.tableSalesOrder.ReimburseDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountNull() {
                return this.IsNull(this.tableSalesOrder.DiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountNull() {
                this[this.tableSalesOrder.DiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSealNumberNull() {
                return this.IsNull(this.tableSalesOrder.SealNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSealNumberNull() {
                this[this.tableSalesOrder.SealNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceAmountNull() {
                return this.IsNull(this.tableSalesOrder.BalanceAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBalanceAmountNull() {
                this[this.tableSalesOrder.BalanceAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOriginalAmountNull() {
                return this.IsNull(this.tableSalesOrder.OriginalAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOriginalAmountNull() {
                this[this.tableSalesOrder.OriginalAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaterialLocationIDNull() {
                return this.IsNull(this.tableSalesOrder.MaterialLocationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaterialLocationIDNull() {
                this[this.tableSalesOrder.MaterialLocationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaterialLocationNameNull() {
                return this.IsNull(this.tableSalesOrder.MaterialLocationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaterialLocationNameNull() {
                this[this.tableSalesOrder.MaterialLocationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayAmountNull() {
                return this.IsNull(this.tableSalesOrder.PayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayAmountNull() {
                this[this.tableSalesOrder.PayAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnPayAmountNull() {
                return this.IsNull(this.tableSalesOrder.UnPayAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnPayAmountNull() {
                this[this.tableSalesOrder.UnPayAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the Point rows whose OrderID equals this row's SalesOrderID. The relation is
            /// looked up by name on the owning table at each call; if FK_SalesOrder_Point is
            /// missing, an empty array comes back instead of an exception. Example: for order G
            /// with two Point rows whose OrderID is G, both are returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PointRow[] GetPointRows() {
                if ((this.Table.ChildRelations["FK_SalesOrder_Point"] == null)) {
                    return new PointRow[0];
                }
                else {
                    // The cast to PointRow[] holds because PointDataTable.GetRowType makes the
                    // base build a PointRow array.
                    return ((PointRow[])(base.GetChildRows(this.Table.ChildRelations["FK_SalesOrder_Point"])));
                }
            }
            
            /// <summary>
            /// Returns the item rows whose SalesOrderID equals this row's key, through
            /// FK_SalesOrder_SalesItem. Items whose SalesOrderID is DBNull belong to no order and
            /// never appear here. If the relation is missing, an empty array is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesItemRow[] GetSalesItemRows() {
                if ((this.Table.ChildRelations["FK_SalesOrder_SalesItem"] == null)) {
                    return new SalesItemRow[0];
                }
                else {
                    return ((SalesItemRow[])(base.GetChildRows(this.Table.ChildRelations["FK_SalesOrder_SalesItem"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SalesItemRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning SalesItem table, cached at construction. All properties read their columns
            /// through it.
            /// </summary>
            private SalesItemDataTable tableSalesItem;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalesItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSalesItem = ((SalesItemDataTable)(this.Table));
            }
            
            /// <summary>
            /// Primary key read without a try block, like SalesOrderRow.SalesOrderID. An unset key
            /// on a new row throws InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid SalesItemID {
                get {
                    return ((global::System.Guid)(this[this.tableSalesItem.SalesItemIDColumn]));
                }
                set {
                    // A value already used by another item violates the primary key.
                    this[this.tableSalesItem.SalesItemIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Child key. DBNull here means the item has no order and raises StrongTypingException,
            /// so use IsSalesOrderIDNull or the SalesOrderRow property to test for a parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid SalesOrderID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSalesItem.SalesOrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesOrderID\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    // Setting a Guid that matches no SalesOrder row fails the foreign key while
                    // constraints are enforced. The value is also rewritten automatically when the
                    // parent's key changes.
                    this[this.tableSalesItem.SalesOrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesOrderNumber {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.SalesOrderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesOrderNumber\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.SalesOrderNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarCode {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.BarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BarCode\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.BarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid SalesGoodsID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSalesItem.SalesGoodsIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesGoodsID\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.SalesGoodsIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesGoodsName {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.SalesGoodsNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesGoodsName\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.SalesGoodsNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesGoodsNumber {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.SalesGoodsNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesGoodsNumber\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.SalesGoodsNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PurchasePrice {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesItem.PurchasePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchasePrice\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.PurchasePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesItem.SalesPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SalesPrice\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.SalesPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitName {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.UnitNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitName\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.UnitNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GoodsColorName {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.GoodsColorNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoodsColorName\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.GoodsColorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpecificationName {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.SpecificationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpecificationName\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.SpecificationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BrandName {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.BrandNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrandName\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.BrandNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Standard {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.StandardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Standard\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.StandardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GoodsCategoryName {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.GoodsCategoryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoodsCategoryName\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.GoodsCategoryNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaterialLocationID {
                get {
                    try {
                        return ((int)(this[this.tableSalesItem.MaterialLocationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaterialLocationID\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.MaterialLocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaterialLocationName {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.MaterialLocationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaterialLocationName\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.MaterialLocationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OriginalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesItem.OriginalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OriginalPrice\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.OriginalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesItem.DiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Discount\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnitPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesItem.UnitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitPrice\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.UnitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Qty {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesItem.QtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Qty\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.QtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored value as written; it is not derived from UnitPrice or Qty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LineTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesItem.LineTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LineTotal\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.LineTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableSalesItem.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.RemarkColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads 0 on a fresh row because of the column default. This getter therefore does not
            /// throw unless DBNull has been stored, for example through SetStockQtyNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StockQty {
                get {
                    try {
                        return ((decimal)(this[this.tableSalesItem.StockQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockQty\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.StockQtyColumn] = value;
                }
            }
            
            /// <summary>
            /// Int getter; DBNull raises StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SerialNumber {
                get {
                    try {
                        return ((int)(this[this.tableSalesItem.SerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SerialNumber\' in table \'SalesItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSalesItem.SerialNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the parent order through the relation named FK_SalesOrder_SalesItem,
            /// found on this row's table. Returns null when SalesOrderID is DBNull or matches no
            /// order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesOrderRow SalesOrderRow {
                get {
                    return ((SalesOrderRow)(this.GetParentRow(this.Table.ParentRelations["FK_SalesOrder_SalesItem"])));
                }
                set {
                    // SetParentRow copies the given order's key into this row's SalesOrderID. The
                    // order row must belong to the same set as this item.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_SalesOrder_SalesItem"]);
                }
            }
            
            /// <summary>
            /// True when the item is not attached to any order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesOrderIDNull() {
                return this.IsNull(this.tableSalesItem.SalesOrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesOrderIDNull() {
                // Detaches the item from its order. A DBNull child key passes the foreign key
                // check, and the item then no longer follows that order's cascading deletes or key
                // updates.
                this[this.tableSalesItem.SalesOrderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesOrderNumberNull() {
                return this.IsNull(this.tableSalesItem.SalesOrderNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesOrderNumberNull() {
                this[this.tableSalesItem.SalesOrderNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableSalesItem.BarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarCodeNull() {
                this[this.tableSalesItem.BarCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesGoodsIDNull() {
                return this.IsNull(this.tableSalesItem.SalesGoodsIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesGoodsIDNull() {
                this[this.tableSalesItem.SalesGoodsIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesGoodsNameNull() {
                return this.IsNull(this.tableSalesItem.SalesGoodsNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesGoodsNameNull() {
                this[this.tableSalesItem.SalesGoodsNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesGoodsNumberNull() {
                return this.IsNull(this.tableSalesItem.SalesGoodsNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesGoodsNumberNull() {
                this[this.tableSalesItem.SalesGoodsNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchasePriceNull() {
                return this.IsNull(this.tableSalesItem.PurchasePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchasePriceNull() {
                this[this.tableSalesItem.PurchasePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesPriceNull() {
                return this.IsNull(this.tableSalesItem.SalesPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesPriceNull() {
                this[this.tableSalesItem.SalesPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNameNull() {
                return this.IsNull(this.tableSalesItem.UnitNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNameNull() {
                this[this.tableSalesItem.UnitNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsColorNameNull() {
                return this.IsNull(this.tableSalesItem.GoodsColorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoodsColorNameNull() {
                this[this.tableSalesItem.GoodsColorNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpecificationNameNull() {
                return this.IsNull(this.tableSalesItem.SpecificationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpecificationNameNull() {
                this[this.tableSalesItem.SpecificationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNameNull() {
                return this.IsNull(this.tableSalesItem.BrandNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandNameNull() {
                this[this.tableSalesItem.BrandNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStandardNull() {
                return this.IsNull(this.tableSalesItem.StandardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStandardNull() {
                this[this.tableSalesItem.StandardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsCategoryNameNull() {
                return this.IsNull(this.tableSalesItem.GoodsCategoryNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoodsCategoryNameNull() {
                this[this.tableSalesItem.GoodsCategoryNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaterialLocationIDNull() {
                return this.IsNull(this.tableSalesItem.MaterialLocationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaterialLocationIDNull() {
                this[this.tableSalesItem.MaterialLocationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaterialLocationNameNull() {
                return this.IsNull(this.tableSalesItem.MaterialLocationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaterialLocationNameNull() {
                this[this.tableSalesItem.MaterialLocationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOriginalPriceNull() {
                return this.IsNull(this.tableSalesItem.OriginalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOriginalPriceNull() {
                this[this.tableSalesItem.OriginalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountNull() {
                return this.IsNull(this.tableSalesItem.DiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountNull() {
                this[this.tableSalesItem.DiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitPriceNull() {
                return this.IsNull(this.tableSalesItem.UnitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitPriceNull() {
                this[this.tableSalesItem.UnitPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQtyNull() {
                return this.IsNull(this.tableSalesItem.QtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQtyNull() {
                this[this.tableSalesItem.QtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLineTotalNull() {
                return this.IsNull(this.tableSalesItem.LineTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLineTotalNull() {
                this[this.tableSalesItem.LineTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableSalesItem.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableSalesItem.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// False on a fresh row because of the 0 default; true only after DBNull has been
            /// stored explicitly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockQtyNull() {
                return this.IsNull(this.tableSalesItem.StockQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockQtyNull() {
                this[this.tableSalesItem.StockQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSerialNumberNull() {
                return this.IsNull(this.tableSalesItem.SerialNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSerialNumberNull() {
                this[this.tableSalesItem.SerialNumberColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PointRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning Point table, cached at construction. All properties read their columns
            /// through it.
            /// </summary>
            private PointDataTable tablePoint;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PointRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePoint = ((PointDataTable)(this.Table));
            }
            
            /// <summary>
            /// Primary key read without a try block. An unset key on a new row throws
            /// InvalidCastException directly.
            /// </summary>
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
            
            /// <summary>
            /// Holds the parent order's SalesOrderID. The cascade update rule rewrites it when that
            /// key changes, and the cascade delete rule removes this row together with the order.
            /// </summary>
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
                    // Assigning a Guid that matches no SalesOrder row fails the foreign key while
                    // constraints are enforced.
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
            
            /// <summary>
            /// Int getter. DBNull raises StrongTypingException; the value is returned as stored.
            /// </summary>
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
                    // Values over 6 characters are rejected by the column's MaxLength.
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
            
            /// <summary>
            /// Parent order through FK_SalesOrder_Point, found by matching OrderID against
            /// SalesOrderID. Returns null for an OrderID that is DBNull or matches no order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesOrderRow SalesOrderRow {
                get {
                    return ((SalesOrderRow)(this.GetParentRow(this.Table.ParentRelations["FK_SalesOrder_Point"])));
                }
                set {
                    // Copies the given order's SalesOrderID into this row's OrderID; the order row
                    // must be in the same set.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_SalesOrder_Point"]);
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
            
            /// <summary>
            /// True when the Point row is attached to no order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.tablePoint.OrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                // Detaches the row from its order. A DBNull OrderID passes the foreign key check
                // and is untouched by the order's cascades.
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
        /// Handler signature for the four SalesOrder row events. The sender is the
        /// SalesOrderDataTable, and e carries the typed row and the action.
        /// </summary>
        public delegate void SalesOrderRowChangeEventHandler(object sender, SalesOrderRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for the SalesItem row events, raised by SalesItemDataTable.
        /// </summary>
        public delegate void SalesItemRowChangeEventHandler(object sender, SalesItemRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for the Point row events, raised by PointDataTable.
        /// </summary>
        public delegate void PointRowChangeEventHandler(object sender, PointRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SalesOrderRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row the event concerns, stored as passed, so it is the same object the base event
            /// reported.
            /// </summary>
            private SalesOrderRow eventRow;
            
            /// <summary>
            /// DataRowAction taken from the base event, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Only stores its arguments. The table's On overrides create one instance per raised
            /// event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesOrderRowChangeEvent(SalesOrderRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Read-only, so handlers cannot swap the row that other handlers of the same event
            /// will see.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesOrderRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SalesItemRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Item row the event concerns, as reported by the base event.
            /// </summary>
            private SalesItemRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action, and is created once per raised SalesItem event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesItemRowChangeEvent(SalesItemRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesItemRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Read-only action, the same value the base DataRowChangeEventArgs carried.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PointRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Point row the event concerns, as reported by the base event.
            /// </summary>
            private PointRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the row and action, and is created once per raised Point event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PointRowChangeEvent(PointRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PointRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Read-only action, the same value the base DataRowChangeEventArgs carried.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
