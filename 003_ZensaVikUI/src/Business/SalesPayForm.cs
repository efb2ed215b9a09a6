/*
 * Runs the dialog that takes payment for one order. It works out what is still owed, splits that
 * amount across the cash, member card, credit card, coupon and points fields, and keeps the
 * received cash and change in step as the user edits. Load fetches the unpaid amount into the
 * shared unPaidAmount field, which every later calculation reads, then picks a default payment
 * type from the customer's card balance. Choosing a type clears and refills the amount fields, and
 * editing them runs CalcCharge. RegisterEvent and UnRegisterEvent attach and detach CalcCharge so
 * that its own writes don't start it again. OK checks the totals and the card, saves one payment
 * record and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;
using ZensaVik.UI.Business.PaymentWS;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business.SalesOrderWS;
using ZensaVik.UI.Info.CustomerWS;

namespace ZensaVik.UI.Business
{
    public partial class SalesPayForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by UnPaidAmount, so it stays 0 until Load has run; every amount check and split
        /// in the form is measured against it.
        /// </summary>
        private decimal unPaidAmount = 0;//记录原始未付款金额
        /// <summary>
        /// Chooses which order service UnPaidAmount queries ("ReceivingOrder" or "SalesOrder") and
        /// is copied onto the saved payment row; set it before the form loads.
        /// </summary>
        public string OrderType = "ReceivingOrder"; //用于生成付款单号的编码 
        public Guid _OrderID;
        public Guid _CustomerID;

        public SalesPayForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Callers need this overload or must set both ids themselves, because Load and OK use them
        /// for the service calls.
        /// </summary>
        public SalesPayForm(Guid orderId,Guid customerId)
            : this()
        {
            _OrderID = orderId;
            _CustomerID = customerId;
        }

        #region  窗体事件
        /// <summary>
        /// Handlers are attached first, so writing the outstanding balance below already runs
        /// CalcCharge.
        /// </summary>
        private void PayForm_Load(object sender, EventArgs e)
        {            
            RegisterEvent();
            // UnPaidAmount also stores the figure in unPaidAmount, which the branches below read.
            _OutstandingBalanceTextEdit.EditValue = UnPaidAmount(_OrderID);
            decimal balanceAmount = 0;//会员卡余额
            using (CustomerServiceClient customerbuss=new CustomerServiceClient())
            {
                balanceAmount = customerbuss.GetCustomerBalanceMoney(_CustomerID);
            }
            // Picks the default split, with unpaid 100 as the example: a balance of 150 gives
            // MemberCard and a card charge of 100; a balance of 30 gives Union with 30 on the card
            // and 70 in both cash fields; a balance of 0 or less gives Cash with 100.
            if (balanceAmount >= unPaidAmount)
            {
                // Changing the selection runs _PaymentTypeRadioGroup_SelectedIndexChanged, which
                // clears and refills the fields before the values below are written over them.
                _PaymentTypeRadioGroup.EditValue = "MemberCard";
                _ChargeMemberCardTextEdit.EditValue = unPaidAmount;
            }
            else if (balanceAmount > 0)
            {
                _PaymentTypeRadioGroup.EditValue = "Union";
                _ChargeMemberCardTextEdit.EditValue = balanceAmount;
                _CrashTextEdit.EditValue = unPaidAmount - balanceAmount;
                _ChargeCashTextEdit.EditValue = unPaidAmount - balanceAmount;
            }
            else
            {
                _PaymentTypeRadioGroup.EditValue = "Cash";
                _ChargeCashTextEdit.EditValue = unPaidAmount;
            }
        }
        #endregion

        #region 处理输入金额
        /// <summary>
        /// Rebuilds the amount fields for the chosen type. It does not use sender or e, so it can
        /// be called directly, as the rounding checkbox does.
        /// </summary>
        private void _PaymentTypeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup radioGroup = _PaymentTypeRadioGroup;
            // Every input starts cleared and disabled, so only the fields the chosen type enables
            // can be edited.
            foreach (TextEdit textEdit in new TextEdit[] { _CrashTextEdit, _ChargeCashTextEdit, _ChargeMemberCardTextEdit, _ChargeCreditTextEdit, _ChargeCouponTextEdit, _ChargePointTextEdit })
            {
                textEdit.EditValue = null;
                textEdit.Enabled = false;
            }
            // The amount to fill is the unpaid amount less any rounding. For example, 100.35 with
            // 0.35 rounded off gives 100.00.
            decimal amount = unPaidAmount;
            decimal mo = (_MoLing_TextEdit.EditValue + "" == "" ? 0 : Convert.ToDecimal(_MoLing_TextEdit.EditValue));
            amount = amount - mo;
            // Any value that matches no case leaves every field disabled.
            switch (radioGroup.EditValue.ToString())
            {
                // Cash fills both the received-cash and cash-charged fields with the full amount,
                // so the change starts at zero.
                case "Cash":
                    _ChargeCashTextEdit.Enabled = true;
                    _CrashTextEdit.Enabled = true;
                    _ChargeCashTextEdit.EditValue = amount;
                    _CrashTextEdit.EditValue = amount;
                    _ChargeCashTextEdit.Focus();
                    break;
                case "MemberCard":
                    _ChargeMemberCardTextEdit.Enabled = true;
                    _ChargeMemberCardTextEdit.EditValue = amount;
                    _ChargeMemberCardTextEdit.Focus();
                    break;
                case "CreditCard":
                    _ChargeCreditTextEdit.Enabled = true;
                    _ChargeCreditTextEdit.EditValue = amount;
                    _ChargeCreditTextEdit.Focus();
                    break;
                case "CashCoupon":
                    _ChargeCouponTextEdit.Enabled = true;
                    _ChargeCouponTextEdit.EditValue = amount;
                    _ChargeCouponTextEdit.Focus();
                    break;
                case "PointCoupon":
                    _ChargePointTextEdit.Enabled = true;
                    _ChargePointTextEdit.EditValue = amount;
                    _ChargePointTextEdit.Focus();
                    break;
                // Union enables every method but fills none, leaving the split to the user, and
                // focus starts on the received-cash field.
                case "Union":
                    _ChargeCashTextEdit.Enabled = true;
                    _CrashTextEdit.Enabled = true;
                    _CrashTextEdit.Focus();
                    _ChargeMemberCardTextEdit.Enabled = true;
                    _ChargeCreditTextEdit.Enabled = true;
                    _ChargeCouponTextEdit.Enabled = true;
                    _ChargePointTextEdit.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 处理之金额计算
        /// <summary>
        ///处理收费界面的所有金额颠倒是计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CalcCharge(object sender,EventArgs e)
        {
            try
            {

                // CalcCharge writes to fields that would call it again, so it is detached first;
                // finally reattaches it even on the early returns below.
                UnRegisterEvent();//防止递归调用
                dxErrorProvider1.ClearErrors();

                // Null and empty values both count as 0 here and in each read below.
                decimal shiShouCrashAmount = Convert.ToDecimal((_CrashTextEdit.EditValue + "" == "") ? 0 : _CrashTextEdit.EditValue);//实收现金
                // If only the received cash has been typed, the cash charged defaults to the
                // smaller of that and the unpaid amount: 150 received against 100 unpaid gives
                // 100.
                if (_ChargeCashTextEdit.EditValue + "" == "" && _CrashTextEdit.EditValue + "" != "")
                {
                    _ChargeCashTextEdit.EditValue = shiShouCrashAmount > unPaidAmount ? unPaidAmount : shiShouCrashAmount; 
                }
                decimal chargeCrashAmount = Convert.ToDecimal((_ChargeCashTextEdit.EditValue + "" == "") ? 0 : _ChargeCashTextEdit.EditValue);//现金付款
                // A negative value shows an error on the field and stops the calculation, so the
                // change field keeps its last value.
                if (chargeCrashAmount < 0)
                {
                    dxErrorProvider1.SetError(_ChargeCashTextEdit, "输入现金付款金额要求大于0.");
                    return;
                }                
                // The cash charged can never exceed the cash received. For example, 120 charged
                // with 100 received is cut back to 100.
                if (chargeCrashAmount > shiShouCrashAmount)
                {
                    chargeCrashAmount = shiShouCrashAmount;
                    _ChargeCashTextEdit.EditValue = chargeCrashAmount;
                }
                decimal chargeMemberCardAmount = Convert.ToDecimal((_ChargeMemberCardTextEdit.EditValue + "" == "") ? 0 : _ChargeMemberCardTextEdit.EditValue);//会员卡付款
                if (chargeMemberCardAmount < 0)
                {
                    dxErrorProvider1.SetError(_ChargeMemberCardTextEdit, "输入充值卡付款金额要求大于0.");
                    return;
                }
                decimal chargeCreditAmount = Convert.ToDecimal((_ChargeCreditTextEdit.EditValue + "" == "") ? 0 : _ChargeCreditTextEdit.EditValue);//信用卡付款
                if (chargeCreditAmount < 0)
                {
                    dxErrorProvider1.SetError(_ChargeCreditTextEdit, "输入信用卡付款金额要求大于0.");
                    return;
                }
                decimal chargeCouponAmount = Convert.ToDecimal((_ChargeCouponTextEdit.EditValue + "" == "") ? 0 : _ChargeCouponTextEdit.EditValue);//代金券付款
                if (chargeCouponAmount < 0)
                {
                    dxErrorProvider1.SetError(_ChargeCouponTextEdit, "输入代金券付款金额要求大0.");
                    return;
                }
                decimal moLingAmount = Convert.ToDecimal((_MoLing_TextEdit.EditValue+""=="") ? 0 : _MoLing_TextEdit.EditValue);//计算抹零金额
                // Only cash, member card, credit and rounding enter this overpayment sum. With
                // unpaid 100, cash 80 (100 received) and card 30, it is 10.
                decimal chaMoney = chargeCrashAmount + chargeMemberCardAmount + chargeCreditAmount  + moLingAmount - unPaidAmount;//多付的金额

                // With the numbers above, the change is 100 − 80 + 10 = 30; with no overpayment it
                // is just the received cash minus the cash charged.
                if (chaMoney > 0)//退回现金，现金减多付的金额
                {                    
                    _ChangeTextEdit.EditValue = shiShouCrashAmount-chargeCrashAmount+chaMoney;
                }
                else
                {
                    _ChangeTextEdit.EditValue = shiShouCrashAmount - chargeCrashAmount;
                }
            }
            catch
            { 
                throw ;
            }
            finally
            {
                RegisterEvent();
            }
        } 

        /// <summary>
        /// Must mirror RegisterEvent field for field, or a handler stays attached and CalcCharge
        /// can re-enter.
        /// </summary>
        public void UnRegisterEvent()
        {
            _OutstandingBalanceTextEdit.EditValueChanged -= CalcCharge;
            _ChargeCashTextEdit.EditValueChanged -= CalcCharge;
            _ChargeMemberCardTextEdit.EditValueChanged -= CalcCharge;
            _ChargeCreditTextEdit.EditValueChanged -= CalcCharge;
            _ChargeCouponTextEdit.EditValueChanged -= CalcCharge;   
            _ChargePointTextEdit.EditValueChanged -= CalcCharge;
            _ChangeTextEdit.EditValueChanged -= CalcCharge;
        }

        /// <summary>
        /// Each call adds another subscription, so calls must pair with UnRegisterEvent to keep
        /// each handler attached once. The received-cash field is left out because its handler is
        /// wired in the designer.
        /// </summary>
        public void RegisterEvent()
        {
            _OutstandingBalanceTextEdit.EditValueChanged += CalcCharge;
            _ChargeCashTextEdit.EditValueChanged += CalcCharge;
            _ChargeMemberCardTextEdit.EditValueChanged += CalcCharge;
            _ChargeCreditTextEdit.EditValueChanged += CalcCharge;
            _ChargeCouponTextEdit.EditValueChanged += CalcCharge;
            _ChargePointTextEdit.EditValueChanged += CalcCharge;
            _ChangeTextEdit.EditValueChanged += CalcCharge;
        }

        /// <summary>
        /// 收费后直接打印
        /// </summary>
        public bool PrintAfterPay
        {
            // The checkbox starts checked, so this is true unless the user clears it.
            get { return _IsPrintedCheckEdit.Checked; }
        }

        #endregion

        #region  窗体按钮事件

        private void _OkSimpleButton_Click(object sender, EventArgs e)
        {
            // The same null/empty-as-zero reading as in CalcCharge is used for all eight fields.
            decimal crashAmount = Convert.ToDecimal((_ChargeCashTextEdit.EditValue+""=="") ? 0 : _ChargeCashTextEdit.EditValue);
            decimal memberCardAmount =Convert.ToDecimal((_ChargeMemberCardTextEdit.EditValue + "" == "") ? 0 : _ChargeMemberCardTextEdit.EditValue); 
            decimal creditAmount =Convert.ToDecimal((_ChargeCreditTextEdit.EditValue + "" == "") ? 0 : _ChargeCreditTextEdit.EditValue); 
            decimal couponAmount =Convert.ToDecimal((_ChargeCouponTextEdit.EditValue + "" == "") ? 0 : _ChargeCouponTextEdit.EditValue); 
            decimal pointAmount =Convert.ToDecimal((_ChargePointTextEdit.EditValue + "" == "") ? 0 : _ChargePointTextEdit.EditValue);
            decimal moLingAmount = Convert.ToDecimal((_MoLing_TextEdit.EditValue + "" == "") ? 0 : _MoLing_TextEdit.EditValue);
            decimal changeAmount = Convert.ToDecimal((_ChangeTextEdit.EditValue + "" == "") ? 0 : _ChangeTextEdit.EditValue); 
            decimal shiShouAmount = Convert.ToDecimal((_CrashTextEdit.EditValue + "" == "") ? 0 : _CrashTextEdit.EditValue); 
            string paytype = GetSelectedPayType();
            // The total includes rounding and points, so 100.35 unpaid paid as 100 cash plus 0.35
            // rounding totals exactly 100.35 and passes. A total of zero or less, or one above the
            // unpaid amount, is refused before any service call.
            if (crashAmount + memberCardAmount + creditAmount + couponAmount + moLingAmount + pointAmount <= 0)
            {
                MessageBox.Show("输入付费金额必须大于0.",this.Text,MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }
            else if ((crashAmount + memberCardAmount + creditAmount + couponAmount + moLingAmount + pointAmount) > unPaidAmount)
            {
                MessageBox.Show("输入付费金额不能大于未付金额.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //当包含会员卡付费时候
            decimal balance = 0;
            // The card checks run only for the two types that can carry a card amount.
            if (paytype == "MemberCard" || paytype == "Union")
            {
                using (CustomerServiceClient customerBuss = new CustomerServiceClient())
                {
                    // The lost-card check runs only when something is actually charged to the
                    // card. It reads the first row of the customer lookup.
                    if (memberCardAmount > 0)//使用会员卡的时候判断卡是否挂失
                    {
                        CustomerDataSet.CustomerDataTable t = customerBuss.GetCustomer(_CustomerID);
                        string status = t[0].Status;
                        if (status == "LossCard")
                        {
                            MessageBox.Show("此会员卡已挂失，不能使用会员卡消费！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    // If no balance row comes back, the balance stays 0, so any card charge above
                    // zero is refused.
                    DataTable dt = customerBuss.GetCustomerBalance(_CustomerID);
                    if (dt.Rows.Count > 0)
                    {
                        balance = Convert.ToDecimal(dt.Rows[0]["BalanceAmount"]);
                    }
                    if (memberCardAmount > balance)
                    {
                        MessageBox.Show("会员卡余额不足.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }

            // One payment row records the per-method split, the total, the cash received and the
            // change. Nothing is saved until every check above has passed.
            PaymentDataSet paymentDs = new PaymentDataSet();
            PaymentDataSet.PaymentRow paymentRow = paymentDs.Payment.NewPaymentRow();
            paymentRow.PaymentID = Guid.NewGuid();
            paymentRow.OrderID = _OrderID;
            paymentRow.PayType = paytype;
            paymentRow.CreatedUserID = Context.UserID;
            paymentRow.ModifiedUserID = Context.UserID;
            paymentRow.OrderType = this.OrderType;
            paymentRow.IsFlag = true;
            paymentRow.Amount_Cash = crashAmount;
            paymentRow.Amount_MemberCard = memberCardAmount;
            paymentRow.Amount_Credit = creditAmount;
            paymentRow.Amount_Coupon = couponAmount;
            paymentRow.Amount_Moling = moLingAmount;
            paymentRow.Amount_Point = pointAmount;
            // Amount repeats the sum checked above, so it lies between just above zero and the
            // unpaid amount.
            decimal amount = crashAmount + memberCardAmount + creditAmount + couponAmount + pointAmount + moLingAmount;
            paymentRow.Amount = amount;
            paymentRow.Pay_Cash = shiShouAmount;
            paymentRow.Back_Cash = changeAmount;
            paymentDs.Payment.AddPaymentRow(paymentRow);
            using (PaymentServiceClient payBuss = new PaymentServiceClient())
            {
                payBuss.Update(paymentDs);
            }
            // OK is set only after Update returns; callers can treat OK as "payment saved".
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Reads a field as a decimal, with null or empty counting as 0; used by the received-cash
        /// handler to work out the cash due.
        /// </summary>
        private static decimal AmountOf(TextEdit textEdit)
        {
            return Convert.ToDecimal((textEdit.EditValue + "" == "") ? 0 : textEdit.EditValue);
        }

        /// <summary>
        /// Returns the value string of the selected item, one of the six declared on the radio
        /// group.
        /// </summary>
        public string GetSelectedPayType()
        {
            return _PaymentTypeRadioGroup.EditValue.ToString();
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so the caller sees that nothing was paid.
        /// </summary>
        private void _CancelSimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Runs on every activation, so focus returns to the cash-charged field whenever the dialog
        /// regains focus.
        /// </summary>
        private void PayForm_Activated(object sender, EventArgs e)
        {
            _ChargeCashTextEdit.Focus();
        }

        private void _MoLing_CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (_MoLing_CheckEdit.Checked)
            {
                decimal amount = unPaidAmount;
                // Rounding takes off the fractional part of the unpaid amount: 100.35 gives 0.35,
                // and a whole amount gives 0.
                _MoLing_TextEdit.EditValue = amount - Math.Floor(amount);
            }
            else
            {
                _MoLing_TextEdit.EditValue = null;
            }
            // The payment-type handler is rerun with CalcCharge detached, so the fields are
            // refilled using the new rounding amount.
            UnRegisterEvent();
            _PaymentTypeRadioGroup_SelectedIndexChanged(null, null);
            RegisterEvent();
        }

        /// <summary>
        /// 某单子的收费情况
        /// </summary>
        /// <param name="receivingOrderId"></param>
        /// <returns></returns>
        public decimal UnPaidAmount(Guid receivingOrderId)
        {
            // Queries the order service chosen by OrderType and updates the shared unPaidAmount
            // field as well as returning it.
            DataTable dt;//未收费用基本信息
            // The parameter is passed as the order id to either service, whatever the order type.
            if (OrderType == "ReceivingOrder")
            {
                using (ReceivingOrderServiceClient orderBuss = new ReceivingOrderServiceClient())
                {
                    dt = orderBuss.GetSalePayDetail(receivingOrderId);
                    if (dt.Rows.Count > 0)
                    {
                        // With no rows, or with any other OrderType, the field keeps its previous
                        // value, which is 0 on first use.
                        unPaidAmount = Convert.ToDecimal(dt.Rows[0]["UnPaidAmount"]);//未付金额
                    }
                }
            }
            else if (OrderType == "SalesOrder")
            {
                using (SalesOrderServiceClient orderBuss = new SalesOrderServiceClient())
                {
                    dt = orderBuss.GetSalePayDetail(receivingOrderId);
                    if (dt.Rows.Count > 0)
                    {
                        unPaidAmount = Convert.ToDecimal(dt.Rows[0]["UnPaidAmount"]);//未付金额
                    }
                }
            }
            return unPaidAmount;
        }

        /// <summary>
        /// This works like CalcCharge, but here the cash charged follows the cash received. It
        /// equals the cash received when that is below the part of the unpaid amount not covered by
        /// the other methods, and it equals that part otherwise.
        /// </summary>
        private void _CrashTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                // Detaches CalcCharge like CalcCharge does. This handler itself is wired in the
                // designer, so UnRegisterEvent never detaches it and it runs on every change to
                // the received-cash field.
                UnRegisterEvent();//防止递归调用
                dxErrorProvider1.ClearErrors();

                decimal shiShouCrashAmount = Convert.ToDecimal((_CrashTextEdit.EditValue + "" == "") ? 0 : _CrashTextEdit.EditValue);//实收现金
                // The steps up to the clamp below are the same as in CalcCharge.
                if (_ChargeCashTextEdit.EditValue + "" == "" && _CrashTextEdit.EditValue + "" != "")
                {
                    _ChargeCashTextEdit.EditValue = shiShouCrashAmount > unPaidAmount ? unPaidAmount : shiShouCrashAmount;
                }
                decimal chargeCrashAmount = Convert.ToDecimal((_ChargeCashTextEdit.EditValue + "" == "") ? 0 : _ChargeCashTextEdit.EditValue);//现金付款
                if (chargeCrashAmount < 0)
                {
                    dxErrorProvider1.SetError(_ChargeCashTextEdit, "输入现金付款金额要求大于0.");
                    return;
                }
                
                if (chargeCrashAmount > shiShouCrashAmount)
                {
                    chargeCrashAmount = shiShouCrashAmount;
                    _ChargeCashTextEdit.EditValue = chargeCrashAmount;
                }
                // The cash due is what the other methods and the rounding leave unpaid, never
                // below zero. With unpaid 100 and card 30, it is 70.
                decimal cashDue = Math.Max(0m, unPaidAmount - AmountOf(_ChargeMemberCardTextEdit) - AmountOf(_ChargeCreditTextEdit) - AmountOf(_ChargeCouponTextEdit) - AmountOf(_ChargePointTextEdit) - AmountOf(_MoLing_TextEdit));
                // With 50 received and 70 due, the cash charged becomes 50. With 200 received, it
                // becomes the 70 due.
                if (shiShouCrashAmount < cashDue)
                {
                    if (chargeCrashAmount < shiShouCrashAmount)
                    {
                        chargeCrashAmount = shiShouCrashAmount;
                        _ChargeCashTextEdit.EditValue = chargeCrashAmount;
                    }
                }
                else
                {
                    chargeCrashAmount = cashDue;
                    _ChargeCashTextEdit.EditValue = cashDue;
                }
                decimal chargeMemberCardAmount = Convert.ToDecimal((_ChargeMemberCardTextEdit.EditValue + "" == "") ? 0 : _ChargeMemberCardTextEdit.EditValue);//会员卡付款
                if (chargeMemberCardAmount < 0)
                {
                    dxErrorProvider1.SetError(_ChargeMemberCardTextEdit, "输入充值卡付款金额要求大于0.");
                    return;
                }
                decimal chargeCreditAmount = Convert.ToDecimal((_ChargeCreditTextEdit.EditValue + "" == "") ? 0 : _ChargeCreditTextEdit.EditValue);//信用卡付款
                if (chargeCreditAmount < 0)
                {
                    dxErrorProvider1.SetError(_ChargeCreditTextEdit, "输入信用卡付款金额要求大于0.");
                    return;
                }
                decimal chargeCouponAmount = Convert.ToDecimal((_ChargeCouponTextEdit.EditValue + "" == "") ? 0 : _ChargeCouponTextEdit.EditValue);//代金券付款
                if (chargeCouponAmount < 0)
                {
                    dxErrorProvider1.SetError(_ChargeCouponTextEdit, "输入代金券付款金额要求大0.");
                    return;
                }
                decimal moLingAmount = Convert.ToDecimal((_MoLing_TextEdit.EditValue + "" == "") ? 0 : _MoLing_TextEdit.EditValue);//计算抹零金额
                // With 200 received, 70 charged and card 30, this is 0, so the change below is 200
                // − 70 = 130; with 50 received it is −20 and the change is 0.
                decimal chaMoney = chargeCrashAmount + chargeMemberCardAmount + chargeCreditAmount + moLingAmount - unPaidAmount;//多付的金额

                if (chaMoney > 0)//退回现金，现金减多付的金额
                {
                    _ChangeTextEdit.EditValue = shiShouCrashAmount - chargeCrashAmount + chaMoney;
                }
                else
                {
                    _ChangeTextEdit.EditValue = shiShouCrashAmount - chargeCrashAmount;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Reattaches CalcCharge on every exit, including the early returns for negative
                // amounts.
                RegisterEvent();
            }  
        } 
    }
}
