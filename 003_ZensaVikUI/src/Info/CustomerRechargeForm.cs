/*
 * Records a member top-up and then writes the member's updated figures to a card. On load the
 * branch, date and operator come from Context, choosing a member fills in the name, and typing an
 * amount copies it into the available value. OK validates the fields and sends one new Recharge
 * row through CustomerServiceClient. It then reads the card, fetches the balance and point total,
 * and writes them only if the device opens and the user agrees. The discharge button finds this
 * branch's port and discharges the card on it.
 */
namespace ZensaVik.UI.Info
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ZensaVik.DataEntity;
    using ZensaVik.UI.ControlEx;
    using ZensaVik.UI.Info.BranchWS;
    using ZensaVik.UI.Info.CustomerWS;
    using ZensaVik.UI.Business;
    using ZensaVik.UI.Business.PointUsingWS;
    using ZensaVik.Device;
    /// <summary>
    /// 会员充值窗体
    /// </summary>
    public partial class CustomerRechargeForm : ZensaVik.UI.Main.OptionForm
    {
        /// <summary>
        /// 接单对象
        /// </summary>
        ReceivingOrderMode _ReceivingOrderMode = new ReceivingOrderMode();

        #region 窗体初始化
        /// <summary>
        /// 会员充值窗体
        /// </summary>
        public CustomerRechargeForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomerRechargeForm_Load(object sender, EventArgs e)
        {
            // These fields are display only: branch, date and operator are read-only in the
            // designer, and the saved row takes its own values from Context and the clock.
            _BranchNameTextEdit.Text = Context.BranchName;
            _OrderDateEdit.EditValue = DateTime.Now ;
            _CreatedUserNameTextEdit.Text = Context.UserName ;
            // The member editor gets its button here at load, after InitializeComponent has
            // created the control.
            _Number_CustomerRechargeButtonEdit.CreateButton();
        }
        #endregion
        
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateData()
        {
            string msg = "";
            // Commits any pending edit in the bound controls before their values are checked.
            _RechargeBindingSource.EndEdit();
            // Adding "" turns a null EditValue into "", so null and empty text both count as
            // missing.
            if (_Number_CustomerRechargeButtonEdit.EditValue + "" == "")
            {
                msg = "要求提供会员";
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (_OrderDateEdit.EditValue + "" == "")
            {
                msg = "要求提供充值日期";
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The empty check comes first so Convert.ToDecimal only sees a non-empty value; for
            // example "0" or "-5" is rejected and "100" passes.
            if (_AmountTextEdit.EditValue + "" == "" || Convert.ToDecimal(_AmountTextEdit.EditValue) <= 0)
            {
                msg = "要求提供充值金额,并且不能少于等于0";
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (_ValueTextEdit.EditValue+"" == "" || Convert.ToDecimal(_ValueTextEdit.EditValue) <= 0)
            {
                msg = "要求提供可用金额,并且不能少于等于0";
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #region 按钮事件
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _OKSimpleButton_Click(object sender, EventArgs e)
        {
            if (!ValidateData())
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // A fresh standalone table holds the single row to send; the form's binding source is
            // not what gets saved.
            CustomerDataSet.RechargeDataTable dt = new CustomerDataSet.RechargeDataTable();
            CustomerDataSet.RechargeRow row = dt.NewRechargeRow() ;
            Guid rechargeID = Guid.NewGuid();
            row.RechargeID = rechargeID;
            // The member editor's EditValue must hold a Guid, since it is unboxed directly.
            row.CustomerID = (Guid)_Number_CustomerRechargeButtonEdit.EditValue;
            // The saved date is the current clock time, not the value shown in the date editor.
            row.RechargedDate = DateTime.Now ;
            row.RechargedUserID = Context.UserID;
            row.RechargeBranchID = Context.BranchID;
            row.Value = Convert.ToDecimal(_ValueTextEdit.EditValue);
            row.Amount = Convert.ToDecimal(_AmountTextEdit.EditValue);
            // The remark is always this fixed text, whatever the memo field holds.
            row.Remark = "充值";
            row.IsFlag = 1;
            dt.AddRechargeRow(row);
            using (CustomerServiceClient proxy = new CustomerServiceClient())
            {
                // The recharge is saved before any card work, so it stands even if the card steps
                // below do nothing.
                proxy.UpdateRecharge(dt);
            }

            #region 写新卡
            // The port number for this branch's card device is used to build the device object.
            int comNum = BranchMode.GetKeshiComNumber(Context.BranchID);
            KeShiKa device = new KeShiKa(comNum);
            // The card number read here is used both to look up the activation date and as the
            // number written back.
            string sNum = device.ReadCard(false);
            Guid customerID = (Guid)_Number_CustomerRechargeButtonEdit.EditValue;
            string sName = _CustomerNameTextEdit.Text;
            decimal dBalance = 0;
            using (CustomerServiceClient proxy = new CustomerServiceClient())
            {
                // If no row comes back or BalanceAmount is blank, the balance written to the card
                // stays 0.
                DataTable freeLogDT = proxy.GetCustomerBalance(customerID );
                if (freeLogDT.Rows.Count > 0)
                {
                    if (freeLogDT.Rows[0]["BalanceAmount"] + "" != "")
                    {
                        dBalance = Convert.ToDecimal(freeLogDT.Rows[0]["BalanceAmount"]);
                    }
                }
            }
            
            DateTime dActiveDate = CardMode.GetActivationDate(sNum);
            decimal sumPoints = 0;
            using (PointUsingServiceClient proxy = new PointUsingServiceClient())
            {
                sumPoints = proxy.GetSumPoints(customerID );
            }
            // Any exception raised inside this block is caught, and the success message below
            // still appears.
            try
            {
                string state = device.OpenDevice();
                // Only an empty state string lets the card write go ahead; any other state skips
                // the prompt.
                if (state == "")
                {
                    // The default button is Cancel, so pressing Enter does not write the card.
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("是否打印会员卡吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        device.ClearAndSendData(sNum, sName, dActiveDate, 0, dBalance ,sumPoints );
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Runs whether opening or writing succeeded or threw, so the device is always
                // closed.
                device.CloseDevice();
            }
            #endregion

            Cursor.Current = Cursors.Default;
            DevExpress.XtraEditors.XtraMessageBox.Show("充值成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _CancelSimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 金额改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _AmountTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Each change to the received amount overwrites the available value, so a different
            // value must be typed after the amount.
            _ValueTextEdit.EditValue = _AmountTextEdit.EditValue;
        }

        /// <summary>
        /// 会员改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Number_CustomerButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Requires the editor's value to be a Guid; the name shown is looked up from that ID.
            Guid customerID = (Guid)(_Number_CustomerRechargeButtonEdit.EditValue);
            _CustomerNameTextEdit.Text = CustomerMode.GetCustomerName(customerID);
        }

        /// <summary>
        /// 退卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _DischargeCardSimpleButton_Click(object sender, EventArgs e)
        {
            BranchDataSet dt = new BranchDataSet();
            using (BranchServiceClient proxy = new BranchServiceClient())
            {
                dt = proxy.GetBranchByBranchID(Context.BranchID);
            }
            // Takes the single character at index 3 of the stored port text; for "COM3" that gives
            // 3, while "COM12" would give 1.
            int comNum = Convert.ToInt32(dt.Branch[0].KeshiComNumber.Substring(3, 1));
            KeShiKa device = new KeShiKa(comNum);
            // Unlike the OK path, no prompt or open-state check comes before discharging.
            device.DischargeCardWithOpen();
        }
        #endregion
    }
}
