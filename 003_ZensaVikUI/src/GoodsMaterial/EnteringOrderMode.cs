/*
 * Holds one stock-in or stock-out order in a typed dataset on the client and moves it to and from
 * the order service. NewEnteringOrder or GetDataByID puts a head row in place, and one of them
 * must run before HeadRow, Update or detail editing is used. Both subscribe to the detail table's
 * ColumnChanged event, so setting a detail row's GoodsMaterialID fetches that material and fills
 * the rest of the row. Update stamps the head row, sends the whole dataset and loads the reply
 * back into the same dataset object.
 */
using System;
using System.Data;
using System.ServiceModel;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.GoodsMaterial
{
    /// <summary>
    /// 出入库单模型
    /// </summary>
    public class EnteringOrderMode
    {
        #region 属性的定义
        /// <summary>
        /// 出入库单实体
        /// </summary>
        private EnteringOrderDataSet _EnteringOrderDS = new EnteringOrderDataSet();

        /// <summary>
        /// Assigning a dataset here does not move the ColumnChanged subscription to it; only
        /// NewEnteringOrder and GetDataByID subscribe.
        /// </summary>
        public EnteringOrderDataSet EnteringOrderDS
        {
            get { return _EnteringOrderDS; }
            set { _EnteringOrderDS = value; }
        }


        /// <summary>
        /// Always the first head row; with an empty head table this throws, so an order must be
        /// created or loaded first.
        /// </summary>
        public EnteringOrderDataSet.EnteringOrderRow HeadRow
        {
            get { return _EnteringOrderDS.EnteringOrder[0]; }
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 初始化一个出入库实体
        /// </summary>
        public void NewEnteringOrder(string OrderType)
        {
            // Any unsaved data in the previous dataset is dropped.
            _EnteringOrderDS = new EnteringOrderDataSet();
            EnteringOrderDataSet.EnteringOrderRow headRow = _EnteringOrderDS.EnteringOrder.NewEnteringOrderRow();
            headRow.OrderType = OrderType;
            headRow.EnteringOrderNumber = GetNextNumber(OrderType);
            headRow.CreatedDate = DateTime.Now;
            headRow.CreatedUserID = Context.UserID;
            headRow.CreatedUserName = Context.UserName;
            _EnteringOrderDS.EnteringOrder.AddEnteringOrderRow(headRow);
            RegisterEventHandler();
        }

        public string GetNextNumber(string OrderType)
        {
            // Only these two type strings reach the service, each through its own client that is
            // disposed after the call; any other value returns an empty number.
            if (OrderType == "EnteringOrder") //入库单
            {
                using (EnteringOrderWS.EnteringOrderServiceClient client = new EnteringOrderWS.EnteringOrderServiceClient())
                {
                    return client.GetEnteringNextNumber();
                }

            }
            else if (OrderType == "OutgoingOrder")//出库单
            {
                using (EnteringOrderWS.EnteringOrderServiceClient client = new EnteringOrderWS.EnteringOrderServiceClient())
                {
                    return client.GetOutgoingNextNumber();
                }
            }
            else
                return "";
        }

        /// <summary>
        /// 获取出入库实体
        /// </summary>
        public EnteringOrderDataSet GetDataByID(int ID)
        {
            using (EnteringOrderWS.EnteringOrderServiceClient client = new EnteringOrderWS.EnteringOrderServiceClient())
            {
                // The returned dataset replaces the held one, so the subscription below must come
                // after this assignment to land on the new detail table.
                _EnteringOrderDS = client.GetDataByID(ID);
            }
            RegisterEventHandler();
            return _EnteringOrderDS;
        }

        /// <summary>
        /// 搜索出入数据
        /// </summary>
        public DataTable Search(object[][] entry)
        {
            using (EnteringOrderWS.EnteringOrderServiceClient client = new EnteringOrderWS.EnteringOrderServiceClient())
            {
                return client.Search(entry);
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="OrderType"></param>
        public void Update(string OrderType)
        {
            try
            {

                // The modification fields are set and EndEdit commits any pending head edit before
                // the dataset is sent.
                HeadRow.ModifiedUserID = Context.UserID;
                HeadRow.ModifiedUserName = Context.UserName;
                HeadRow.ModifiedDate = DateTime.Now;
                HeadRow.EndEdit();

                EnteringOrderDataSet ds = null;
                using (EnteringOrderWS.EnteringOrderServiceClient client = new EnteringOrderWS.EnteringOrderServiceClient())
                {
                    ds = client.Update(EnteringOrderDS, OrderType);
                }

                // Clearing and merging the reply into the existing dataset keeps the same object
                // and detail table, so references held elsewhere and the ColumnChanged
                // subscription stay valid.
                EnteringOrderDS.Clear();
                EnteringOrderDS.Merge(ds);
            }
            catch
            {
                throw;
            }
            finally
            {
            }
        }

        public void Delete(int ID)
        {
            using (EnteringOrderWS.EnteringOrderServiceClient client = new EnteringOrderWS.EnteringOrderServiceClient())
            {
                client.Delete(ID);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 注册事件处理程序
        /// </summary>
        private void RegisterEventHandler()
        {
            // Each call adds one more subscription to the current detail table; the handler's own
            // remove and re-add pair leaves the count as it found it.
            EnteringOrderDS.EnteringOrderDetail.ColumnChanged += EnteringOrderDetail_ColumnChanged;
        }

        /// <summary>
        /// 入库单或出库单详情行的属性值改变后发生
        /// </summary>
        private void EnteringOrderDetail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                //处理期间暂停事件，避免导入信息时重复触发
                UnRegisterEventHandler();

                // The event comes from the detail table, so the cast is expected to succeed;
                // changes to other columns do nothing.
                EnteringOrderDataSet.EnteringOrderDetailRow row = e.Row as EnteringOrderDataSet.EnteringOrderDetailRow;
                EnteringOrderDataSet.EnteringOrderDetailDataTable detailTable = EnteringOrderDS.EnteringOrderDetail;

                //物料ID
                if (e.Column == detailTable.GoodsMaterialIDColumn)
                {
                    // Clearing the material ID starts no import; only a non-null ID does.
                    if (!row.IsGoodsMaterialIDNull())
                    {
                        ImportGoodsMaterialID(row.GoodsMaterialID, row);
                    }
                }
            }
            finally
            {
                // Re-subscribing in finally restores the event even when the service call or a
                // field assignment throws.
                RegisterEventHandler();
            }
        }
        #endregion

        #region 导入信息
        /// <summary>
        /// 导入物料信息
        /// </summary>
        private void ImportGoodsMaterialID(int GoodsMaterialID, EnteringOrderDataSet.EnteringOrderDetailRow row)
        {
            GoodsMaterialDataSet.GoodsMaterialDataTable table = new GoodsMaterialDataSet.GoodsMaterialDataTable();
            using (GoodsMaterial.GoodsMaterialWS.GoodsMaterialServiceClient client = new GoodsMaterial.GoodsMaterialWS.GoodsMaterialServiceClient())
            {
                table = client.GetGoodsMaterialByID(GoodsMaterialID);
            }


            // An ID the service does not find leaves the row as the user entered it.
            if (table.Rows.Count > 0)
            {
                GoodsMaterialDataSet.GoodsMaterialRow GoodsMaterialRow = table[0];
                row.EnteringOrderID = HeadRow.EnteringOrderID;
                // Assigning GoodsMaterialID would raise ColumnChanged again, which is why the
                // caller has already unsubscribed.
                row.GoodsMaterialID = GoodsMaterialRow.GoodsMaterialID;
                row.GoodsMaterialName = GoodsMaterialRow.GoodsMaterialName;
                row.GoodsMaterialNumber = GoodsMaterialRow.GoodsMaterialNumber;
                // A null spec becomes an empty string, and the quantity is reset to 1 on each
                // import, overwriting any quantity already entered.
                row.GoodsMaterialSpec = GoodsMaterialRow.IsGoodsMaterialSpecNull() ? "" : GoodsMaterialRow.GoodsMaterialSpec;
                row.Qty = 1;
                row.UnitName = GoodsMaterialRow.UnitName;
                row.EndEdit();
                if (row.RowState == DataRowState.Deleted)
                {
                    EnteringOrderDS.EnteringOrderDetail.AddEnteringOrderDetailRow(row);
                }
            }
        }
        #endregion

        #region 移除事件
        /// <summary>
        /// 移除对事件处理程序的行变更事件注册
        /// </summary>
        private void UnRegisterEventHandler()
        {
            // Removes one subscription from the current detail table; if none is present the
            // removal has no effect.
            EnteringOrderDS.EnteringOrderDetail.ColumnChanged -= EnteringOrderDetail_ColumnChanged;
        }
        #endregion
    }
}
