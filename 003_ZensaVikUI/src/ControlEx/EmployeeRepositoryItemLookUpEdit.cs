/*
 * Fills a lookup editor with employees fetched from the employee web service, showing EmployeeName
 * while storing EmployeeID as the value, then hands over to the base DataBind.
 */
namespace ZensaVik.UI.ControlEx
{
    public class EmployeeRepositoryItemLookUpEdit :
        RepositoryItemLookUpEditEx
    {
        public override void DataBind()
        {
            ZensaVik.DataEntity.EmployeeDataSet.EmployeeDataTable EmployeeTable = null;
            using (ZensaVik.UI.Info.EmployeeWS.EmployeeServiceClient client = new ZensaVik.UI.Info.EmployeeWS.EmployeeServiceClient())
            {
                EmployeeTable = client.GetEmployee();
            }
            Properties.DataSource = EmployeeTable;
            Properties.DisplayMember = "EmployeeName";
            Properties.ValueMember = "EmployeeID";
            // The name column is added only when none exist, so repeated DataBind calls refresh
            // the data without duplicating columns.
            if (Properties.Columns.Count == 0)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo col = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployeeName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
                Properties.Columns.Add(col);
            }
            base.DataBind();
        }
    }
}
