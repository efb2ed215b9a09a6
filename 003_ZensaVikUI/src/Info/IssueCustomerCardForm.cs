/*
 * Issues a membership card to one customer: the amount editor's Validated event runs CalValue,
 * which asks the presented-amount service for a bonus and shows amount plus bonus as the available
 * value. OK validates the card number and payment type, sends all values to the customer service
 * under a client-made recharge ID, then reloads the customer and balance so a receipt can be
 * printed. _CustomerID must be set, normally through the Guid constructor, before OK runs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.Report.Business;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Main;
using ZensaVik.UI.Info.PresentedWS;
using ZensaVik.Device;

namespace ZensaVik.UI.Info
{
    public partial class IssueCustomerCardForm : OptionForm 
    {
        public Guid _CustomerID;
        /// <summary>
        /// Set only after the service call in OK succeeds, so a caller reading it after
        /// DialogResult.OK gets the issued card number.
        /// </summary>
        public string _CardNumber = string.Empty;
        public string _CustomerName = string.Empty;

        public IssueCustomerCardForm()
        {
            InitializeComponent();
        }

        public IssueCustomerCardForm(Guid customerId)
            : this()
        {
            _CustomerID = customerId;
        }

        #region 覆盖基类方法

        protected override void OK()
        {
            if (IsValidated())
            {
                try
                {
                    // Kept outside the using block so the receipt step can still read it after the
                    // service client is disposed.
                    CustomerDataSet.CustomerDataTable customerDataTable = new CustomerDataSet.CustomerDataTable();
                    CustomerDataSet.RechargeDataTable customerRechargeDataTable = new CustomerDataSet.RechargeDataTable();

                    //窗体传递过来的值
                    string cardNumber = _CardNumber_TextEdit.Text.Trim();
                    // These parse the displayed text, which the Load handler seeds with "0", so an
                    // untouched editor still converts.
                    decimal newValue = Convert.ToDecimal(_ValueTextEdit.Text);
                    decimal amount = Convert.ToDecimal(_AmountTextEdit.Text);
                    decimal presentedAmount = Convert.ToDecimal(_PresentedAmountTextEdit.Text);
                    string paymentType = _PaymentTypeComboBoxEdit.EditValue + string.Empty;
                    decimal newbalanceMoney = 0;
                    // Generated here and passed to IssueCustomerCard so the same ID can fetch the
                    // new recharge record for the receipt.
                    Guid newrechargeId = Guid.NewGuid();


                    using (CustomerWS.CustomerServiceClient service = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
                    {
                        service.IssueCustomerCard(newrechargeId,_CustomerID, cardNumber, Context.UserID,
                            Context.BranchID, newValue, amount, presentedAmount, paymentType);
                        customerDataTable = service.GetCustomer(_CustomerID);
                        newbalanceMoney = service.GetCustomerBalanceMoney(_CustomerID);
                    }
                    // Assigned after the remote calls, so a failed issue leaves it unchanged.
                    _CardNumber = cardNumber;

                    //发卡小票打印							
                    DialogResult dr = XtraMessageBox.Show("是否打印小票？", Text, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    // The prompt defaults to the second button (No), so pressing Enter skips
                    // printing.
                    if (dr == DialogResult.Yes)
                    {
                        using (CustomerWS.CustomerServiceClient service2 = new ZensaVik.UI.Info.CustomerWS.CustomerServiceClient())
                        { customerRechargeDataTable = service2.GetRechargeDataTable(newrechargeId); };
                        // The receipt number comes from the recharge row stored under
                        // newrechargeId, so this lookup must follow IssueCustomerCard.
                        string rechargeNumber = customerRechargeDataTable[0].RechargeNumber;
                        BusinessReportPrint bp = new BusinessReportPrint();
                        bp.PrintRechargeRecieptReport(customerDataTable, amount, presentedAmount, newbalanceMoney, paymentType, rechargeNumber);
                    }

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch
                {
                    throw;
                }
            }
        }
        #endregion

        #region 事件方法

        private void IssueCustomerCardForm_Load(object sender, EventArgs e)
        {

            // Zero defaults keep the Convert.ToDecimal calls in OK from failing on empty text.
            _ValueTextEdit.Text = "0";
            _AmountTextEdit.Text = "0";
            _PresentedAmountTextEdit.Text = "0";
        }

        private void _AmountTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void _DischargeCardSimpleButton_Click(object sender, EventArgs e)
        {
            // The branch's configured COM port number selects the port the card device is opened
            // on; the button itself is hidden by the designer.
            int watchDWCom = BranchMode.GetKeshiComNumber(Context.BranchID);
            KeShiKa keshika = new KeShiKa(watchDWCom);
            keshika.DischargeCardWithOpen();
        }

        /// <summary>
        /// Recalculates only when the amount editor is left, not on each keystroke.
        /// </summary>
        private void _AmountTextEdit_Validated(object sender, EventArgs e)
        {
            CalValue();
        }

        #endregion

        /// <summary>
        /// Example: amount 500 and a service reply of 50 show 50 as the bonus and 550 as the
        /// available value.
        /// </summary>
        public void CalValue()
        {
            decimal presentedAmount = 0;
            decimal amount = 0;
            decimal calValue = 0;
            try
            {
                // A null or empty editor value counts as zero.
                amount = _AmountTextEdit.EditValue+string.Empty != "" ? Convert.ToDecimal(_AmountTextEdit.EditValue) : 0;

                using (PresentedWS.PresentedServiceClient service = new ZensaVik.UI.Info.PresentedWS.PresentedServiceClient())
                { presentedAmount = service.GetPresentedAmount(amount); }
                _PresentedAmountTextEdit.EditValue = presentedAmount;

                //计算余额
                calValue = amount + presentedAmount;
                _ValueTextEdit.EditValue = calValue;
            }
            catch
            {
                // Any failure, including a service error, is replaced by this format message, and
                // the original exception is dropped.
                throw new Exception("请输入正确的格式！");
            }
        }



        #region 验证方法

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a warning and returns
        /// false; the duplicate-number lookup only runs for a non-empty card number.
        /// </summary>
        protected bool IsValidated()
        {
            string errorMessage = string.Empty;
            if (_CardNumber_TextEdit.EditValue + string.Empty == "")
            {
                errorMessage = "要求提供会员卡号码";
                MessageBox.Show(errorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            else if (CustomerMode.ExistedCardNumber(_CardNumber_TextEdit.EditValue+string.Empty))
            {
                errorMessage = "已经存在相同的会员卡号码";
                MessageBox.Show(errorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (_PaymentTypeComboBoxEdit.EditValue+string.Empty == "")
            {
                errorMessage = "请选择付款方式。";
                MessageBox.Show(errorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        #endregion
    }
}
