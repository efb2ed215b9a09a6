/*
 * Holds one point-usage document as a typed table whose first row is the header, and keeps that
 * header's customer fields in step with whichever identifier the user enters.
 * NewPointUsingDataTable or GetPointUsingDataSet must run first: each creates or loads the table
 * and attaches the ColumnChanged handler, and HeaderRow reads row 0 of it. When CustomerID, Mobile
 * or CardNumber changes, the handler looks the customer up through the customer service and fills
 * the other customer fields. It also takes the points from the receiving-order service, detaching
 * itself meanwhile so its own writes do not fire it again. Update sends the table to the
 * point-usage service and merges the returned rows back into the same table object; Delete and
 * Search are static and need no loaded document.
 */
using System;
using ZensaVik.DataEntity;
using System.Data;
using System.Windows.Forms;
using ZensaVik.UI.Business.PointUsingWS;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.UI.Info.CustomerWS;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 积分使用
    /// </summary>
    public class PointUsingMode
    {
        /// <summary>
        /// Null until NewPointUsingDataTable or GetPointUsingDataSet assigns it; HeaderRow, Update
        /// and the handler helpers all dereference it.
        /// </summary>
        private PointUsingDataSet.PointUsingDataTable _PointUsingDT = null;

        /// <summary>
        /// 积分使用单据表
        /// </summary>
        public PointUsingDataSet.PointUsingDataTable PointUsingDT
        {
            get { return _PointUsingDT; }
        }

        /// <summary>
        /// 单据
        /// </summary>
        public PointUsingDataSet.PointUsingRow HeaderRow
        {
            // Always row 0, so reading it before a table is loaded, or when the loaded table is
            // empty, throws; the change handler writes customer fields here rather than into the
            // changed row.
            get { return _PointUsingDT[0]; }
        }

        /// <summary>
        /// 新单据
        /// </summary>
        public void NewPointUsingDataTable()
        {
            // A new table object is built on each call, so the handler attached earlier stays on
            // the old table and this one gets its own subscription at the end.
            _PointUsingDT = new PointUsingDataSet.PointUsingDataTable();
            PointUsingDataSet.PointUsingRow NewRow = _PointUsingDT.NewPointUsingRow();
            NewRow.PointUsingID = Guid.NewGuid();
            // The document number comes from the point-usage service, so creating a document needs
            // that service reachable.
            NewRow.PointUsingNumber = GetNextNumber();
            NewRow.OrderDate = DateTime.Now;
            // Created and modified stamps start equal, taken from the logged-in user in Context;
            // Update later refreshes only the modified ones.
            NewRow.CreatedUserID = Context.UserID;
            NewRow.CreatedUserName = Context.UserName;
            NewRow.CreatedDate = DateTime.Now;
            NewRow.ModifiedUserID = Context.UserID;
            NewRow.ModifiedUserName = Context.UserName;
            NewRow.ModifiedDate = DateTime.Now;
            _PointUsingDT.AddPointUsingRow(NewRow);
            // Attached only after the row is filled and added, so the initial values do not start
            // any customer lookup.
            RegisterEventHandler();
        }

        private string GetNextNumber()
        {
            using (PointUsingServiceClient client = new PointUsingServiceClient())
            {
                return client.GetNextNumber();
            }
        }

        /// <summary>
        /// 读单据
        /// </summary>
        /// <param name="PointUsingID"></param>
        public void GetPointUsingDataSet(Guid PointUsingID)
        {
            using (PointUsingServiceClient client = new PointUsingServiceClient())
            {
                // The service's table replaces the field outright, so the handler must be attached
                // again to this new object.
                _PointUsingDT = client.GetPointUsingByID(PointUsingID);
            }
            RegisterEventHandler();
        }

        /// <summary>
        /// 更新单据
        /// </summary>
        public void Update()
        {
            // The modified stamps are set before EndEdit so they are committed together with any
            // pending edit on the header row.
            HeaderRow.ModifiedUserID = Context.UserID;
            HeaderRow.ModifiedUserName = Context.UserName;
            HeaderRow.ModifiedDate = DateTime.Now;
            HeaderRow.EndEdit();
            PointUsingDataSet.PointUsingDataTable tempDT;
            using (PointUsingServiceClient client = new PointUsingServiceClient())
            {
                // The whole table goes to the service, and the table it returns is what gets shown
                // afterwards.
                tempDT = client.Update(_PointUsingDT);
            }
            // Clearing and merging, instead of assigning tempDT, keeps the same table object, so
            // the ColumnChanged subscription and anything bound to PointUsingDT stay attached
            // while the rows take the server's values.
            _PointUsingDT.Clear();
            _PointUsingDT.Merge(tempDT);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="PointUsingID"></param>
        public static void Delete(Guid PointUsingID)
        {
            using (PointUsingServiceClient client = new PointUsingServiceClient())
            {
                client.Delete(PointUsingID);
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public static DataTable Search(object[][] criterion)
        {
            using (PointUsingServiceClient client = new PointUsingServiceClient())
            {
                return client.Search(criterion);
            }
        }

        /// <summary>
        /// Each call adds one more subscription to the current table; UnRegisterEventHandler
        /// removes one, because delegates made from the same instance method compare equal.
        /// </summary>
        private void RegisterEventHandler()
        {
            PointUsingDT.ColumnChanged += new DataColumnChangeEventHandler(PointUsingDT_ColumnChanged);
        }

        /// <summary>
        /// The three column checks are separate ifs, but one event carries one column, so at most
        /// one block runs. Each block detaches the handler first, because writing another header
        /// column (such as Mobile while handling CustomerID) would otherwise fire it again and
        /// start a second lookup.
        /// </summary>
        private void PointUsingDT_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            string value = "";

            if (e.Column == PointUsingDT.CustomerIDColumn)
            {
                try
                {
                    UnRegisterEventHandler();

                    // Convert.ToString turns a DBNull CustomerID into an empty string, so clearing
                    // the customer nulls every dependent field.
                    if (Convert.ToString(e.Row["CustomerID"]) == "")
                    {
                        HeaderRow.SetCustomerNumberNull();
                        HeaderRow.SetCustomerNameNull();
                        HeaderRow.SetStorePointsNull();
                        HeaderRow.SetMobileNull();
                        HeaderRow.SetCardNumberNull();
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        using (CustomerServiceClient customerClient = new CustomerServiceClient())
                        {
                            // Indexing [0] expects GetCustomer to return a row, and throws when
                            // the ID matches no customer; a null mobile or card number on the
                            // customer becomes an empty string on the header.
                            CustomerDataSet.CustomerDataTable tempDT = customerClient.GetCustomer((Guid)e.Row["CustomerID"]);
                            CustomerDataSet.CustomerRow tempRow = tempDT[0];
                            HeaderRow.CustomerNumber = tempRow.CustomerNumber;
                            HeaderRow.CustomerName = tempRow.CustomerName;
                            HeaderRow.Mobile = tempRow.IsMobileNull() ? "" : tempRow.Mobile;
                            HeaderRow.CardNumber = tempRow.IsCardNumberNull() ? "" : tempRow.CardNumber;
                            HeaderRow.EndEdit();
                        }

                        #region

                        using (ReceivingOrderServiceClient receivingOrderClient = new ReceivingOrderServiceClient())
                        {
                            // StorePoints takes the value from the receiving-order service's
                            // GetSumPoints for this customer, after the customer details are
                            // already written.
                            decimal points = receivingOrderClient.GetSumPoints((Guid)e.Row["CustomerID"]);
                            HeaderRow.StorePoints = points;
                            HeaderRow.EndEdit();
                        }


                        #endregion
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Reattached in finally, so the handler stays subscribed even when a service
                    // call throws and the exception passes on to the caller.
                    RegisterEventHandler();
                }
            }

            if (e.Column == PointUsingDT.MobileColumn)
            {
                try
                {
                    UnRegisterEventHandler();

                    // Emptying the mobile clears the customer ID and every other customer field
                    // except Mobile itself.
                    if (Convert.ToString(e.Row["Mobile"]) == "")
                    {
                        HeaderRow.SetCustomerIDNull();
                        HeaderRow.SetCustomerNumberNull();
                        HeaderRow.SetCustomerNameNull();
                        HeaderRow.SetStorePointsNull();
                        HeaderRow.SetCardNumberNull();
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        using (CustomerServiceClient customerClient = new CustomerServiceClient())
                        {
                            string Mobile = Convert.ToString(e.Row["Mobile"]);
                            CustomerDataSet.CustomerDataTable tempDT = customerClient.GetDataByMobile(Mobile);
                            // When several customers share a mobile, the first returned row is
                            // used.
                            if (tempDT.Rows.Count > 0)
                            {
                                CustomerDataSet.CustomerRow tempRow = tempDT[0];
                                HeaderRow.CustomerID = tempRow.CustomerID;
                                HeaderRow.CustomerNumber = tempRow.CustomerNumber;
                                HeaderRow.CustomerName = tempRow.CustomerName;
                                HeaderRow.CardNumber = tempRow.IsCardNumberNull() ? "" : tempRow.CardNumber;


                                #region

                                using (ReceivingOrderServiceClient receivingOrderClient = new ReceivingOrderServiceClient())
                                {
                                    // CustomerID is read from the changed row just after it was
                                    // set on HeaderRow, so this fetches the found customer's
                                    // points only when the changed row is the header row, as in
                                    // the one-row document that NewPointUsingDataTable builds.
                                    decimal points = receivingOrderClient.GetSumPoints((Guid)e.Row["CustomerID"]);
                                    HeaderRow.StorePoints = points;
                                    HeaderRow.EndEdit();
                                }


                                #endregion


                            }
                            else
                            {
                                // An unmatched mobile gives the header a new CustomerID and empty
                                // customer details, keeps the typed Mobile, and leaves StorePoints
                                // null.
                                HeaderRow.CustomerID = Guid.NewGuid();
                                HeaderRow.SetCustomerNumberNull();
                                HeaderRow.SetCustomerNameNull();
                                HeaderRow.SetStorePointsNull();
                                HeaderRow.SetCardNumberNull();
                                HeaderRow.EndEdit();
                            }

                            HeaderRow.EndEdit();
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

            if (e.Column == PointUsingDT.CardNumberColumn)
            {
                try
                {
                    UnRegisterEventHandler();

                    // This block mirrors the Mobile block with the two swapped: clearing the card
                    // number nulls Mobile, a match fills Mobile, and no match sets a new
                    // CustomerID.
                    if (Convert.ToString(e.Row["CardNumber"]) == "")
                    {
                        HeaderRow.SetCustomerIDNull();
                        HeaderRow.SetCustomerNumberNull();
                        HeaderRow.SetCustomerNameNull();
                        HeaderRow.SetStorePointsNull();
                        HeaderRow.SetMobileNull();
                        HeaderRow.EndEdit();
                    }
                    else
                    {
                        using (CustomerServiceClient customerClient = new CustomerServiceClient())
                        {
                            string CardNumber = Convert.ToString(e.Row["CardNumber"]);
                            CustomerDataSet.CustomerDataTable tempDT = customerClient.GetCustomerByCardNumber(CardNumber);
                            if (tempDT.Rows.Count > 0)
                            {
                                CustomerDataSet.CustomerRow tempRow = tempDT[0];
                                HeaderRow.CustomerID = tempRow.CustomerID;
                                HeaderRow.CustomerNumber = tempRow.CustomerNumber;
                                HeaderRow.CustomerName = tempRow.CustomerName;
                                HeaderRow.Mobile = tempRow.IsMobileNull() ? "" : tempRow.Mobile;

                                #region

                                using (ReceivingOrderServiceClient receivingOrderClient = new ReceivingOrderServiceClient())
                                {
                                    // As in the Mobile block, this reads the CustomerID that was
                                    // just written, which works when the changed row is the header
                                    // row.
                                    decimal points = receivingOrderClient.GetSumPoints((Guid)e.Row["CustomerID"]);
                                    HeaderRow.StorePoints = points;
                                    HeaderRow.EndEdit();
                                }


                                #endregion

                            }
                            else
                            {
                                HeaderRow.CustomerID = Guid.NewGuid();
                                HeaderRow.SetCustomerNumberNull();
                                HeaderRow.SetCustomerNameNull();
                                HeaderRow.SetStorePointsNull();
                                HeaderRow.SetMobileNull();
                                HeaderRow.EndEdit();
                            }

                            HeaderRow.EndEdit();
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

        private void UnRegisterEventHandler()
        {
            // Must run against the same table object the handler was attached to, or nothing is
            // removed.
            PointUsingDT.ColumnChanged -= new DataColumnChangeEventHandler(PointUsingDT_ColumnChanged);
        }
    }
}
