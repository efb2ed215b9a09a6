/*
 * Lists users in a grid filtered by account and by name. In List mode it adds a 修改密码 button that
 * sets the selected user's password through UserPasswordForm and UserMode.ChangePassword. The grid
 * binds to one UserDataTable kept for the form's lifetime; Search clears that table and merges the
 * UserMode.Serach result into it. New and Edit open UserDocForm without refreshing the list.
 * Delete removes the user on the server and then deletes the row locally. NewGrid and NewField are
 * internal static helpers: one builds a read-only grid from field, caption pairs, the other a
 * captioned text box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;
using ZensaVik.UI.Properties;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 用户列表
    /// </summary>
    public class UserListForm : ListForm
    {
        private TextEdit _UserNumberTextEdit;
        private TextEdit _UserNameTextEdit;
        private BarButtonItem _Password_BarButtonItem;

        public UserListForm()
            : base("User")
        {
            Text = "用户";
            // The grid binds to the columns of this table; each search refills it.
            _ListBindingSource = new BindingSource { DataSource = new ZensaVik.DataEntity.UserDataSet.UserDataTable() };
            _ListGridControlEx = NewGrid(_MainPanel, _ListBindingSource, "UserNumber", "用户帐号", "UserName", "用户姓名");
            // Each caption sits at the given top and its box 18 pixels lower: 30 and 48 for the
            // account, 75 and 93 for the name. The search button at 120 goes below both.
            _UserNumberTextEdit = NewField(_RightGroupPanel, "用户帐号：", 30);
            _UserNameTextEdit = NewField(_RightGroupPanel, "用户姓名：", 75);
            _SearchSimpleButton.Location = new Point(10, 120);
            // The null check stops ChangePassword from reading UserID when no row is selected, for
            // example when the list is empty.
            _Password_BarButtonItem = NewButton("修改密码", Resources.Edit, delegate { if (CurrentRow != null) ChangePassword(); });
            _List_RibbonPageGroup.ItemLinks.Add(_Password_BarButtonItem);
        }

        public UserListForm(ListEditMode listEditMode)
            : this()
        {
            // The mode is only read in OnLoad, so setting it after the layout is built still takes
            // effect.
            _ListEditMode = listEditMode;
        }

        /// <summary>
        /// A read-only grid of the columns (field, caption pairs) over the list's rows.
        /// </summary>
        internal static GridControlEx NewGrid(Control parent, object source, params string[] columns)
        {
            GridView view = new GridView();
            view.OptionsBehavior.Editable = false;
            // i steps over pairs, so "UserName" at i = 2 becomes column 1 with the caption 用户姓名.
            for (int i = 0; i < columns.Length; i += 2)
                view.Columns.Add(new GridColumn { FieldName = columns[i], Caption = columns[i + 1], VisibleIndex = i / 2 });
            GridControlEx grid = new GridControlEx { Dock = DockStyle.Fill, MainView = view, DataSource = source };
            parent.Controls.Add(grid);
            return grid;
        }

        /// <summary>
        /// A search field under its caption.
        /// </summary>
        internal static TextEdit NewField(Control parent, string caption, int top)
        {
            parent.Controls.Add(new LabelControl { Text = caption, Location = new Point(10, top) });
            TextEdit edit = new TextEdit { Location = new Point(10, top + 18), Width = 150 };
            parent.Controls.Add(edit);
            return edit;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Only List mode shows the password button; the other modes hide it, the same rule
            // ListForm applies to New, Edit and Delete.
            _Password_BarButtonItem.Visibility = _ListEditMode == ListEditMode.List ? BarItemVisibility.Always : BarItemVisibility.Never;
            base.OnLoad(e);
            Search();
        }

        protected override void Search()
        {
            // Refilling the same table with Clear and Merge keeps the binding source and the grid
            // columns attached to it.
            DataTable table = (DataTable)_ListBindingSource.DataSource;
            table.Clear();
            table.Merge(UserMode.Serach(new object[][] {
                new object[] { "UserNumber", _UserNumberTextEdit.Text.Trim() },
                new object[] { "UserName", _UserNameTextEdit.Text.Trim() } }));
        }

        protected override void New()
        {
            new UserDocForm(Guid.NewGuid(), DocEditMode.New) { MdiParent = this.MdiParent }.Show();
        }

        protected override void Edit()
        {
            new UserDocForm((Guid)CurrentRow["UserID"], DocEditMode.Edit) { MdiParent = this.MdiParent }.Show();
        }

        protected override void Delete()
        {
            UserMode.Delete((Guid)CurrentRow["UserID"]);
            // Deleting the row locally drops it from the grid without running another search.
            CurrentRow.Delete();
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        private void ChangePassword()
        {
            using (UserPasswordForm form = new UserPasswordForm())
            {
                // Cancelling leaves the password unchanged and shows no message.
                if (form.ShowDialog(this) != DialogResult.OK) return;
                UserMode.ChangePassword((Guid)CurrentRow["UserID"], form.Password);
            }
            XtraMessageBox.Show("修改密码成功!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
