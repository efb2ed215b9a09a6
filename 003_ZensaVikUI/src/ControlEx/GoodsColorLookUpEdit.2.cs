/*
 * Loads goods colors from the color web service into this lookup editor. It displays each color's
 * name and keeps its ID as the edit value, adds a name column, and then runs the base class
 * binding.
 */
using DevExpress.XtraEditors;
using ZensaVik.UI.Info.GoodsColorWS;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info;
using DevExpress.Utils;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsColorLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            GoodsColorDataSet.GoodsColorDataTable data;
            using (GoodsColorServiceClient service = new GoodsColorServiceClient())
            { 
                data = service.GetGoodsColor();
            }
            // The service client is disposed before binding, so only the returned table is kept,
            // and the member names must match that table's columns.
            this.Properties.DataSource = data;
            this.Properties.DisplayMember = "GoodsColorName";
            this.Properties.ValueMember = "GoodsColorID";

            // The visible dropdown column is captioned 名称, with width 20 and no sorting.
            LookUpColumnInfo GoodsColorNameColInfo = new LookUpColumnInfo("GoodsColorName", "名称", 20,
                DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, ColumnSortOrder.None);
            this.Properties.Columns.Add(GoodsColorNameColInfo);

            base.DataBind();
        }
    }
}
