/*
 * Edits the list of brands in a single-column grid, loaded from BrandServiceClient on Load and
 * written back with Update in Save, after IsValidated requires every name to be filled in and
 * unique. Rows are added either from the grid navigator's Append button or, when a caller sets
 * IsColsed before the form is shown, automatically in OnShown. Both paths give the row a new Guid,
 * record it in BrandID, focus the name cell and open its editor. With IsColsed set, Save also
 * closes the form after refilling the table, making it a one-shot add dialog.
 */
using System;
using System.Windows.Forms;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Info
{
    public partial class BrandForm : Main.SystemInfoForm
    {
        /// <summary>
        /// When true, OnShown appends a blank row ready for typing and Save closes the form; false
        /// leaves it a plain list editor.
        /// </summary>
        public Boolean IsColsed = false;
        /// <summary>
        /// Key of the row most recently added by either append path; null until one is added.
        /// </summary>
        public Guid? BrandID = null;

        /// <summary>
        /// Replaced in Load by the service's table; that instance is the one bound, checked and
        /// saved.
        /// </summary>
        private BrandDataSet.BrandDataTable _BrandTable = new BrandDataSet.BrandDataTable();

        public BrandForm()
            : base("Brand")
        {
            InitializeComponent();
        }

        private void BrandForm_Load(object sender, EventArgs e)
        {
            using (Info.BrandWS.BrandServiceClient ws = new Info.BrandWS.BrandServiceClient())
            {
                this._BrandTable = ws.GetBrand();
            }

            this._BrandBindingSource.DataSource = this._BrandTable;
        }

        protected override bool IsValidated()
        {
            // Commits the grid's pending edit so a name still being typed counts in the checks.
            this._BrandBindingSource.EndEdit();

            #region 验证名称

            if (Common.IsEmpty(this._BrandTable, "BrandName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Reached only after the emptiness test passes, so a missing name is reported before a
            // duplicate one.
            if (Common.IsUnique(_BrandTable, "BrandName") == false)
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            #endregion

            return true;
        }

        protected override void Save()
        {
            BrandDataSet.BrandDataTable _BrandTable_;

            using (Info.BrandWS.BrandServiceClient ws = new Info.BrandWS.BrandServiceClient())
            {
                _BrandTable_ = ws.Update(this._BrandTable);
            }

            // Refills the same bound instance from the service result instead of swapping the
            // field, so the grid stays attached to it.
            this._BrandTable.Clear();
            this._BrandTable.Merge(_BrandTable_);

            // Close happens only after the returned rows are merged, so closing follows a
            // completed Update.
            if (this.IsColsed)
            {
                this.Close();
            }
        }

        #region 事件

        #region 新增

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            this._FocusTextEdit.Focus();

            //增加行数按钮
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                BrandDataSet.BrandRow row = this._BrandTable.NewBrandRow();
                row["BrandID"] = Guid.NewGuid();
                // Round-trips the Guid through its string form to store it in the nullable
                // BrandID.
                this.BrandID = new Guid(row["BrandID"].ToString());

                this._BrandTable.Rows.Add(row);
                // The new row's grid handle is found from its key, so a sort or an unsaved
                // deletion does not move the focus to another row.
                this.gridView1.FocusedRowHandle = this.gridView1.GetRowHandle(this._BrandBindingSource.Find("BrandID", row["BrandID"]));
                // colBrandName is the only column, so index 0 starts editing in the name cell.
                this.gridView1.FocusedColumn = this.gridView1.VisibleColumns[0];
                this.gridView1.ShowEditor();
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Runs after Load, so the auto-added row goes into the service's table that is already
        /// bound; a row added earlier would be lost when Load replaces _BrandTable.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            #region 新增
            if (this.IsColsed)
            {
                BrandDataSet.BrandRow row = this._BrandTable.NewBrandRow();
                row["BrandID"] = Guid.NewGuid();
                this.BrandID = new Guid(row["BrandID"].ToString());

                this._BrandTable.Rows.Add(row);
                this.gridView1.FocusedRowHandle = this.gridView1.GetRowHandle(this._BrandBindingSource.Find("BrandID", row["BrandID"]));
                this.gridView1.FocusedColumn = this.gridView1.VisibleColumns[0];
                this.gridView1.ShowEditor();
            }

            #endregion
        }

        #endregion

        #endregion
    }
}
