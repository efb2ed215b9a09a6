/*
 * Lists branches in a grid and finds them by branch number and name. The constructor binds the
 * grid to a typed branch table, and each Search clears that same table and merges in the results,
 * so the binding never changes. OnLoad runs a first search once the base form has loaded. New and
 * Edit open a branch document form in the same MDI parent. Delete removes the selected branch
 * through BranchMode and from the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 分店列表
    /// </summary>
    public class BranchListForm : ListForm
    {
        private TextEdit _BranchNumberTextEdit;
        private TextEdit _BranchNameTextEdit;

        public BranchListForm()
            : base("Branch")
        {
            Text = "分店";
            // The grid binds to the columns of this table; each search refills it.
            _ListBindingSource = new BindingSource { DataSource = new ZensaVik.DataEntity.BranchDataSet.BranchDataTable() };
            _ListGridControlEx = UserListForm.NewGrid(_MainPanel, _ListBindingSource, "BranchNumber", "分店编号", "BranchName", "分店名称", "Phone", "电话", "Address", "地址");
            _BranchNumberTextEdit = UserListForm.NewField(_RightGroupPanel, "分店编号：", 30);
            _BranchNameTextEdit = UserListForm.NewField(_RightGroupPanel, "分店名称：", 75);
            _SearchSimpleButton.Location = new Point(10, 120);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Search();
        }

        protected override void Search()
        {
            DataTable table = (DataTable)_ListBindingSource.DataSource;
            table.Clear();
            // Both criteria are always sent, even as empty strings.
            table.Merge(BranchMode.Serach(new object[][] {
                new object[] { "BranchNumber", _BranchNumberTextEdit.Text.Trim() },
                new object[] { "BranchName", _BranchNameTextEdit.Text.Trim() } }));
        }

        protected override void New()
        {
            // The new Guid is created here and becomes the ID of the new branch.
            new BranchDocForm(Guid.NewGuid(), DocEditMode.New) { MdiParent = this.MdiParent }.Show();
        }

        protected override void Edit()
        {
            new BranchDocForm((Guid)CurrentRow["BranchID"], DocEditMode.Edit) { MdiParent = this.MdiParent }.Show();
        }

        protected override void Delete()
        {
            BranchMode.Delete((Guid)CurrentRow["BranchID"]);
            // Marks the row deleted so it leaves the grid without a new search.
            CurrentRow.Delete();
        }
    }
}
