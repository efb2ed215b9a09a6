/*
 * A lookup editor over goods colors: DataBind fetches the color table from the goods-color web
 * service, shows GoodsColorName and stores GoodsColorID as the value, then hands on to the base
 * DataBind.
 */
using System.Windows.Forms;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.GoodsColorWS;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsColorLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            GoodsColorDataSet.GoodsColorDataTable table = null;
            using (GoodsColorServiceClient client = new GoodsColorServiceClient()) {
                table = client.GetGoodsColor();
            }

            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "GoodsColorName";
            this.Properties.ValueMember = "GoodsColorID";

            // The dropdown column shows the color name, with caption 名称 and width 20.
            LookUpColumnInfo col = new LookUpColumnInfo("GoodsColorName", "名称", 20);
            this.Properties.Columns.Add(col);
            
            base.DataBind();
        }
    }
}
