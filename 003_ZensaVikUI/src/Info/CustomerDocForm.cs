/*
 * Shows and edits one member record with its recharge and call-record grids, and runs card issue,
 * loss, recovery, return and level-up through CustomerMode and the card, customer and
 * customer-level service clients. The constructor creates or loads the CustomerMode dataset by
 * edit mode, and Load binds that dataset to the editors and grids, then sets the save buttons and
 * the loss button caption. ValidateData, Save, New and IsDataChanged override DocForm members.
 * Saving a new member stores it first and can lead into IssueCard, which validates and stores
 * again before opening the card dialog. Card actions each write a log row through
 * CardServiceClient, and returning a card also posts a recharge row and reloads the whole dataset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info.CardWS;
using ZensaVik.UI.Info.CustomerLevelWS;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Main;
using ZensaVik.UI.Permission;
using DevExpress.XtraGrid;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 会员档案窗体
    /// </summary>
    public class CustomerDocForm : DocForm
    {
        /// <summary>
        /// 会员业务实体
        /// </summary>
        CustomerMode _CustomerMode = new CustomerMode();

        public CustomerDocForm()
            : base("Customer")
        {
            InitializeComponent();

        }
        /// <summary>
        /// 主窗体带参数构造
        /// </summary>
        /// <param name="customerID">主键</param>
        public CustomerDocForm(Guid customerID, DocEditMode docEditMode)
            : this()
        {
            // The mode is stored before loading because Load and later actions read it. New builds
            // an empty dataset and ignores customerID; Edit and Browse load the given customer;
            // any other mode loads nothing here.
            _DocEditMode = docEditMode;

            if (_DocEditMode == DocEditMode.New)
            {
                _CustomerMode.NewCustomerDataSet();
            }
            else if (_DocEditMode == DocEditMode.Edit || _DocEditMode == DocEditMode.Browse)
            {
                _CustomerMode.GetCustomerDataSet(customerID);
            }

        }
        #region 自定义方法
        /// <summary>
        /// 窗体加载数据绑定
        /// </summary>
        private void CustomerDocForm_Load(object sender, EventArgs e)
        {
            // DataBind runs first so the editors show the loaded row before the checks below read
            // HeaderRow.
            DataBind();
            //控制是否可以修改
            if (Context.IsFranchisee && _CustomerMode.HeaderRow.RegisterBranchID != Context.BranchID)
            {
                // A franchisee may only save members registered at its own branch. Both save
                // buttons are disabled for any other branch, but the card and grid actions stay
                // available.
                _Save_BarButtonItem.Enabled = false;
                _SaveAndNew_BarButtonItem.Enabled = false;
            }

            //当会员卡挂失后允许恢复会员卡
            if (_CustomerMode.HeaderRow.Status == "Normal")
            {
                // The caption matches the action the loss handler will take: "Normal" offers loss,
                // and any other status offers recovery. The loss handler flips the same two
                // captions after it succeeds.
                _LossCard_BarButtonItem.Caption = "挂失";
            }
            else
            {
                _LossCard_BarButtonItem.Caption = "恢复";
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void DataBind()
        {
            // The two lookups load their own choice lists before the binding sources are pointed
            // at the tables, so bound IDs can resolve to display text.
            _CustomerLevelLookUpEdit.DataBind();
            _GenderLookUpEdit.DataBind();
            // All three sources are pointed directly at the tables of the CustomerMode dataset,
            // replacing the designer-time sources. ValidateData treats row 0 of the Customer table
            // as the member being edited.
            _CustomerBindingSource.DataSource = _CustomerMode.CustomerDS.Customer;
            _RechargeBindingSource.DataSource = _CustomerMode.CustomerDS.Recharge;
            _CallRecordsBindingSource.DataSource = _CustomerMode.CustomerDS.CallRecords;
            // A new branch lookup is built on each call and set as the recharge grid's branch
            // column editor, so that column shows branch names instead of IDs.
            BranchRepositoryItemLookUpEdit branch = new BranchRepositoryItemLookUpEdit();
            branch.DataBind();
            colRechargeBranchID.ColumnEdit = branch;
        }
        /// <summary>
        /// 检验数据
        /// </summary>
        /// <returns></returns>
        protected override bool ValidateData()
        {
            string returnMessage = "";
            // Pushes any edit still pending in a bound control into the row, so the checks below
            // see what the user typed.
            _CustomerBindingSource.EndEdit();

            CustomerDataSet.CustomerDataTable header = _CustomerMode.CustomerDS.Customer;
            // Takes the first Customer row as the header; this needs at least one row, which the
            // constructor supplies in New, Edit and Browse modes.
            CustomerDataSet.CustomerRow headerRow = header[0];

            // Each field's old error is cleared before it is checked. The checks run in a fixed
            // order (number, name, mobile, mobile uniqueness, level, call records) and the first
            // failure shows one message and returns false.
            headerRow.SetColumnError(header.CustomerNumberColumn, "");
            if (headerRow.IsCustomerNumberNull() || headerRow.CustomerNumber.Trim() == "")
            {
                returnMessage = "要求提供会员编号.";
                headerRow.SetColumnError(header.CustomerNumberColumn, returnMessage);
                MessageBox.Show(returnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            headerRow.SetColumnError(header.CustomerNameColumn, "");
            if (headerRow.IsCustomerNameNull() || headerRow.CustomerName.Trim() == "")
            {
                returnMessage = "要求提供会员名称.";
                headerRow.SetColumnError(header.CustomerNameColumn, returnMessage);
                MessageBox.Show(returnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Only a null mobile is rejected here; an empty string is not null and goes on to the
            // uniqueness check.
            if (headerRow.IsMobileNull())
            {
                returnMessage = "要求输入手机号码。";
                MessageBox.Show(returnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!headerRow.IsMobileNull())
            {
                headerRow.SetColumnError(header.MobileColumn, "");
                // && binds tighter than ||, so this reads as Added, or (Modified and mobile
                // changed). Example: an edited row whose original mobile equals the current one
                // skips the lookup, while any newly added row always gets it.
                if (headerRow.RowState == DataRowState.Added || headerRow.RowState == DataRowState.Modified && headerRow["Mobile", DataRowVersion.Original].ToString() != headerRow.Mobile)
                {
                    // The lookup runs only for a new or changed number, so an unchanged member is
                    // not compared against its own stored mobile.
                    if (CustomerMode.ExistedMoblie(headerRow.Mobile))
                    {
                        returnMessage = "已经存在相同的手机号码。";
                        headerRow.SetColumnError(header.MobileColumn, returnMessage);
                        MessageBox.Show(returnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

            }

            headerRow.SetColumnError(header.CustomerLevelIDColumn, "");
            if (headerRow.IsCustomerLevelIDNull())
            {
                returnMessage = "要求提供会员级别。";
                headerRow.SetColumnError(header.CustomerLevelIDColumn, returnMessage);
                MessageBox.Show(returnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //拜访记录
            CustomerDataSet.CallRecordsDataTable customer = _CustomerMode.CustomerDS.CallRecords;
            // Walking DefaultView skips deleted call records, since a DataView shows current rows
            // by default. A record appended through the navigator starts with no content and
            // blocks saving until it is filled in.
            foreach (DataRowView rowView in customer.DefaultView)
            {
                CustomerDataSet.CallRecordsRow r = rowView.Row as CustomerDataSet.CallRecordsRow;
                r.SetColumnError(customer.ContentColumn, "");
                if (r.IsContentNull() || r.Content.Trim() == "")
                {
                    returnMessage = "要求输入内容。";
                    r.SetColumnError(customer.ContentColumn, returnMessage);
                    MessageBox.Show(returnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 数据保存方法
        /// </summary>
        /// <returns></returns>
        protected override bool Save()
        {
            // A new member is stored before the prompt, so the card can be issued against a saved
            // record. A message returned by Update is shown and the prompt is skipped.
            if (_CustomerMode.HeaderRow.RowState == DataRowState.Added)
            {
                string addedMessage = _CustomerMode.Update();
                if (addedMessage != "")
                {
                    ShowMessage(addedMessage);
                    return false;
                }
                // Button2 is No, so pressing Enter saves without issuing a card.
                DialogResult dlgr = XtraMessageBox.Show("保存成功，是否发放会员卡？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                if (dlgr == DialogResult.Yes)
                {
                    // IssueCard validates and calls Update again before it opens the card dialog,
                    // and it refuses if the member already has a card number.
                    IssueCard();
                }
            }
            else
            {
                string returnMessage = _CustomerMode.Update();
                // Update returns an empty string on success; any other text is shown to the user
                // as it is.
                if (returnMessage == "")
                {
                    returnMessage = "保存成功！";
                }
                ShowMessage(returnMessage);
            }
            // Reports success to the base form unless a new member failed to save. Validation
            // failures are handled earlier in ValidateData.
            return true;
        }
        /// <summary>
        /// 新建方法
        /// </summary>
        protected override void New()
        {
            // Opens a second form under the same MDI parent and leaves this one open. The new Guid
            // is not used by the New branch of the constructor.
            CustomerDocForm frm = new CustomerDocForm(Guid.NewGuid(), DocEditMode.New);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
        #endregion
        #region 自定义事件
        /// <summary>
        /// 会员充值动作键
        /// </summary>
        private void _RechargeGridControlEx_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                // The row gets its own key, the header's CustomerID, and the current user, time
                // and branch before it is added. Setting Handled stops the navigator's default
                // append, so only this stamped row is created.
                CustomerDataSet.RechargeRow r = _CustomerMode.CustomerDS.Recharge.NewRechargeRow();
                r["RechargeID"] = Guid.NewGuid();
                r["CustomerID"] = _CustomerMode.HeaderRow.CustomerID;
                r["RechargedUserID"] = Context.UserID;
                r["RechargedUserName"] = Context.UserName;
                r["RechargedDate"] = DateTime.Now;
                r["RechargeBranchID"] = Context.BranchID;
                r["RechargeBranchName"] = Context.BranchName;
                _CustomerMode.CustomerDS.Recharge.AddRechargeRow(r);
                e.Handled = true;
            }
            else
            {
                // Buttons other than Append keep the navigator's default behaviour.
                e.Handled = false;
            }
        }
        /// <summary>
        /// 会员拜访动作建
        /// </summary>
        private void _CallRecordsGridControlEx_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                // Only the keys and the user are stamped here; Content is left empty for the user
                // to fill, and ValidateData rejects the record until it is.
                CustomerDataSet.CallRecordsRow r = _CustomerMode.CustomerDS.CallRecords.NewCallRecordsRow();
                r["CallRecordsID"] = Guid.NewGuid();
                r["CustomerID"] = _CustomerMode.HeaderRow.CustomerID;
                r["CalledUserID"] = Context.UserID;
                r["CalledUserName"] = Context.UserName;
                _CustomerMode.CustomerDS.CallRecords.AddCallRecordsRow(r);
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 发放会员卡动作键
        /// </summary>
        private void _IssueCard_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IssueCard();
        }
        /// <summary>
        /// 发放会员卡
        /// </summary>
        [PrincipalPermissionEx(SecurityAction.Demand, Module = "Customer", Operation = "IssueCard")]
        private void IssueCard()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Reads the member from the binding source's current row rather than from HeaderRow,
            // so it depends on that row being the bound customer.
            DataRowView r = (DataRowView)_CustomerBindingSource.Current;
            Guid customerID = (Guid)r["CustomerID"];
            string customerName = r["CustomerName"].ToString();
            //判断是否是否已经发放会员卡
            if (r["CardNumber"].ToString() != "")
            {
                XtraMessageBox.Show("该会员已经发放会员卡！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //保存
            if (ValidateData())
            {
                _CustomerMode.Update();
                IssueCustomerCardForm frm = new IssueCustomerCardForm(customerID);
                frm._CustomerName = customerName;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The number is written to both the editor and the row, and EndEdit commits
                    // it. IsDataChanged passes CardNumber to its change check, which is how
                    // issuing a card is kept apart from user edits.
                    _CardNumberTextEdit.Text = frm._CardNumber;
                    _CustomerMode.HeaderRow.CardNumber = frm._CardNumber;
                    _CustomerMode.HeaderRow.EndEdit();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 会员卡挂失动作键
        /// </summary>
        [PrincipalPermissionEx(SecurityAction.Demand, Module = "Customer", Operation = "LossCard")]
        private void _LossCard_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataRowView r = (DataRowView)_CustomerBindingSource.Current;
            Guid customerID = (Guid)r["CustomerID"];
            string customerStatus = r["Status"].ToString();

            DialogResult dlg;
            //判断是否是否已经发放会员卡
            if (_CustomerMode.HeaderRow.CardNumber != null && _CustomerMode.HeaderRow.CardNumber != "")
            {

                // "Normal" leads to the loss branch, and any other status to the recovery branch.
                // Each branch asks first, with Cancel as the default button.
                if (_CustomerMode.HeaderRow.Status == "Normal")
                {
                    dlg = XtraMessageBox.Show("确定要挂失该会员卡吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dlg == DialogResult.OK)
                    {
                        // The status change is sent through CustomerMode with "LossCard" as the
                        // new status. A one-row CardDataSet then logs the action with type "挂失"
                        // and is sent through a client that the using block disposes.
                        _CustomerMode.LossCard("LossCard", customerID);
                        CardDataSet c = new CardDataSet();
                        CardDataSet.CardRow rc = c.Card.NewCardRow();
                        rc.CardID = Guid.NewGuid();
                        rc.CustomerID = customerID;
                        rc.CreatedUserID = Context.UserID;
                        rc.CardNumber = _CustomerMode.HeaderRow.CardNumber;
                        rc.CardType = "挂失";
                        c.Card.AddCardRow(rc);
                        using (CardServiceClient cardWS = new CardServiceClient())
                        {
                            cardWS.Update(c);
                        }
                        _LossCard_BarButtonItem.Caption = "恢复";
                    }
                }
                else
                {
                    dlg = XtraMessageBox.Show("确定要恢复该会员卡吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dlg == DialogResult.OK)
                    {
                        // The recovery branch mirrors the loss branch, sending "Normal" as the
                        // status and logging card type "恢复".
                        _CustomerMode.RecoverCard("Normal", customerID);
                        CardDataSet c = new CardDataSet();
                        CardDataSet.CardRow rc = c.Card.NewCardRow();
                        rc.CardID = Guid.NewGuid();
                        rc.CustomerID = customerID;
                        rc.CreatedUserID = Context.UserID;
                        rc.CardNumber = _CustomerMode.HeaderRow.CardNumber;
                        rc.CardType = "恢复";
                        c.Card.AddCardRow(rc);
                        using (CardServiceClient cardWS = new CardServiceClient())
                        {
                            cardWS.Update(c);
                        }
                        _LossCard_BarButtonItem.Caption = "挂失";
                    }

                }
            }
            else
            {
                XtraMessageBox.Show("该会员还没有发放会员卡！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 会员退卡动作
        /// </summary>
        [PrincipalPermissionEx(SecurityAction.Demand, Module = "Customer", Operation = "ReturnCard")]
        private void _ReturnCard_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataRowView r = (DataRowView)_CustomerBindingSource.Current;
            Guid customerID = (Guid)r["CustomerID"];
            string customerStatus = r["Status"].ToString();
            string cardNumber = r["CardNumber"].ToString();
            // ToString maps DBNull to "", so a member with no card number gets the message below.
            if (!String.IsNullOrEmpty(cardNumber))
            {
                ReturnCardForm frm = new ReturnCardForm();
                // Both dialog fields start at the current balance; the user may change the refund
                // field to return less than the balance.
                frm._ReturnChargeTextEdit.Text = _CustomerMode.HeaderRow.BalanceAmount.ToString();
                frm._BalanceAmountTextEdit.Text = _CustomerMode.HeaderRow.BalanceAmount.ToString();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The card is stopped with status "Stop" and a "退卡" log row is written before
                    // any recharge record, and then the status editor is set by hand.
                    CustomerMode.StopCard("Stop", customerID);
                    CardDataSet c = new CardDataSet();
                    CardDataSet.CardRow rc = c.Card.NewCardRow();
                    rc.CardID = Guid.NewGuid();
                    rc.CustomerID = customerID;
                    rc.CreatedUserID = Context.UserID;
                    rc.CardNumber = _CustomerMode.HeaderRow.CardNumber;
                    rc.CardType = "退卡";
                    c.Card.AddCardRow(rc); using (CardServiceClient cardWS = new CardServiceClient())
                    {
                        cardWS.Update(c);
                    }
                    StatusTextEdit.Text = "停用";
                    //生成一条会员充值记录，实际是对应卡充值记录
                    CustomerDataSet.RechargeDataTable t = new CustomerDataSet.RechargeDataTable();
                    CustomerDataSet.RechargeRow rr = t.NewRechargeRow();
                    Guid rechargeID = Guid.NewGuid();
                    rr.RechargeID = rechargeID;
                    rr.CustomerID = customerID;
                    rr.RechargedDate = DateTime.Now;
                    rr.RechargedUserID = Context.UserID;
                    rr.RechargeBranchID = Context.BranchID;

                    //交易金额
                    rr.Value =Convert.ToDecimal(frm._BalanceAmountTextEdit.EditValue);
                    //实际退卡金额
                    rr.Amount = Convert.ToDecimal(frm._ReturnChargeTextEdit.EditValue);
                    rr.Remark = "退卡";
                    // Appending "" turns a null payment type into an empty string.
                    rr.PaymentType = frm._PaymentTypeComboBoxEdit.EditValue + "";
                    rr.IsFlag = -1;
                    t.AddRechargeRow(rr);
                    using (CustomerServiceClient customerWS = new CustomerServiceClient())
                    {
                        customerWS.UpdateRecharge(t);
                    }
                    // The dataset is reloaded and assigned back, so all three binding sources must
                    // be repointed; without that the editors and grids would keep showing the
                    // replaced tables.
                    _CustomerMode.CustomerDS = _CustomerMode.GetCustomerDataSet(customerID);
                    _CustomerBindingSource.DataSource = _CustomerMode.CustomerDS.Customer;
                    _RechargeBindingSource.DataSource = _CustomerMode.CustomerDS.Recharge;
                    _CallRecordsBindingSource.DataSource = _CustomerMode.CustomerDS.CallRecords;
                    XtraMessageBox.Show("会员退卡成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                XtraMessageBox.Show("此会员还没有发卡！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion
        protected override bool IsDataChanged()
        {
            // Commits pending control edits first so a value still being typed counts as a change.
            _CustomerBindingSource.EndEdit();
            // The dataset is checked with CardNumber passed alongside it; IssueCard writes that
            // column on its own.
            return Common.HasChangesReally(_CustomerMode.CustomerDS, new String[] { "CardNumber" });

        }

        /// <summary>
        /// 绑定会员折扣选择时
        /// </summary>
        private void _CustomerLevelLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Appending "" turns both null and DBNull into "", so a cleared lookup falls to the
            // else branch and resets the discount to 1.
            if (_CustomerLevelLookUpEdit.EditValue + "" != "")
            {
                Guid customerLevelID = (Guid)_CustomerLevelLookUpEdit.EditValue;
                CustomerLevelDataSet.CustomerLevelDataTable t = new CustomerLevelDataSet.CustomerLevelDataTable();
                using (CustomerLevelServiceClient customerLevelWS = new CustomerLevelServiceClient())
                {
                    // Fetches the chosen level from the service; the code below reads row 0, so it
                    // expects at least one row back.
                    t = customerLevelWS.GetDataByCustomerLevelID(customerLevelID);
                }

                // An empty or zero Discount becomes 1. Example: a level with Discount 0.9 shows as
                // about 90% under the p0 format, while 0 or a missing value shows 100%.
                decimal discount = t.Rows[0]["Discount"] + "" == "" ? 0 : Convert.ToDecimal(t.Rows[0]["Discount"]);
                if (discount != 0)
                {
                    _DiscountTextEdit.EditValue = discount;
                }
                else
                {
                    _DiscountTextEdit.EditValue = 1;
                }

            }
            else
            {
                _DiscountTextEdit.EditValue = 1;

            }
        }

        /// <summary>
        /// 会员升级动作
        /// </summary>
        [PrincipalPermissionEx(SecurityAction.Demand, Module = "Customer", Operation = "CustomerLevelUp")]
        private void _LevelUpBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Compares the member's stored points with the cost that the service returns for the
            // next level after the current SystemCode.
            decimal storePoints = _CustomerMode.HeaderRow.StorePoints;
            decimal consumePoints = 0;
            string customerLevelCode = _CustomerMode.HeaderRow.SystemCode;
            using (CustomerLevelServiceClient customerLevelWS = new CustomerLevelServiceClient())
            {
                consumePoints = customerLevelWS.GetNextLevelUpPoints(customerLevelCode);
            }
            // Example: 300 stored points against a cost of 500 shows the refusal and returns at
            // once.
            if (storePoints < consumePoints)
            {
                XtraMessageBox.Show("你没有足够的积分升级到下一级！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                // The cost is shown with "g0" formatting, and No is the default button, so the
                // points are deducted only on an explicit Yes.
                DialogResult showMsg = XtraMessageBox.Show("当前会员升级将扣除" + consumePoints.ToString("g0") + "积分，您确定要升级吗？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (showMsg == DialogResult.Yes)
                {
                    //会员升级
                    _CustomerMode.CustomerLevelUp();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components built by the designer are released only when disposing is true; the base
            // class then disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
			this._CustomerBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
			this._DiscountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this._RegisterBranchName_TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
			this._BalanceTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			this.StatusTextEdit = new DevExpress.XtraEditors.TextEdit();
			this._GenderLookUpEdit = new ZensaVik.UI.ControlEx.GenderLookUpEdit();
			this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
			this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
			this._CardNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this._CustomerLevelLookUpEdit = new ZensaVik.UI.ControlEx.CustomerLevelLookUpEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this._CallRecordsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCalledDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCalledUserName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this._RechargeBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this._RechargeGridControlEx = new ZensaVik.UI.ControlEx.GridControlEx();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRechargedDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRechargedUserName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRechargeBranchID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPresentedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this._CallRecordsGridControlEx = new ZensaVik.UI.ControlEx.GridControlEx();
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colContent1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCalledDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCalledUserName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this._IssueCard_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this._LossCard_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this._ReturnCard_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this._LevelUpBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this._DetailXtraTabControl)).BeginInit();
			this._DetailXtraTabControl.SuspendLayout();
			this._MainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._FocusedTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Doc_RibbonControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CustomerBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._DiscountTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._RegisterBranchName_TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BalanceTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._GenderLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CustomerLevelLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._CallRecordsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._RechargeBindingSource)).BeginInit();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._RechargeGridControlEx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._CallRecordsGridControlEx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// _DetailXtraTabControl
			// 
			this._DetailXtraTabControl.Location = new System.Drawing.Point(0, 289);
			this._DetailXtraTabControl.SelectedTabPage = this.xtraTabPage1;
			this._DetailXtraTabControl.Size = new System.Drawing.Size(848, 228);
			this._DetailXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
			// 
			// _MainPanel
			// 
			this._MainPanel.Controls.Add(this.layoutControl1);
			this._MainPanel.Size = new System.Drawing.Size(848, 170);
			this._MainPanel.Controls.SetChildIndex(this.layoutControl1, 0);
			this._MainPanel.Controls.SetChildIndex(this._FocusedTextEdit, 0);
			// 
			// _BasicRibbonPageGroup
			// 
			this._BasicRibbonPageGroup.ItemLinks.Add(this._IssueCard_BarButtonItem, "I");
			this._BasicRibbonPageGroup.ItemLinks.Add(this._LossCard_BarButtonItem, "L");
			this._BasicRibbonPageGroup.ItemLinks.Add(this._ReturnCard_BarButtonItem, "U");
			this._BasicRibbonPageGroup.ItemLinks.Add(this._LevelUpBarButtonItem);
			// 
			// _Doc_RibbonControl
			// 
			this._Doc_RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._IssueCard_BarButtonItem,
            this._LossCard_BarButtonItem,
            this._ReturnCard_BarButtonItem,
            this._LevelUpBarButtonItem});
			this._Doc_RibbonControl.MaxItemId = 8;
			this._Doc_RibbonControl.Size = new System.Drawing.Size(848, 119);
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.textEdit5);
			this.layoutControl1.Controls.Add(this.textEdit3);
			this.layoutControl1.Controls.Add(this._DiscountTextEdit);
			this.layoutControl1.Controls.Add(this._RegisterBranchName_TextEdit);
			this.layoutControl1.Controls.Add(this.textEdit11);
			this.layoutControl1.Controls.Add(this._BalanceTextEdit);
			this.layoutControl1.Controls.Add(this.memoEdit1);
			this.layoutControl1.Controls.Add(this.StatusTextEdit);
			this.layoutControl1.Controls.Add(this._GenderLookUpEdit);
			this.layoutControl1.Controls.Add(this.dateEdit1);
			this.layoutControl1.Controls.Add(this.textEdit4);
			this.layoutControl1.Controls.Add(this._CardNumberTextEdit);
			this.layoutControl1.Controls.Add(this.textEdit2);
			this.layoutControl1.Controls.Add(this.textEdit1);
			this.layoutControl1.Controls.Add(this._CustomerLevelLookUpEdit);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(848, 170);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// textEdit5
			// 
			this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "StorePoints", true));
			this.textEdit5.Location = new System.Drawing.Point(284, 62);
			this.textEdit5.MenuManager = this._Doc_RibbonControl;
			this.textEdit5.Name = "textEdit5";
			this.textEdit5.Properties.DisplayFormat.FormatString = "g0";
			this.textEdit5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit5.Properties.EditFormat.FormatString = "g0";
			this.textEdit5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit5.Properties.ReadOnly = true;
			this.textEdit5.Size = new System.Drawing.Size(121, 21);
			this.textEdit5.StyleController = this.layoutControl1;
			this.textEdit5.TabIndex = 26;
			// 
			// _CustomerBindingSource
			// 
			this._CustomerBindingSource.DataMember = "Customer";
			this._CustomerBindingSource.DataSource = typeof(ZensaVik.DataEntity.CustomerDataSet);
			// 
			// textEdit3
			// 
			this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "Address", true));
			this.textEdit3.Location = new System.Drawing.Point(283, 87);
			this.textEdit3.MenuManager = this._Doc_RibbonControl;
			this.textEdit3.Name = "textEdit3";
			this.textEdit3.Size = new System.Drawing.Size(553, 21);
			this.textEdit3.StyleController = this.layoutControl1;
			this.textEdit3.TabIndex = 24;
			// 
			// _DiscountTextEdit
			// 
			this._DiscountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "Discount", true));
			this._DiscountTextEdit.Location = new System.Drawing.Point(676, 12);
			this._DiscountTextEdit.MenuManager = this._Doc_RibbonControl;
			this._DiscountTextEdit.Name = "_DiscountTextEdit";
			this._DiscountTextEdit.Properties.AllowFocused = false;
			this._DiscountTextEdit.Properties.DisplayFormat.FormatString = "p0";
			this._DiscountTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this._DiscountTextEdit.Properties.EditFormat.FormatString = "p0";
			this._DiscountTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this._DiscountTextEdit.Properties.ReadOnly = true;
			this._DiscountTextEdit.Size = new System.Drawing.Size(160, 21);
			this._DiscountTextEdit.StyleController = this.layoutControl1;
			this._DiscountTextEdit.TabIndex = 23;
			// 
			// _RegisterBranchName_TextEdit
			// 
			this._RegisterBranchName_TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "RegisterBranchName", true));
			this._RegisterBranchName_TextEdit.Location = new System.Drawing.Point(88, 87);
			this._RegisterBranchName_TextEdit.MenuManager = this._Doc_RibbonControl;
			this._RegisterBranchName_TextEdit.Name = "_RegisterBranchName_TextEdit";
			this._RegisterBranchName_TextEdit.Properties.AllowFocused = false;
			this._RegisterBranchName_TextEdit.Properties.ReadOnly = true;
			this._RegisterBranchName_TextEdit.Size = new System.Drawing.Size(115, 21);
			this._RegisterBranchName_TextEdit.StyleController = this.layoutControl1;
			this._RegisterBranchName_TextEdit.TabIndex = 22;
			// 
			// textEdit11
			// 
			this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "ConsumeValue", true));
			this.textEdit11.Location = new System.Drawing.Point(485, 62);
			this.textEdit11.Name = "textEdit11";
			this.textEdit11.Properties.AllowFocused = false;
			this.textEdit11.Properties.DisplayFormat.FormatString = "g0";
			this.textEdit11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit11.Properties.EditFormat.FormatString = "g0";
			this.textEdit11.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit11.Properties.ReadOnly = true;
			this.textEdit11.Size = new System.Drawing.Size(111, 21);
			this.textEdit11.StyleController = this.layoutControl1;
			this.textEdit11.TabIndex = 20;
			// 
			// _BalanceTextEdit
			// 
			this._BalanceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "BalanceAmount", true));
			this._BalanceTextEdit.Location = new System.Drawing.Point(88, 62);
			this._BalanceTextEdit.Name = "_BalanceTextEdit";
			this._BalanceTextEdit.Properties.AllowFocused = false;
			this._BalanceTextEdit.Properties.DisplayFormat.FormatString = "g0";
			this._BalanceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this._BalanceTextEdit.Properties.EditFormat.FormatString = "g0";
			this._BalanceTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this._BalanceTextEdit.Properties.ReadOnly = true;
			this._BalanceTextEdit.Size = new System.Drawing.Size(116, 21);
			this._BalanceTextEdit.StyleController = this.layoutControl1;
			this._BalanceTextEdit.TabIndex = 19;
			// 
			// memoEdit1
			// 
			this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "Remark", true));
			this.memoEdit1.Location = new System.Drawing.Point(88, 112);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new System.Drawing.Size(748, 46);
			this.memoEdit1.StyleController = this.layoutControl1;
			this.memoEdit1.TabIndex = 14;
			// 
			// StatusTextEdit
			// 
			this.StatusTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "StatusText", true));
			this.StatusTextEdit.Location = new System.Drawing.Point(676, 37);
			this.StatusTextEdit.Name = "StatusTextEdit";
			this.StatusTextEdit.Properties.AllowFocused = false;
			this.StatusTextEdit.Properties.ReadOnly = true;
			this.StatusTextEdit.Size = new System.Drawing.Size(160, 21);
			this.StatusTextEdit.StyleController = this.layoutControl1;
			this.StatusTextEdit.TabIndex = 13;
			// 
			// _GenderLookUpEdit
			// 
			this._GenderLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "Gender", true));
			this._GenderLookUpEdit.Location = new System.Drawing.Point(485, 37);
			this._GenderLookUpEdit.Name = "_GenderLookUpEdit";
			this._GenderLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._GenderLookUpEdit.Size = new System.Drawing.Size(111, 21);
			this._GenderLookUpEdit.StyleController = this.layoutControl1;
			this._GenderLookUpEdit.TabIndex = 11;
			// 
			// dateEdit1
			// 
			this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "Birthday", true));
			this.dateEdit1.EditValue = null;
			this.dateEdit1.Location = new System.Drawing.Point(284, 37);
			this.dateEdit1.Name = "dateEdit1";
			this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit1.Size = new System.Drawing.Size(121, 21);
			this.dateEdit1.StyleController = this.layoutControl1;
			this.dateEdit1.TabIndex = 10;
			// 
			// textEdit4
			// 
			this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "Mobile", true));
			this.textEdit4.Location = new System.Drawing.Point(88, 37);
			this.textEdit4.Name = "textEdit4";
			this.textEdit4.Size = new System.Drawing.Size(116, 21);
			this.textEdit4.StyleController = this.layoutControl1;
			this.textEdit4.TabIndex = 8;
			// 
			// _CardNumberTextEdit
			// 
			this._CardNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "CardNumber", true));
			this._CardNumberTextEdit.Location = new System.Drawing.Point(284, 12);
			this._CardNumberTextEdit.Name = "_CardNumberTextEdit";
			this._CardNumberTextEdit.Properties.AllowFocused = false;
			this._CardNumberTextEdit.Properties.ReadOnly = true;
			this._CardNumberTextEdit.Size = new System.Drawing.Size(121, 21);
			this._CardNumberTextEdit.StyleController = this.layoutControl1;
			this._CardNumberTextEdit.TabIndex = 6;
			// 
			// textEdit2
			// 
			this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "CustomerName", true));
			this.textEdit2.Location = new System.Drawing.Point(88, 12);
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Size = new System.Drawing.Size(116, 21);
			this.textEdit2.StyleController = this.layoutControl1;
			this.textEdit2.TabIndex = 5;
			// 
			// textEdit1
			// 
			this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "CustomerNumber", true));
			this.textEdit1.Location = new System.Drawing.Point(676, 62);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Properties.AllowFocused = false;
			this.textEdit1.Properties.ReadOnly = true;
			this.textEdit1.Size = new System.Drawing.Size(160, 21);
			this.textEdit1.StyleController = this.layoutControl1;
			this.textEdit1.TabIndex = 4;
			// 
			// _CustomerLevelLookUpEdit
			// 
			this._CustomerLevelLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "CustomerLevelID", true));
			this._CustomerLevelLookUpEdit.Location = new System.Drawing.Point(485, 12);
			this._CustomerLevelLookUpEdit.Name = "_CustomerLevelLookUpEdit";
			this._CustomerLevelLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._CustomerLevelLookUpEdit.Size = new System.Drawing.Size(111, 21);
			this._CustomerLevelLookUpEdit.StyleController = this.layoutControl1;
			this._CustomerLevelLookUpEdit.TabIndex = 7;
			this._CustomerLevelLookUpEdit.EditValueChanged += new System.EventHandler(this._CustomerLevelLookUpEdit_EditValueChanged);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem10,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem14});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(848, 170);
			this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.textEdit2;
			this.layoutControlItem2.CustomizationFormText = "会员名称：";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(196, 25);
			this.layoutControlItem2.Text = "会员名称：";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this._CardNumberTextEdit;
			this.layoutControlItem3.CustomizationFormText = "会员卡号：";
			this.layoutControlItem3.Location = new System.Drawing.Point(196, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(201, 25);
			this.layoutControlItem3.Text = "会员卡号：";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this._CustomerLevelLookUpEdit;
			this.layoutControlItem4.CustomizationFormText = "会员级别：";
			this.layoutControlItem4.Location = new System.Drawing.Point(397, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(191, 25);
			this.layoutControlItem4.Text = "会员级别：";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.textEdit4;
			this.layoutControlItem5.CustomizationFormText = "手机号码：";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 25);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(196, 25);
			this.layoutControlItem5.Text = "手机号码：";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.dateEdit1;
			this.layoutControlItem7.CustomizationFormText = "生日：";
			this.layoutControlItem7.Location = new System.Drawing.Point(196, 25);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(201, 25);
			this.layoutControlItem7.Text = "生日：";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this._GenderLookUpEdit;
			this.layoutControlItem8.CustomizationFormText = "性别：";
			this.layoutControlItem8.Location = new System.Drawing.Point(397, 25);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(191, 25);
			this.layoutControlItem8.Text = "性别：";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.memoEdit1;
			this.layoutControlItem11.CustomizationFormText = "备注：";
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 100);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(828, 50);
			this.layoutControlItem11.Text = "备注：";
			this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this._BalanceTextEdit;
			this.layoutControlItem16.CustomizationFormText = "会员余额：";
			this.layoutControlItem16.Location = new System.Drawing.Point(0, 50);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new System.Drawing.Size(196, 25);
			this.layoutControlItem16.Text = "会员余额：";
			this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = this.textEdit11;
			this.layoutControlItem17.CustomizationFormText = "消费总金额：";
			this.layoutControlItem17.Location = new System.Drawing.Point(397, 50);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Size = new System.Drawing.Size(191, 25);
			this.layoutControlItem17.Text = "消费总金额：";
			this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = this._RegisterBranchName_TextEdit;
			this.layoutControlItem19.CustomizationFormText = "注册分店：";
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 75);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(195, 25);
			this.layoutControlItem19.Text = "注册分店：";
			this.layoutControlItem19.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.StatusTextEdit;
			this.layoutControlItem10.CustomizationFormText = "状态：";
			this.layoutControlItem10.Location = new System.Drawing.Point(588, 25);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(240, 25);
			this.layoutControlItem10.Text = "状态：";
			this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.textEdit1;
			this.layoutControlItem1.CustomizationFormText = "会员编号：";
			this.layoutControlItem1.Location = new System.Drawing.Point(588, 50);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(240, 25);
			this.layoutControlItem1.Text = "会员编号：";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this._DiscountTextEdit;
			this.layoutControlItem6.CustomizationFormText = "会员折扣：";
			this.layoutControlItem6.Location = new System.Drawing.Point(588, 0);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(240, 25);
			this.layoutControlItem6.Text = "会员折扣：";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.textEdit3;
			this.layoutControlItem9.CustomizationFormText = "会员地址：";
			this.layoutControlItem9.Location = new System.Drawing.Point(195, 75);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(633, 25);
			this.layoutControlItem9.Text = "会员地址：";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.textEdit5;
			this.layoutControlItem14.CustomizationFormText = "会员积分：";
			this.layoutControlItem14.Location = new System.Drawing.Point(196, 50);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(201, 25);
			this.layoutControlItem14.Text = "会员积分：";
			this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this._CallRecordsBindingSource;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(2, 2);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(841, 270);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.UseEmbeddedNavigator = true;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
			// 
			// _CallRecordsBindingSource
			// 
			this._CallRecordsBindingSource.DataMember = "FK_Customer_CallRecords";
			this._CallRecordsBindingSource.DataSource = this._CustomerBindingSource;
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContent,
            this.colCalledDate,
            this.colCalledUserName});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			// 
			// colContent
			// 
			this.colContent.Caption = "内容";
			this.colContent.FieldName = "Content";
			this.colContent.Name = "colContent";
			this.colContent.Visible = true;
			this.colContent.VisibleIndex = 2;
			this.colContent.Width = 718;
			// 
			// colCalledDate
			// 
			this.colCalledDate.Caption = "时间";
			this.colCalledDate.FieldName = "CalledDate";
			this.colCalledDate.Name = "colCalledDate";
			this.colCalledDate.Visible = true;
			this.colCalledDate.VisibleIndex = 1;
			this.colCalledDate.Width = 109;
			// 
			// colCalledUserName
			// 
			this.colCalledUserName.Caption = "建立人";
			this.colCalledUserName.FieldName = "CalledUserName";
			this.colCalledUserName.Name = "colCalledUserName";
			this.colCalledUserName.Visible = true;
			this.colCalledUserName.VisibleIndex = 0;
			this.colCalledUserName.Width = 120;
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.gridControl1;
			this.gridView2.Name = "gridView2";
			// 
			// _RechargeBindingSource
			// 
			this._RechargeBindingSource.DataMember = "FK_Customer_Recharge";
			this._RechargeBindingSource.DataSource = this._CustomerBindingSource;
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this._RechargeGridControlEx);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(841, 198);
			this.xtraTabPage1.Text = "会员充值记录";
			// 
			// _RechargeGridControlEx
			// 
			this._RechargeGridControlEx.AllowDelete = false;
			this._RechargeGridControlEx.DataSource = this._RechargeBindingSource;
			this._RechargeGridControlEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this._RechargeGridControlEx.EmbeddedNavigator.Buttons.Append.Enabled = false;
			this._RechargeGridControlEx.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this._RechargeGridControlEx_EmbeddedNavigator_ButtonClick);
			this._RechargeGridControlEx.Location = new System.Drawing.Point(0, 0);
			this._RechargeGridControlEx.MainView = this.gridView3;
			this._RechargeGridControlEx.Name = "_RechargeGridControlEx";
			this._RechargeGridControlEx.Size = new System.Drawing.Size(841, 198);
			this._RechargeGridControlEx.TabIndex = 0;
			this._RechargeGridControlEx.UseEmbeddedNavigator = true;
			this._RechargeGridControlEx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
			// 
			// gridView3
			// 
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRechargedDate,
            this.colAmount,
            this.colValue,
            this.colRemark,
            this.colRechargedUserName,
            this.colRechargeBranchID,
            this.colPresentedAmount});
			this.gridView3.GridControl = this._RechargeGridControlEx;
			this.gridView3.Name = "gridView3";
			// 
			// colRechargedDate
			// 
			this.colRechargedDate.Caption = "充值日期";
			this.colRechargedDate.FieldName = "RechargedDate";
			this.colRechargedDate.Name = "colRechargedDate";
			this.colRechargedDate.Visible = true;
			this.colRechargedDate.VisibleIndex = 1;
			// 
			// colAmount
			// 
			this.colAmount.Caption = "实收金额";
			this.colAmount.DisplayFormat.FormatString = "g0";
			this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colAmount.FieldName = "Amount";
			this.colAmount.Name = "colAmount";
			this.colAmount.Visible = true;
			this.colAmount.VisibleIndex = 3;
			// 
			// colValue
			// 
			this.colValue.Caption = "可用金额";
			this.colValue.DisplayFormat.FormatString = "g0";
			this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colValue.FieldName = "Value";
			this.colValue.Name = "colValue";
			this.colValue.Visible = true;
			this.colValue.VisibleIndex = 5;
			// 
			// colRemark
			// 
			this.colRemark.Caption = "备注";
			this.colRemark.FieldName = "Remark";
			this.colRemark.Name = "colRemark";
			this.colRemark.OptionsColumn.AllowEdit = false;
			this.colRemark.Visible = true;
			this.colRemark.VisibleIndex = 6;
			// 
			// colRechargedUserName
			// 
			this.colRechargedUserName.Caption = "操作人";
			this.colRechargedUserName.FieldName = "RechargedUserName";
			this.colRechargedUserName.Name = "colRechargedUserName";
			this.colRechargedUserName.OptionsColumn.AllowEdit = false;
			this.colRechargedUserName.Visible = true;
			this.colRechargedUserName.VisibleIndex = 2;
			// 
			// colRechargeBranchID
			// 
			this.colRechargeBranchID.Caption = "分店";
			this.colRechargeBranchID.FieldName = "RechargeBranchID";
			this.colRechargeBranchID.Name = "colRechargeBranchID";
			this.colRechargeBranchID.OptionsColumn.AllowEdit = false;
			this.colRechargeBranchID.Visible = true;
			this.colRechargeBranchID.VisibleIndex = 0;
			// 
			// colPresentedAmount
			// 
			this.colPresentedAmount.Caption = "赠送金额";
			this.colPresentedAmount.DisplayFormat.FormatString = "g0";
			this.colPresentedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPresentedAmount.FieldName = "PresentedAmount";
			this.colPresentedAmount.Name = "colPresentedAmount";
			this.colPresentedAmount.Visible = true;
			this.colPresentedAmount.VisibleIndex = 4;
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this._CallRecordsGridControlEx);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(748, 253);
			this.xtraTabPage2.Text = "会员拜访";
			// 
			// _CallRecordsGridControlEx
			// 
			this._CallRecordsGridControlEx.AllowDelete = false;
			this._CallRecordsGridControlEx.DataSource = this._CallRecordsBindingSource;
			this._CallRecordsGridControlEx.Dock = System.Windows.Forms.DockStyle.Fill;
			this._CallRecordsGridControlEx.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this._CallRecordsGridControlEx_EmbeddedNavigator_ButtonClick);
			this._CallRecordsGridControlEx.Location = new System.Drawing.Point(0, 0);
			this._CallRecordsGridControlEx.MainView = this.gridView4;
			this._CallRecordsGridControlEx.Name = "_CallRecordsGridControlEx";
			this._CallRecordsGridControlEx.Size = new System.Drawing.Size(748, 253);
			this._CallRecordsGridControlEx.TabIndex = 0;
			this._CallRecordsGridControlEx.UseEmbeddedNavigator = true;
			this._CallRecordsGridControlEx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
			// 
			// gridView4
			// 
			this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContent1,
            this.colCalledDate1,
            this.colCalledUserName1});
			this.gridView4.GridControl = this._CallRecordsGridControlEx;
			this.gridView4.Name = "gridView4";
			// 
			// colContent1
			// 
			this.colContent1.Caption = "内容";
			this.colContent1.FieldName = "Content";
			this.colContent1.Name = "colContent1";
			this.colContent1.Visible = true;
			this.colContent1.VisibleIndex = 2;
			this.colContent1.Width = 726;
			// 
			// colCalledDate1
			// 
			this.colCalledDate1.Caption = "日期";
			this.colCalledDate1.FieldName = "CalledDate";
			this.colCalledDate1.Name = "colCalledDate1";
			this.colCalledDate1.Visible = true;
			this.colCalledDate1.VisibleIndex = 1;
			this.colCalledDate1.Width = 129;
			// 
			// colCalledUserName1
			// 
			this.colCalledUserName1.Caption = "操作人";
			this.colCalledUserName1.FieldName = "CalledUserName";
			this.colCalledUserName1.Name = "colCalledUserName1";
			this.colCalledUserName1.Visible = true;
			this.colCalledUserName1.VisibleIndex = 0;
			this.colCalledUserName1.Width = 92;
			// 
			// _IssueCard_BarButtonItem
			// 
			this._IssueCard_BarButtonItem.Caption = "发放会员卡";
			this._IssueCard_BarButtonItem.Id = 4;
            this._IssueCard_BarButtonItem.LargeGlyph = Properties.Resources.Card_32x32;
			this._IssueCard_BarButtonItem.Name = "_IssueCard_BarButtonItem";
			this._IssueCard_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._IssueCard_BarButtonItem_ItemClick);
			// 
			// _LossCard_BarButtonItem
			// 
			this._LossCard_BarButtonItem.Caption = "挂失卡";
			this._LossCard_BarButtonItem.Id = 5;
            this._LossCard_BarButtonItem.LargeGlyph = Properties.Resources.LossCard_32x32;
			this._LossCard_BarButtonItem.Name = "_LossCard_BarButtonItem";
			this._LossCard_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._LossCard_BarButtonItem_ItemClick);
			// 
			// _ReturnCard_BarButtonItem
			// 
			this._ReturnCard_BarButtonItem.Caption = "退卡";
			this._ReturnCard_BarButtonItem.Id = 6;
            this._ReturnCard_BarButtonItem.LargeGlyph = Properties.Resources.ReturnCard_32x32;
			this._ReturnCard_BarButtonItem.Name = "_ReturnCard_BarButtonItem";
			this._ReturnCard_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ReturnCard_BarButtonItem_ItemClick);
			// 
			// _LevelUpBarButtonItem
			// 
			this._LevelUpBarButtonItem.Caption = "会员升级";
			this._LevelUpBarButtonItem.Id = 7;
            this._LevelUpBarButtonItem.LargeGlyph = Properties.Resources.old_go_up;
			this._LevelUpBarButtonItem.Name = "_LevelUpBarButtonItem";
			this._LevelUpBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this._LevelUpBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._LevelUpBarButtonItem_ItemClick);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.layoutControl2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 517);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(848, 55);
			this.panel1.TabIndex = 7;
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.textEdit13);
			this.layoutControl2.Controls.Add(this.textEdit12);
			this.layoutControl2.Controls.Add(this.textEdit9);
			this.layoutControl2.Controls.Add(this.textEdit6);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(848, 55);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// textEdit13
			// 
			this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "CreatedDate", true));
			this.textEdit13.Location = new System.Drawing.Point(283, 12);
			this.textEdit13.MenuManager = this._Doc_RibbonControl;
			this.textEdit13.Name = "textEdit13";
			this.textEdit13.Properties.DisplayFormat.FormatString = "d";
			this.textEdit13.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.textEdit13.Properties.EditFormat.FormatString = "d";
			this.textEdit13.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.textEdit13.Properties.ReadOnly = true;
			this.textEdit13.Size = new System.Drawing.Size(139, 21);
			this.textEdit13.StyleController = this.layoutControl2;
			this.textEdit13.TabIndex = 7;
			// 
			// textEdit12
			// 
			this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "ModifiedDate", true));
			this.textEdit12.Location = new System.Drawing.Point(697, 12);
			this.textEdit12.MenuManager = this._Doc_RibbonControl;
			this.textEdit12.Name = "textEdit12";
			this.textEdit12.Properties.DisplayFormat.FormatString = "d";
			this.textEdit12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.textEdit12.Properties.EditFormat.FormatString = "d";
			this.textEdit12.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.textEdit12.Properties.ReadOnly = true;
			this.textEdit12.Size = new System.Drawing.Size(139, 21);
			this.textEdit12.StyleController = this.layoutControl2;
			this.textEdit12.TabIndex = 6;
			// 
			// textEdit9
			// 
			this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "ModifiedUserName", true));
			this.textEdit9.Location = new System.Drawing.Point(490, 12);
			this.textEdit9.MenuManager = this._Doc_RibbonControl;
			this.textEdit9.Name = "textEdit9";
			this.textEdit9.Properties.ReadOnly = true;
			this.textEdit9.Size = new System.Drawing.Size(139, 21);
			this.textEdit9.StyleController = this.layoutControl2;
			this.textEdit9.TabIndex = 5;
			// 
			// textEdit6
			// 
			this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._CustomerBindingSource, "CreatedUserName", true));
			this.textEdit6.Location = new System.Drawing.Point(76, 12);
			this.textEdit6.MenuManager = this._Doc_RibbonControl;
			this.textEdit6.Name = "textEdit6";
			this.textEdit6.Properties.ReadOnly = true;
			this.textEdit6.Size = new System.Drawing.Size(139, 21);
			this.textEdit6.StyleController = this.layoutControl2;
			this.textEdit6.TabIndex = 4;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.emptySpaceItem1});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(848, 55);
			this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup2.Text = "layoutControlGroup2";
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.textEdit6;
			this.layoutControlItem20.CustomizationFormText = "新建人：";
			this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(207, 25);
			this.layoutControlItem20.Text = "新建人：";
			this.layoutControlItem20.TextSize = new System.Drawing.Size(60, 14);
			// 
			// layoutControlItem21
			// 
			this.layoutControlItem21.Control = this.textEdit9;
			this.layoutControlItem21.CustomizationFormText = "修改人：";
			this.layoutControlItem21.Location = new System.Drawing.Point(414, 0);
			this.layoutControlItem21.Name = "layoutControlItem21";
			this.layoutControlItem21.Size = new System.Drawing.Size(207, 25);
			this.layoutControlItem21.Text = "修改人：";
			this.layoutControlItem21.TextSize = new System.Drawing.Size(60, 14);
			// 
			// layoutControlItem22
			// 
			this.layoutControlItem22.Control = this.textEdit12;
			this.layoutControlItem22.CustomizationFormText = "修改日期：";
			this.layoutControlItem22.Location = new System.Drawing.Point(621, 0);
			this.layoutControlItem22.Name = "layoutControlItem22";
			this.layoutControlItem22.Size = new System.Drawing.Size(207, 25);
			this.layoutControlItem22.Text = "修改日期：";
			this.layoutControlItem22.TextSize = new System.Drawing.Size(60, 14);
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = this.textEdit13;
			this.layoutControlItem23.CustomizationFormText = "新建日期：";
			this.layoutControlItem23.Location = new System.Drawing.Point(207, 0);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Size = new System.Drawing.Size(207, 25);
			this.layoutControlItem23.Text = "新建日期：";
			this.layoutControlItem23.TextSize = new System.Drawing.Size(60, 14);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 25);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(828, 10);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// CustomerDocForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(848, 572);
			this.Controls.Add(this.panel1);
			this.Name = "CustomerDocForm";
			this.Text = "会员";
			this.Load += new System.EventHandler(this.CustomerDocForm_Load);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this._Doc_RibbonControl, 0);
			this.Controls.SetChildIndex(this._MainPanel, 0);
			this.Controls.SetChildIndex(this._DetailXtraTabControl, 0);
			((System.ComponentModel.ISupportInitialize)(this._DetailXtraTabControl)).EndInit();
			this._DetailXtraTabControl.ResumeLayout(false);
			this._MainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._FocusedTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Doc_RibbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CustomerBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._DiscountTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._RegisterBranchName_TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BalanceTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._GenderLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CardNumberTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CustomerLevelLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._CallRecordsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._RechargeBindingSource)).EndInit();
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._RechargeGridControlEx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._CallRecordsGridControlEx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ZensaVik.UI.ControlEx.GenderLookUpEdit _GenderLookUpEdit;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        /// <summary>
        /// Bound to CustomerLevelID; each change of value reloads the discount from the level
        /// service.
        /// </summary>
        private ZensaVik.UI.ControlEx.CustomerLevelLookUpEdit _CustomerLevelLookUpEdit;
        /// <summary>
        /// Read-only; filled by IssueCard after the card dialog succeeds.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _CardNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        /// <summary>
        /// Bound to StatusText; the return-card action also writes "停用" into it directly.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit StatusTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Feeds the header editors; DataBind points it at the Customer table of the CustomerMode
        /// dataset.
        /// </summary>
        private System.Windows.Forms.BindingSource _CustomerBindingSource;
        private System.Windows.Forms.BindingSource _CallRecordsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colCalledDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCalledUserName;
        /// <summary>
        /// Feeds the recharge grid; the return-card action rebinds it after reloading the dataset.
        /// </summary>
        private System.Windows.Forms.BindingSource _RechargeBindingSource;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private ZensaVik.UI.ControlEx.GridControlEx _RechargeGridControlEx;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colRechargedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colRechargedUserName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ZensaVik.UI.ControlEx.GridControlEx _CallRecordsGridControlEx;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colContent1;
        private DevExpress.XtraGrid.Columns.GridColumn colCalledDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCalledUserName1;
        private DevExpress.XtraGrid.Columns.GridColumn colRechargeBranchID;
        private DevExpress.XtraEditors.TextEdit _BalanceTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraBars.BarButtonItem _IssueCard_BarButtonItem;
        /// <summary>
        /// Its caption is switched between loss and recovery by the Load handler and by its own
        /// click handler.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _LossCard_BarButtonItem;
        private DevExpress.XtraBars.BarButtonItem _ReturnCard_BarButtonItem;
        private DevExpress.XtraEditors.TextEdit _RegisterBranchName_TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        /// <summary>
        /// Read-only and shown in p0 format; set only by the level lookup's change handler.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _DiscountTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Set to BarItemVisibility.Never by the designer code.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _LevelUpBarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentedAmount;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion

    }
}
