/*
 * Records a refund on one receiving order and prints its refund slip. _ReceivingOrderID must be
 * set before the form loads, because loading reads that order into _ReceivingOrderMode and offers
 * its paid amount as the refund. OK checks the amount, writes the refund fields to the order's
 * header row and saves through _ReceivingOrderMode.Update. It then looks up the current branch's
 * service printer and prints either a receipt or a full report, depending on Context.PrintType,
 * before calling the base OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.Report.Business;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 退款: the refund of the order _ReceivingOrderID (type, amount, reason), saved on the order through the receiving
    /// service; the refund receipt is printed after the save.
    /// </summary>
    public class ReceivingReimburseForm : OptionForm
    {
        public Guid _ReceivingOrderID;
        private ReceivingOrderMode _ReceivingOrderMode = new ReceivingOrderMode();
        private RadioGroup _ReimburseTypeRadioGroup;
        private TextEdit _ReimburseAmountTextEdit;
        private TextEdit _ReimburseReasonTextEdit;

        public ReceivingReimburseForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this._ReimburseTypeRadioGroup = new RadioGroup();
            this._ReimburseAmountTextEdit = new TextEdit();
            this._ReimburseReasonTextEdit = new TextEdit();
            this._ReimburseTypeRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("Cash", "现金"), new RadioGroupItem("MemberCard", "会员卡"), new RadioGroupItem("CreditCard", "银行卡"), new RadioGroupItem("Coupon", "代金券") });
            this._ReimburseTypeRadioGroup.EditValue = "Cash";
            this._ReimburseAmountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            int y = 15;
            foreach (Control c in new Control[] { this._ReimburseTypeRadioGroup, this._ReimburseAmountTextEdit, this._ReimburseReasonTextEdit })
            {
                this.Controls.Add(new LabelControl { Text = y == 15 ? "退款方式" : y == 50 ? "退款金额" : "退款原因", Location = new System.Drawing.Point(12, y + 3) });
                c.SetBounds(80, y, 300, 24);
                this.Controls.Add(c);
                y += 35;
            }
            this._OKSimpleButton.Location = new System.Drawing.Point(210, 125);
            this._CancelSimpleButton.Location = new System.Drawing.Point(305, 125);
            this.ClientSize = new System.Drawing.Size(400, 165);
            this.Name = "ReceivingReimburseForm";
            this.Text = "退款";
            this.Load += new EventHandler(this.ReceivingReimburseForm_Load);
        }

        private void ReceivingReimburseForm_Load(object sender, EventArgs e)
        {
            // This fills HeaderRow, which both the amount below and every later step in OK read
            // and write.
            _ReceivingOrderMode.GetReceivingOrderDataSet(_ReceivingOrderID);
            // The amount paid on the order is offered as the refund.
            _ReimburseAmountTextEdit.EditValue = _ReceivingOrderMode.HeaderRow.IsPaidAmountNull() ? 0 : _ReceivingOrderMode.HeaderRow.PaidAmount;
        }

        protected override void OK()
        {
            // A blank or negative amount is refused, but zero passes and is saved as a zero
            // refund.
            if (_ReimburseAmountTextEdit.EditValue + "" == "" || Convert.ToDecimal(_ReimburseAmountTextEdit.EditValue) < 0)
            {
                XtraMessageBox.Show("要求输入退款金额。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ReceivingOrderDataSet.ReceivingOrderRow row = _ReceivingOrderMode.HeaderRow;
            row.IsReimburse = true;
            row.ReimburseType = _ReimburseTypeRadioGroup.EditValue.ToString();
            row.ReimburseAmount = Convert.ToDecimal(_ReimburseAmountTextEdit.EditValue);
            row.ReimburseReason = _ReimburseReasonTextEdit.Text;
            row.ReimburseUserID = Context.UserID;
            // EndEdit commits the edits to the row before Update saves it; a non-empty message
            // means the save failed, and OK returns before base.OK.
            row.EndEdit();
            string message = _ReceivingOrderMode.Update();
            if (message != "")
            {
                XtraMessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // HeaderRow is read again after Update, so the printed values come from the row as it
            // stands after the save.
            row = _ReceivingOrderMode.HeaderRow;
            BranchDataSet branchDS;
            using (BranchServiceClient client = new BranchServiceClient())
            {
                branchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            // A branch with no service printer gives an empty printer name, just as an order
            // without a card gives an empty card number.
            string printerName = branchDS.Branch[0].IsServicePrinterNameNull() ? "" : branchDS.Branch[0].ServicePrinterName;
            string cardNumber = row.IsCardNumberNull() ? "" : row.CardNumber;
            BusinessReportPrint print = new BusinessReportPrint();
            // Only the exact string "Reciept" selects the receipt layout; any other print type
            // prints the full refund report.
            if (Context.PrintType == "Reciept")
                print.PrintReimburseRecieptReport(cardNumber, row.ReceivingOrderNumber, row.CustomerName, row.ReimburseAmount, row.ReimburseReason, row.ReimburseType, printerName);
            else
                print.PrintReimburseReport(cardNumber, row.ReceivingOrderNumber, row.CustomerName, row.ReimburseAmount, row.ReimburseReason, row.ReimburseType, printerName);
            base.OK();
        }
    }
}
