using System;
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
            _ListBindingSource = new BindingSource();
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
            _ListBindingSource.DataSource = BranchMode.Serach(new object[][] {
                new object[] { "BranchNumber", _BranchNumberTextEdit.Text.Trim() },
                new object[] { "BranchName", _BranchNameTextEdit.Text.Trim() } });
        }

        protected override void New()
        {
            new BranchDocForm(Guid.NewGuid(), DocEditMode.New) { MdiParent = this.MdiParent }.Show();
        }

        protected override void Edit()
        {
            new BranchDocForm((Guid)CurrentRow["BranchID"], DocEditMode.Edit) { MdiParent = this.MdiParent }.Show();
        }

        protected override void Delete()
        {
            BranchMode.Delete((Guid)CurrentRow["BranchID"]);
            CurrentRow.Delete();
        }
    }
}
