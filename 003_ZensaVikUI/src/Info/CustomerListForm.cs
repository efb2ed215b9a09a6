/*
 * Lists customers and runs customer-level actions from a ListForm subclass, whose New, Edit,
 * Delete, Search and Print overrides it fills in. The filter editors in the right panel feed
 * Search, which turns each filled field into a name/value pair, asks the server for matching rows,
 * and rebinds the grid to the result. The loss and return card actions work on the grid's current
 * row. They call the server and then patch that bound row, so the grid shows the change without a
 * new search. The receiving actions use the customer last read by the card button instead of the
 * grid selection. Load sets button visibility, binds the lookups, may lock the branch filter, and
 * runs a first search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ZensaVik.DataEntity;
using ZensaVik.UI.Main;
using ZensaVik.UI.Business;

namespace ZensaVik.UI.Info
{
    public partial class CustomerListForm : ListForm
    {
        #region 构造函数

        public CustomerListForm()
            : base("Customer")
        {
            // InitializeComponent must run first, because the grid and binding source fields stay
            // null until it creates them; the base class then reaches them through these two
            // members (Print uses _ListGridControlEx).
            InitializeComponent();
            _ListGridControlEx = _Customer_GridControl;
            _ListBindingSource = _CustomerBindingSource;
        }

        /// <summary>
        /// Chains to the default constructor so the controls exist before the mode is stored; Load
        /// reads _ListEditMode to decide whether the related-operations ribbon group is shown.
        /// </summary>
        public CustomerListForm(ListEditMode listEditMode)
            : this()
        {
            _ListEditMode = listEditMode;
        }

        #endregion


        /// <summary>
        /// Holds the last result of Search; the card-read handler binds its own local table and
        /// leaves this field unchanged.
        /// </summary>
        DataTable table = new DataTable();

        #region 增删改查

        protected override void New()
        {
            // A new document gets a fresh Guid and opens as a non-modal child of this list's MDI
            // parent, so the list stays usable while it is open.
            CustomerDocForm form = new CustomerDocForm(Guid.NewGuid(), DocEditMode.New);
            form.MdiParent = this.MdiParent;
            form.Show();

        }

        protected override void Edit()
        {
            // Requires a selected row: the customer ID comes from the binding source's current
            // row.
            DataRowView drv = (DataRowView)_CustomerBindingSource.Current;
            Guid id = (Guid)drv["CustomerID"];
            CustomerDocForm form = new CustomerDocForm(id, DocEditMode.Edit);
            form.MdiParent = this.MdiParent;
            form.Show();
        }

        protected override void Delete()
        {
            DataRowView drv = (DataRowView)_CustomerBindingSource.Current;
            Guid id = (Guid)drv["CustomerID"];
            
            // Franchisee users may delete only customers registered at their own branch. The
            // customer is loaded from the server to read RegisterBranchID, and a mismatch with
            // Context.BranchID stops here before any delete call.
            if (Context.IsFranchisee)
            {
                CustomerMode customerMode = new CustomerMode(); 
                customerMode.GetCustomerDataSet(id);
                CustomerDataSet.CustomerRow customerRow = customerMode.HeaderRow;
                if (customerRow.RegisterBranchID != Context.BranchID)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("不能修改和删除不是自己的会员。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The server delete runs first. If it throws or returns a message, the grid row stays.
            // On success drv.Delete removes the row from the bound table, so the grid updates
            // without a new search.
            string message = CustomerMode.Delete(id);
            // An empty string means the server accepted the delete; any other text is its reason
            // for refusing, shown as a warning.
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            drv.Delete();
        }

        #endregion

        #region Main 实现

        private void CustomerListForm_Load(object sender, EventArgs e)
        {
            // The grid footer carries the count and sum totals set up in the designer, so users
            // outside the head branch see no totals.
            if (!Context.IsHeadBranch)
            {
                gridView1.OptionsView.ShowFooter = false;
            }
            if (this._ListEditMode == ListEditMode.List)
            {
                this._Op_RibbonPageGroup.Visible = false;
            }
            // The lookups are bound before any default value is set, so that the branch ID
            // assigned below can match an entry in the branch list.
            this._ModifiedUserLookUpEdit.DataBind();
            this._BranchLookUpEdit.DataBind();
            this._CustomerLevelLookUpEdit.DataBind();

            // For any branch number other than these two, the branch filter is fixed to the user's
            // own branch and made read-only, so every search is limited to that branch.
            if (Context.BranchNumber != "000" && Context.BranchNumber != "004")
            {
                this._BranchLookUpEdit.EditValue = Context.BranchID;
                this._BranchLookUpEdit.Properties.ReadOnly = true;
            }

            //隐藏挂失和退卡按钮
            this._LossCard_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Loss and return are hidden here again even though their handlers stay wired, so the
            // buttons cannot be clicked.
            this._ReturnCard_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Runs once with whatever filters are set; for a locked branch that is the own-branch
            // filter.
            Search();
        }

        /// <summary>
        /// Each non-empty filter adds a two-element array of field name and value, in a fixed
        /// order. For example, number "C001" plus a chosen branch gives keys
        /// {["CustomerNumber","C001"], ["BranchID", branchId]}. With no filters set, an empty array
        /// is sent.
        /// </summary>
        protected override void Search()
        {
            //查询字段的数组
            ArrayList keysArray = new ArrayList();
            object[] items = null;

            //会员编号
            string customerNumber = this._CustomerNumberTextEdit.Text.Trim();
            // Text is trimmed, so a field holding only spaces is left out of the query.
            if (customerNumber != "")
            {
                items = new object[2];
                items[0] = "CustomerNumber";
                items[1] = customerNumber;
                keysArray.Add(items);
            }
            //会员姓名
            string customerName = this._CustomerNameTextEdit.Text.Trim();
            if (customerName != "")
            {
                items = new object[2];
                items[0] = "CustomerName";
                items[1] = customerName;
                keysArray.Add(items);
            }

            //会员卡号
            string cardNumber = this._CardNumberTextEdit.Text.Trim();
            if (cardNumber != "")
            {
                items = new object[2];
                items[0] = "CardNumber";
                items[1] = cardNumber;
                keysArray.Add(items);
            }

            //手机号码
            string phone = this._Phone_TextEdit.Text.Trim();
            if (phone != "")
            {
                items = new object[2];
                items[0] = "PhoneNumber";
                items[1] = phone;
                keysArray.Add(items);
            }

            //会员级别
            if (this._CustomerLevelLookUpEdit.EditValue + "" != "")
            {
                items = new object[2];
                items[0] = "CustomerLevelID";
                items[1] = this._CustomerLevelLookUpEdit.EditValue;
                keysArray.Add(items);
            }

            //分店
            if (this._BranchLookUpEdit.EditValue + "" != "")
            {
                items = new object[2];
                items[0] = "BranchID";
                items[1] = this._BranchLookUpEdit.EditValue;
                keysArray.Add(items);
            }

            //修改人
            if (this._ModifiedUserLookUpEdit.EditValue + "" != "")
            {
                items = new object[2];
                items[0] = "ModifiedUserID";
                items[1] = this._ModifiedUserLookUpEdit.EditValue;
                keysArray.Add(items);
            }

            //创建日期起
            if (this._FromDateEdit.EditValue + "" != "")
            {
                items = new object[2];
                items[0] = "FromDate";
                items[1] = this._FromDateEdit.EditValue;
                keysArray.Add(items);
            }

            //创建日期止
            if (this._ToDateEdit.EditValue + "" != "")
            {
                items = new object[2];
                items[0] = "ToDate";
                items[1] = this._ToDateEdit.EditValue;
                keysArray.Add(items);
            }
   
            //会员类别
            if (this._CustomerLevelComboBoxEdit.EditValue + "" != "")
            {
                items = new object[2];
                items[0] = "CustomerLevelType";
                items[1] = this._CustomerLevelComboBoxEdit.EditValue;
                keysArray.Add(items);
            }

            // ToArray with typeof(object[]) yields a real object[][], which is the shape
            // SearchCustomerDetail takes.
            object[][] keys = (object[][])keysArray.ToArray(typeof(object[]));
            table = CustomerMode.SearchCustomerDetail(keys);
            // Replacing the DataSource drops the previous rows, so any unsaved local edits to them
            // are gone.
            this._CustomerBindingSource.DataSource = table;
        }

        protected override void Print()
        {
            this._ListGridControlEx.ShowPrintPreview();
        }

        #endregion
               
        #region 会员卡管理

        /// <summary>
        /// Carries a Demand for the Customer module's IssueCard operation on this handler.
        /// </summary>
        [ZensaVik.UI.Permission.PrincipalPermissionEx(System.Security.Permissions.SecurityAction.Demand, Module = "Customer", Operation = "IssueCard")]
        private void _IssueCard_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataRowView drv = (DataRowView)_CustomerBindingSource.Current;
            if (drv == null)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            Guid customerID = (Guid)drv["CustomerID"];
            string customerName = drv["CustomerName"].ToString();
            // Appending "" turns a DBNull card number into "", so a customer without a card
            // reaches the issue branch below.
            string CardNumber = drv["CardNumber"] + "";

            if (string.IsNullOrEmpty(CardNumber))
            {
                // The issue form is modal; this handler does not rebind or patch the grid row
                // afterwards.
                IssueCustomerCardForm form = new IssueCustomerCardForm(customerID);
                form._CustomerName = customerName; //会员名称
                form.ShowDialog();
            }
            else
            {
                MessageBox.Show("会员已发放会员卡，不能重复发放！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 刷会员卡
        /// </summary>
        private void _ReadCard_SimpleButton_Click(object sender, EventArgs e)
        {
            // CustomerID is set by the read-card button itself, and the designer starts it as
            // null; while it has no value, clicking does nothing.
            Guid? customerID = _ReadCard_SimpleButton.CustomerID; ;
            if (customerID.HasValue)
            {
                //查询字段的数组
                ArrayList keysArray = new ArrayList();
                object[] items = null;

                items = new object[2];
                items[0] = "CustomerID";
                items[1] = customerID;
                keysArray.Add(items);

                object[][] keys = (object[][])keysArray.ToArray(typeof(object[]));
                // The result of a single-key CustomerID query replaces the grid's rows, so the
                // list narrows to the customer whose card was read.
                DataTable table = CustomerMode.Search(keys);
                this._CustomerBindingSource.DataSource = table;
            }
        }
        #endregion

        #region 收物品、取物品
        /// <summary>
        /// 收物品
        /// </summary>
        private void _NewReceivingOrderBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the customer from the last card read, not the grid selection, so a card must be
            // read first.
            Guid? customerID = _ReadCard_SimpleButton.CustomerID;
            string customerName = _ReadCard_SimpleButton.CustomerName;

            if (customerID.HasValue)
            {
                // The order gets a fresh Guid; only the customer name is copied into the new
                // document.
                ReceivingOrderDocForm form = new ReceivingOrderDocForm(Guid.NewGuid(), DocEditMode.New, null);
                form._CustomerNameTextEdit.Text = customerName;
                form.MdiParent = this.MdiParent;
                form.Show();
            }
            else
            {
                MessageBox.Show("请先刷会员卡，再进行当前操作！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 取物品
        /// </summary>
        private void _UnFinishedReceivingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Guid? customerID = _ReadCard_SimpleButton.CustomerID;
            string customerName = _ReadCard_SimpleButton.CustomerName;
            DataTable table = new DataTable();

            if (customerID.HasValue)
            {
                using (ZensaVik.UI.Business.ReceivingOrderWS.ReceivingOrderServiceClient client = new ZensaVik.UI.Business.ReceivingOrderWS.ReceivingOrderServiceClient())
                {
                    // The client is disposed by the using block as soon as the call returns; it is
                    // passed the read customer ID and a newly generated Guid.
                    table = client.UnFinishedReceivingOrder(customerID, Guid.NewGuid());
                }

                ReceivingOrderListForm list = new ReceivingOrderListForm();
                // The result is fed straight into the new list form's binding source, so that form
                // shows these orders instead of running its own search.
                list._ReceivingOrderBindingSource.DataSource = table;
                list.MdiParent = this.MdiParent;
                list.Show();
            }
            else
            {
                MessageBox.Show("请先刷会员卡，再进行当前操作！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 会员卡挂失、退卡

        /// <summary>
        /// 会员卡挂失
        /// </summary>
        private void _LossCard_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataRowView drv = (DataRowView)_CustomerBindingSource.Current;
            if (drv == null)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            Guid customerID = (Guid)drv["CustomerID"];
            string status = drv["Status"].ToString();
            string cardNumber = drv["CardNumber"]+"";

            // Two checks in order: a card must exist, then its Status must be "normal", compared
            // without regard to case. Other states, such as "LossCard" or "Stop", get the info
            // message.
            if (!string.IsNullOrEmpty(cardNumber))
            {
                if (status.ToLower() == "normal")
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("确定要挂失该会员卡吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.OK)
                    {
                        // The server status change happens before the local row is patched. If
                        // this call throws, the grid keeps its old status.
                        CustomerMode.UpdateStatus("LossCard",customerID);

                        drv["StatusText"] = "挂失";
                        drv["Status"] = "LossCard";
                        // EndEdit commits the changed values into the bound table, so the grid
                        // shows "挂失" at once without a new search.
                        drv.EndEdit();

                        //新增会员卡记录
                        ZensaVik.DataEntity.CardDataSet set = new CardDataSet();
                        CardDataSet.CardRow row = set.Card.NewCardRow();
                        row.CardID = Guid.NewGuid();
                        row.CustomerID = customerID;
                        row.CreatedUserID = Context.UserID;
                        row.CardNumber = cardNumber;
                        row.CardType = "挂失";
                        set.Card.AddCardRow(row);

                        using (ZensaVik.UI.Info.CardWS.CardServiceClient client = new ZensaVik.UI.Info.CardWS.CardServiceClient())
                        {
                            client.Update(set);
                        }
                    }

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("只有正常卡才能挂失！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该会员还没有发卡！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 会员卡退卡
        /// </summary>
        private void _ReturnCard_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRowView drv = (DataRowView)_CustomerBindingSource.Current;
            // No wait cursor is set here, unlike loss; with no current row the handler just
            // returns.
            if (drv == null) return;

            Guid customerID = (Guid)drv["CustomerID"];
            string status = drv["Status"].ToString(); 
            // The card number is captured before the row is cleared below, so the history record
            // still holds the returned number.
            string cardNumber = drv["CardNumber"] + "";

            if (!string.IsNullOrEmpty(cardNumber))
            {
                if (status.ToLower() == "normal")
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("确定要退卡吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.OK)
                    {
                        // After the server stops the card, the local row gets status "Stop" and a
                        // null card number. A later issue on this row therefore sees no card and
                        // allows a new one.
                        CustomerMode.StopCard("Stop",customerID);
                        drv["StatusText"] = "停用";
                        drv["Status"] = "Stop";
                        drv["CardNumber"] = null;
                        drv.EndEdit();

                        //新增会员卡记录
                        ZensaVik.DataEntity.CardDataSet set = new CardDataSet();
                        CardDataSet.CardRow row = set.Card.NewCardRow();
                        row.CardID = Guid.NewGuid();
                        row.CustomerID = customerID;
                        row.CreatedUserID = Context.UserID;
                        row.CardNumber = cardNumber;
                        row.CardType = "退卡";
                        set.Card.AddCardRow(row);

                        using (ZensaVik.UI.Info.CardWS.CardServiceClient client = new ZensaVik.UI.Info.CardWS.CardServiceClient())
                        {
                            client.Update(set);
                        }
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("只有正常卡才能退卡！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该会员还没有发卡！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
       

            Cursor.Current = Cursors.Default;
        }
        #endregion       

        #region 发送短信
        private void _SendMassagebarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing when no row is current. The customer ID goes to both the constructor
            // and the form's customerID field before the modal dialog opens.
            DataRowView drv = (DataRowView)_CustomerBindingSource.Current;
            if (drv != null)
            {
                Guid customerID = (Guid)drv["CustomerID"];

                MessageDocForm Form = new MessageDocForm(customerID, DocEditMode.New);
                Form.customerID = customerID;
                Form.ShowDialog();
            }
        }
        #endregion
        #region 导入会员信息

        private void _ImportCustomerbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Only legacy .xls files are offered, matching the Jet OLEDB provider with Excel
                // 8.0 used below.
                this._OpenFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                DialogResult dlgrtn = this._OpenFileDialog.ShowDialog();
                if (dlgrtn == DialogResult.OK && this._OpenFileDialog.FileName != "")
                {
                    string dataSource = this._OpenFileDialog.FileName;
                    // The sheet must be named Sheet1; the query reads all of its rows into a table
                    // named ImportCustomer.
                    string tabName = "Sheet1";
                    string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dataSource + ";Extended Properties=Excel 8.0;";
                    System.Data.OleDb.OleDbConnection ExcelConn = new System.Data.OleDb.OleDbConnection(connStr);
                    // 填充DataSet
                    System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("select * from [" + tabName + "$]", ExcelConn);
                    DataSet ds = new DataSet();
                    da.Fill(ds, "ImportCustomer");

                    da.Dispose();
                    // The workbook is read in full and the connection closed before the
                    // confirmation prompt, so a No answer discards the loaded rows without any
                    // server call.
                    ExcelConn.Close();

                    ZensaVik.UI.Info.CustomerMode CustomerMode = null;
                    CustomerMode = new ZensaVik.UI.Info.CustomerMode();
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("在导入之前请备份数据库！确定导入到数据库？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // An empty string is treated as success; otherwise the returned text
                        // follows the failure notice.
                        string m = CustomerMode.ImportCustomer(ds);
                        if (m == "")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("导入成功!");
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("导入失败！" + m);
                        }
                    }

                    
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the cursor reset below runs only when no
                // exception occurs.
                throw;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion
    }
}
