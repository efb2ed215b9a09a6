/*
 * Fills a lookup editor with goods categories fetched from the GoodsCategoryServiceClient web
 * service, then calls the base DataBind. The editor shows GoodsCategoryName and takes
 * GoodsCategoryID as its value.
 */
using ZensaVik.DataEntity;
using DevExpress.XtraEditors.Repository;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsCategoryLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            GoodsCategoryDataSet.GoodsCategoryDataTable GoodsCategoryTable = null;

            // The table is kept in a local declared outside the using block, so it can still be
            // bound after the client is disposed.
            using (Info.GoodsCategoryWS.GoodsCategoryServiceClient client =
               new ZensaVik.UI.Info.GoodsCategoryWS.GoodsCategoryServiceClient())
            {
                GoodsCategoryTable = client.GetGoodsCategory();
            }

            this.Properties.DataSource = GoodsCategoryTable;
            this.Properties.DisplayMember = "GoodsCategoryName";
            this.Properties.ValueMember = "GoodsCategoryID";

           DevExpress.XtraEditors.Controls.LookUpColumnInfo col0 =
       new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GoodsCategoryName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None);

            // One column, headed "名称", shows only the category name in the drop-down.
            this.Properties.Columns.Add(col0);
            base.DataBind();
        }

        
    }

    
}
