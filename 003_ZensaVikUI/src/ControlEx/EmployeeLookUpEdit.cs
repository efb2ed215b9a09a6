/*
 * Fills a DevExpress lookup editor with the employee table from the employee web service. It shows
 * EmployeeName, stores EmployeeID as the edit value, and then hands off to the base DataBind.
 */
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Data;
using ZensaVik.UI.Info.EmployeeWS;


namespace ZensaVik.UI.ControlEx{
    public class EmployeeLookUpEdit : LookUpEditEx{
        public override void DataBind() {
            EmployeeDataSet.EmployeeDataTable table = null;
            using (EmployeeServiceClient service = new EmployeeServiceClient()){
                table = service.GetEmployee();
            }
            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "EmployeeName";
            this.Properties.ValueMember = "EmployeeID";
            // The column is added only when none exist, so calling DataBind again refreshes the
            // data without adding a second dropdown column.
            if (this.Properties.Columns.Count == 0){
                LookUpColumnInfo info = new LookUpColumnInfo("EmployeeName", "名称", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None);
                this.Properties.Columns.Add(info);
            }
            base.DataBind();
        }

        public EmployeeLookUpEdit(){
        }
    }
}
