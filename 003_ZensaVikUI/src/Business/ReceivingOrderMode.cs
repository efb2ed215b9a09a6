/*
 * Holds one receiving order on the client as a typed DataSet, with a header row, item rows,
 * picture rows and a single point row, and moves it to and from the receiving-order web service.
 * NewReceivingOrderDataSet builds a fresh set and GetReceivingOrderDataSet loads one; both end by
 * attaching DataTable event handlers. Those handlers keep derived values current as the user
 * edits: customer lookups, item defaults, discounts, line totals, the subtotal and storage
 * locations. Each handler detaches every handler before it writes rows and reattaches them
 * afterwards, so its own writes do not set off further lookups. Update detaches the handlers,
 * fixes numbers and barcodes, sends the set without picture bytes, merges the reply and then puts
 * the bytes back.
 */
using System;
using System.Linq;
using System.Data;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.DataEntity;
using System.Collections;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Info.GoodsWS;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.SysConfigWS;
using System.Windows.Forms;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// Each instance holds one dataset at a time. HeaderRow, the handlers and Update all read
    /// ReceivingOrderDS, so NewReceivingOrderDataSet or GetReceivingOrderDataSet must run before
    /// any of them. The static members and the last three instance methods only wrap service calls
    /// and use no dataset state.
    /// </summary>
    public class ReceivingOrderMode
    {
        /// <summary>
        /// Stays null until one of the two loader methods runs. Each later load replaces the whole
        /// object rather than refilling the old one.
        /// </summary>
        private ReceivingOrderDataSet _ReceivingOrderDS = null;
        public ReceivingOrderDataSet ReceivingOrderDS
        {
            get { return _ReceivingOrderDS; }
        }
        /// <summary>
        /// Always reads the first ReceivingOrder row, so the code relies on the set holding exactly
        /// one header. The new-set path adds exactly one, and an empty table makes this getter
        /// throw.
        /// </summary>
        public ReceivingOrderDataSet.ReceivingOrderRow HeaderRow
        {
            get { return ReceivingOrderDS.ReceivingOrder[0]; }
        }
        /// <summary>
        /// Fills the header from the logged-in user and branch in Context, adds the customer when
        /// an ID is given, adds one point row and then attaches the handlers. The handlers are not
        /// attached while these fields are filled, so the assignments here start no lookups or
        /// recalculation.
        /// </summary>
        public void NewReceivingOrderDataSet(Guid? customerId)
        {
            _ReceivingOrderDS = new ReceivingOrderDataSet();
            ReceivingOrderDataSet.ReceivingOrderRow newRow = _ReceivingOrderDS.ReceivingOrder.NewReceivingOrderRow();
            newRow.ReceivingOrderID = System.Guid.NewGuid();
            // This number only fills the form. Update fetches a new one when it saves a header
            // that is still in the Added state.
            newRow.ReceivingOrderNumber = GetNextNumber(Context.BranchNumber);
            newRow.IsRepair = false;
            newRow.BranchID = Context.BranchID;
            newRow.BranchName = Context.BranchName;
            newRow.DeliverBranchID = Context.BranchID;
            newRow.DeliverBranchName = Context.BranchName;
            newRow.IsReimburse = false;
            // The due date comes from the branch's CareDays, or 15 days when the branch has none.
            // Example: with CareDays null and a receipt at 10:00 on some day, DueDate is 10:00
            // fifteen days later. Branch[0] assumes the service returned the branch row.
            int careDays = 0;
            BranchDataSet bds = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                bds = client.GetBranchByBranchID(Context.BranchID);
            }
            if (!bds.Branch[0].IsCareDaysNull())
            {
                careDays = bds.Branch[0].CareDays;
            }
            else
            {
                careDays = 15;
            }
            // One timestamp is used for both dates, so DueDate is exactly careDays after
            // ReceivedDate.
            DateTime nowTime = DateTime.Now;
            newRow.ReceivedDate = nowTime;
            newRow.DueDate = nowTime.AddDays(careDays);
            newRow.CreatedUserID = Context.UserID;
            newRow.CreatedUserName = Context.UserName;
            newRow.ModifiedUserID = Context.UserID;
            newRow.ModifiedUserName = Context.UserName;
            newRow.DeliveryType = "TakeMyself";

            // Copies the customer's number, name, mobile, discount and balance.
            // customerDataTable[0] assumes the service found the customer. A null discount becomes
            // 1, and CalcLineTotal multiplies prices by this value.
            if (customerId != null)
            {

                 using (CustomerServiceClient client = new CustomerServiceClient())
                 {
                     CustomerDataSet.CustomerDataTable customerDataTable = client.GetCustomer((Guid)customerId);
                     CustomerDataSet.CustomerRow customerRow = customerDataTable[0];
                     newRow.CustomerID = (Guid)customerId;
                     newRow.CustomerNumber = customerRow.CustomerNumber;
                     newRow.CustomerName = customerRow.CustomerName;
                     newRow.Mobile = customerRow.Mobile;
                     newRow.Discount = customerRow.IsDiscountNull() ? 1 : customerRow.Discount;
                     newRow.BalanceAmount = client.GetCustomerBalanceMoney((Guid)customerId);
                     newRow.EndEdit();
                 }
            }
            _ReceivingOrderDS.ReceivingOrder.AddReceivingOrderRow(newRow);

            // Each order has a single point row. Update reads Point[0] and fills its CustomerID
            // and OrderID at save time, so those fields are left empty here.
            ReceivingOrderDataSet.PointRow pointRow=_ReceivingOrderDS.Point.NewPointRow();
            pointRow.PointID = System.Guid.NewGuid();
            pointRow.MoneyPer1Point = 1;
            pointRow.CreatedUserID = Context.UserID;
            pointRow.ModifiedUserID = Context.UserID;
            _ReceivingOrderDS.Point.AddPointRow(pointRow);
            RegisterEventHandler();
        }

        /// <summary>
        /// NewReceivingItemRow raises TableNewRow. When the handlers are attached,
        /// ReceivingItem_TableNewRow fills this row as well as the call below.
        /// </summary>
        public void NewReceivingOrderItem()
        {
            ReceivingOrderDataSet.ReceivingItemRow newItemRow 
                = ReceivingOrderDS.ReceivingItem.NewReceivingItemRow();
            InitReceivingOrderItem(newItemRow);
        }
        /// <summary>
        /// Fills a new item from the header: order ID and number, a fresh item ID, empty flaw and
        /// attachment text, quantity 1, the header discount (or 1) and the next barcode. The row is
        /// usually still detached at this point, so its own BarCode does not count in the MAX
        /// below.
        /// </summary>
        public void InitReceivingOrderItem(ReceivingOrderDataSet.ReceivingItemRow newItemRow)
        {
            newItemRow.ReceivingOrderID = HeaderRow.ReceivingOrderID;
            newItemRow.ReceivingOrderNumber = HeaderRow.ReceivingOrderNumber;
            newItemRow.ReceivingItemID = System.Guid.NewGuid();
            newItemRow.FlawText = "";
            newItemRow.AttachmentText = "";
            newItemRow.Qty = 1;
            newItemRow.StatusTypeName = "店面寄存";
            newItemRow.Discount = HeaderRow.IsDiscountNull() ? 1 : HeaderRow.Discount;
            //条码流水号
            object maxBarCode = _ReceivingOrderDS.ReceivingItem.Compute("MAX(BarCode)", null);
            if (maxBarCode.ToString() == "")
            {
                newItemRow.BarCode = HeaderRow.ReceivingOrderNumber + "001";
            }
            else
            {
                // Takes the last three characters of the largest barcode and adds one. Example: a
                // largest barcode ending in 007 gives a new barcode ending in 008. Past 999 the
                // suffix grows to four digits (1000). A barcode shorter than three characters
                // makes Substring throw, and a non-numeric suffix makes Convert.ToInt32 throw.
                string maxBarCodeString = maxBarCode.ToString().Substring(maxBarCode.ToString().Length - 3, 3);
                maxBarCodeString = (Convert.ToInt32(maxBarCodeString) + 1).ToString().PadLeft(3, '0');
                newItemRow.BarCode = HeaderRow.ReceivingOrderNumber + maxBarCodeString;
                
            }
        }

        /// <summary>
        /// Forces the branch number to exactly two characters before asking the service for the
        /// next order number. Longer values keep their first two characters and shorter ones are
        /// left-padded with '0'. Example: "7" becomes "07", "123" becomes "12" and "" becomes "00".
        /// </summary>
        private string GetNextNumber(string branchNumber)
        {
            if (branchNumber.Length > 2)
            {
                branchNumber = branchNumber.Substring(0, 2);
            }

            if (branchNumber.Length < 2)
            {
                branchNumber = branchNumber.PadLeft(2, '0');
            }
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                return client.GetNextNumber(branchNumber);
            }
        }

        /// <summary>
        /// Replaces the dataset with the server's copy of the order, then attaches the handlers to
        /// the tables of that new object.
        /// </summary>
        public void GetReceivingOrderDataSet(Guid ReceivingOrderID)
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                _ReceivingOrderDS = client.GetReceivingOrderSet(ReceivingOrderID);
            }
            RegisterEventHandler();
        }

        /// <summary>
        /// Saves the order. It returns "" on success, or a message from the barcode checks or from
        /// the service. On a new order it first fetches the final number and barcodes. It then
        /// marks new items, fills the point row, strips picture bytes, sends the set and merges the
        /// reply. Picture bytes are restored and the handlers reattached on both the success and
        /// the failure path of the service call.
        /// </summary>
        public string Update()
        {
            // Detached for the whole save, so the header, item and point writes below do not start
            // customer lookups or recalculate totals.
            UnRegisterEventHandler();

            HeaderRow.ModifiedUserID = Context.UserID;
            HeaderRow.ModifiedUserName = Context.UserName;
            HeaderRow.ModifiedDate = DateTime.Now;
            string message = "";

            // Only an unsaved header gets a new number. The number issued at save time replaces
            // the one shown since the form opened, and the barcodes below are built from it.
            if (HeaderRow.RowState == DataRowState.Added)
            {
                HeaderRow.ReceivingOrderNumber = GetNextNumber(Context.BranchNumber);

                // 若启用自动条码则自动生成条码，否则只取手输的
                bool AutoBarCode = true;
                using (SysConfigServiceClient client = new SysConfigServiceClient())
                {
                    // A missing AutoBarCode setting means automatic barcodes. Any other value goes
                    // through Convert.ToBoolean, so a string that is not a boolean makes the save
                    // throw here.
                    object configValue = client.GetConfigValue("AutoBarCode");
                    if (configValue == null)
                        AutoBarCode = true;
                    else
                    {
                        AutoBarCode = Convert.ToBoolean(configValue);
                    }
                }
                if (AutoBarCode)
                {
                    string guidStr001 = "001";
                    // Renumbers every item in table order from 001, overwriting any barcode
                    // entered earlier so that all of them start with the new order number.
                    // Example: order number N with three items gives N001, N002 and N003.
                    foreach (ReceivingOrderDataSet.ReceivingItemRow row in ReceivingOrderDS.ReceivingItem)
                    {
                        row.BarCode = HeaderRow.ReceivingOrderNumber + guidStr001;
                        guidStr001 = (Convert.ToInt32(guidStr001) + 1).ToString().PadLeft(3, '0');
                        row.EndEdit();
                    }
                }
                else
                {
                    // In manual mode the first item with no barcode, or with one the server
                    // already knows, stops the save. The message is returned before EndEdit and
                    // before any data is sent. Event handlers are registered again before returning.
                    foreach (ReceivingOrderDataSet.ReceivingItemRow row in ReceivingOrderDS.ReceivingItem)
                    {
                        // A client is opened for each row and closed in the finally block, which
                        // also runs on the early returns below.
                        ReceivingOrderServiceClient client = new ReceivingOrderServiceClient();
                        try
                        {
                            if (row.IsBarCodeNull())
                            {
                                message = "物品条码不能为空！";
                                RegisterEventHandler();
                                return message;
                            }
                            bool existBarCode = client.ExistBarCode(row.BarCode);
                            if (existBarCode)
                            {
                                message = "物品条码" + row.BarCode + "已经使用，不能重复填写。";
                                RegisterEventHandler();
                                return message;
                            }
                        }
                        finally
                        {
                            client.Close();
                        }
                    }
                }
            }

            // Only items that are not saved yet get the Jicun status, so items loaded from the
            // server keep their current status.
            HeaderRow.EndEdit();
            //Item
            foreach (ReceivingOrderDataSet.ReceivingItemRow row in ReceivingOrderDS.ReceivingItem)
            {
                if (row.RowState == DataRowState.Added)
                {
                    row.Status = "Jicun";
                    row.EndEdit();
                }
            }

            //Point
            ReceivingOrderDataSet.PointRow pointRow = _ReceivingOrderDS.Point[0];
            // Point[0] must exist. New sets create it, and loaded sets depend on the server
            // returning one. The customer is copied at save time, so a customer changed after
            // creation is the one stored. A null header CustomerID makes the typed getter throw.
            pointRow.CustomerID = HeaderRow.CustomerID;
            pointRow.OrderID = HeaderRow.ReceivingOrderID;
            pointRow.EndEdit();

            // Pictures are synced first. The table is copied with its bytes, and the copy is used
            // after the save to put PicData and ThumbData back. Select() returns only current
            // rows, so deleted pictures are skipped when the byte columns are cleared, and the
            // service call carries every picture column except the bytes.
            new ZensaVik.UI.Info.PictureMode().SyncLocalPicture(_ReceivingOrderDS.ReceivingPicture);//同步本地图片
            DataTable picDataTable = _ReceivingOrderDS.ReceivingPicture.Copy();
            foreach (DataRow row in _ReceivingOrderDS.ReceivingPicture.Select())
            {
                row["ThumbData"] = DBNull.Value;
                row["PicData"] = DBNull.Value;
                row.EndEdit();
            }
            
            ReceivingOrderDataSet dataSet;
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                dataSet = client.Update(out message, _ReceivingOrderDS);
            }
            // On success the local content is cleared and the server's set is merged in, so
            // server-assigned values and row states replace the local ones. On failure the local
            // edits stay for another attempt.
            if (message == "")
            {
                _ReceivingOrderDS.Clear();
                _ReceivingOrderDS.Merge(dataSet);
            }

            // Matches pictures by PicName in the saved copy. Single quotes are doubled for the
            // filter, so a'b.jpg is searched as PicName = 'a''b.jpg'. With duplicate names the
            // first match wins, and a picture with no match keeps empty bytes.
            foreach (ReceivingOrderDataSet.ReceivingPictureRow pictureRow in _ReceivingOrderDS.ReceivingPicture)
            {
                string picName = pictureRow["PicName"].ToString();
                DataRow[] rows = picDataTable.Select("PicName = '" + picName.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    pictureRow["PicData"] = rows[0]["PicData"];
                    pictureRow["ThumbData"] = rows[0]["ThumbData"];
                    pictureRow.EndEdit();
                }
            }
            // Clear and Merge keep the same table objects, so this registration matches the
            // removal at the start of Update.
            RegisterEventHandler();

            return message;
        }

        /// <summary>
        /// Deletes the order on the server and returns the service's message unchanged.
        /// </summary>
        public static string Delete(Guid ReceivingOrderID)
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                return client.Delete(ReceivingOrderID);
            }
        }
        /// <summary>
        /// Passes the criteria through unchanged. The service defines their layout and returns the
        /// matching rows.
        /// </summary>
        public static DataTable Search(object[][] criteriion)
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                return client.Search(criteriion);
            }
        }

        /// <summary>
        /// Must be balanced by UnRegisterEventHandler. Using += on a handler that is already
        /// attached adds a second subscription, and every change would then run that handler twice.
        /// </summary>
        private void RegisterEventHandler()
        {
            ReceivingOrderDS.ReceivingOrder.ColumnChanged += ReceivingOrder_ColumnChanged;
            ReceivingOrderDS.ReceivingItem.ColumnChanged += ReceivingItem_ColumnChanged;
            ReceivingOrderDS.ReceivingItem.RowDeleted += ReceivingItem_RowDeleted;
            ReceivingOrderDS.ReceivingItem.TableNewRow += ReceivingItem_TableNewRow;
        }

        private void UnRegisterEventHandler()
        {
            ReceivingOrderDS.ReceivingOrder.ColumnChanged -= ReceivingOrder_ColumnChanged;
            ReceivingOrderDS.ReceivingItem.ColumnChanged -= ReceivingItem_ColumnChanged;
            ReceivingOrderDS.ReceivingItem.RowDeleted -= ReceivingItem_RowDeleted;
            ReceivingOrderDS.ReceivingItem.TableNewRow -= ReceivingItem_TableNewRow;
        }

        /// <summary>
        /// Runs whenever a new item row is created on the table, for example by a grid or by
        /// NewReceivingOrderItem. It fills the defaults before the caller sees the row. The
        /// handlers are detached so these field writes do not reach ReceivingItem_ColumnChanged.
        /// </summary>
        private void ReceivingItem_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            UnRegisterEventHandler();
            ReceivingOrderDataSet.ReceivingItemRow itemRow = e.Row as ReceivingOrderDataSet.ReceivingItemRow;
            InitReceivingOrderItem(itemRow);
            e.Row.EndEdit();
            RegisterEventHandler();
        }

        /// <summary>
        /// After an item is removed, the subtotal is recomputed. Both sums in CalcSubTotal read
        /// only current rows, so the deleted item no longer counts.
        /// </summary>
        private void ReceivingItem_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                UnRegisterEventHandler();
                CalcSubTotal();
            }
            catch
            {
                throw;
            }
            finally
            {
                RegisterEventHandler();
            }
        }

        /// <summary>
        /// Reacts to three kinds of item edits: price, quantity or discount; storage location; and
        /// goods. Each branch detaches the handlers so that its own writes, such as setting
        /// LocationID from a goods lookup, do not run another branch.
        /// </summary>
        private void ReceivingItem_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            ReceivingOrderDataSet.ReceivingItemDataTable itemTable
                = ReceivingOrderDS.ReceivingItem;

            ReceivingOrderDataSet.ReceivingItemRow itemRow
                = e.Row as ReceivingOrderDataSet.ReceivingItemRow;

            if (e.Column == itemTable.OriginalPriceColumn
                || e.Column == itemTable.QtyColumn || e.Column == itemTable.DiscountColumn)
            {
                try
                {
                    UnRegisterEventHandler();
                    // A row still being entered can be detached. It is added to the table so that
                    // the subtotal's Compute includes it.
                    if (e.Row.RowState == DataRowState.Detached)
                    {
                        itemTable.Rows.Add(e.Row);
                    }
                    e.Row.EndEdit();
                    // Example before Common.Round: OriginalPrice 200, Qty 2 and Discount 0.9 give
                    // UnitPrice 180 and LineTotal 360.
                    CalcLineTotal(itemRow);
                    CalcSubTotal();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    RegisterEventHandler();
                }
            }
            if (e.Column == itemTable.LocationIDColumn)
            {
                try
                {
                    UnRegisterEventHandler();
                    // The location check runs only when Context.Version is pro or ent. If the
                    // server reports the chosen location as in use at this branch, the user is
                    // told and LocationID is cleared.
                    if (Context.Version == "pro" || Context.Version == "ent")
                    {
                        if (!itemRow.IsLocationIDNull())
                        {
                            bool locationIsUsed = LocationIsUsed(itemRow.LocationID);
                            if (locationIsUsed)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("该存放柜号正在使用！请重新选择。");
                                itemRow.SetLocationIDNull();
                                itemRow.EndEdit();
                            }
                        }
                    }
                }
                finally
                {
                    RegisterEventHandler();
                }
            }
            // A goods selection copies the goods' unit when it has one. In pro and ent versions it
            // also picks a free location whose name starts with the goods' location name. Handlers
            // are detached, so that LocationID write skips the in-use check above.
            if (e.Column == itemTable.GoodsIDColumn)
            {
                try
                {
                    GoodsDataSet.GoodsDataTable goodsDataTable
                        = new GoodsDataSet.GoodsDataTable();

                    UnRegisterEventHandler();
                    using (GoodsServiceClient client = new GoodsServiceClient())
                    {
                        if (!itemRow.IsGoodsIDNull())
                        {
                            goodsDataTable = client.GetGoodsRow(itemRow.GoodsID);
                            if (goodsDataTable.Rows.Count > 0)
                            {
                                if (!goodsDataTable[0].IsUnitIDNull())
                                {
                                    itemRow.UnitID = goodsDataTable[0].UnitID;
                                }

                                if (Context.Version == "pro" || Context.Version == "ent")
                                {
                                    Guid? locationId
                                        = GetLocationID(goodsDataTable[0].IsLocationNameNull() ? "" : goodsDataTable[0].LocationName);
                                    if (locationId.HasValue)
                                    {
                                        itemRow.LocationID = locationId.Value;
                                    }
                                }
                            }
                            itemRow.EndEdit();
                        }
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    RegisterEventHandler();
                }
            }
        }

        /// <summary>
        /// The server returns the branch's unused locations for the name. These are filtered to
        /// names starting with the given text and sorted by name. The first one that no item in
        /// this order already holds is returned, or null when none is left. An empty name gives
        /// LIKE '%', which matches every location. Example: with A1 and A2 both free on the server
        /// and an item already holding A1, the result is A2.
        /// </summary>
        private Guid? GetLocationID(string locationName)
        {
            DataTable dataTable = null;
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                dataTable = client.GetNotUsedLocationName(locationName, Context.BranchID);
            }
            if (dataTable == null)
            {
                return null;
            } 

            DataRow[] dataRow = dataTable.Select("LocationName like '" + (locationName ?? "").Replace("'", "''") + "%'", "LocationName");

            foreach (DataRow row in dataRow)
            {
                bool bExit = false;
                foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                {
                    // IDs are compared as strings, and an item with no location counts as "", so
                    // it blocks no location.
                    if (row["LocationID"].ToString() 
                        == (item.IsLocationIDNull() ? "" : item.LocationID.ToString()))
                    {
                        bExit = true;
                    }
                }
                if (ReceivingOrderDS.ReceivingItem.Count == 0 || bExit == false)
                {
                    return new Guid(row["LocationID"].ToString());
                }
            }
            return null;
        }

        /// <summary>
        /// Asks the server whether the location is in use at the current branch. Items of this
        /// unsaved order are not part of that check.
        /// </summary>
        private bool LocationIsUsed(Guid LocationID)
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                return client.LocationIDIsUsed(LocationID, Context.BranchID);
            }
        }

        /// <summary>
        /// A null discount counts as 1, and a null quantity or price as 0. The unit price is
        /// rounded before it is multiplied by quantity. Example: discount 0.9, price 10 and
        /// quantity 3 give UnitPrice Round(9) and LineTotal Round(9 × 3).
        /// </summary>
        private static void CalcLineTotal(ReceivingOrderDataSet.ReceivingItemRow itemRow)
        {
            decimal discount = itemRow.IsDiscountNull() ? 1 : itemRow.Discount;
            decimal qty = itemRow.IsQtyNull() ? 0 : itemRow.Qty;
            decimal unitprice = itemRow.IsOriginalPriceNull() ? 0 : itemRow.OriginalPrice;
            itemRow.UnitPrice = Common.Round(discount * unitprice);
            itemRow.LineTotal = Common.Round(itemRow.UnitPrice * qty);
            itemRow.EndEdit();
        }

        /// <summary>
        /// Handles header edits to Mobile, CardNumber, CustomerID, IsReimburse and Discount. The
        /// handlers are detached first because the Mobile and CardNumber branches write CustomerID
        /// and Discount. Without that, those writes would run the CustomerID and Discount branches
        /// again and fetch the customer a second time.
        /// </summary>
        private void ReceivingOrder_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            ReceivingOrderDataSet.ReceivingOrderDataTable orderTable
                = ReceivingOrderDS.ReceivingOrder;
            if (e.Column == orderTable.MobileColumn)
            {
                try
                {
                    UnRegisterEventHandler();
                    // An empty mobile removes the customer and resets the discount to 1.
                    if (e.Row["Mobile"].ToString() == "")
                    {
                        HeaderRow.SetCustomerIDNull();
                        HeaderRow.SetCustomerNumberNull();
                        HeaderRow.SetCustomerNameNull();
                        HeaderRow.SetCardNumberNull();
                        HeaderRow.SetBalanceAmountNull();
                        HeaderRow.Discount = 1;
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        using (CustomerServiceClient client = new CustomerServiceClient())
                        {
                            string mobile = e.Row["Mobile"].ToString();
                            CustomerDataSet.CustomerDataTable customerDataTable
                                = client.GetDataByMobile(mobile);
                            if (customerDataTable.Rows.Count > 0)
                            {
                                CustomerDataSet.CustomerRow customerRow = customerDataTable[0];
                                HeaderRow.CustomerID = customerRow.CustomerID;
                                HeaderRow.CustomerNumber = customerRow.CustomerNumber;
                                HeaderRow.CustomerName = customerRow.CustomerName;
                                HeaderRow.Discount = customerRow.IsDiscountNull() ? 1 : customerRow.Discount;

                                if (!customerRow.IsDiscountNull())
                                {
                                    foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                                    {
                                        item.Discount = customerRow.Discount;
                                        item.EndEdit();
                                        CalcLineTotal(item);
                                    }
                                }
                                else
                                {
                                    foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                                    {
                                        item.Discount = 1;
                                        item.EndEdit();
                                        CalcLineTotal(item);
                                    }
                                }

                                if (!customerRow.IsCardNumberNull())
                                {
                                    HeaderRow.CardNumber = customerRow.CardNumber;
                                }
                                HeaderRow.BalanceAmount = client.GetCustomerBalanceMoney(HeaderRow.CustomerID);
                                HeaderRow.EndEdit();
                              
                            }
                            else
                            {
                                // A mobile with no matching customer still gets a freshly
                                // generated CustomerID, and the customer's other fields are
                                // cleared. The CardNumber branch clears CustomerID in the same
                                // case.
                                HeaderRow.CustomerID = System.Guid.NewGuid();
                                HeaderRow.SetCustomerNumberNull();
                                HeaderRow.SetCustomerNameNull();
                                HeaderRow.SetCardNumberNull();
                                HeaderRow.SetBalanceAmountNull();
                                HeaderRow.Discount = 1;
                                HeaderRow.EndEdit();
                            }
                            HeaderRow.EndEdit();
                        }
                    }
                    // Whatever the lookup found, every item takes the header discount and its line
                    // total is recomputed, then the subtotal.
                    foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                    {
                        item.Discount = HeaderRow.Discount;
                        item.EndEdit();
                        CalcLineTotal(item);
                    }
                    CalcSubTotal();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    RegisterEventHandler();
                    
                }
            }

            // A card number is resolved the same way as a mobile. When a customer is found, the
            // user also sees a box showing the last visit date as yyyy-MM-dd, the visit count and
            // the total amount in the current culture's currency format. The box is shown even
            // when the consumption table has no rows.
            if (e.Column == orderTable.CardNumberColumn)
            {
                try
                {
                    UnRegisterEventHandler();
                    if (e.Row["CardNumber"].ToString() == "")
                    {
                        HeaderRow.SetCustomerIDNull();
                        HeaderRow.SetCustomerNumberNull();
                        HeaderRow.SetCustomerNameNull();
                        HeaderRow.SetMobileNull();
                        HeaderRow.SetBalanceAmountNull();
                        HeaderRow.Discount = 1;
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        using (CustomerServiceClient client = new CustomerServiceClient())
                        {
                            string cardNumber = e.Row["CardNumber"].ToString();
                            CustomerDataSet.CustomerDataTable customerDataTable
                                = client.GetCustomerByCardNumber(cardNumber);
                            if (customerDataTable.Rows.Count > 0)
                            {
                                CustomerDataSet.CustomerRow customerRow = customerDataTable[0];
                                HeaderRow.CustomerID = customerRow.CustomerID;
                                HeaderRow.CustomerNumber = customerRow.CustomerNumber;
                                HeaderRow.CustomerName = customerRow.CustomerName;
                                HeaderRow.Mobile = customerRow.Mobile;
                                HeaderRow.BalanceAmount = client.GetCustomerBalanceMoney(HeaderRow.CustomerID);
                                HeaderRow.Discount = customerRow.IsDiscountNull() ? 1 : customerRow.Discount;

                                if (!customerRow.IsDiscountNull())
                                {
                                    foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                                    {
                                        item.Discount = customerRow.Discount;
                                        item.EndEdit();
                                        CalcLineTotal(item);
                                    }
                                }
                                else
                                {
                                    foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                                    {
                                        item.Discount = 1;
                                        item.EndEdit();
                                        CalcLineTotal(item);
                                    }
                                }
                                HeaderRow.EndEdit();

                                string message = "";
                                DataTable dataTable = new DataTable();
                                dataTable = client.GetCustomerConsume(HeaderRow.CustomerID);
                                if (dataTable.Rows.Count > 0)
                                {
                                   
                                    string last_consume_date = "";
                                    string consume_times = "";
                                    string sub_total = "";

                                    DataRow dr = dataTable.Rows[0];
                                    if (dr["LastConsumeDate"].ToString() != "")
                                    {
                                        last_consume_date = Convert.ToDateTime(dr["LastConsumeDate"]).ToString("yyyy-MM-dd");
                                    }

                                    consume_times = Convert.ToDecimal(dr["ConsumeTimes"]).ToString();
                                    if (dr["SubTotal"].ToString() != "")
                                    {
                                        sub_total = Convert.ToDecimal(dr["SubTotal"]).ToString("C2");
                                    }
                                    message = message + "最后一次消费时间：" + last_consume_date + "\n" + "共消费次数：" + consume_times + "\n" + "消费总金额：" + sub_total;
                                }
                                DevExpress.XtraEditors.XtraMessageBox.Show(message, "会员消费记录",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // An unknown card clears the customer and sets the discount to 1;
                                // no ID is generated here.
                                HeaderRow.SetCustomerIDNull();
                                HeaderRow.SetCustomerNumberNull();
                                HeaderRow.SetCustomerNameNull();
                                HeaderRow.SetMobileNull();
                                HeaderRow.SetBalanceAmountNull();
                                HeaderRow.Discount = 1;
                                HeaderRow.EndEdit();
                            }
                        }
                    }

                    foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                    {
                        item.Discount = HeaderRow.Discount;
                        item.EndEdit();
                        CalcLineTotal(item);
                    }
                    CalcSubTotal();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    RegisterEventHandler();
                }
            }

            // When CustomerID is set directly, the customer is fetched by that ID and
            // customerDataTable[0] assumes the ID exists. An empty ID clears the customer fields
            // and resets the discount to 1.
            if (e.Column == orderTable.CustomerIDColumn)
            {
                try
                {
                    UnRegisterEventHandler();
                    if (e.Row["CustomerID"].ToString() == "")
                    {
                        HeaderRow.SetCustomerNumberNull();
                        HeaderRow.SetCustomerNameNull();
                        HeaderRow.SetMobileNull();
                        HeaderRow.SetBalanceAmountNull();
                        HeaderRow.Discount = 1;
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        using (CustomerServiceClient client = new CustomerServiceClient())
                        {
                            Guid customerId = (Guid)e.Row["CustomerID"];
                            CustomerDataSet.CustomerDataTable customerDataTable
                                = client.GetCustomer(customerId);
                            CustomerDataSet.CustomerRow customerRow = customerDataTable[0];
                            HeaderRow.CustomerNumber = customerRow.CustomerNumber;
                            HeaderRow.CustomerName = customerRow.CustomerName;
                            HeaderRow.Mobile = customerRow.Mobile;
                            HeaderRow.Discount = customerRow.IsDiscountNull() ? 1 : customerRow.Discount;                            

                            if (!customerRow.IsDiscountNull())
                            {
                                foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                                {
                                    item.Discount = customerRow.Discount;
                                    CalcLineTotal(item);
                                }
                            }
                            else
                            {
                                foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                                {
                                    item.Discount = 1;
                                    CalcLineTotal(item);
                                }
                            }
                            
                            HeaderRow.BalanceAmount = client.GetCustomerBalanceMoney(customerId);
                            HeaderRow.EndEdit();
                            if (!customerRow.IsDiscountNull())
                            {
                                foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                                {
                                    item.Discount = customerRow.Discount;
                                    CalcLineTotal(item);
                                }
                            }
                            else
                            {
                                foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                                {
                                    item.Discount = 1;
                                    CalcLineTotal(item);
                                }
                            }
                            CalcSubTotal();
                        }
                    }
                    // The items end with the header discount whichever path ran above, followed by
                    // a final subtotal.
                    foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                    {
                        item.Discount = HeaderRow.Discount;
                        item.EndEdit();
                        CalcLineTotal(item);
                    }
                    CalcSubTotal();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    RegisterEventHandler();
                }
            }

            // Turning reimbursement off clears its amount, type, reason and date. Turning it on
            // stamps the current time and sets the type to Cash.
            if (e.Column == orderTable.IsReimburseColumn)
            {
                try
                {
                    UnRegisterEventHandler();
                    if (!Convert.ToBoolean(e.Row["IsReimburse"]))
                    {
                        HeaderRow.SetReimburseAmountNull();
                        HeaderRow.SetReimburseTypeNull();
                        HeaderRow.SetReimburseReasonNull();
                        HeaderRow.SetReimburseDateNull();
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        HeaderRow.ReimburseDate = System.DateTime.Now;
                        HeaderRow.ReimburseType = "Cash";
                        HeaderRow.EndEdit();
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    RegisterEventHandler();
                }
            }

            // A header discount change is pushed to every item. The subtotal is recomputed in
            // finally, so it runs even if an item update throws.
            if (e.Column == orderTable.DiscountColumn)
            {
                try
                {
                    UnRegisterEventHandler();
                    foreach (ReceivingOrderDataSet.ReceivingItemRow item in ReceivingOrderDS.ReceivingItem)
                    {
                        item.Discount = HeaderRow.Discount;
                        CalcLineTotal(item);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    CalcSubTotal();
                    RegisterEventHandler();
                }
            }
        }

        /// <summary>
        /// Sums LineTotal over current items; with no items Compute returns DBNull and the sum is
        /// 0. With Context.Rounding on, the sum goes to a whole number with halves rounded up:
        /// 12.50 becomes 13 and 12.49 becomes 12. For a negative sum, -2.3 has Floor -3 and
        /// fraction 0.7, so it becomes -2. OriginalAmount sums price times quantity before
        /// discount, so items of 100 × 2 and 50 × 1 give 250.
        /// </summary>
        public void CalcSubTotal()
        {
            object val = ReceivingOrderDS.ReceivingItem.Compute("sum(LineTotal)", "");
            decimal subTotal = val.ToString() == "" ? 0 : Convert.ToDecimal(val);
            subTotal = Common.Round(subTotal);
            if(Context.Rounding==true)
            {
                 decimal fractionalPart = subTotal - Math.Floor(subTotal);
                 if (fractionalPart >= (decimal)0.5)
                 {
                     subTotal = subTotal + 1 - fractionalPart;
                 }
                 else
                 {
                     subTotal = subTotal - fractionalPart;
                 }
                HeaderRow.SubTotal = subTotal;
            }
            else
            {
                 HeaderRow.SubTotal =subTotal;
            }

            //起始金额
            decimal originalAmount = 0;
            foreach (ReceivingOrderDataSet.ReceivingItemRow row 
                in ReceivingOrderDS.ReceivingItem.Select())
            {
                originalAmount += (row.IsOriginalPriceNull() ? 0 : row.OriginalPrice)
                    * (row.IsQtyNull() ? 0 : row.Qty);
            }
            originalAmount = Common.Round(originalAmount);
            HeaderRow.OriginalAmount = originalAmount;
            HeaderRow.EndEdit();
        }

        /// <summary>
        /// Returns true whenever the service returns any value for the barcode, whatever that value
        /// is.
        /// </summary>
        public static bool ExistedBarCode(string barCode)
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                return client.IsExistedBarCode(barCode).HasValue;
            }
        }

        /// <summary>
        /// Returns the largest entry by culture-sensitive string comparison. An empty list makes
        /// str[0] throw.
        /// </summary>
        private string MaxStr(ArrayList str)
        {
            string maxstr = str[0].ToString();
            for (int i = 0; i < str.Count; i++)
            {
                if (str[i].ToString().CompareTo(maxstr) > 0)
                {
                    maxstr = str[i].ToString();
                }
            }
            return maxstr;
        } 

        /// <summary>
        /// Loads the pictures of a single item from the server.
        /// </summary>
        public static ReceivingOrderDataSet.ReceivingPictureDataTable GetPictureByItemId(Guid receivingItemId)
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                return client.GetPictureByItemID(receivingItemId);
            }
        }

        //加总客户的所有积分
        public decimal GetSumPoints(Guid customerId)
        {
            // Uses only the service and none of this instance's dataset.
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                return client.GetSumPoints(customerId);
            }
        }
        //取得客户第一次入会时间
        public DateTime GetCustomerFirstReceivingDate(Guid customerId)
        {
            // Uses only the service and none of this instance's dataset.
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                return client.GetCustomerFirstReceivingDate(customerId);
            }
        }
        /// <summary>
        /// Calls the payment service rather than the receiving-order service and returns its
        /// summary table unchanged.
        /// </summary>
        public DataTable GetSaleSummaryByDateAndBranchID(Guid branchId, DateTime orderDate)
        {
            using (ZensaVik.UI.Business.PaymentWS.PaymentServiceClient client = new ZensaVik.UI.Business.PaymentWS.PaymentServiceClient())
            {
                return client.GetSaleSummaryByDateAndBranchID(branchId, orderDate);
            }

        }
    }
}
