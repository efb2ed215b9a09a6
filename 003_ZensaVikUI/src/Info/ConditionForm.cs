/*
 * An editing form for the condition list, captioned 新旧程度 and built on SystemInfoForm, that loads
 * the condition table from the condition web service on Load and binds it to the grid. IsValidated
 * and Save override the base form's hooks. Validation rejects the table when Common.IsEmpty or
 * Common.IsUnique fail for ConditionName. Saving sends the table to the service and replaces the
 * local rows with what it returns, and new rows come from the grid navigator's Append button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;
using ZensaVik.UI.Info.ConditionWS;

namespace ZensaVik.UI.Info
{
    public partial class ConditionForm : SystemInfoForm
    {
        public ConditionForm() : base ("Condition")
        {
            InitializeComponent();
        }
        
        private void ConditionForm_Load(object sender, EventArgs e)
        {
            using (ConditionServiceClient client = new ConditionServiceClient()) {
                this._ConditionTable = client.GetCondition();
            }
            _ConditionBindingSource.DataSource = _ConditionTable;
        }

        protected override bool IsValidated()
        {
            // EndEdit commits a cell still being edited, so the checks below see its value.
            this._ConditionBindingSource.EndEdit();

            if (Common.IsEmpty(this._ConditionTable, "ConditionName")) {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text,   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!Common.IsUnique(this._ConditionTable, "ConditionName")) {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        protected override void Save()
        {
            ConditionDataSet.ConditionDataTable table;

            using (ConditionServiceClient client = new ConditionServiceClient()) {
                table = client.Update(this._ConditionTable);
            }
            // Clear and Merge refill the same table object, so it stays the binding source's data.
            this._ConditionTable.Clear();
            this._ConditionTable.Merge(table);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            this._FocusTextEdit.Focus();
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append) {
                ZensaVik.DataEntity.ConditionDataSet.ConditionRow row = this._ConditionTable.NewConditionRow();
                // Each new row gets a fresh Guid key here. Setting Handled to true stops the
                // navigator from appending a row of its own.
                row["ConditionID"] = Guid.NewGuid();
                this._ConditionTable.Rows.Add(row);
                e.Handled = true;
            }
            else {
                e.Handled = false;
            }
            _ConditionBindingSource.DataSource = this._ConditionTable;
        }
        
    }
}
