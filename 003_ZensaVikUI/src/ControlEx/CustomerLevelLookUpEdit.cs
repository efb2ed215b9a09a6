/*
 * Fills a lookup editor with customer levels fetched from a web service. DataBind downloads the
 * level table, shows each row by its name while the selected value is the level ID, adds a name
 * column to the drop-down, and then hands over to the base class binding.
 */
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info.CustomerLevelWS;
using ZensaVik.UI.Info.CustomerWS;

namespace ZensaVik.UI.ControlEx
{
    /// <summary>
    /// 客户等级查找控件
    /// </summary>
    /// <remarks>
    /// 包含名称列，非编辑状态只能按名称查询
    /// </remarks>
    public class CustomerLevelLookUpEdit : LookUpEditEx
    {
        /// <summary>
        /// 重载父类DataBind方法，实现CustomerLevelLookUpEdit控制自身绑定
        /// </summary>
        /// <remarks>继承类用户控件可直接调用DataBind()方法绑定数据</remarks>
        public override void DataBind()
        {
            ZensaVik.DataEntity.CustomerLevelDataSet.CustomerLevelDataTable t = null;
            // The client is disposed as soon as the table arrives, so the service connection is
            // held only for this one fetch.
            using (CustomerLevelServiceClient _CustomerLevelServiceClient = new CustomerLevelServiceClient())
            {
                t = _CustomerLevelServiceClient.GetCustomerLevel();
            }

            //数据源为客户等级表
            this.Properties.DataSource = t;
            //显示成员为客户等级名称
            this.Properties.DisplayMember = "CustomerLevelName";
            //实际选择项值为客户等级ID
            this.Properties.ValueMember = "CustomerLevelID";

            //在非编辑状态，只能查询等级名称
            DevExpress.XtraEditors.Controls.LookUpColumnInfo c = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomerLevelName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
            this.Properties.Columns.Add(c);

            // Called last so the base class binds with the data source, members and column already
            // in place.
            base.DataBind();
        }
    }
}
