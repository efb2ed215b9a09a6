/*
 * Builds the order type list in memory rather than from a service. It holds three fixed rows: a
 * blank entry, then SalesOrder and ReceivingOrder with Chinese display names. The display name is
 * shown, and the code string becomes the edit value.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using System.Windows.Forms;
using System.Data;

namespace ZensaVik.UI.ControlEx
{
    public class OrderTypeLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            DataTable tb = GetOrderType();

            Properties.DataSource = tb;
            Properties.DisplayMember = "OrderTypeName";
            Properties.ValueMember = "OrderType";

            LookUpColumnInfo OrderTypeName = new LookUpColumnInfo("OrderTypeName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default);
            Properties.Columns.Add(OrderTypeName);

            base.DataBind();
        }

        /// <summary>
        /// 得到单据类型
        /// </summary>
        /// <returns></returns>
        private DataTable GetOrderType()
        {
            DataTable tb = new DataTable();
            // Both columns are strings, so picking the sales row gives EditValue "SalesOrder".
            tb.Columns.Add("OrderType", typeof(string));
            tb.Columns.Add("OrderTypeName", typeof(string));

            //全部
            DataRow row1 = tb.NewRow();
            // Choosing this row sets the edit value to an empty string, not null or DBNull.
            row1["OrderType"] = "";
            row1["OrderTypeName"] = "";
            tb.Rows.Add(row1);


            //销售
            DataRow row2 = tb.NewRow();
            // These codes are what callers receive as the edit value, so they must stay in step
            // with whatever consumes them.
            row2["OrderType"] = "SalesOrder";
            row2["OrderTypeName"] = "销售";
            tb.Rows.Add(row2);

            //护理
            DataRow row3 = tb.NewRow();
            row3["OrderType"] = "ReceivingOrder";
            row3["OrderTypeName"] = "护理";
            tb.Rows.Add(row3);

            return tb;
        }
    }
}
