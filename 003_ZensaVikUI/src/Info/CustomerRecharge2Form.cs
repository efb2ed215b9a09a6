/*
 * Runs a member recharge dialog. The member comes either from a customer table set before the form
 * loads or from a card-number lookup when the card field loses focus, and that lookup fills
 * _CustomerID. When the paid-amount field is validated, a presented-amount service computes the
 * bonus, and the usable total shown on the form is the sum of the two. The save button runs
 * IsValidated and then Save. Save sends one Recharge row to the customer service, reads back the
 * customer, balance and recharge number, optionally prints, and closes the form.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

using ZensaVik.DataEntity;
using ZensaVik.Report.Business;
using ZensaVik.UI.Main;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Info.PresentedWS;
using ZensaVik.Device;

namespace ZensaVik.UI.Info
{
    public partial class CustomerRecharge2Form : SystemInfoForm
    {
        #region Fileds
         /// <summary>
        /// 收银模式
        /// </summary>
        private ZensaVik.UI.Business.ReceivingOrderMode _ReceivingOrderMode = new ZensaVik.UI.Business.ReceivingOrderMode();

        /// <summary>
        /// 会员ID
        /// </summary>
        public Guid? _CustomerID = null;
        /// <summary>
        /// When a caller sets this before the form loads, Load takes the member's ID, name and card
        /// number from its first row. If it is set but has no rows, the name is left blank, so
        /// IsValidated will refuse to save.
        /// </summary>
        public CustomerDataSet.CustomerDataTable _CustomerTable = null;
       
        #endregion

        #region Constructor

        public CustomerRecharge2Form()
        {
            InitializeComponent();           
        }

        #endregion

        #region Events

        private void CustomerRecharge2Form_Load(object sender, EventArgs e)
        {
            #region 绑定基础设置
            // These display fields come from Context and not from the customer, so they are filled
            // even when no customer table was supplied.
            this._BranchNameTextEdit.Text = Context.BranchName;
            this._OrderDateEdit.EditValue = DateTime.Now;
            this._CreatedUserNameTextEdit.Text = Context.UserName;
           
            #endregion

            #region 若能根据卡号读出信息

            if (_CustomerTable != null)
            {
                if (_CustomerTable.Rows.Count > 0)
                {
                    // The cast needs the CustomerID cell to hold a Guid, and any rows after the
                    // first are ignored.
                    _CustomerID = (Guid)_CustomerTable.Rows[0]["CustomerID"];
                    this._Number_CustomerRechargeButtonEdit.EditValue = _CustomerID;
                    this._CustomerNameTextEdit.EditValue = _CustomerTable.Rows[0]["CustomerName"] + "";
                    this._CardNumberTextEdit.EditValue = _CustomerTable.Rows[0]["CardNumber"] + "";
                }
                else
                {
                    this._CustomerNameTextEdit.EditValue = "";
                }
            }
            #endregion
        }

        private void _AmountTextEdit_EditValueChanged(object sender, EventArgs e)
        {  
             
        }

        //赠送金额改变时，可用金额随之改变
        private void _PresentedAmountTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            decimal presentedamount = 0;
            decimal amount = 0;
            decimal value = 0;

            // A blank editor counts as 0. For example, amount 100 and presented 20 give a value of
            // 120. CalValue also fires this handler when it writes the presented amount, and both
            // compute the same sum.
            presentedamount = this._PresentedAmountTextEdit.EditValue + "" == "" ? 0 : Convert.ToDecimal(this._PresentedAmountTextEdit.EditValue);
            amount = this._AmountTextEdit.EditValue + "" == "" ? 0 : Convert.ToDecimal(this._AmountTextEdit.EditValue);
            value = amount + presentedamount;
            this._ValueTextEdit.EditValue = value;         
        }

        //计算可用金额
        public  void CalValue()
        {
            decimal presentedamount = 0;
            decimal amount = 0;
            decimal value = 0;

            try
            {
                // A blank amount is sent to the service as 0. Text that is not numeric makes
                // Convert throw, and the catch below handles that.
                amount = this._AmountTextEdit.EditValue + "" != "" ? Convert.ToDecimal(this._AmountTextEdit.EditValue) : 0;

                using (PresentedServiceClient client = new PresentedServiceClient())
                {
                    // The bonus is computed by the service from the paid amount alone, and this
                    // form applies no rule of its own.
                    presentedamount = client.GetPresentedAmount(amount);
                }

                // Assigning this raises _PresentedAmountTextEdit_EditValueChanged, which writes
                // amount + presented to the value field before the next line writes the same
                // figure again.
                this._PresentedAmountTextEdit.EditValue = presentedamount;
                value = amount + presentedamount;

                this._ValueTextEdit.EditValue = value;
            }
            catch
            {
                // Any failure, including a service error, is replaced by a new exception with only
                // the format message, and the original exception is dropped. It propagates out of
                // the Validated handler that called this method.
                throw new Exception("请输入正确的格式！");
            }
        }

        private void _Number_CustomerButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void _DischargeCardSimpleButton_Click(object sender, EventArgs e)
        {
            //退卡
            //判断柜式号码
            BranchDataSet branchDataSet = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                branchDataSet = client.GetBranchByBranchID(Context.BranchID);
            }
            // Takes the single character at index 3 of KeshiComNumber and parses it as an integer
            // for KeShiKa. A string shorter than 4 characters makes Substring throw, and a
            // character that is not a digit makes ToInt32 throw. Branch[0] assumes the service
            // returned at least one row.
            int branchNumber = Convert.ToInt32(branchDataSet.Branch[0].KeshiComNumber.Substring(3, 1));

            KeShiKa ks = new KeShiKa(branchNumber);
            ks.DischargeCardWithOpen();
        }

        protected override void Save()
        {
            Cursor.Current = Cursors.WaitCursor;

            CustomerDataSet.CustomerDataTable customerTable = new CustomerDataSet.CustomerDataTable();
            CustomerDataSet.RechargeDataTable rechargeTable = new CustomerDataSet.RechargeDataTable();
            decimal balanceMoney = 0;

            // Moving focus away from an editor raises its Validated event. An amount still being
            // typed therefore goes through CalValue before the editor values are read below.
            this._CardNumberTextEdit.Focus();
            //插入数据
            CustomerDataSet.RechargeDataTable table = new CustomerDataSet.RechargeDataTable();
            CustomerDataSet.RechargeRow row = table.NewRechargeRow();
            Guid rechargeID = Guid.NewGuid();
            row.RechargeID = rechargeID;
            // .Value throws if no member was found, either by Load or by the card lookup.
            row.CustomerID = this._CustomerID.Value;
            row.RechargedDate = DateTime.Now;
            row.RechargedUserID = Context.UserID;
            row.RechargeBranchID = Context.BranchID;
            // The usable value is taken as last computed by CalValue or the presented-amount
            // handler, and it is not recomputed here.
            row.Value = Convert.ToDecimal(this._ValueTextEdit.EditValue);
            row.Amount = Convert.ToDecimal(this._AmountTextEdit.EditValue);
            row.PresentedAmount = (this._PresentedAmountTextEdit.EditValue + "") != "" ? Convert.ToDecimal(this._PresentedAmountTextEdit.EditValue) : 0;
            row.PaymentType = this._PaymentTypeComboBoxEdit.EditValue + "";
            row.Remark = "充值";
            row.IsFlag = 1;
            table.AddRechargeRow(row);

            using (CustomerServiceClient client = new CustomerServiceClient())
            {
                // The customer row and balance are fetched after the recharge is sent, and both go
                // to the printed output.
                client.UpdateRecharge(table);
                customerTable = client.GetCustomer(_CustomerID.Value);
                balanceMoney = client.GetCustomerBalanceMoney(_CustomerID.Value);
            }

            // The default button is No, so pressing Enter skips printing.
            DialogResult dr = XtraMessageBox.Show("充值成功！是否打印小票？", this.Text,
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Question,
                                       MessageBoxDefaultButton.Button2);

            if (dr == DialogResult.Yes)
            {
                //获取充值单号
                using (CustomerServiceClient client = new CustomerServiceClient())
                {
                    // The local row never sets RechargeNumber, so the stored recharge is read back
                    // by the generated ID to get it for the printout.
                    rechargeTable = client.GetRechargeDataTable(rechargeID);
                }

                //打印
                if (Context.PrintType == "Reciept")
                {
                    BusinessReportPrint obj = new BusinessReportPrint();
                    obj.PrintRechargeRecieptReport(customerTable, row.Amount, row.PresentedAmount, balanceMoney, row.PaymentType, rechargeTable[0].RechargeNumber);
                }
                else
                {
                    BusinessReportPrint obj = new BusinessReportPrint();
                    obj.PrintRechargeReport(customerTable, row.Amount, row.PresentedAmount, balanceMoney, row.PaymentType, rechargeTable[0].RechargeNumber);
                }
            }
            
            // The form closes whether or not the user chose to print.
            this.Close();

            Cursor.Current = Cursors.Default;
        }
        protected override bool IsValidated()
        {
            string message = "";

            // Commits pending edits in the bound editors to the binding source before their values
            // are checked.
            this._RechargeBindingSource.EndEdit();
            // The checks run in this order, and the first one that fails shows a warning and
            // stops.
            if (this._CardNumberTextEdit.EditValue + "" == "")
            {
                message = "请输入会员卡号";
                MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A blank name means the card lookup found no member, because both Load and
            // _CardNumberTextEdit_Validated clear the name on a miss.
            if (this._CustomerNameTextEdit.EditValue + "" == "")
            {
                message = "此卡号没有对应的会员，请重新输入！";
                MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (this._OrderDateEdit.EditValue + "" == "")
            {
                message = "要求提供充值日期";
                MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // For text that is not numeric, Convert.ToDecimal throws here instead of showing the
            // warning.
            if (this._AmountTextEdit.EditValue + "" == "" || Convert.ToDecimal(this._AmountTextEdit.EditValue) <= 0)
            {
                message = "要求提供充值金额,并且不能少于等于0";
                MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The value is checked separately because it comes from CalValue and the
            // presented-amount handler, not from what the user typed.
            if (this._ValueTextEdit.EditValue + "" == "" || Convert.ToDecimal(this._ValueTextEdit.EditValue) <= 0)
            {
                message = "要求提供可用金额,并且不能少于等于0";
                MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void _SaveSimpleButton_Click(object sender, EventArgs e)
        {
            if (IsValidated())
            {
                Save();
            }
        }

        private void _AmountTextEdit_Validated(object sender, EventArgs e)
        {
            CalValue();
        }

        private void _CardNumberTextEdit_Validated(object sender, EventArgs e)
        {
            CustomerDataSet.CustomerDataTable customerTable = new CustomerDataSet.CustomerDataTable();
            string cardNumber = this._CardNumberTextEdit.EditValue + "";

            // A blank card clears the name without calling the service.
            if (cardNumber != "")
            {
                using (CustomerServiceClient client = new CustomerServiceClient())
                {
                    customerTable = client.GetCustomerByCardNumber(cardNumber);
                }

                if (customerTable.Rows.Count > 0)
                {
                    // On a hit, both the ID used by Save and the name checked by IsValidated are
                    // set.
                    _CustomerID = (Guid)customerTable.Rows[0]["CustomerID"];
                    this._Number_CustomerRechargeButtonEdit.EditValue = _CustomerID;
                    this._CustomerNameTextEdit.EditValue = customerTable.Rows[0]["CustomerName"] + "";
                }
                else
                {
                    // On a miss, _CustomerID keeps any earlier value, and only the cleared name
                    // stops the save in IsValidated.
                    this._CustomerNameTextEdit.EditValue = "";
                }
            }
            else
            {
                this._CustomerNameTextEdit.EditValue = "";
            }
        }

        #endregion
    }
}
