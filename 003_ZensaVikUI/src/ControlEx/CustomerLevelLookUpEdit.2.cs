/*
 * Fills this customer-level lookup editor from the customer-level web service. DataBind fetches
 * the whole table and shows each level's name while storing its ID. It then adds one name column
 * to the drop-down and hands off to the base DataBind.
 */
using System.ServiceModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZensaVik.DataEntity;
using ZensaVik.UI.Info;

namespace ZensaVik.UI.ControlEx
{
    public class CustomerLevelLookUpEdit : LookUpEditEx
    {
        /// <summary>
        /// 数据绑定
        /// </summary>
        public override void DataBind()
        {
            CustomerLevelDataSet.CustomerLevelDataTable mCustomerLevelDataTable = null;
            // The service client lives only for this one call and is disposed before the table is
            // bound.
            using (ZensaVik.UI.Info.CustomerLevelWS.CustomerLevelServiceClient mCustomerLevelServiceClient = new ZensaVik.UI.Info.CustomerLevelWS.CustomerLevelServiceClient())
            {
                mCustomerLevelDataTable = mCustomerLevelServiceClient.GetCustomerLevel();
            }
            // The editor's value is the level ID, and its text is the matching level name.
            Properties.DataSource = mCustomerLevelDataTable;
            Properties.DisplayMember = "CustomerLevelName";
            Properties.ValueMember = "CustomerLevelID";

            LookUpColumnInfo mLookUpColumnInfo = new LookUpColumnInfo("CustomerLevelName", "名称", 20);
            Properties.Columns.Add(mLookUpColumnInfo);

            base.DataBind();
        }
    }
}
