/*
 * A grid form for editing customer levels. Load fetches all levels from the service and binds them
 * to the grid. IsValidated checks names and discounts. Save sends the whole table back, then
 * clears it and merges the returned rows into the same table object, so the binding source stays
 * attached to it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;
using ZensaVik.UI.Info.CustomerLevelWS;

namespace ZensaVik.UI.Info {
    public partial class CustomerLevelForm : SystemInfoForm {
        private CustomerLevelDataSet.CustomerLevelDataTable _CustomerLevelTable;

        public CustomerLevelForm() : base("CustomerLevel") {
            InitializeComponent();
        }

        private void CustomerLevelForm_Load(object sender, EventArgs e) {
            using (CustomerLevelServiceClient service = new CustomerLevelServiceClient()) {
                _CustomerLevelTable = service.GetCustomerLevel();
            }
            _CustomerLevelBindingSource.DataSource = _CustomerLevelTable;
        }

        protected override bool IsValidated() {
            // Ends any pending edit in the binding source so that values still being typed in the
            // grid are included in the checks below.
            _CustomerLevelBindingSource.EndEdit();
            if (Common.IsEmpty(_CustomerLevelTable, "CustomerLevelName")) {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!Common.IsUnique(_CustomerLevelTable, "CustomerLevelName")) {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The view holds current rows only, so deleted rows skip the discount check. The
            // bounds are inclusive: 0.85 and 1 pass, while 1.2 or -0.1 fails.
            DataView view = new DataView(_CustomerLevelTable, "", "Discount", DataViewRowState.CurrentRows);
            for (int i = 0; i < view.Count; i++) {
                decimal discount = Convert.ToDecimal(view[i]["Discount"]);
                if (discount > 1M || discount < 0M) {
                    MessageBox.Show("验证不能通过：折扣必须在0到1之间。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        protected override void Save() {
            CustomerLevelDataSet.CustomerLevelDataTable table;
            using (CustomerLevelServiceClient service = new CustomerLevelServiceClient()) {
                table = service.Update(_CustomerLevelTable);
            }
            _CustomerLevelTable.Clear();
            _CustomerLevelTable.Merge(table);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e) {
            // Focus moves first to the zero-width focus editor, taking it away from the grid
            // before the navigator button is handled.
            _FocusTextEdit.Focus();
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append) {
                CustomerLevelDataSet.CustomerLevelRow row = _CustomerLevelTable.NewCustomerLevelRow();
                row["CustomerLevelID"] = Guid.NewGuid();
                // The new row gets its Guid key here. Marking the event handled stops the
                // navigator's own append from adding a second row.
                _CustomerLevelTable.Rows.Add(row);
                e.Handled = true;
            } else {
                e.Handled = false;
            }
        }
    }
}
