// Stands in for the missing BranchLookUpEdit: the branches, showing BranchName and storing BranchID.
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.BranchWS;

namespace ZensaVik.UI.ControlEx
{
    public class BranchLookUpEdit : LookUpEditEx
    {
        /// <summary>
        /// Each call reloads the branch table from the service and closes the client before the
        /// table is bound. The name column is added only when no columns exist, so calling DataBind
        /// again to refresh does not repeat it.
        /// </summary>
        public override void DataBind()
        {
            BranchDataSet.BranchDataTable table = null;
            using (BranchServiceClient service = new BranchServiceClient())
            {
                table = service.GetBranch();
            }
            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "BranchName";
            this.Properties.ValueMember = "BranchID";
            if (this.Properties.Columns.Count == 0)
                this.Properties.Columns.Add(new LookUpColumnInfo("BranchName", "名称", 20));
            base.DataBind();
        }
    }
}
