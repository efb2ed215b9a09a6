/*
 * Edits the whole attachment list in a grid. On Load the table comes from the attachment web
 * service and is bound through _AttachmentBindingSource, and the navigator's Append button adds
 * rows keyed by a new GUID. The IsValidated and Save overrides commit pending edits, check names
 * and codes, then send the whole table to the service and refill the same local table from its
 * reply.
 */
using System;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.AttachmentWS;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Main;
using DevExpress.XtraEditors;

namespace ZensaVik.UI.Info
{
    public partial class AttachmentForm : SystemInfoForm
    {
        private AttachmentDataSet.AttachmentDataTable _AttachmentTable = new AttachmentDataSet.AttachmentDataTable();

        public AttachmentForm()
            : base("Attachment")
        {
            InitializeComponent();
        }

        private void AttachmentForm_Load(object sender, EventArgs e)
        {
            using (AttachmentServiceClient AttachmentService = new AttachmentServiceClient())
            {
                _AttachmentTable = AttachmentService.GetAttachment();
            }
            _AttachmentBindingSource.DataSource = _AttachmentTable;
        }

        protected override bool IsValidated()
        {
            // Commits the edit still open in the current grid row, so a value just typed is
            // included in the checks below.
            _AttachmentBindingSource.EndEdit();
           

            // The checks run in a fixed order, and the first one that fails shows its warning and
            // returns false. Each attempt therefore shows at most one message.
            if (Common.IsEmpty(_AttachmentTable, "AttachmentName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (Common.IsEmpty(_AttachmentTable, "AttachmentNumber"))
            {
                MessageBox.Show("验证不能通过：要求输入编码。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!Common.IsUnique(_AttachmentTable, "AttachmentName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!Common.IsUnique(_AttachmentTable, "AttachmentNumber"))
            {
                MessageBox.Show("验证不能通过：编码必须是唯一的。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        protected override void Save()
        {
            AttachmentDataSet.AttachmentDataTable dt;
            using (AttachmentServiceClient AttachmentService = new AttachmentServiceClient())
            {
              dt=  AttachmentService.Update(_AttachmentTable);
            }
            // Clear followed by Merge keeps the table object that the binding source points at,
            // while its rows become the ones the service returned. If Update throws, the local
            // table is left unchanged.
            _AttachmentTable.Clear();
            _AttachmentTable.Merge(dt);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _FocusTextEdit.Focus();
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                AttachmentDataSet.AttachmentRow newRow = _AttachmentTable.NewAttachmentRow();
                // Setting Handled to true below suppresses the navigator's own append, so this row
                // is the only one added, and it carries a fresh AttachmentID.
                newRow["AttachmentID"] = Guid.NewGuid();
                _AttachmentTable.Rows.Add(newRow);
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            _AttachmentBindingSource.DataSource = _AttachmentTable;
        }
    }
}
