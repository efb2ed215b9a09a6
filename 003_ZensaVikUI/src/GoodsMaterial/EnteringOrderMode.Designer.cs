using System;
using System.Data;
using ZensaVik.DataEntity;
using ZensaVik.UI.GoodsMaterial.EnteringOrderWS;
using ZensaVik.UI.GoodsMaterial.GoodsMaterialWS;
namespace ZensaVik.UI.GoodsMaterial
{
    public partial class EnteringOrderMode
    {
        private EnteringOrderDataSet _EnteringOrderDS = new EnteringOrderDataSet();
        public EnteringOrderDataSet EnteringOrderDS
        {
            get
            {
                return _EnteringOrderDS;
            }
            set
            {
                _EnteringOrderDS = value;
            }
        }

        public EnteringOrderDataSet.EnteringOrderRow HeadRow
        {
            get
            {
                return _EnteringOrderDS.EnteringOrder[0];
            }
        }

        public void NewEnteringOrder(string OrderType)
        {
            _EnteringOrderDS = new EnteringOrderDataSet();
            EnteringOrderDataSet.EnteringOrderRow row = _EnteringOrderDS.EnteringOrder.NewEnteringOrderRow();
            row.OrderType = OrderType;
            row.EnteringOrderNumber = GetNextNumber(OrderType);
            row.CreatedDate = DateTime.Now;
            row.CreatedUserID = Context.UserID;
            row.CreatedUserName = Context.UserName;
            _EnteringOrderDS.EnteringOrder.AddEnteringOrderRow(row);

            RegisterEventHandler();
        }

        public string GetNextNumber(string OrderType)
        {
            if (OrderType == "EnteringOrder")
            {
                using (EnteringOrderServiceClient eClient = new EnteringOrderServiceClient())
                {
                    return eClient.GetEnteringNextNumber();
                }
            }
            else if (OrderType == "OutgoingOrder")
            {
                using (EnteringOrderServiceClient eClient = new EnteringOrderServiceClient())
                {
                    return eClient.GetOutgoingNextNumber();
                }
            }
            else
                return "";
        }

        public EnteringOrderDataSet GetDataByID(int ID)
        {
            using (EnteringOrderServiceClient eClient = new EnteringOrderServiceClient())
            {
                _EnteringOrderDS = eClient.GetDataByID(ID);
            }
            RegisterEventHandler();
            return _EnteringOrderDS;
        }

        public DataTable Search(object[][] entry)
        {
            using (EnteringOrderServiceClient eClient = new EnteringOrderServiceClient())
            {
                return eClient.Search(entry);
            }
        }

        public void Update(string OrderType)
        {
            try
            {
                HeadRow.ModifiedUserID = Context.UserID;
                HeadRow.ModifiedUserName = Context.UserName;
                HeadRow.ModifiedDate = DateTime.Now;
                HeadRow.EndEdit();

                EnteringOrderDataSet ds = null;
                using (EnteringOrderServiceClient eClient = new EnteringOrderServiceClient())
                {
                    ds = eClient.Update(EnteringOrderDS, OrderType);
                }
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
            using (EnteringOrderServiceClient eClient = new EnteringOrderServiceClient())
            {
                eClient.Delete(ID);
            }
        }

        private void RegisterEventHandler()
        {
            EnteringOrderDS.EnteringOrderDetail.ColumnChanged += new DataColumnChangeEventHandler(EnteringOrderDetail_ColumnChanged);
        }

        void EnteringOrderDetail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                UnRegisterEventHandler();

                EnteringOrderDataSet.EnteringOrderDetailRow row = e.Row as EnteringOrderDataSet.EnteringOrderDetailRow;
                EnteringOrderDataSet.EnteringOrderDetailDataTable tbl = EnteringOrderDS.EnteringOrderDetail;

                if (e.Column == tbl.GoodsMaterialIDColumn)
                {
                    if (!row.IsGoodsMaterialIDNull())
                    {
                        ImportGoodsMaterialID(row.GoodsMaterialID, row);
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

        private void ImportGoodsMaterialID(int GoodsMaterialID, EnteringOrderDataSet.EnteringOrderDetailRow row)
        {
            GoodsMaterialDataSet.GoodsMaterialDataTable tblGoodsMaterial = new GoodsMaterialDataSet.GoodsMaterialDataTable();

            using (GoodsMaterialServiceClient gClient = new GoodsMaterialServiceClient())
            {
                tblGoodsMaterial = gClient.GetGoodsMaterialByID(GoodsMaterialID);
            }
            if (tblGoodsMaterial.Rows.Count > 0)
            {
                GoodsMaterialDataSet.GoodsMaterialRow oRow = tblGoodsMaterial[0];

                row.EnteringOrderID = HeadRow.EnteringOrderID;
                row.GoodsMaterialID = oRow.GoodsMaterialID;
                row.GoodsMaterialName = oRow.GoodsMaterialName;
                row.GoodsMaterialNumber = oRow.GoodsMaterialNumber;
                row.GoodsMaterialSpec = oRow.IsGoodsMaterialSpecNull() ? "" : oRow.GoodsMaterialSpec;
                row.Qty = 1;
                row.UnitName = oRow.UnitName;

                row.EndEdit();
                if (row.RowState == DataRowState.Deleted)
                {
                    EnteringOrderDS.EnteringOrderDetail.AddEnteringOrderDetailRow(row);
                }
            }
        }

        private void UnRegisterEventHandler()
        {
            EnteringOrderDS.EnteringOrderDetail.ColumnChanged -= new DataColumnChangeEventHandler(EnteringOrderDetail_ColumnChanged);
        }
    }
}
