/*
 * Loads goods flaw rows from a service client into this lookup editor. The editor shows the flaw
 * name and stores the flaw ID.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.GoodsFlawWS;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsFlawLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            GoodsFlawDataSet.GoodsFlawDataTable table = null;
            // The client is disposed as soon as the table is returned. The table stays in use
            // afterwards as the data source.
            using (GoodsFlawServiceClient client = new GoodsFlawServiceClient())
            {
                table = client.GetGoodsFlaw();
            }

            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "GoodsFlawName";
            this.Properties.ValueMember = "GoodsFlawID";

            LookUpColumnInfo colName = new LookUpColumnInfo("GoodsFlawName", "名称", 20);
            this.Properties.Columns.Add(colName);

            // The base binding runs only after the data source, members and column are set.
            base.DataBind();
        }
    }
}
