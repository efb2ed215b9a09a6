#pragma warning disable 1591

namespace ZensaVik.DataEntity {
    
    
    public partial class ReceivingOrderDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents an strongly typed in-memory cache of data row.
        ///</summary>
        public delegate void ReceivingPictureRowChangeEventHandler(object sender, ReceivingPictureRowChangeEvent e);
        
        /// <summary>
        ///Represents an strongly typed in-memory cache of data row.
        ///</summary>
        public delegate void ReceivingServiceRowChangeEventHandler(object sender, ReceivingServiceRowChangeEvent e);
        
        /// <summary>
        ///Represents an strongly typed in-memory cache of data row.
        ///</summary>
        public delegate void SalesRecordDetailRowChangeEventHandler(object sender, SalesRecordDetailRowChangeEvent e);
    }
}

#pragma warning restore 1591
