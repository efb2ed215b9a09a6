/*
 * Fills employee pick lists from the employee web service, with one class for a standalone lookup
 * editor and one for a repository item used inside grids. Both fetch the whole employee table and
 * bind it with the employee ID as the value and the name as the display text. They add a single
 * name column the first time and then hand over to the base DataBind.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZensaVik.DataEntity;
using DevExpress.XtraGrid;
using ZensaVik.UI.Info.EmployeeWS;

namespace ZensaVik.UI.ControlEx
{
	public class EmployeeLookUpEdit : LookUpEditEx
	{
		public override void DataBind()
		{
			EmployeeDataSet.EmployeeDataTable dt = null;
            using (EmployeeServiceClient client = new EmployeeServiceClient())
            {
                dt = client.GetEmployee();
            }
			this.Properties.DataSource = dt;
			this.Properties.DisplayMember = "EmployeeName";
			this.Properties.ValueMember = "EmployeeID";
			// The column is added only when none exist yet, so calling DataBind again to refresh
			// the data does not add a second name column.
			if (this.Properties.Columns.Count == 0)
			{
				LookUpColumnInfo lookUpColumnInfo = new LookUpColumnInfo("EmployeeName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
				this.Properties.Columns.Add(lookUpColumnInfo);
			}
			base.DataBind();
		}
    }
	
	public class EmployeeRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
	{
		public override void DataBind()
		{
			EmployeeDataSet.EmployeeDataTable dt = null;
            using (EmployeeServiceClient client = new EmployeeServiceClient())
            {
                dt = client.GetEmployee();
            }
			this.Properties.DataSource = dt;
			this.Properties.DisplayMember = "EmployeeName";
			this.Properties.ValueMember = "EmployeeID";
			if (this.Properties.Columns.Count == 0)
			{
				LookUpColumnInfo lookUpColumnInfo = new LookUpColumnInfo("EmployeeName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
				this.Properties.Columns.Add(lookUpColumnInfo);
			}
			base.DataBind();
		}
	}    
}
