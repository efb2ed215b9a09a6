/*
 * Edits the list of bad-effect records in a grid. Load fetches the table from
 * BadEffectServiceClient and binds it, and the navigator's Append button adds rows keyed by a new
 * Guid. The IsValidated and Save overrides of SystemInfoForm check that name and number are filled
 * in and unique, then send the table back. The same _BadEffectTable instance stays bound
 * throughout, because Save replaces its contents rather than the table itself.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Info
{
    public partial class BadEffectForm :Main.SystemInfoForm
    {
        /// <summary>
        /// Placeholder empty table; Load replaces it with the service's table, which is then the
        /// one bound to the grid, validated and saved.
        /// </summary>
        private BadEffectDataSet.BadEffectDataTable _BadEffectTable = new BadEffectDataSet.BadEffectDataTable();
       
        public BadEffectForm()
            : base("BadEffect")
        {
            InitializeComponent();
        }

        private void BadEffectForm_Load(object sender, EventArgs e)
        {
            using (ZensaVik.UI.Info.BadEffectWS.BadEffectServiceClient ws = new Info.BadEffectWS.BadEffectServiceClient())
            {
                this._BadEffectTable = ws.GetBadEffectData();
            }

            this._BadEffectBindingSource.DataSource = _BadEffectTable;
        }
        
        protected override Boolean IsValidated()
        {
            // Commits any pending edit in the binding source first, so a value still being typed
            // into the current row is included in the checks below.
            this._BadEffectBindingSource.EndEdit();

            #region 验证必填

            // Checks run in order and stop at the first failure, so only one warning is shown; a
            // row with a blank name and a duplicate number reports only the missing name.
            if (Common.IsEmpty(this._BadEffectTable, "BadEffectName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (Common.IsEmpty(this._BadEffectTable, "BadEffectNumber"))
            {
                MessageBox.Show("验证不能通过：要求输入编码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            #endregion

            #region 验证唯一

            if (Common.IsUnique(_BadEffectTable, "BadEffectName") == false)
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (Common.IsUnique(_BadEffectTable, "BadEffectNumber") == false)
            {
                MessageBox.Show("验证不能通过：编码必须是唯一的。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            #endregion

            return true;
        }

        protected override void Save()
        {
            BadEffectDataSet.BadEffectDataTable _BadEffectTable_;

            using (ZensaVik.UI.Info.BadEffectWS.BadEffectServiceClient ws = new Info.BadEffectWS.BadEffectServiceClient())
            {
                // Update receives the whole bound table and returns a table whose rows replace the
                // local contents.
                _BadEffectTable_ = ws.Update(this._BadEffectTable);
            }

            // Clear then Merge refills the same instance, so the binding source and grid keep
            // pointing at it; assigning the returned table to the field would leave the grid on
            // the old one.
            this._BadEffectTable.Clear();
            this._BadEffectTable.Merge(_BadEffectTable_);
        }

        #region 事件

        #region 新增

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // _FocusTextEdit is 0 wide in the designer, so this moves focus off the grid to an
            // invisible control before any button acts.
            this._FocusTextEdit.Focus();

            //增加行数按钮
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                BadEffectDataSet.BadEffectRow row = this._BadEffectTable.NewBadEffectRow();
                // The key is set before Rows.Add, so the row already has its BadEffectID when it
                // joins the table.
                row["BadEffectID"] = Guid.NewGuid();
                this._BadEffectTable.Rows.Add(row);
                // Handled true suppresses the navigator's own append so only this row is added;
                // other buttons keep their default action.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        #endregion

        #endregion
    }
}
