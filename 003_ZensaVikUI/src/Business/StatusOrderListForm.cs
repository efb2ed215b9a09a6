/*
 * Lists transfer orders found by the status-order service from the base form's criterion. Edit and
 * Print both load the selected order into StatusOrderMode and print its report, so nothing here
 * edits an order. Delete asks StatusOrderMode to delete the order and, when the returned message
 * is empty, deletes the row from the list too.
 */
using System;
using DevExpress.XtraEditors;
using ZensaVik.UI.Business.StatusOrderWS;
using ZensaVik.UI.ControlEx;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 移交记录: the transfer records (status orders) the status-order service's Search finds by number and status;
    /// a record opens (and prints) as its transfer sheet, and is deleted through StatusOrderMode.Delete.
    /// </summary>
    public class StatusOrderListForm : BusinessListForm
    {
        public StatusOrderListForm()
            : base("StatusOrder", "移交记录", "StatusOrderNumber 单号,StatusTypeName 状态,StatusOrderDate 日期,FromUserName 转移人,ToUserName 接收人,FromBranchName 分店,Qty 件数",
                "StatusOrderNumber 单号,StatusType 状态",
                new TextEdit(), new StatusLookUpEdit())
        {
        }

        protected override void Search()
        {
            using (StatusOrderServiceClient client = new StatusOrderServiceClient())
            {
                _ListBindingSource.DataSource = client.Search(Criterion());
            }
        }

        protected override void Edit()
        {
            Print();
        }

        protected override void Print()
        {
            // With no selected row, printing does nothing, and so does Edit.
            if (CurrentRow == null) return;
            StatusOrderMode mode = new StatusOrderMode();
            mode.GetStatusOrderDataSet((Guid)CurrentRow["StatusOrderID"]);
            new ZensaVik.Report.Business.BusinessReportPrint().PrintStatusOrderReport(mode.StatusOrderDS);
        }

        protected override void Delete()
        {
            string message = StatusOrderMode.Delete((Guid)CurrentRow["StatusOrderID"]);
            // The local row is deleted only after the server reports success, so the list matches
            // without a new search.
            if (message == "")
                CurrentRow.Delete();
            else
                XtraMessageBox.Show(message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }
    }
}
