#pragma warning disable 1591

namespace ZensaVik.DataEntity {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ReceivingOrderDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class ReceivingPictureDataTable : global::System.Data.TypedTableBase<ReceivingPictureRow> {

            private global::System.Data.DataColumn columnReceivingPictureID;

            private global::System.Data.DataColumn columnReceivingItemID;

            private global::System.Data.DataColumn columnPicName;

            private global::System.Data.DataColumn columnRemark;

            private global::System.Data.DataColumn columnUploadedDate;

            private global::System.Data.DataColumn columnIsModified;

            private global::System.Data.DataColumn columnThumbData;

            private global::System.Data.DataColumn columnPicData;

            private global::System.Data.DataColumn columnIsPrimary;

            public event ReceivingPictureRowChangeEventHandler ReceivingPictureRowChanging;

            public event ReceivingPictureRowChangeEventHandler ReceivingPictureRowChanged;

            public event ReceivingPictureRowChangeEventHandler ReceivingPictureRowDeleting;

            public event ReceivingPictureRowChangeEventHandler ReceivingPictureRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReceivingPictureDataTable() {
                this.TableName = "ReceivingPicture";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReceivingPictureDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ReceivingPictureDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceivingPictureIDColumn {
                get {
                    return this.columnReceivingPictureID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceivingItemIDColumn {
                get {
                    return this.columnReceivingItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PicNameColumn {
                get {
                    return this.columnPicName;
                }
            }
        }
    }
}

#pragma warning restore 1591
