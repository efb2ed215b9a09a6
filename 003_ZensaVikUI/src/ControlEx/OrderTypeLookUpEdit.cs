/*
 * Fills a lookup editor with a fixed, in-memory list of order types rather than data from a
 * service. DataBind builds a two-column table, makes OrderType the stored value and OrderTypeName
 * the shown text and list column, then hands on to the base binding.
 */
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;


namespace ZensaVik.UI.ControlEx
{
    public class OrderTypeLookUpEdit : LookUpEditEx
    {
        /// <summary>
        /// 绑定方法
        /// </summary>
        public override void DataBind()
        {
            // The table is built anew on every call, so each bind gets its own copy.
            DataTable OrderTypeTable = GetOrderType();
            Properties.DataSource = OrderTypeTable;
            Properties.DisplayMember = "OrderTypeName";
            Properties.ValueMember = "OrderType";
            LookUpColumnInfo colOrderTypeName = new LookUpColumnInfo("OrderTypeName", "名称", 20);
            Properties.Columns.Add(colOrderTypeName);
            base.DataBind();
        }

        /// <summary>
        /// 获取类型表
        /// </summary>
        private DataTable GetOrderType()
        {
            // Rows keep their insertion order, so the row with empty key and name is listed first,
            // ahead of the two named types.
            DataTable table = new DataTable();
            table.Columns.Add("OrderType", typeof(string));
            table.Columns.Add("OrderTypeName", typeof(string));
            DataRow allrow = table.NewRow();
            allrow["OrderType"] = "";
            allrow["OrderTypeName"] = "";
            table.Rows.Add(allrow);

            DataRow salesrow = table.NewRow();
            salesrow["OrderType"] = "SalesOrder";
            salesrow["OrderTypeName"] = "销售";
            table.Rows.Add(salesrow);

            DataRow CareRow = table.NewRow();
            CareRow["OrderType"] = "ReceivingOrder";
            CareRow["OrderTypeName"] = "护理";
            table.Rows.Add(CareRow);

            return table;       
        }
    }
}
