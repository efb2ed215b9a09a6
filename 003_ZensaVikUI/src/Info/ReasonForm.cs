/*
 * Edits the list of reasons in a grid bound to a local table. On load the rows come from the
 * reason service. On save the names are checked to be non-empty and unique, then the whole table
 * goes to the service and is replaced by the returned rows. The base constructor is given the
 * module "Reason", which demands Edit permission for it.
 */
using System;
using System.Windows.Forms;
using ZensaVik.UI.Main;
using ZensaVik.UI.ControlEx;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.ReasonWS;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 兑换内容窗体
    /// </summary>
    public partial class ReasonForm : SystemInfoForm
    {
        /// <summary>
        /// Shared by load, validation, appending and saving. It starts empty and is replaced by the
        /// service result on load.
        /// </summary>
        ReasonDataSet.ReasonDataTable _ReasonTable = new ReasonDataSet.ReasonDataTable();

        public ReasonForm()
            : base("Reason")
        {
            InitializeComponent();
        }

        private void ReasonForm_Load(object sender, EventArgs e)
        {
            using (ReasonServiceClient rsc = new ReasonServiceClient())
            {
                // The service returns a new table object, so the binding source must be pointed at
                // it again below.
                _ReasonTable = rsc.GetReason();
            }
            this._ReasonBindingSource.DataSource = this._ReasonTable;
        }


        protected override bool IsValidated()
        {
            // Commits any pending grid edit, so the checks below see the value currently being
            // typed.
            this._ReasonBindingSource.EndEdit();
            if (Common.IsEmpty(_ReasonTable, "ReasonName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!Common.IsUnique(_ReasonTable, "ReasonName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        protected override void Save()
        {
            ReasonDataSet.ReasonDataTable changedRows;
            using (ReasonServiceClient rsc = new ReasonServiceClient())
            {
                changedRows = rsc.Update(_ReasonTable);
            }
            // The returned rows take the place of the local ones, so the table reflects what the
            // service sent back.
            this._ReasonTable.Clear();
            this._ReasonTable.Merge(changedRows);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Moves focus off the grid before rows change, as the Save handler also does.
            _FocusTextEdit.Focus();
            if (e.Button.ButtonType == NavigatorButtonType.Append)
            {
                ReasonDataSet.ReasonRow newRow = _ReasonTable.NewReasonRow();
                // The ID is generated on the client with a new Guid, so the row has a key before
                // it is saved.
                newRow["ReasonID"] = Guid.NewGuid();
                _ReasonTable.Rows.Add(newRow);
                // Setting this stops the grid's own append, so the only new row is the one added
                // above.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            this._ReasonBindingSource.DataSource = this._ReasonTable;
        }
    }
}
