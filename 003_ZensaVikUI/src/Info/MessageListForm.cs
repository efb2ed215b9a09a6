/*
 * Lists message records from the message web service and lets the user filter them, mark them as
 * sent, delete, edit, send one, or refresh their send status. Search turns the filled filter
 * editors into name/value pairs, asks the service for matching rows, binds the returned table to
 * the grid and then runs the base search. Mark-sent, delete, status refresh and a completed edit
 * all call Search again so the grid reloads from the service. Sending and creating a message do
 * not reload it. The selected-row actions skip any row whose IsSent column is true.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ZensaVik.UI.Main;
using DevExpress.XtraEditors;
using ZensaVik.UI.Info.MessageWS;
using System.Collections.Generic;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Info
{
    public partial class MessageListForm : ListForm
    {
        /// <summary>
        /// Holds the table from the most recent service search; each Search replaces it.
        /// </summary>
        private DataTable _MessageTable;

        public MessageListForm() : base("Message")
        {
            InitializeComponent();

            // These assignments must follow InitializeComponent, because the binding source and
            // grid are created there and are null before it runs.
            _ListBindingSource = _MessageBindingSource;
            _ListGridControlEx = gridControl1;
        }

        /// <summary>
        /// Chains to the default constructor so the controls and the base bindings exist before the
        /// edit mode is stored.
        /// </summary>
        public MessageListForm(ListEditMode listEditMode)
            : this()
        {
            _ListEditMode = listEditMode;
        }

        private void GoodsListForm_Load(object sender, EventArgs e)
        {
            // The inherited New, Edit and Print ribbon buttons are hidden; the form's own
            // new-message button takes over creation.
            _New_BarButtonItem.Visibility = BarItemVisibility.Never;
            _Edit_BarButtonItem.Visibility = BarItemVisibility.Never;
            _Print_BarButtonItem.Visibility = BarItemVisibility.Never;

            _Customer_ButtonEdit.CreateButton();

            // Runs once with empty filters, so the grid opens with every row the service returns
            // for the fixed Unsend entry alone.
            Search();
        }


        protected override void Search()
        {
            // Each filter is a two-element object array holding a field name and a value, and only
            // filled editors add one. For example, a chosen customer plus content "abc" gives
            // three entries: CustomerID, Content and Unsend.
            var whereValues = new ArrayList();
            object[] whereValue = null;
         
            if (_Customer_ButtonEdit.EditValue != null)
            {
                // The cast assumes a non-null EditValue is always a Guid.
                Guid customerID = (Guid)_Customer_ButtonEdit.EditValue;
                whereValue = new object[2];
                whereValue[0] = "CustomerID";
                whereValue[1] = customerID;
                whereValues.Add(whereValue);
            }

            string content = _Content_TextEdit.Text.Trim();
            if (content != "")
            {
                whereValue = new object[2];
                whereValue[0] = "Content";
                whereValue[1] = content;
                whereValues.Add(whereValue);
            }

            // Convert.ToString(null) returns an empty string, so a cleared date editor adds no
            // filter.
            if (Convert.ToString(_SentDateFrom_DateEdit.EditValue) != "")
            {
                whereValue = new object[2];
                whereValue[0] = "SentDateFrom";
                whereValue[1] = _SentDateFrom_DateEdit.EditValue;
                whereValues.Add(whereValue);
            }
            
            if (Convert.ToString(_SentDateTo_DateEdit.EditValue) != "")
            {
                whereValue = new object[2];
                whereValue[0] = "SentDateTo";
                whereValue[1] = _SentDateTo_DateEdit.EditValue;
                whereValues.Add(whereValue);
            }

            // This entry is added on every search, whatever the editors hold.
            whereValue = new object[2];
            whereValue[0] = "Unsend";
            whereValue[1] = false;
            whereValues.Add(whereValue);

            // Passing typeof(object[]) makes ToArray build an object[][], which the jagged-array
            // cast needs.
            var whereAry = (object[][])whereValues.ToArray(typeof(object[]));

            using (var sclient = new MessageServiceClient())
            {
                _MessageTable = sclient.Search(whereAry);
            }

            // Rebinding replaces the typed DataSet schema set in the designer with the table the
            // service returned.
            _MessageBindingSource.DataSource = _MessageTable;

            base.Search();
        }

        /// <summary>
        /// Needs an OK confirmation. The IDs of the selected unsent rows go to the service in one
        /// call, and an empty array is still sent if none qualify.
        /// </summary>
        private void _SetSent_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dialogResult = XtraMessageBox.Show("确定标记选中短信为已经发送状态？", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.OK) return;

            var messageIDs = new List<Guid>();

            int[] selectRows = _Message_GridView.GetSelectedRows();

            foreach (int rowHandler in selectRows)
            {
                var typeRowView = _Message_GridView.GetRow(rowHandler) as DataRowView;
                // DBNull is tested first because Convert.ToBoolean throws on DBNull.Value. A null
                // IsSent therefore counts as unsent.
                if (typeRowView["IsSent"] == DBNull.Value || !Convert.ToBoolean(typeRowView["IsSent"]))
                {
                    messageIDs.Add((Guid)typeRowView["MessageID"]);
                }
            }

            Guid[] messageIDAry = messageIDs.ToArray();

            using (var sclient = new MessageServiceClient())
            {
                sclient.SetMultiSendFlag(messageIDAry);
            }

            Search();
        }

        #region “编辑”操作

        protected override void Edit()
        {
            var drv = (DataRowView)_MessageBindingSource.Current;
            // Only unsent messages open in the edit dialog, and the list reloads after the dialog
            // closes.
            if (drv["IsSent"] == DBNull.Value || !Convert.ToBoolean(drv["IsSent"]))
            {
                var messageID = (Guid)drv["MessageID"];
                var messageDocForm = new MessageDocForm(messageID, DocEditMode.Edit);
                messageDocForm.ShowDialog();
                Search();
            }
            else
            {
                XtraMessageBox.Show("此信息已发送，不能再修改！", Text, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            }
        }

        protected override void Delete()
        {
            // Rows that are already sent are left out, so deleting a mixed selection removes only
            // the unsent rows.
            var messageIDs = new List<Guid>();

            int[] selectRows = _Message_GridView.GetSelectedRows();

            foreach (int rowHandler in selectRows)
            {
                var typeRowView = _Message_GridView.GetRow(rowHandler) as DataRowView;
                if (typeRowView["IsSent"] == DBNull.Value || !Convert.ToBoolean(typeRowView["IsSent"]))
                {
                    messageIDs.Add((Guid)typeRowView["MessageID"]);
                }
            }

            Guid[] messageIDAry = messageIDs.ToArray();

            using (var sclient = new MessageServiceClient())
            {
                sclient.DeleteMultiMessage(messageIDAry);
            }

            Search();
        }

        #endregion

        private void _SendbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts on the current row only, not the whole multi-selection. A null Current means
            // nothing is selected.
            var drv = (DataRowView)_MessageBindingSource.Current;
            if (drv==null)
            {
                XtraMessageBox.Show("请选择要发送的信息！", Text, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                return;
            }

            if (drv["IsSent"] == DBNull.Value || !Convert.ToBoolean(drv["IsSent"]))
            {
                var messageID = (Guid)drv["MessageID"];

                //执行短信发送
                using (var sclient = new MessageServiceClient())
                {
                    // The message is fetched again by ID, so the send uses the service's copy
                    // rather than the grid row.
                    var messageTable = sclient.GetMessageByID(messageID);
                    // The "SMSCat" setting sends through MessageMode.Send and reports only
                    // success, when it returns an empty string. Any other setting submits to the
                    // platform and shows a non-empty result string as the message.
                    if (Context.MessageSendType == "SMSCat")
                    {
                        if (MessageMode.Send(messageTable) == "")
                        {
                            XtraMessageBox.Show("此信息发送成功！", Text, MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        string Result = MessageMode.SentNewSMSPlatfom(messageTable);
                        if (Result == "")
                        {
                            XtraMessageBox.Show("此信息成功提交到短信平台！", Text, MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                        }
                        else
                        {
                            XtraMessageBox.Show(Result, Text, MessageBoxButtons.OK,
                                              MessageBoxIcon.Information);
                        }
                    }
                   
                }
            }
            else
            {
                XtraMessageBox.Show("此信息已发送！", Text, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            }

        }

        private void _NewMessagebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new message's ID is made here on the client, and the list is not reloaded after
            // the dialog closes.
            var messageDocForm = new MessageDocForm(Guid.NewGuid(), DocEditMode.New);
            messageDocForm.ShowDialog();
        }

        private void _GetStatusbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            MessageMode.GetStatue();
            // Reloads the grid so any status changes made by GetStatue appear.
            Search();
        }
    }
}
