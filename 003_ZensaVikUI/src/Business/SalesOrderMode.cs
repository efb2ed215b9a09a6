/*
 * Keeps one sales order as a client-side SalesOrderDataSet and reacts to edits made to it.
 * Entering a customer mobile, card number or ID, choosing goods, or changing price, discount,
 * quantity or stock location fills the dependent fields and recomputes line and order totals. An
 * order is first created with NewSaleOrderRow or loaded with GetSaleOrderByID; both replace the
 * dataset and then attach the table event handlers, and HeaderRow cannot be used until one of them
 * has run. Each handler detaches all three handlers before it writes back into the dataset and
 * reattaches them in finally, so its own writes do not call further handlers. Lookups, stock
 * queries, saving and deleting go through web service clients that are created and disposed per
 * call, and Update sends the whole dataset and merges the server's copy back on success.
 */
using System;

using System.Data;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Business
{
    public class SalesOrderMode
    {
        /// <summary>
        /// Null until NewSaleOrderRow or GetSaleOrderByID assigns it; every member that reads
        /// SalesOrderDs or HeaderRow depends on that.
        /// </summary>
        private SalesOrderDataSet _SalesOrderDs = null;
        public SalesOrderDataSet SalesOrderDs
        {
            get { return _SalesOrderDs; }
        }

        /// <summary>
        /// The order header is always row 0 of the SalesOrder table; the getter throws if the
        /// dataset is still null or the table is empty.
        /// </summary>
        public SalesOrderDataSet.SalesOrderRow HeaderRow
        {
            get { return _SalesOrderDs.SalesOrder[0]; }
        }

        /// <summary>
        /// 生成一张新订单
        /// </summary>
        public void NewSaleOrderRow()
        {
            // A fresh dataset is built rather than clearing the old one, so handlers attached to
            // the previous dataset stay on that discarded instance and are not added twice to the
            // new one.
            _SalesOrderDs = new SalesOrderDataSet();

            SalesOrderDataSet.SalesOrderRow headerRow = SalesOrderDs.SalesOrder.NewSalesOrderRow();
            headerRow.SalesOrderID = Guid.NewGuid();
            headerRow.SalesDate = DateTime.Now;
            headerRow.SalesOrderNumber = GetNextSalesOrderNumber();
            headerRow.CreatedUserID = Context.UserID;
            headerRow.CreatedUserName = Context.UserName;
            headerRow.CreatedDate = DateTime.Now;
            headerRow.BranchID = Context.BranchID;
            headerRow.BranchName = Context.BranchName;
            headerRow.Discount = 1;
            headerRow.IsReimburse = false;

            headerRow.EndEdit();

            // A row made by NewSalesOrderRow starts Detached, so this adds it; it must be in the
            // table before the point row below is built, because HeaderRow reads SalesOrder[0].
            if (headerRow.RowState == DataRowState.Detached)
                SalesOrderDs.SalesOrder.AddSalesOrderRow(headerRow);

            // One point row is created per new order, with a rate of 1 in MoneyPer1Point and
            // linked to the header through OrderID; Update later copies the customer into it.
            SalesOrderDataSet.PointRow point = _SalesOrderDs.Point.NewPointRow();
            point.PointID = Guid.NewGuid();
            point.MoneyPer1Point = 1;
            point.CreatedUserID = Context.UserID;
            point.ModifiedUserID = Context.UserID;
            point.OrderID = HeaderRow.SalesOrderID;
            _SalesOrderDs.Point.AddPointRow(point);

            // Handlers are attached only after every default is written, so none of the
            // assignments above starts a customer lookup or a total recalculation.
            RegisterEventHandler();
        }

        /// <summary>
        /// 根据销售订单的标识符获取订单
        /// </summary>
        /// <param name="SalesOrderID"></param>
        public SalesOrderDataSet GetSaleOrderByID(Guid SalesOrderID)
        {
            // Replaces the whole local dataset with the server's copy and then attaches the
            // handlers to it; the returned object is the same instance that SalesOrderDs exposes.
            using (SalesOrderWS.SalesOrderServiceClient svrClient = new SalesOrderWS.SalesOrderServiceClient())
            {
                _SalesOrderDs = svrClient.GetSalesOrderByID(SalesOrderID);
            }

            RegisterEventHandler();

            return SalesOrderDs;
        }

        /// <summary>
        /// Passes the search criteria unchanged to the sales order service and returns its result
        /// table; it does not touch SalesOrderDs, so it works before any order is loaded.
        /// </summary>
        public DataTable Search(Object[][] entry)
        {
            using (SalesOrderWS.SalesOrderServiceClient svrClient = new SalesOrderWS.SalesOrderServiceClient())
            {
                DataTable result = svrClient.Search(entry);
                return result;
            }
        }

        /// <summary>
        /// 获取下一张订单的编号
        /// </summary>
        /// <returns></returns>
        private string GetNextSalesOrderNumber()
        {
            using (SalesOrderWS.SalesOrderServiceClient svrClient = new SalesOrderWS.SalesOrderServiceClient())
            {
                return svrClient.GetNextSalesOrderNumber();
            }
        }

        /// <summary>
        /// Must be paired with UnRegisterEventHandler: each call adds one more subscription to each
        /// event, so two calls in a row would make every handler run twice per change.
        /// </summary>
        private void RegisterEventHandler()
        {
            SalesOrderDs.SalesOrder.ColumnChanged += new DataColumnChangeEventHandler(SalesOrder_ColumnChanged);
            SalesOrderDs.SalesItem.TableNewRow += new DataTableNewRowEventHandler(SalesItem_TableNewRow);
            SalesOrderDs.SalesItem.ColumnChanged += new DataColumnChangeEventHandler(SalesItem_ColumnChanged);
        }

        /// <summary>
        /// Dispatches on the header column that changed. The Mobile, CardNumber and CustomerID
        /// branches resolve the customer through the customer service and push its discount onto
        /// every item, IsReimburse fills or clears the refund fields, and Discount reapplies the
        /// header discount to the items.
        /// </summary>
        private void SalesOrder_ColumnChanged(Object sender, DataColumnChangeEventArgs e)
        {
            SalesOrderDataSet.SalesOrderDataTable tblSalesOrder = SalesOrderDs.SalesOrder;

            // 输入手机号
            if (e.Column == tblSalesOrder.MobileColumn)
            {
                try
                {
                    // Detaching first keeps the header and item writes below, such as Discount or
                    // CustomerID, from re-entering this method or SalesItem_ColumnChanged; the
                    // finally block reattaches even when a service call throws.
                    UnRegisterEventHandler();

                    // string.Concat of a DBNull or null value yields an empty string, so a cleared
                    // cell and empty text both count as no mobile here.
                    if (string.Concat(e.Row["Mobile"]) == "")
                    {
                        HeaderRow.SetCustomerIDNull();
                        HeaderRow.SetCustomerNumberNull();
                        HeaderRow.SetCustomerNameNull();
                        HeaderRow.SetCardNumberNull();
                        HeaderRow.SetBalanceAmountNull();
                        HeaderRow.Discount = 1;
                        HeaderRow.SetCustomerLevelNameNull();
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        using (Info.CustomerWS.CustomerServiceClient svrClient = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
                        {
                            string mobile = string.Concat(e.Row["Mobile"]);
                            CustomerDataSet.CustomerDataTable tblCustomer = svrClient.GetDataByMobile(mobile);
                            // Only the first customer returned for the mobile is used when more
                            // than one matches.
                            if (tblCustomer.Rows.Count > 0)
                            {
                                CustomerDataSet.CustomerRow customer = tblCustomer[0];
                                HeaderRow.CustomerID = customer.CustomerID;
                                HeaderRow.CustomerNumber = customer.CustomerNumber;
                                HeaderRow.CustomerName = customer.CustomerName;
                                
                                // A null customer discount is stored as 1, meaning full price,
                                // both on the header and on each item below.
                                HeaderRow.Discount = customer.IsDiscountNull() ? 1 : customer.Discount;
                                if (!customer.IsCustomerLevelNameNull())
                                    HeaderRow.CustomerLevelName = customer.CustomerLevelName;

                                // Each item gets the customer's discount and its UnitPrice and
                                // LineTotal are recomputed at once; the order totals follow in a
                                // single CalcSubTotal after the branch.
                                if (!customer.IsDiscountNull())
                                {
                                    // 将顾客的折扣带入到销售项目的折扣中。
                                    foreach (SalesOrderDataSet.SalesItemRow rowItem in SalesOrderDs.SalesItem)
                                    {
                                        rowItem.Discount = customer.Discount;
                                        CalcLineTotal(rowItem);
                                    }
                                }
                                else
                                {
                                    // 将顾客的折扣带入到销售项目的折扣中。
                                    foreach (SalesOrderDataSet.SalesItemRow rowItem in SalesOrderDs.SalesItem)
                                    {
                                        rowItem.Discount = 1;
                                        CalcLineTotal(rowItem);
                                    }
                                }

                                if (!customer.IsCardNumberNull())
                                    HeaderRow.CardNumber = customer.CardNumber;

                                // The balance is looked up by the ID just copied from the
                                // customer, so this call has to come after the CustomerID
                                // assignment.
                                HeaderRow.BalanceAmount = svrClient.GetCustomerBalanceMoney(HeaderRow.CustomerID);
                            }
                            else
                            {
                                // An unknown mobile keeps the typed mobile, gives the header a
                                // newly generated CustomerID, clears the other customer fields and
                                // resets the header discount to 1, while the items keep their
                                // current discounts.
                                HeaderRow.CustomerID = Guid.NewGuid();
                                HeaderRow.SetCustomerNumberNull();
                                HeaderRow.SetCustomerNameNull();
                                HeaderRow.SetCardNumberNull();
                                HeaderRow.SetBalanceAmountNull();
                                HeaderRow.Discount = 1;
                                HeaderRow.SetCustomerLevelNameNull();
                                HeaderRow.EndEdit();
                            }
                            HeaderRow.EndEdit();
                        }
                    }
                    // Runs for the empty, found and unknown cases alike, still with handlers
                    // detached, so the totals match the discounts just written.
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

            // 输入卡号
            if (e.Column == tblSalesOrder.CardNumberColumn)
            {
                try
                {
                    // Same pattern as the mobile branch, keyed on card number; this branch also
                    // writes Mobile, which cannot start the mobile branch because the handlers are
                    // detached.
                    UnRegisterEventHandler();

                    if (string.Concat(e.Row["CardNumber"]) == "")
                    {
                        HeaderRow.SetCustomerIDNull();
                        HeaderRow.SetCustomerNumberNull();
                        HeaderRow.SetCustomerNameNull();
                        HeaderRow.SetCardNumberNull();
                        HeaderRow.SetBalanceAmountNull();
                        HeaderRow.Discount = 1;
                        HeaderRow.SetCustomerLevelNameNull();
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        using (Info.CustomerWS.CustomerServiceClient svrClient = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
                        {
                            string cardNumber = string.Concat(e.Row["CardNumber"]);
                            CustomerDataSet.CustomerDataTable tblCustomer = svrClient.GetCustomerByCardNumber(cardNumber);
                            if (tblCustomer.Rows.Count > 0)
                            {
                                CustomerDataSet.CustomerRow customer = tblCustomer[0];
                                HeaderRow.CustomerID = customer.CustomerID;
                                HeaderRow.CustomerNumber = customer.CustomerNumber;
                                HeaderRow.CustomerName = customer.CustomerName;
                                HeaderRow.Mobile = customer.Mobile;
                                HeaderRow.BalanceAmount = svrClient.GetCustomerBalanceMoney(HeaderRow.CustomerID);
                                
                                HeaderRow.Discount = customer.IsDiscountNull() ? 1 : customer.Discount;
                                if (!customer.IsCustomerLevelNameNull())
                                    HeaderRow.CustomerLevelName = customer.CustomerLevelName;
                                
                                if (!customer.IsDiscountNull())
                                {
                                    // 将顾客的折扣带入到销售项目的折扣中。
                                    foreach (SalesOrderDataSet.SalesItemRow rowItem in SalesOrderDs.SalesItem)
                                    {
                                        rowItem.Discount = customer.Discount;
                                        CalcLineTotal(rowItem);
                                    }
                                }
                                else
                                {
                                    // 将顾客的折扣带入到销售项目的折扣中。
                                    foreach (SalesOrderDataSet.SalesItemRow rowItem in SalesOrderDs.SalesItem)
                                    {
                                        rowItem.Discount = 1;
                                        CalcLineTotal(rowItem);
                                    }
                                }
                                HeaderRow.EndEdit();

                                //根据顾客ID查询顾客消费记录
                                string msg = "";
                                // The consumption summary is read from the first returned row
                                // only; when the service returns no rows the message stays empty
                                // but the box below is still shown.
                                DataTable tblConsume = new DataTable();
                                tblConsume = svrClient.GetCustomerConsume(HeaderRow.CustomerID);
                                if (tblConsume.Rows.Count > 0)
                                {
                                    string strLastConsumeDate = "";
                                    string strConsumeTimes = "";
                                    string strSubTotal = "";
                                    DataRow row = tblConsume.Rows[0];
                                    // DBNull.ToString() returns an empty string, so this one test
                                    // skips both a null and an empty last consumption date.
                                    if (row["LastConsumeDate"].ToString() != "") //最后一次消费时间可能为Null或者""
                                    {
                                        strLastConsumeDate = Convert.ToDateTime(row["LastConsumeDate"]).ToString("yyyy-MM-dd");
                                    }
                                    strConsumeTimes = Convert.ToDecimal(row["ConsumeTimes"]).ToString();
                                    if (row["SubTotal"].ToString() != "")
                                    {
                                        // "C2" formats the total as currency with two decimals in
                                        // the current culture, for example 1234.5 shows as
                                        // $1,234.50 under en-US.
                                        strSubTotal = Convert.ToDecimal(row["SubTotal"]).ToString("C2");
                                    }
                                    msg = msg + "最后一次消费时间：" + strLastConsumeDate + "\n共消费次数：" + strConsumeTimes + "\n消费总金额：" + strSubTotal;
                                    
                                }
                                // The box is modal, so this handler and the edit that raised it
                                // wait until the user closes it, with the handlers still detached.
                                DevExpress.XtraEditors.XtraMessageBox.Show(msg, "会员消费记录", System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            else
                            {
                                // An unknown card clears the customer ID, the other customer
                                // fields and the typed card number, unlike an unknown mobile,
                                // which generates a new ID; item discounts stay as they were.
                                HeaderRow.SetCustomerIDNull();
                                HeaderRow.SetCustomerNumberNull();
                                HeaderRow.SetCustomerNameNull();
                                HeaderRow.SetCardNumberNull();
                                HeaderRow.SetBalanceAmountNull();
                                HeaderRow.Discount = 1;
                                HeaderRow.SetCustomerLevelNameNull();
                                HeaderRow.EndEdit();
                            }
                        }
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



            // 输入客户ID
            if (e.Column == tblSalesOrder.CustomerIDColumn)
            {
                try
                {
                    UnRegisterEventHandler();

                    // Reached only when CustomerID is set from outside, since the mobile and card
                    // branches write CustomerID while handlers are detached.
                    if (string.Concat(e.Row["CustomerID"]) == "")
                    {
                        HeaderRow.SetCustomerIDNull();
                        HeaderRow.SetCustomerNumberNull();
                        HeaderRow.SetCustomerNameNull();
                        HeaderRow.SetCardNumberNull();
                        HeaderRow.SetBalanceAmountNull();
                        HeaderRow.Discount = 1;
                        HeaderRow.SetCustomerLevelNameNull();
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        using (Info.CustomerWS.CustomerServiceClient svrClient = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
                        {
                            // The value must be a Guid here; the empty check above has already
                            // sent DBNull to the clearing branch.
                            Guid customerId = (Guid)(e.Row["CustomerID"]);
                            CustomerDataSet.CustomerDataTable tblCustomer = svrClient.GetCustomer(customerId);
                            // Needs the service to return the customer; if the table comes back
                            // empty this indexer throws, and the finally block reattaches the
                            // handlers before the exception leaves.
                            CustomerDataSet.CustomerRow customer = tblCustomer[0];
                            // This branch copies number, name, mobile, discount, level name and
                            // balance from the customer, but not the card number.
                            HeaderRow.CustomerNumber = customer.CustomerNumber;
                            HeaderRow.CustomerName = customer.CustomerName;
                            HeaderRow.Mobile = customer.Mobile;
                            HeaderRow.Discount = customer.IsDiscountNull() ? 1 : customer.Discount;
                            if (!customer.IsCustomerLevelNameNull())
                                HeaderRow.CustomerLevelName = customer.CustomerLevelName;

                            if (!customer.IsDiscountNull())
                            {
                                foreach (SalesOrderDataSet.SalesItemRow rowItem in SalesOrderDs.SalesItem)
                                {
                                    rowItem.Discount = customer.Discount;
                                    CalcLineTotal(rowItem);
                                }
                            }
                            else
                            {
                                foreach (SalesOrderDataSet.SalesItemRow rowItem in SalesOrderDs.SalesItem)
                                {
                                    rowItem.Discount = 1;
                                    CalcLineTotal(rowItem);
                                }
                            }

                            HeaderRow.BalanceAmount = svrClient.GetCustomerBalanceMoney(customerId);
                            HeaderRow.EndEdit();

                            // 将顾客的折扣带入到销售项目的折扣中。
                            if (!customer.IsDiscountNull())
                            {
                                foreach (SalesOrderDataSet.SalesItemRow rowItem in SalesOrderDs.SalesItem)
                                {
                                    rowItem.Discount = customer.Discount;
                                    CalcLineTotal(rowItem);
                                }
                            }
                            else
                            {
                                foreach (SalesOrderDataSet.SalesItemRow rowItem in SalesOrderDs.SalesItem)
                                {
                                    rowItem.Discount = 1;
                                    CalcLineTotal(rowItem);
                                }
                            }

                            // Totals are recomputed only when a customer ID was given; clearing
                            // the ID resets the header fields without calling CalcSubTotal.
                            CalcSubTotal();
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

            //退款选项
            if (e.Column == tblSalesOrder.IsReimburseColumn)
            {
                try
                {
                    UnRegisterEventHandler();
                    // Unchecking clears every refund field, while checking stamps the current time
                    // and a refund type of "Cash" and leaves amount and reason for the user to
                    // enter.
                    if (Convert.ToBoolean(e.Row["IsReimburse"]) == false)
                    {
                        HeaderRow.SetReimburseAmountNull();
                        HeaderRow.SetReimburseTypeNull();
                        HeaderRow.SetReimburseReasonNull();
                        HeaderRow.SetReimburseDateNull();
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        HeaderRow.ReimburseDate = DateTime.Now;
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


            // No detach and reattach here, because RefreshDiscount does that itself.
            if (e.Column == tblSalesOrder.DiscountColumn)
            {
                RefreshDiscount();
            }
        }

        /// <summary>
        /// Dispatches on the item column that changed; a quantity change matches both the
        /// recalculation branch and the stock branch, so it updates the totals and then checks
        /// stock again.
        /// </summary>
        private void SalesItem_ColumnChanged(Object sender, DataColumnChangeEventArgs e)
        {
            SalesOrderDataSet.SalesItemDataTable tblSalesOrderItem = SalesOrderDs.SalesItem;

            SalesOrderDataSet.SalesItemRow rowSalesOrderItem = e.Row as SalesOrderDataSet.SalesItemRow;

            // Choosing goods fills the whole line from the goods record; clearing the goods ID
            // leaves the line as it is.
            if (e.Column == tblSalesOrderItem.SalesGoodsIDColumn)
            {
                UnRegisterEventHandler();
                try
                {

                    if (!rowSalesOrderItem.IsSalesGoodsIDNull())
                        ImportSalesGoods(rowSalesOrderItem.SalesGoodsID, rowSalesOrderItem);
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
            // A change to price, discount or quantity recalculates the line and the totals.
            if (e.Column == tblSalesOrderItem.OriginalPriceColumn
                || e.Column == tblSalesOrderItem.DiscountColumn
                || e.Column == tblSalesOrderItem.QtyColumn)
            {
                // Only this line's totals and the header totals are recalculated; the other lines
                // are not touched.
                UnRegisterEventHandler();
                try
                {

                    CalcLineTotal(rowSalesOrderItem);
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

            // 判断数量是否足够
            if (e.Column == tblSalesOrderItem.MaterialLocationIDColumn || e.Column == tblSalesOrderItem.QtyColumn)
            {
                UnRegisterEventHandler();
                try
                {
                    // Stock is looked up only when a location is chosen, but the comparison below
                    // runs either way against the StockQty the row already holds.
                    if (!rowSalesOrderItem.IsMaterialLocationIDNull())
                        rowSalesOrderItem.StockQty = GetSalesGoodsNumber(rowSalesOrderItem.SalesGoodsID, rowSalesOrderItem.MaterialLocationID);

                        // A shortage shows as a column error on the location name cell, for
                        // example StockQty 2 with Qty 3 marks it; an empty message clears an
                        // earlier error.
                        if (rowSalesOrderItem.StockQty < rowSalesOrderItem.Qty)
                            rowSalesOrderItem.SetColumnError(SalesOrderDs.SalesItem.MaterialLocationNameColumn, "数量不足。");
                        else
                            rowSalesOrderItem.SetColumnError(SalesOrderDs.SalesItem.MaterialLocationNameColumn, "");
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
        /// Fills an item row from the goods record with the given ID and resets its quantity,
        /// discount, location and stock; if the service finds no goods, the row is left unchanged
        /// and the totals are not recomputed.
        /// </summary>
        private void ImportSalesGoods(Guid SalesGoodsID, SalesOrderDataSet.SalesItemRow ItemRow)
        {
            SalesGoodsDataSet salesGoodsDs = new SalesGoodsDataSet();
            using (Info.SalesGoodsWS.SalesGoodsServiceClient salesGoodsClient = new ZensaVik.UI.Info.SalesGoodsWS.SalesGoodsServiceClient())
            {
                salesGoodsDs = salesGoodsClient.GetSalesGoodsDataSet(SalesGoodsID);
            }

            if (salesGoodsDs.SalesGoods.Rows.Count > 0)
            {
                SalesGoodsDataSet.SalesGoodsRow rowSalesGoods = salesGoodsDs.SalesGoods[0];

                ItemRow.SalesOrderID = HeaderRow.SalesOrderID;
                ItemRow.SalesGoodsID = rowSalesGoods.SalesGoodsID;
                ItemRow.SalesGoodsName = rowSalesGoods.SalesGoodsName;
                ItemRow.SalesGoodsNumber = rowSalesGoods.SalesGoodsNumber;

                // Optional text attributes become empty strings instead of DBNull, and a missing
                // sales price becomes 0.
                ItemRow.GoodsCategoryName = rowSalesGoods.IsGoodsCategoryNameNull() ? "" : rowSalesGoods.GoodsCategoryName;
                ItemRow.GoodsColorName = rowSalesGoods.IsGoodsColorNameNull() ? "" : rowSalesGoods.GoodsColorName;
                ItemRow.SpecificationName = rowSalesGoods.IsSpecificationNameNull() ? "" : rowSalesGoods.SpecificationName;
                ItemRow.Standard = rowSalesGoods.IsStandardNull() ? "" : rowSalesGoods.Standard;
                ItemRow.BrandName = rowSalesGoods.IsBrandNameNull() ? "" : rowSalesGoods.BrandName;
                ItemRow.UnitName = rowSalesGoods.IsUnitNameNull() ? "" : rowSalesGoods.UnitName;
                ItemRow.OriginalPrice = rowSalesGoods.IsSalesPriceNull() ? 0 : rowSalesGoods.SalesPrice;

                // Quantity restarts at 1 and stock at 0 whenever goods are picked, whatever the
                // line held before.
                ItemRow.Qty = 1;
                ItemRow.StockQty = 0;
                ItemRow.Discount = HeaderRow.IsDiscountNull() ? 1 : HeaderRow.Discount;
                // The header's location, when set, becomes the line's default and its stock is
                // looked up; without it StockQty stays 0, so the check below marks the line as
                // short.
                if (!HeaderRow.IsMaterialLocationIDNull())
                {
                    ItemRow.MaterialLocationID = HeaderRow.MaterialLocationID;
                    ItemRow.MaterialLocationName = HeaderRow.MaterialLocationName;
                    ItemRow.StockQty = GetSalesGoodsNumber(SalesGoodsID, ItemRow.MaterialLocationID);
                }

                if (ItemRow.StockQty < ItemRow.Qty)
                    ItemRow.SetColumnError(SalesOrderDs.SalesItem.MaterialLocationNameColumn, "数量不足。");
                else
                    ItemRow.SetColumnError(SalesOrderDs.SalesItem.MaterialLocationNameColumn, "");

                CalcLineTotal(ItemRow);

                // A row that is still Detached is added here; this has to happen before
                // CalcSubTotal, whose Compute sums only rows that are in the table.
                if (ItemRow.RowState == DataRowState.Detached)
                    SalesOrderDs.SalesItem.AddSalesItemRow(ItemRow);

                CalcSubTotal();
            }
        }

        /// <summary>
        /// Raised by the SalesItem table when a new row is created, so each new line starts with
        /// its IDs, quantity and discount set before the user edits it; handlers are detached so
        /// none of them reacts to these default writes.
        /// </summary>
        private void SalesItem_TableNewRow(Object sender, DataTableNewRowEventArgs e)
        {
            UnRegisterEventHandler();

            SalesOrderDataSet.SalesItemRow newItemRow = e.Row as SalesOrderDataSet.SalesItemRow;

            InitSalesOrderItem(newItemRow);

            e.Row.EndEdit();

            RegisterEventHandler();
        }

        /// <summary>
        /// Public, so a caller can prepare a row outside the event as well; it reads HeaderRow, so
        /// the header must already exist, and a null header discount gives the line a discount of
        /// 1.
        /// </summary>
        public void InitSalesOrderItem(SalesOrderDataSet.SalesItemRow newItemRow)
        {
            newItemRow.SalesOrderID = HeaderRow.SalesOrderID;
            newItemRow.SalesOrderNumber = HeaderRow.SalesOrderNumber;
            newItemRow.SalesItemID = Guid.NewGuid();
            newItemRow.Qty = 1;
            newItemRow.Discount = HeaderRow.IsDiscountNull() ? 1 : HeaderRow.Discount;
        }

        /// <summary>
        /// Removes one subscription of each handler; delegates built from the same instance method
        /// compare equal, so these new delegate objects match the ones added in
        /// RegisterEventHandler.
        /// </summary>
        private void UnRegisterEventHandler()
        {
            SalesOrderDs.SalesOrder.ColumnChanged -= new DataColumnChangeEventHandler(SalesOrder_ColumnChanged);
            SalesOrderDs.SalesItem.TableNewRow -= new DataTableNewRowEventHandler(SalesItem_TableNewRow);
            SalesOrderDs.SalesItem.ColumnChanged -= new DataColumnChangeEventHandler(SalesItem_ColumnChanged);
        }

        /// <summary>
        /// Asks the entering-order service for the stock quantity of one goods item at one location
        /// and returns it as the service reports it.
        /// </summary>
        private decimal GetSalesGoodsNumber(Guid SalesGoodsID, int MaterialLocationID)
        {
            decimal Qty = 0;

            using (ZensaVik.UI.GoodsMaterial.SalesGoodsEnteringOrderWS.SalesGoodsEnteringOrderServiceClient svrClient = new ZensaVik.UI.GoodsMaterial.SalesGoodsEnteringOrderWS.SalesGoodsEnteringOrderServiceClient())
            {
                Qty = svrClient.GetSalesGoodsNumber(SalesGoodsID, MaterialLocationID);
            }

            return Qty;
        }

        /// <summary>
        /// Discount is a multiplier where 1 means full price: with OriginalPrice 25, Discount 0.8
        /// and Qty 3, UnitPrice is Round(20) = 20 and LineTotal is Round(20 × 3) = 60. A null
        /// discount counts as 1 and a null quantity or price as 0, and LineTotal is built from the
        /// already rounded unit price.
        /// </summary>
        private static void CalcLineTotal(SalesOrderDataSet.SalesItemRow itemRow)
        {
            Decimal Discount = itemRow.IsDiscountNull() ? 1 : itemRow.Discount;
            Decimal Qty = itemRow.IsQtyNull() ? 0 : itemRow.Qty;
            Decimal OriginalPrice = itemRow.IsOriginalPriceNull() ? 0 : itemRow.OriginalPrice;

            itemRow.UnitPrice = Common.Round(Discount * OriginalPrice);
            itemRow.LineTotal = Common.Round(itemRow.UnitPrice * Qty);

            // Only the item row is committed here; the header is not touched, so callers follow up
            // with CalcSubTotal.
            itemRow.EndEdit();
        }

        /// <summary>
        /// Discount has changed, refresh discount of every SaleItem
        /// </summary>
        public void RefreshDiscount()
        {
            try
            {
                UnRegisterEventHandler();
                // 将顾客的折扣带入到销售项目的折扣中。
                foreach (SalesOrderDataSet.SalesItemRow rowSalesOrderItem in SalesOrderDs.SalesItem)
                {
                    rowSalesOrderItem.Discount = HeaderRow.Discount;
                    CalcLineTotal(rowSalesOrderItem);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs in finally, so the header totals are refreshed even if an item write threw,
                // and before the handlers are reattached.
                CalcSubTotal();
                RegisterEventHandler();
            }
        }

        /// <summary>
        /// Claculate Header.SubTotal after SaleItem has changed
        /// </summary>
        public void CalcSubTotal() 
        {
            //From SalesItem Table to calculate amount
            Object SumLineTotal = SalesOrderDs.SalesItem.Compute("sum(LineTotal)", "");

            // Compute returns DBNull when there are no item rows or every line total is null;
            // string.Concat turns that into an empty string, which is read as 0.
            Decimal subTotal = string.Concat(SumLineTotal) == "" ? 0 : Convert.ToDecimal(SumLineTotal);
            subTotal = Common.Round(subTotal);

            // With Context.Rounding on, the subtotal is rounded to a whole unit: 123.50 has a
            // fraction of 0.50 and becomes 124, while 123.49 becomes 123.
            if (Context.Rounding)
            {
                // 小于5角则舍去，等于及大于5角则加1。
                Decimal leftPoint = subTotal - Math.Floor(subTotal);
                if (leftPoint >= (Decimal)0.5)
                    subTotal = subTotal + 1 - leftPoint;
                else
                    subTotal = subTotal - leftPoint;

                HeaderRow.SubTotal = subTotal;
            }
            else
            {
                HeaderRow.SubTotal = subTotal;
            }

            //From SalesItem Table to calculate original amount
            Decimal SumOriginalAmount = 0;
            // Select() with no arguments returns only current rows, which skips deleted lines
            // whose typed properties cannot be read.
            foreach (SalesOrderDataSet.SalesItemRow rowItem in SalesOrderDs.SalesItem.Select())
            {
                SumOriginalAmount += (rowItem.IsOriginalPriceNull() ? 0 : rowItem.OriginalPrice) * (rowItem.IsQtyNull() ? 0 : rowItem.Qty);
            }
            SumOriginalAmount = Common.Round(SumOriginalAmount);
            // OriginalAmount is the undiscounted total and ignores Context.Rounding: one line of
            // price 25, quantity 3 and discount 0.8 gives SubTotal 60 but OriginalAmount 75.
            HeaderRow.OriginalAmount = SumOriginalAmount;
            HeaderRow.EndEdit();
        }

        /// <summary>
        /// Saves the order through the service and returns its message; an empty string means
        /// success, and then the local dataset is refilled with the server's copy.
        /// </summary>
        public string Update()
        {
            string message = "";

            //更新HeaderRow
            if (HeaderRow.RowState == DataRowState.Modified)
            {
                // Only an existing header that was changed gets modifier stamps; a new header
                // stays Added and keeps just its creator fields.
                HeaderRow.ModifiedUserID = Context.UserID;
                HeaderRow.ModifiedUserName = Context.UserName;
                HeaderRow.ModifiedDate = DateTime.Now;
                HeaderRow.EndEdit();
            }

            //积分
            if (_SalesOrderDs.Point.Rows.Count > 0)
            {
                SalesOrderDataSet.PointRow rowPoints = _SalesOrderDs.Point[0];
                // The untyped indexer also copies DBNull, so an order without a customer saves a
                // point row without one instead of throwing from the typed getter.
                rowPoints["CustomerID"] = HeaderRow["CustomerID"];
                rowPoints.OrderID = HeaderRow.SalesOrderID;

                rowPoints.EndEdit();
            }

            //更新表
            SalesOrderDataSet masterDs;
            using (SalesOrderWS.SalesOrderServiceClient svrClient = new SalesOrderWS.SalesOrderServiceClient())
            {
                // The service reports problems through the out message and returns the saved
                // dataset as its result.
                masterDs = svrClient.Update(out message, SalesOrderDs);
            }

            if (message == "")
            {
                // Clear and Merge keep the same dataset and table instances, so the attached
                // handlers stay in place; when the message is not empty the local data is kept as
                // edited.
                SalesOrderDs.Clear();
                SalesOrderDs.Merge(masterDs);
            }

            return message;
        }

        /// <summary>
        /// 删除一张订单
        /// </summary>
        /// <returns></returns>
        public string Delete(Guid SalesOrderID)
        {
            string msg = "";
            // Service errors are not passed on to the caller: their message is returned instead,
            // and an empty string means no exception occurred.
            try
            {
                using (Business.SalesOrderWS.SalesOrderServiceClient svrClient = new ZensaVik.UI.Business.SalesOrderWS.SalesOrderServiceClient())
                {
                    svrClient.Delete(SalesOrderID);
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
            finally
            {
                
            }

            return msg;
        }

        /// <summary>
        /// Reads a customer's point total from the receiving-order service; it does not read or
        /// change the current order.
        /// </summary>
        public decimal GetSumPoints(Guid customerId)
        {
            using (Business.ReceivingOrderWS.ReceivingOrderServiceClient svrClient = new ZensaVik.UI.Business.ReceivingOrderWS.ReceivingOrderServiceClient())
            {
                return svrClient.GetSumPoints(customerId);
            }
        }

        /// <summary>
        /// Reads the customer's first receiving date from the receiving-order service; like
        /// GetSumPoints it works without a loaded order.
        /// </summary>
        public DateTime GetCustomerFirstReceivingDate(Guid customerId)
        {
            using (Business.ReceivingOrderWS.ReceivingOrderServiceClient svrClient = new ZensaVik.UI.Business.ReceivingOrderWS.ReceivingOrderServiceClient())
            {
                return svrClient.GetCustomerFirstReceivingDate(customerId);
            }
        }
    }
}
