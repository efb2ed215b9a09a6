/*
 * Holds one delivery order on the client as a typed DataSet with a single header row and its item
 * rows, and moves it to and from remote services. A caller first fills the set with
 * NewDeliverOrderDataSet or GetDeliverOrderDataSet, and HeaderRow and every instance operation
 * then read that shared set. Items are filled by copying the items of a receiving order, found by
 * its id, by its number typed into the header, or by the barcode of one of its items, keeping only
 * items whose Status matches a value chosen per context. A ColumnChanged handler on the header
 * table turns an edit of ReceivingOrderNumber into that import, and the code detaches the handler
 * around its own writes to that column so it does not call itself. Update sends the whole set to
 * the service and reloads the reply into the same set, while Delete and Search are static and work
 * by id or criteria alone.
 */
using System;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business.DeliverOrderWS;
using System.Windows.Forms;
using System.Data;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.StatusTypeWS;

namespace ZensaVik.UI.Business
{
    public class DeliverOrderMode
    {
        /// <summary>
        /// Null until NewDeliverOrderDataSet or GetDeliverOrderDataSet runs; HeaderRow and every
        /// instance method dereference it, so calling them earlier throws NullReferenceException.
        /// </summary>
        private DeliverOrderDataSet _DeliverOrderDS = null;

        public DeliverOrderDataSet DeliverOrderDS
        {
            get { return _DeliverOrderDS; }
        }

        public DeliverOrderDataSet.DeliverOrderRow HeaderRow
        {
            get
            {
                // Index 0 is the one header row that NewDeliverOrderDataSet adds; for a loaded set
                // it relies on the service returning that row, and an empty DeliverOrder table
                // makes the indexer throw.
                return this.DeliverOrderDS.DeliverOrder[0];
            }
        }

        #region "表头相关操作:增删改查"

        /// <summary>
        /// Builds a fresh set with one header row in memory only; nothing reaches the server until
        /// Update, and the number lookup is the only service call here.
        /// </summary>
        public void NewDeliverOrderDataSet()
        {
            _DeliverOrderDS = new DeliverOrderDataSet();
            DeliverOrderDataSet.DeliverOrderRow DeliverOrderRow = _DeliverOrderDS.DeliverOrder.NewDeliverOrderRow();

            DeliverOrderRow.DeliverOrderID = Guid.NewGuid();
            // GetNextNumber is a service call, so creating a set fails with the service's
            // exception if the call fails.
            DeliverOrderRow.DeliverOrderNumber = GetNextNumber();
            
            DeliverOrderRow.DeliverDate = System.DateTime.Now;

            // Created and Modified fields start with the same user; DateTime.Now is read
            // separately for each, so the timestamps can differ by a few ticks.
            DeliverOrderRow.CreatedUserID = Context.UserID;
            DeliverOrderRow.CreatedUserName = Context.UserName;
            DeliverOrderRow.CreatedDate = System.DateTime.Now;

            DeliverOrderRow.ModifiedUserID = Context.UserID;
            DeliverOrderRow.ModifiedUserName = Context.UserName;
            DeliverOrderRow.ModifiedDate = System.DateTime.Now;

            // The fields are filled while the row is still detached and before the handler is
            // subscribed, so the initial values start no import.
            _DeliverOrderDS.DeliverOrder.AddDeliverOrderRow(DeliverOrderRow);

            RegisterEventHandler();
        }

        /// <summary>
        /// A client is opened per call and disposed by the using block after the number is
        /// returned.
        /// </summary>
        private string GetNextNumber()
        {
            using (DeliverOrderServiceClient client = new DeliverOrderServiceClient())
            {
                return client.GetNextNumber();
            }
        }

        /// <summary>
        /// Replaces the whole set with the server copy, so the handler has to be attached again to
        /// the new header table; the previous set is dropped, not cleared.
        /// </summary>
        public void GetDeliverOrderDataSet(Guid DeliverOrderID)
        {
            using (DeliverOrderServiceClient client = new DeliverOrderServiceClient())
            {
                _DeliverOrderDS = client.GetDeliverOrderSet(DeliverOrderID);
            }
            RegisterEventHandler();
        }

        /// <summary>
        /// Stamps the header as modified by the current user and commits pending edits with EndEdit
        /// before the full set is sent.
        /// </summary>
        public void Update()
        {
            HeaderRow.ModifiedUserID = Context.UserID;
            HeaderRow.ModifiedUserName = Context.UserName;
            HeaderRow.ModifiedDate = DateTime.Now;
            HeaderRow.EndEdit();

            DeliverOrderDataSet ds;
            using(DeliverOrderServiceClient client = new DeliverOrderServiceClient())
            {
                ds = client.Update(_DeliverOrderDS);
            }
            // Clear and Merge refill the existing set instead of assigning ds, so the DeliverOrder
            // table that the ColumnChanged handler is attached to stays the same object and the
            // handler keeps working.
            _DeliverOrderDS.Clear();
            _DeliverOrderDS.Merge(ds);
        }

        /// <summary>
        /// Static: works on the server by id only and leaves any set loaded in an instance
        /// untouched.
        /// </summary>
        public static void Delete(Guid DeliverOrderID)
        {
            using (DeliverOrderServiceClient client = new DeliverOrderServiceClient())
            {
                client.Delete(DeliverOrderID);
            }
        }

        /// <summary>
        /// The criteria array is passed straight to the service; its shape is defined by the
        /// service and not checked here.
        /// </summary>
        public static DataTable Search(object[][] criterion)
        {
            using (DeliverOrderServiceClient client = new DeliverOrderServiceClient())
            {
                return client.Search(criterion);
            }
        }               

        #endregion

        #region "业务操作:同步明细表、导入数据、自动添加行等"

        /// <summary>
        /// Replaces the items with those of one receiving order and copies its customer, branch and
        /// payment data into the header.
        /// </summary>
        public void ImportRecevingOrder(Guid receivingOrderId)
        {            
            // Items are cleared before the lookup, so an id with no header row leaves the items
            // empty while the header keeps its old values.
            this._DeliverOrderDS.DeliverItem.Clear();

            //导入收件订单
            ReceivingOrderDataSet ds = new ReceivingOrderDataSet();

            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                ds = client.GetReceivingOrderSet(receivingOrderId);
            }

            ReceivingOrderDataSet.ReceivingOrderDataTable dt = ds.ReceivingOrder;

            // The header row is read only after the check, so an order without a header row
            // imports nothing.
            if (dt.Rows.Count > 0)
            {
                ReceivingOrderDataSet.ReceivingOrderRow dr = dt[0];
                this.DeliverOrderDS.DeliverItem.Clear();

                // ReceivingOrderID is written while the handler is attached; that starts nothing
                // because the handler reacts only to ReceivingOrderNumber.
                this.HeaderRow.ReceivingOrderID = dr.ReceivingOrderID;

                // Left attached, the handler would see this number write, look the order up again
                // and call this method recursively.
                UnRegisterEventHandler();
                this.HeaderRow.ReceivingOrderNumber = dr.ReceivingOrderNumber;
                RegisterEventHandler();

                this.HeaderRow.CustomerID = dr.CustomerID;
                this.HeaderRow.CustomerNumber = dr.CustomerNumber;
                this.HeaderRow.CustomerName = dr.CustomerName;
                // A null Mobile becomes an empty string, since reading a null column through the
                // typed property throws StrongTypingException.
                this.HeaderRow.Mobile = dr.IsMobileNull() ? "" : dr.Mobile;
                this.HeaderRow.BranchID = dr.BranchID;
                this.HeaderRow.BranchName = dr.BranchName;
                DataTable sale = new DataTable();
                using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
                {
                    sale = client.GetSalePayDetail(HeaderRow.ReceivingOrderID);
                }
                // Only the first pay detail row is used. Example: a row with PaidAmount 30 and
                // UnPaidAmount 70 sets those values; an empty table sets 0 and 0.
                if (sale.Rows.Count > 0)
                {
                    this.HeaderRow.PaidAmount = Convert.ToDecimal(sale.Rows[0]["PaidAmount"]);
                    this.HeaderRow.UnPaidAmount = Convert.ToDecimal(sale.Rows[0]["UnPaidAmount"]);

                }
                else
                {
                    this.HeaderRow.PaidAmount = 0;
                    this.HeaderRow.UnPaidAmount = 0;
                }
                // EndEdit commits the header changes before the items are built.
                this.HeaderRow.EndEdit();

                string maxStatus = "";

                // The item filter depends on the context: franchisees use a fixed status value,
                // others use what the status service returns for "Signed".
                if (Context.IsFranchisee)
                {
                    maxStatus = "Jicun";
                }
                else
                {
                    using (StatusTypeServiceClient client = new StatusTypeServiceClient())
                    {
                        maxStatus = client.GetPreviousMaxVisibleStatusType("Signed");
                    }
                }

                // Items whose Status differs or is null are skipped; if none match, the delivery
                // order ends with no items.
                foreach (DataRow sourceItemRow in ds.ReceivingItem.Select("Status = '" + maxStatus + "'"))
                {
                    // Each new row gets its own id and is tied to the current header through
                    // DeliverOrderID.
                    DeliverOrderDataSet.DeliverItemRow distItemRow = this._DeliverOrderDS.DeliverItem.NewDeliverItemRow();

                    distItemRow.DeliverItemID = Guid.NewGuid();
                    distItemRow.DeliverOrderID = this.HeaderRow.DeliverOrderID;

                    distItemRow.ReceivingItemID = (Guid)sourceItemRow["ReceivingItemID"];

                    // DBNull.ToString() gives an empty string, so each optional group is copied
                    // only when its key column has a value and otherwise stays null on the new
                    // row; an id and its names are copied together.
                    if(sourceItemRow["GoodsID"].ToString() != "")
                    {
                        distItemRow.GoodsID = (Guid)sourceItemRow["GoodsID"];
                        distItemRow.GoodsNumber = sourceItemRow["GoodsNumber"].ToString();
                        distItemRow.GoodsName = sourceItemRow["GoodsName"].ToString();
                    }
                    if(sourceItemRow["GoodsColorID"].ToString() != "")
                    {
                        distItemRow.GoodsColorID = (Guid)sourceItemRow["GoodsColorID"];
                        distItemRow.GoodsColorName = sourceItemRow["GoodsColorName"].ToString();
                    }
                    if(sourceItemRow["BrandID"].ToString() != "")
                    {
                        distItemRow.BrandID =(Guid)sourceItemRow["BrandID"];
                        distItemRow.BrandName = sourceItemRow["BrandName"].ToString();
                    }
                    if(sourceItemRow["FlawText"].ToString() != "")
                    {
                        distItemRow.FlawText = sourceItemRow["FlawText"].ToString();
                    }
                    if(sourceItemRow["AttachmentText"].ToString() != "")
                    {
                        distItemRow.AttachmentText = sourceItemRow["AttachmentText"].ToString();
                    }                    
                    if(sourceItemRow["LocationID"].ToString() != "")
                    {
                        distItemRow.LocationID = (Guid)sourceItemRow["LocationID"];
                        distItemRow.LocationName = sourceItemRow["LocationName"].ToString();
                    }
                    if(sourceItemRow["ServiceTypeID"].ToString() != "")
                    {
                        distItemRow.ServiceTypeID = (Guid)sourceItemRow["ServiceTypeID"];
                        distItemRow.ServiceTypeName = sourceItemRow["ServiceTypeName"].ToString();
                    }

                    if(sourceItemRow["ServiceTypeChildName"].ToString() != "")
                    {
                        distItemRow.ServiceTypeChildName = sourceItemRow["ServiceTypeChildName"].ToString();
                    }

                    if (sourceItemRow["ExfactoryCode"].ToString() != "")
                    {
                        distItemRow.ExfactoryCode = sourceItemRow["ExfactoryCode"].ToString();
                    }
                    if (sourceItemRow["BarCode"].ToString() != "")
                    {
                        distItemRow.BarCode = sourceItemRow["BarCode"].ToString();
                    }

                    if (sourceItemRow["BadEffectText"].ToString() != "")
                    {
                        distItemRow.BadEffectText = sourceItemRow["BadEffectText"].ToString();
                    }

                    if (sourceItemRow["SpecificationID"].ToString() != "")
                    {
                        distItemRow.SpecificationID = (Guid)sourceItemRow["SpecificationID"];
                        distItemRow.SpecificationName = sourceItemRow["SpecificationName"].ToString();
                    }

                    // Qty is converted without a null check, so the source must hold a value;
                    // Convert.ToDecimal throws on DBNull.
                    distItemRow.Qty = Convert.ToDecimal(sourceItemRow["Qty"]);

                    // Pictures are fetched with one service call per item, so an order with many
                    // items makes as many round trips.
                    ReceivingOrderDataSet.ReceivingPictureDataTable picture = null;
                    PictureMode mode = new PictureMode();
                    using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
                    {
                        picture = client.GetPictureByItemID(distItemRow.ReceivingItemID);
                    }
                    if (picture.Rows.Count > 0)
                    {
                        // An empty filter selects all rows, and sorting IsPrimary descending puts
                        // a primary picture first since true sorts after false; e.g. P1 (false)
                        // and P2 (true) give P2. With no primary picture, the first row in that
                        // order is used.
                        DataRow[] thumbRows = picture.Select("", "IsPrimary DESC");
                        distItemRow["ThumbData"] = mode.GetThumbnailData(thumbRows[0]["PicName"].ToString());
                    }

                    // A row made by NewDeliverItemRow stays Detached until it is added, so this
                    // adds each built row once.
                    if (distItemRow.RowState == DataRowState.Detached)
                    {
                        this._DeliverOrderDS.DeliverItem.AddDeliverItemRow(distItemRow);
                    }
                }
            }
        }

        //追加扫描
        public void ImportDataByBarcode(string barcode)
        {
            // Finds the receiving item by barcode, then imports every item of its order that
            // passes the status filter, not only the scanned item; the header is filled as in
            // ImportRecevingOrder.
            this._DeliverOrderDS.DeliverItem.Clear();
            //导入收件订单
            ReceivingOrderDataSet.ReceivingItemDataTable ReceivingItem = new ReceivingOrderDataSet.ReceivingItemDataTable();

            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                ReceivingItem = client.GetReceivingItemByBarCode(barcode);
            }

            // When no item has the barcode, the items stay cleared and the header keeps its
            // values.
            if (ReceivingItem.Rows.Count > 0)
            {
                Guid ReceivingOrderID = ReceivingItem[0].ReceivingOrderID;
                ReceivingOrderDataSet ds = new ReceivingOrderDataSet();
                using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
                {
                    ds = client.GetReceivingOrderSet(ReceivingOrderID);
                }
                
                    ReceivingOrderDataSet.ReceivingOrderDataTable dt = ds.ReceivingOrder;
                    // The order set of a found item must hold its header row, as dt[0] is read
                    // without a count check.
                    ReceivingOrderDataSet.ReceivingOrderRow dr = dt[0];
                    this.DeliverOrderDS.DeliverItem.Clear();
                    this.HeaderRow.ReceivingOrderID = dr.ReceivingOrderID;

                    // Same detach as in the import by order, so this write does not start a lookup
                    // by number.
                    UnRegisterEventHandler();
                    this.HeaderRow.ReceivingOrderNumber = dr.ReceivingOrderNumber;
                    RegisterEventHandler();

                    this.HeaderRow.CustomerID = dr.CustomerID;
                    this.HeaderRow.CustomerNumber = dr.CustomerNumber;
                    this.HeaderRow.CustomerName = dr.CustomerName;
                    this.HeaderRow.Mobile = dr.IsMobileNull() ? "" : dr.Mobile;
                    this.HeaderRow.BranchID = dr.BranchID;
                    this.HeaderRow.BranchName = dr.BranchName;
                    DataTable sale = new DataTable();
                    using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
                    {
                        sale = client.GetSalePayDetail(HeaderRow.ReceivingOrderID);
                    }
                    if (sale.Rows.Count > 0)
                    {
                        this.HeaderRow.PaidAmount = Convert.ToDecimal(sale.Rows[0]["PaidAmount"]);
                        this.HeaderRow.UnPaidAmount = Convert.ToDecimal(sale.Rows[0]["UnPaidAmount"]);

                    }
                    else
                    {
                        this.HeaderRow.PaidAmount = 0;
                        this.HeaderRow.UnPaidAmount = 0;
                    }
                    this.HeaderRow.EndEdit();

                    string maxStatus = "";

                    // As in the import by order, franchisees filter by a fixed status value.
                    if (Context.IsFranchisee)
                    {
                        maxStatus = "Jicun";
                    }
                    else
                    {
                        using (StatusTypeServiceClient client = new StatusTypeServiceClient())
                        {
                            maxStatus = client.GetPreviousMaxVisibleStatusType("Signed");
                        }
                    }

                    // Items are built as in the import by order; a change to one copy block has to
                    // be made in both methods to keep the two imports alike.
                    foreach (DataRow sourceItemRow in ds.ReceivingItem.Select("Status = '" + maxStatus + "'"))
                    {
                        DeliverOrderDataSet.DeliverItemRow distItemRow = this._DeliverOrderDS.DeliverItem.NewDeliverItemRow();

                        distItemRow.DeliverItemID = Guid.NewGuid();
                        distItemRow.DeliverOrderID = this.HeaderRow.DeliverOrderID;

                        distItemRow.ReceivingItemID = (Guid)sourceItemRow["ReceivingItemID"];

                        if (sourceItemRow["GoodsID"].ToString() != "")
                        {
                            distItemRow.GoodsID = (Guid)sourceItemRow["GoodsID"];
                            distItemRow.GoodsNumber = sourceItemRow["GoodsNumber"].ToString();
                            distItemRow.GoodsName = sourceItemRow["GoodsName"].ToString();
                        }
                        if (sourceItemRow["GoodsColorID"].ToString() != "")
                        {
                            distItemRow.GoodsColorID = (Guid)sourceItemRow["GoodsColorID"];
                            distItemRow.GoodsColorName = sourceItemRow["GoodsColorName"].ToString();
                        }
                        if (sourceItemRow["BrandID"].ToString() != "")
                        {
                            distItemRow.BrandID = (Guid)sourceItemRow["BrandID"];
                            distItemRow.BrandName = sourceItemRow["BrandName"].ToString();
                        }
                        if (sourceItemRow["FlawText"].ToString() != "")
                        {
                            distItemRow.FlawText = sourceItemRow["FlawText"].ToString();
                        }
                        if (sourceItemRow["AttachmentText"].ToString() != "")
                        {
                            distItemRow.AttachmentText = sourceItemRow["AttachmentText"].ToString();
                        }
                        if (sourceItemRow["LocationID"].ToString() != "")
                        {
                            distItemRow.LocationID = (Guid)sourceItemRow["LocationID"];
                            distItemRow.LocationName = sourceItemRow["LocationName"].ToString();
                        }
                        if (sourceItemRow["ServiceTypeID"].ToString() != "")
                        {
                            distItemRow.ServiceTypeID = (Guid)sourceItemRow["ServiceTypeID"];
                            distItemRow.ServiceTypeName = sourceItemRow["ServiceTypeName"].ToString();
                        }

                        if (sourceItemRow["ServiceTypeChildName"].ToString() != "")
                        {
                            distItemRow.ServiceTypeChildName = sourceItemRow["ServiceTypeChildName"].ToString();
                        }

                        if (sourceItemRow["ExfactoryCode"].ToString() != "")
                        {
                            distItemRow.ExfactoryCode = sourceItemRow["ExfactoryCode"].ToString();
                        }
                        if (sourceItemRow["BarCode"].ToString() != "")
                        {
                            distItemRow.BarCode = sourceItemRow["BarCode"].ToString();
                        }

                        if (sourceItemRow["BadEffectText"].ToString() != "")
                        {
                            distItemRow.BadEffectText = sourceItemRow["BadEffectText"].ToString();
                        }

                        if (sourceItemRow["SpecificationID"].ToString() != "")
                        {
                            distItemRow.SpecificationID = (Guid)sourceItemRow["SpecificationID"];
                            distItemRow.SpecificationName = sourceItemRow["SpecificationName"].ToString();
                        }

                        distItemRow.Qty = Convert.ToDecimal(sourceItemRow["Qty"]);
                        ReceivingOrderDataSet.ReceivingPictureDataTable picture = null;
                        PictureMode mode = new PictureMode();
                        using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
                        {
                            picture = client.GetPictureByItemID(distItemRow.ReceivingItemID);
                        }
                        if (picture.Rows.Count > 0)
                        {
                            DataRow[] thumbRows = picture.Select("", "IsPrimary DESC");
                            distItemRow["ThumbData"] = mode.GetThumbnailData(thumbRows[0]["PicName"].ToString());
                        }


                        if (distItemRow.RowState == DataRowState.Detached)
                        {
                            this._DeliverOrderDS.DeliverItem.AddDeliverItemRow(distItemRow);
                        }
                    }
                

            }
        }

        /// <summary>
        /// The handler is removed before it is added, so it is never registered twice (the import
        /// that the handler runs registers it again itself).
        /// </summary>
        private void RegisterEventHandler()
        {
            this.UnRegisterEventHandler();
            this.DeliverOrderDS.DeliverOrder.ColumnChanged += new DataColumnChangeEventHandler(DeliverOrder_ColumnChanged);
        }

        /// <summary>
        /// Runs after any column of the header table changes; only ReceivingOrderNumber is acted
        /// on, and other columns fall through doing nothing.
        /// </summary>
        private void DeliverOrder_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            DeliverOrderDataSet.DeliverOrderDataTable dt = this.DeliverOrderDS.DeliverOrder;

            if (e.Column == dt.ReceivingOrderNumberColumn)
            {
                try
                {
                    // Detached first so the header writes made by the import do not re-enter this
                    // handler while it runs.
                    this.UnRegisterEventHandler();

                    //根据订单号获取订单
                    ReceivingOrderDataSet.ReceivingOrderDataTable dtReceiving = new ReceivingOrderDataSet.ReceivingOrderDataTable();
                    string receivingOrderNumber = this.HeaderRow.ReceivingOrderNumber;

                    using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
                    {
                        dtReceiving = client.GetReceivingOrderByNumber(receivingOrderNumber);
                    }

                    // An unknown number imports nothing and leaves the existing items and header
                    // as they are.
                    if (dtReceiving.Rows.Count > 0)
                    {
                        Guid receivingOrderId = dtReceiving[0].ReceivingOrderID;

                        this.ImportRecevingOrder(receivingOrderId);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Runs whether the lookup succeeds or throws, so a failing service call does
                    // not leave the header table without the handler.
                    this.RegisterEventHandler();
                }
            }
        }

        /// <summary>
        /// Removal works with a new delegate instance because delegates compare by target and
        /// method; removing one that is not attached does nothing, which RegisterEventHandler
        /// relies on.
        /// </summary>
        private void UnRegisterEventHandler()
        {
            this.DeliverOrderDS.DeliverOrder.ColumnChanged -= new DataColumnChangeEventHandler(DeliverOrder_ColumnChanged);
        }

        #endregion
    }
}
