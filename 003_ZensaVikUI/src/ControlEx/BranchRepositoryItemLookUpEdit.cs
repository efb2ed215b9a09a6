// Stands in for the missing BranchRepositoryItemLookUpEdit: the grid-cell form of BranchLookUpEdit.
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.BranchWS;

namespace ZensaVik.UI.ControlEx
{
    public class BranchRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        /// <summary>
        /// Loads branches the same way as BranchLookUpEdit, but the settings sit on the repository
        /// item itself. A repeat call refreshes the list, and the column check keeps a single name
        /// column.
        /// </summary>
        public override void DataBind()
        {
            BranchDataSet.BranchDataTable table = null;
            using (BranchServiceClient service = new BranchServiceClient())
            {
                table = service.GetBranch();
            }
            this.DataSource = table;
            this.DisplayMember = "BranchName";
            this.ValueMember = "BranchID";
            if (this.Columns.Count == 0)
                this.Columns.Add(new LookUpColumnInfo("BranchName", "名称", 20));
            base.DataBind();
        }
    }
}
