/*
 * A pickup document whose data lives in a DeliverOrderMode dataset: a header row bound to a grid
 * of text edits, and an item table shown in a tab. In New mode LoadData creates an empty dataset.
 * A bar code plus Enter imports items, and Pay opens SalesPayForm for the header's receiving
 * order, then imports that order again so the amounts update. ValidateData refuses to save while
 * no items are present or an unpaid amount remains. After Save the form is in Browse mode, which
 * stops bar code import and payment and lets Print run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;
using ZensaVik.UI.Properties;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 取货: a receiving order typed by its number, or found by a scanned bar code, brings its items waiting for
    /// pickup (DeliverOrderMode); 付款 pays what is left of the order through SalesPayForm; the pickup is saved once
    /// nothing is left to pay. 打印 prints the pickup order, a payment with 打印 checked its receipt.
    /// </summary>
    public class DeliverOrderDocForm : DocForm
    {
        /// <summary>
        /// Holds the one dataset that the bindings, the bar code handler, Pay, ValidateData and
        /// Save all work on.
        /// </summary>
        private DeliverOrderMode _DeliverOrderMode = new DeliverOrderMode();
        private Guid _DeliverOrderID;
        private BindingSource _DeliverOrderBindingSource = new BindingSource();
        private BindingSource _DeliverItemBindingSource = new BindingSource();
        private TextEdit _BarCodeTextEdit = new TextEdit();
        private GridControlEx _DeliverItemGridControlEx = new GridControlEx();

        public DeliverOrderDocForm(Guid deliverOrderId, DocEditMode docEditMode)
            : base("DeliverOrder")
        {
            _DeliverOrderID = deliverOrderId;
            _DocEditMode = docEditMode;
            InitializeComponent();
        }

        /// <summary>
        /// Each field entry gives the bound column and the caption. The last entry starts with a
        /// space, so its name is empty and it maps to the unbound bar code edit. Edits sit three to
        /// a row: i % 3 picks the column and i / 3 the row, so field 7 lands at (260, 56). Only the
        /// receiving order number and the bar code stay editable.
        /// </summary>
        private void InitializeComponent()
        {
            LayoutControl layout = new LayoutControl { Dock = DockStyle.Fill };
            layout.Root = new LayoutControlGroup { GroupBordersVisible = false };
            string[] fields = { "DeliverOrderNumber 取货单号", "DeliverDate 取货日期", "ReceivingOrderNumber 收件单号", "CustomerName 会员", "Mobile 手机号码", "BranchName 收货分店", "PaidAmount 已付金额", "UnPaidAmount 未付金额", " 物品条码" };
            for (int i = 0; i < fields.Length; i++)
            {
                string[] f = fields[i].Split(' ');
                BaseEdit edit = f[0] == "" ? _BarCodeTextEdit : new TextEdit();
                if (f[0] != "") edit.DataBindings.Add("EditValue", _DeliverOrderBindingSource, f[0], true);
                edit.Properties.ReadOnly = f[0] != "" && f[0] != "ReceivingOrderNumber";
                layout.Root.Items.Add(new LayoutControlItem { Text = f[1], Control = edit, Location = new Point(i % 3 * 260, i / 3 * 28), Size = new Size(260, 28) });
            }
            _BarCodeTextEdit.KeyDown += new KeyEventHandler(_BarCodeTextEdit_KeyDown);
            _MainPanel.Height = 92;
            _MainPanel.Controls.Add(layout);
            GridView view = new GridView();
            view.OptionsBehavior.Editable = false;
            string[] columns = { "BarCode 条码", "GoodsName 物品", "BrandName 品牌", "GoodsColorName 颜色", "ServiceTypeChildName 服务", "LocationName 存放柜号", "FlawText 瑕疵", "Qty 数量" };
            foreach (string column in columns)
            {
                string[] c = column.Split(' ');
                view.Columns.Add(new GridColumn { FieldName = c[0], Caption = c[1], VisibleIndex = view.Columns.Count });
            }
            _DeliverItemGridControlEx.MainView = view;
            _DeliverItemGridControlEx.DataSource = _DeliverItemBindingSource;
            _DeliverItemGridControlEx.Dock = DockStyle.Fill;
            DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage { Text = "取货物品" };
            page.Controls.Add(_DeliverItemGridControlEx);
            _DetailXtraTabControl.TabPages.Add(page);
            _BasicRibbonPageGroup.ItemLinks.Add(NewButton("付款", Resources.Sale_32x32, delegate { Pay(); }));
            _SaveAndNew_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ClientSize = new Size(820, 520);
            Text = "取货";
            Load += delegate { LoadData(); };
        }

        /// <summary>
        /// The bindings are set after either call, so the sources point at the tables the call left
        /// in DeliverOrderDS.
        /// </summary>
        private void LoadData()
        {
            if (_DocEditMode == DocEditMode.New)
                _DeliverOrderMode.NewDeliverOrderDataSet();
            else
                _DeliverOrderMode.GetDeliverOrderDataSet(_DeliverOrderID);
            _DeliverOrderBindingSource.DataSource = _DeliverOrderMode.DeliverOrderDS.DeliverOrder;
            _DeliverItemBindingSource.DataSource = _DeliverOrderMode.DeliverOrderDS.DeliverItem;
        }

        private void _BarCodeTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            string barCode = (_BarCodeTextEdit.EditValue + "").Trim();
            // Only Enter with a non-blank code in New mode imports anything; a saved pickup
            // ignores scans.
            if (e.KeyCode != Keys.Enter || barCode == "" || _DocEditMode != DocEditMode.New) return;
            _DeliverOrderMode.ImportDataByBarcode(barCode);
            // Clears the edit so the next scan starts empty.
            _BarCodeTextEdit.EditValue = "";
            // The check counts the whole item table, so the message shows only while the table is
            // still empty, not when a later code adds nothing to items already there.
            if (_DeliverOrderMode.DeliverOrderDS.DeliverItem.Count == 0)
                ShowMessage("条码" + barCode + "没有待取的物品。");
        }

        private void Pay()
        {
            DeliverOrderDataSet.DeliverOrderRow row = _DeliverOrderMode.HeaderRow;
            // Payment needs a receiving order on the header and is refused for saved pickups.
            if (_DocEditMode != DocEditMode.New || row.IsReceivingOrderIDNull()) return;
            SalesPayForm pay = new SalesPayForm(row.ReceivingOrderID, row.CustomerID);
            // A cancelled payment leaves the dataset as it was.
            if (pay.ShowDialog() != DialogResult.OK) return;
            // The amounts are read again after the payment (the items with them).
            _DeliverOrderMode.ImportRecevingOrder(row.ReceivingOrderID);
            if (pay.PrintAfterPay)
                new ZensaVik.Report.Business.BusinessReportPrint().PrintDeliveryOrderReciept(_DeliverOrderMode.DeliverOrderDS);
        }

        protected override bool ValidateData()
        {
            // Pushes pending header edits into the row before the checks read it.
            _DeliverOrderBindingSource.EndEdit();
            if (_DeliverOrderMode.DeliverOrderDS.DeliverItem.Count == 0)
            {
                XtraMessageBox.Show("要求输入需要取走的物品。", Context.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A null unpaid amount counts as nothing owed. For example, 0 passes, while 12.5
            // blocks the save and shows 12.5 in the message.
            if (!_DeliverOrderMode.HeaderRow.IsUnPaidAmountNull() && _DeliverOrderMode.HeaderRow.UnPaidAmount > 0)
            {
                XtraMessageBox.Show("还有未付金额" + _DeliverOrderMode.HeaderRow.UnPaidAmount + "，请先付款。", Context.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        protected override bool Save()
        {
            _DeliverOrderMode.Update();
            // Browse mode turns off scanning and Pay, makes IsDataChanged false and lets Print
            // run; the save button is disabled as well.
            _DocEditMode = DocEditMode.Browse;
            _Save_BarButtonItem.Enabled = false;
            ShowMessage("保存成功");
            return true;
        }

        protected override bool IsDataChanged()
        {
            // Only a new pickup holding at least one item counts as unsaved.
            return _DocEditMode == DocEditMode.New && _DeliverOrderMode.DeliverOrderDS.DeliverItem.Count > 0;
        }

        protected override void Print()
        {
            if (_DocEditMode == DocEditMode.New)
                ShowMessage("请先保存后再打印！");
            else
                new ZensaVik.Report.Business.BusinessReportPrint().PrintDeliveryOrder(_DeliverOrderMode.DeliverOrderDS);
        }
    }
}
