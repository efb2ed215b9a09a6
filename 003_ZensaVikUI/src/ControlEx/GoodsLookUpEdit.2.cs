/*
 * Fills the lookup editor with the goods list from the goods service. It shows GoodsName, stores
 * GoodsID as the edit value and adds one visible name column before handing over to the base
 * binding.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Info.GoodsSchemeWS;
using ZensaVik.UI.Info.GoodsWS;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.XtraEditors.Design;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsLookUpEdit : LookUpEditEx 
    {
        public override void DataBind()
        {
            GoodsDataSet.GoodsDataTable tb = null;

            using (GoodsServiceClient myService = new GoodsServiceClient())
            {
                // The table is held locally, so the client can be disposed before the table is
                // bound.
                tb = myService.GetGoods();
            }

            Properties.DataSource = tb;
            Properties.DisplayMember = "GoodsName";
            Properties.ValueMember = "GoodsID";


            LookUpColumnInfo GoodsName = new LookUpColumnInfo("GoodsName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default);
            Properties.Columns.Add(GoodsName);

            base.DataBind();
        }
    }
}
