/*
 * Fills a goods lookup editor from the sales-goods web service in one of two display modes.
 * DataBind shows each item by name. DataBindNumber shows it by number and adds a number column
 * ahead of the name column. Both fetch the full goods table and keep SalesGoodsID as the stored
 * value, so a saved value stays valid whichever mode is used. Both finish with the base DataBind.
 */
using System.ServiceModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZensaVik.DataEntity;

namespace ZensaVik.UI.ControlEx
{
    public class SalesGoodsLookUpEdit : LookUpEditEx
    {
        /// <summary>
        /// 数据绑定
        /// </summary>
        public override void DataBind()
        {
            SalesGoodsDataSet.SalesGoodsDataTable mSalesGoodsDataTable = null;
            using (ZensaVik.UI.Info.SalesGoodsWS.SalesGoodsServiceClient mSalesGoodsServiceClient = new ZensaVik.UI.Info.SalesGoodsWS.SalesGoodsServiceClient())
            {
                mSalesGoodsDataTable = mSalesGoodsServiceClient.GetSalesGoods();
            }
            Properties.DataSource = mSalesGoodsDataTable;
            Properties.DisplayMember = "SalesGoodsName";
            Properties.ValueMember = "SalesGoodsID";

            // Columns are only created on an empty column list, so calling DataBind again does not
            // add a second name column.
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo mSalesGoodsNameLookUpColumnInfo = new LookUpColumnInfo("SalesGoodsName", "名称", 20);
                Properties.Columns.Add(mSalesGoodsNameLookUpColumnInfo);
            }

            base.DataBind();
        }

        #region 数据绑定带编号
        public void DataBindNumber()
        {
            SalesGoodsDataSet.SalesGoodsDataTable mSalesGoodsDataTable = null;
            using (ZensaVik.UI.Info.SalesGoodsWS.SalesGoodsServiceClient mSalesGoodsServiceClient = new ZensaVik.UI.Info.SalesGoodsWS.SalesGoodsServiceClient())
            {
                mSalesGoodsDataTable = mSalesGoodsServiceClient.GetSalesGoods();
            }
            Properties.DataSource = mSalesGoodsDataTable;
            // Only the display text changes from DataBind. The stored value is still SalesGoodsID.
            Properties.DisplayMember = "SalesGoodsNumber";
            Properties.ValueMember = "SalesGoodsID";

            // Whichever bind runs first fixes the columns. For example, DataBind followed by
            // DataBindNumber keeps the single name column, and the number column never appears.
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo mSalesGoodsNumberLookUpColumnInfo = new LookUpColumnInfo("SalesGoodsNumber", "编号", 20);
                Properties.Columns.Add(mSalesGoodsNumberLookUpColumnInfo);
                LookUpColumnInfo mSalesGoodsNameLookUpColumnInfo = new LookUpColumnInfo("SalesGoodsName", "名称", 20);
                Properties.Columns.Add(mSalesGoodsNameLookUpColumnInfo);
            }

            base.DataBind();
        } 
        #endregion
    }
}
