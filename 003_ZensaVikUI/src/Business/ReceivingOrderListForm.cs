/*
 * Lists receiving orders in a read-only grid beside a panel of search editors, and opens the order
 * document form for new or existing orders. The constructor hands its binding source and grid to
 * the ListForm base fields _ListBindingSource and _ListGridControlEx, and Search, New, Edit and
 * Delete are overridden here for receiving orders. Search builds name/value pairs from the
 * non-blank editors and replaces the binding's data source with the result of
 * ReceivingOrderMode.Search.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 开单列表: the receiving orders ReceivingOrderMode.Search finds by number, member, mobile, card number and
    /// received date; a caller may fill _ReceivingOrderBindingSource itself, and then no search runs on load.
    /// </summary>
    public class ReceivingOrderListForm : ListForm
    {
        public BindingSource _ReceivingOrderBindingSource;
        private GridControlEx _ReceivingOrderGridControlEx;
        private DevExpress.XtraGrid.Views.Grid.GridView _ReceivingOrderGridView;
        private TextEdit _ReceivingOrderNumberTextEdit, _CustomerNameTextEdit, _MobileTextEdit, _CardNumberTextEdit;
        private DateEdit _FromDateEdit, _ToDateEdit;

        public ReceivingOrderListForm()
            : base("ReceivingOrder")
        {
            InitializeComponent();
            // This must come after InitializeComponent, which creates the binding and the grid;
            // assigned any earlier, the base would get null.
            _ListBindingSource = this._ReceivingOrderBindingSource;
            _ListGridControlEx = this._ReceivingOrderGridControlEx;
        }

        private void InitializeComponent()
        {
            this._ReceivingOrderBindingSource = new BindingSource();
            this._ReceivingOrderGridControlEx = new GridControlEx();
            this._ReceivingOrderGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._ReceivingOrderGridControlEx.Dock = DockStyle.Fill;
            this._ReceivingOrderGridControlEx.MainView = this._ReceivingOrderGridView;
            this._ReceivingOrderGridView.OptionsBehavior.Editable = false;
            this._ReceivingOrderGridView.OptionsView.ShowGroupPanel = false;
            string[] columns = { "ReceivingOrderNumber 单据编号", "ReceivedDate 收货日期", "DueDate 取货日期", "CustomerName 会员", "Mobile 手机号码", "CardNumber 会员卡号", "BranchName 收货分店", "Qty 件数", "SubTotal 应收金额", "PaidAmount 已付金额", "UnPaidAmount 未付金额", "IsReimburse 已退款" };
            foreach (string column in columns)
            {
                string[] c = column.Split(' ');
                this._ReceivingOrderGridView.Columns.Add(new GridColumn { FieldName = c[0], Caption = c[1], VisibleIndex = this._ReceivingOrderGridView.Columns.Count });
            }
            this._MainPanel.Controls.Add(this._ReceivingOrderGridControlEx);
            LayoutControl layout = new LayoutControl { Dock = DockStyle.Top, Height = 220 };
            layout.Root = new LayoutControlGroup { GroupBordersVisible = false };
            this._ReceivingOrderNumberTextEdit = new TextEdit();
            this._CustomerNameTextEdit = new TextEdit();
            this._MobileTextEdit = new TextEdit();
            this._CardNumberTextEdit = new TextEdit();
            this._FromDateEdit = new DateEdit();
            this._ToDateEdit = new DateEdit();
            string[] texts = { "单据编号", "会员", "手机号码", "会员卡号", "开始日期", "结束日期" };
            BaseEdit[] edits = { this._ReceivingOrderNumberTextEdit, this._CustomerNameTextEdit, this._MobileTextEdit, this._CardNumberTextEdit, this._FromDateEdit, this._ToDateEdit };
            for (int i = 0; i < edits.Length; i++)
                layout.Root.Items.Add(new LayoutControlItem { Text = texts[i], Control = edits[i], Location = new System.Drawing.Point(0, i * 30), Size = new System.Drawing.Size(230, 28) });
            this._RightGroupPanel.Controls.Add(layout);
            this._SearchSimpleButton.SetBounds(80, 250, 100, 30);
            this._ListSplitContainer.FixedPanel = FixedPanel.Panel2;
            this.ClientSize = new System.Drawing.Size(960, 520);
            this.Name = "ReceivingOrderListForm";
            this.Text = "开单列表";
            this.Load += new EventHandler(this.ReceivingOrderListForm_Load);
        }

        private void ReceivingOrderListForm_Load(object sender, EventArgs e)
        {
            _ListSplitContainer.SplitterDistance = _ListSplitContainer.Width - 260;
            if (_ReceivingOrderBindingSource.DataSource == null)
            {
                // The from-date is set to today before Search reads it, so the first list holds
                // only orders from today on.
                _FromDateEdit.EditValue = DateTime.Now.Date;
                Search();
            }
            // Bound once the rows are there: under Mono a grid bound earlier to the empty binding shows empty cells.
            _ReceivingOrderGridControlEx.DataSource = _ReceivingOrderBindingSource;
        }

        protected override void Search()
        {
            ArrayList conditions = new ArrayList();
            string[] names = { "ReceivingOrderNumber", "CustomerName", "Mobile", "CardNumber", "FromDate", "ToDate" };
            BaseEdit[] edits = { _ReceivingOrderNumberTextEdit, _CustomerNameTextEdit, _MobileTextEdit, _CardNumberTextEdit, _FromDateEdit, _ToDateEdit };
            for (int i = 0; i < edits.Length; i++)
            {
                // Appending "" turns a null EditValue into an empty string, so an empty or
                // whitespace-only editor adds no condition; with every editor blank, Search passes
                // an empty array.
                if ((edits[i].EditValue + "").Trim() != "")
                {
                    // Text is trimmed and other values such as dates pass unchanged; e.g. a number
                    // typed as " A1 " gives the pair {"ReceivingOrderNumber", "A1"}.
                    conditions.Add(new object[] { names[i], edits[i].EditValue is string ? ((string)edits[i].EditValue).Trim() : edits[i].EditValue });
                }
            }
            _ReceivingOrderBindingSource.DataSource = ReceivingOrderMode.Search((object[][])conditions.ToArray(typeof(object[])));
        }

        protected override void New()
        {
            ReceivingOrderDocForm frm = new ReceivingOrderDocForm(Guid.NewGuid(), DocEditMode.New, null);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        protected override void Edit()
        {
            // The cast with as gives null when the row's CustomerID is DBNull, so an order without
            // a customer passes null.
            ReceivingOrderDocForm frm = new ReceivingOrderDocForm((Guid)CurrentRow["ReceivingOrderID"], DocEditMode.Edit, CurrentRow["CustomerID"] as Guid?);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        protected override void Delete()
        {
            // Only an empty message removes the row from the list's table; any other message is
            // shown and the row stays.
            string message = ReceivingOrderMode.Delete((Guid)CurrentRow["ReceivingOrderID"]);
            if (message == "")
                CurrentRow.Delete();
            else
                XtraMessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
