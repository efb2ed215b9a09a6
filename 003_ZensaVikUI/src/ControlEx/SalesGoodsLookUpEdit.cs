/*
 * A lookup editor filled from the sales goods service that shows goods either by name or by
 * number. Each bind fetches a fresh table and disposes its client before binding.
 */
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info;
using DevExpress.Utils;
using ZensaVik.UI.Info.SalesGoodsWS;

namespace ZensaVik.UI.ControlEx
{
    public class SalesGoodsLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            SalesGoodsDataSet.SalesGoodsDataTable SalesGoodsDT = null;
            using (SalesGoodsServiceClient SalesGoodsSC = new SalesGoodsServiceClient())
            {
                // Every call makes a full round trip, because nothing is cached between binds.
                SalesGoodsDT = SalesGoodsSC.GetSalesGoods();
            }

            this.Properties.DataSource = SalesGoodsDT;

            this.Properties.DisplayMember = "SalesGoodsName";
            // SalesGoodsID is the value in both modes, so a stored value stays valid whichever
            // method bound the list.
            this.Properties.ValueMember = "SalesGoodsID";
            // Columns are added only while the list is empty, so whichever of DataBind or
            // DataBindNumber runs first decides the popup columns. After DataBind, for example, a
            // later DataBindNumber keeps the single name column.
            if (this.Properties.Columns.Count == 0)
            {
                LookUpColumnInfo column = new LookUpColumnInfo("SalesGoodsName", "名称", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
                this.Properties.Columns.Add(column);
            }

            // The base bind runs last, after the data source, the members and the columns are all
            // set.
            base.DataBind();
        }

        public void DataBindNumber()
        {
            SalesGoodsDataSet.SalesGoodsDataTable SalesGoodsDT = null;
            using (SalesGoodsServiceClient SalesGoodsSC = new SalesGoodsServiceClient())
            {
                SalesGoodsDT = SalesGoodsSC.GetSalesGoods();
            }

            this.Properties.DataSource = SalesGoodsDT;

            this.Properties.DisplayMember = "SalesGoodsNumber";
            this.Properties.ValueMember = "SalesGoodsID";
            if (this.Properties.Columns.Count == 0)
            {
                // In number mode the number column comes first, followed by the name column.
                LookUpColumnInfo column = new LookUpColumnInfo("SalesGoodsNumber", "编号", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
                this.Properties.Columns.Add(column);

                column = new LookUpColumnInfo("SalesGoodsName", "名称", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
                this.Properties.Columns.Add(column);
            }

            base.DataBind();
        }         
    }
}
