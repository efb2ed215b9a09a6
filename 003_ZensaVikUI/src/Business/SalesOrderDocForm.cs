/*
 * Edits one sales order held in SalesOrderMode. The constructor loads the order or starts a new
 * header row, builds header editors and a goods grid, and binds both to the mode's tables. Save
 * sends the data set through SalesOrderMode.Update, where an empty result means success. Pay and
 * Print work from the saved order, so both refuse while IsDataChanged finds edits. Pay reloads and
 * rebinds the order after the payment dialog, and Print picks a receipt or a full order report
 * from Context.PrintType.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ZensaVik.DataEntity;
using ZensaVik.Report.Business;
using ZensaVik.UI.Business.PaymentWS;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Main;
using ZensaVik.UI.Properties;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 销售开单: a sales order over SalesOrderMode. The member is found by mobile or card number, the lines are sales
    /// goods picked in the grid; 收款 pays the saved order through SalesPayForm, 打印 prints the order (or its receipt
    /// when Context.PrintType is "Reciept").
    /// </summary>
    public class SalesOrderDocForm : DocForm
    {
        private SalesOrderMode _SalesOrderMode = new SalesOrderMode();
        private BindingSource _SalesOrderBindingSource = new BindingSource();
        private GridControlEx _SalesItemGridControl = new GridControlEx();
        private GridView _SalesItemGridView = new GridView();

        /// <summary>
        /// salesOrderID must have a value unless docEditMode is New, since .Value is read. For a
        /// new order a given id replaces the new row's id, which is how New passes Guid.NewGuid().
        /// </summary>
        public SalesOrderDocForm(Guid? salesOrderID, DocEditMode docEditMode)
            : base("SalesOrder")
        {
            _DocEditMode = docEditMode;
            if (docEditMode != DocEditMode.New)
                _SalesOrderMode.GetSaleOrderByID(salesOrderID.Value);
            else
            {
                _SalesOrderMode.NewSaleOrderRow();
                if (salesOrderID.HasValue) _SalesOrderMode.HeaderRow.SalesOrderID = salesOrderID.Value;
            }
            InitializeComponent();
            Bind();
        }

        /// <summary>
        /// The field list holds name/caption pairs, so pair i/2 takes places 0 to 10. The warehouse
        /// editor takes place 11, the third column of the fourth row (y = 96), which the 130-pixel
        /// panel holds. A field stays editable only if its name is a substring of "Mobile
        /// CardNumber Discount Remark". Grid columns are editable the same way when found in
        /// "SalesGoodsID Qty Discount".
        /// </summary>
        private void InitializeComponent()
        {
            Text = "销售开单";
            _BasicRibbonPageGroup.ItemLinks.Add(NewButton("收款", Resources.Sale_32x32, delegate { Pay(); }));
            _BasicRibbonPageGroup.ItemLinks.Add(NewButton("删除", Resources.Delete_32x32, delegate { DeleteOrder(); }));
            string[] fields = { "SalesOrderNumber", "单号", "SalesDate", "日期", "CustomerName", "会员", "Mobile", "手机", "CardNumber", "卡号",
                "BalanceAmount", "余额", "Discount", "折扣", "Remark", "备注", "OriginalAmount", "原价金额", "SubTotal", "总金额", "UnPayAmount", "未付金额" };
            for (int i = 0; i < fields.Length; i += 2)
                Field<TextEdit>(_MainPanel, i / 2, fields[i + 1], fields[i], _SalesOrderBindingSource, !"Mobile CardNumber Discount Remark".Contains(fields[i]));
            ButtonEdit location = Field<ButtonEdit>(_MainPanel, 11, "仓库", "MaterialLocationName", _SalesOrderBindingSource, false);
            location.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            location.Properties.Buttons.Add(new EditorButton());
            location.ButtonClick += delegate { SelectLocation(); };
            _MainPanel.Height = 130;

            SalesGoodsRepositoryItemLookUpEdit goodsItem = new SalesGoodsRepositoryItemLookUpEdit();
            goodsItem.CreateButton();
            goodsItem.DataBind();
            string[] columns = { "SalesGoodsID", "商品", "SalesGoodsNumber", "编号", "UnitName", "单位", "Qty", "数量", "OriginalPrice", "原价",
                "Discount", "折扣", "UnitPrice", "单价", "LineTotal", "金额" };
            for (int i = 0; i < columns.Length; i += 2)
                GoodsMaterial.EnteringOrderDocForm.Column(_SalesItemGridView, columns[i], columns[i + 1], "SalesGoodsID Qty Discount".Contains(columns[i]));
            _SalesItemGridView.Columns[0].ColumnEdit = goodsItem;
            _SalesItemGridControl.MainView = _SalesItemGridView;
            _SalesItemGridControl.UseEmbeddedNavigator = true;
            _SalesItemGridControl.Dock = DockStyle.Fill;
            XtraTabPage page = new XtraTabPage();
            page.Text = "销售商品";
            page.Controls.Add(_SalesItemGridControl);
            _DetailXtraTabControl.TabPages.Add(page);
            ClientSize = new Size(760, 520);
        }

        /// <summary>
        /// A caption and its editor at place i (three to a row) showing field of the binding. An editor writes only a
        /// value the user changed: Mono writes every binding back on validation, and the order's column handlers
        /// (a member looked up by the mobile or card number) would run again.
        /// </summary>
        internal static T Field<T>(Control panel, int i, string caption, string field, BindingSource source, bool readOnly) where T : TextEdit, new()
        {
            // Place i sits in column i % 3 and row i / 3. For i = 4, x = 12 + 245 = 257 and y = 12
            // + 28 = 40; the label drops 3 pixels and the editor starts 64 to its right.
            Point at = new Point(12 + i % 3 * 245, 12 + i / 3 * 28);
            panel.Controls.Add(new LabelControl { Text = caption, Location = new Point(at.X, at.Y + 3), AutoSize = true });
            T edit = new T { Location = new Point(at.X + 64, at.Y), Width = 165 };
            edit.Properties.ReadOnly = readOnly;
            // With DataSourceUpdateMode.Never the binding only reads; the Validated handler below
            // is the one path that writes.
            Binding binding = new Binding("EditValue", source, field, true, DataSourceUpdateMode.Never);
            edit.DataBindings.Add(binding);
            edit.Validated += delegate
            {
                DataRowView row = source.Current as DataRowView;
                // A null EditValue is compared as DBNull, so an empty editor over a null column
                // counts as unchanged. Without a current DataRowView nothing is written.
                if (row != null && !Equals(row[field], edit.EditValue ?? DBNull.Value)) binding.WriteValue();
            };
            panel.Controls.Add(edit);
            return edit;
        }

        // The order as loaded is shown again (the grid is given its table anew, so its cells follow a reloaded order).
        private void Bind()
        {
            _SalesOrderBindingSource.DataSource = _SalesOrderMode.SalesOrderDs.SalesOrder;
            _SalesItemGridControl.DataSource = _SalesOrderMode.SalesOrderDs.SalesItem;
        }

        private void SelectLocation()
        {
            using (MaterialLocationSelectForm form = new MaterialLocationSelectForm())
            {
                // Cancel leaves the warehouse as it was; OK with no row chosen clears both its id
                // and its name.
                if (form.ShowDialog(this) != DialogResult.OK) return;
                SalesOrderDataSet.SalesOrderRow head = _SalesOrderMode.HeaderRow;
                if (form.CurrentRow == null)
                {
                    head.SetMaterialLocationIDNull();
                    head.SetMaterialLocationNameNull();
                }
                else
                {
                    head.MaterialLocationID = form.CurrentRow.MaterialLocationID;
                    head.MaterialLocationName = form.CurrentRow.MaterialLocationName;
                }
            }
        }

        protected override bool ValidateData()
        {
            // Pending grid cell and header edits are pushed into the data set first, or a value
            // still in an editor would escape the checks.
            _SalesItemGridView.UpdateCurrentRow();
            _SalesOrderBindingSource.EndEdit();
            // Each check uses ??, so the first failing rule wins: a missing member, then no lines,
            // then any line without goods or with a Qty of 0 or less. Select() returns only
            // current rows, leaving out deleted lines.
            string error = _SalesOrderMode.HeaderRow.IsCustomerIDNull() ? "请输入会员的手机号或卡号。" : null;
            DataRow[] lines = _SalesOrderMode.SalesOrderDs.SalesItem.Select();
            if (lines.Length == 0) error = error ?? "请输入销售商品。";
            foreach (SalesOrderDataSet.SalesItemRow line in lines)
                if (line.IsSalesGoodsIDNull() || line.IsQtyNull() || line.Qty <= 0) error = error ?? "请选择商品并输入大于0的数量。";
            if (error != null) MessageBox.Show(error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return error == null;
        }

        protected override bool Save()
        {
            string message = _SalesOrderMode.Update();
            // After the first successful save the form counts as Edit, which lets DeleteOrder act
            // on it.
            if (message == "") _DocEditMode = DocEditMode.Edit;
            ShowMessage(message == "" ? "保存成功！" : message);
            return message == "";
        }

        private void Pay()
        {
            if (IsDataChanged())
            {
                ShowMessage("数据已被修改，请先保存后再结算！");
                return;
            }
            Guid id = _SalesOrderMode.HeaderRow.SalesOrderID;
            SalesPayForm form = new SalesPayForm(id, _SalesOrderMode.HeaderRow.CustomerID);
            form.OrderType = "SalesOrder";
            // The order is reloaded and rebound whatever the dialog returns. Printing, when asked
            // for, comes after the reload, so it uses the refreshed header.
            bool print = form.ShowDialog(this) == DialogResult.OK && form.PrintAfterPay;
            _SalesOrderMode.GetSaleOrderByID(id);
            Bind();
            if (print) Print();
        }

        protected override void Print()
        {
            if (IsDataChanged())
            {
                ShowMessage("数据已被修改，请先保存后再打印！");
                return;
            }
            SalesOrderDataSet.SalesOrderRow head = _SalesOrderMode.HeaderRow;
            BranchDataSet.BranchRow branch;
            using (BranchServiceClient client = new BranchServiceClient())
                branch = client.GetBranchByBranchID(Context.BranchID).Branch[0];
            BusinessReportPrint report = new BusinessReportPrint();
            // Only the exact string "Reciept" prints the receipt to the branch's ticket printer.
            // Any other value prints the order with its payments and the member's balance as of
            // now on the service printer. A null printer name or phone is passed as "".
            if (Context.PrintType == "Reciept")
                report.PrintSalesOrderReciectReport(_SalesOrderMode.SalesOrderDs, true, _SalesOrderMode.GetSumPoints(head.CustomerID), "销售",
                    branch.IsTicketPrinterNameNull() ? "" : branch.TicketPrinterName, _SalesOrderMode.GetCustomerFirstReceivingDate(head.CustomerID), branch.IsPhoneNull() ? "" : branch.Phone);
            else
                using (PaymentServiceClient client = new PaymentServiceClient())
                    report.PrintSalesOrderReport(_SalesOrderMode.SalesOrderDs, client.GetDataByOrderID(head.SalesOrderID), true, branch.IsServicePrinterNameNull() ? "" : branch.ServicePrinterName,
                        head.PayAmount, head.UnPayAmount, client.GetBalance(head.CustomerID, DateTime.Now), head.SubTotal);
        }

        private void DeleteOrder()
        {
            // A new order is never deleted, and through the short-circuit the user is not even
            // asked.
            if (_DocEditMode == DocEditMode.New || XtraMessageBox.Show("确定要删除当前单据吗？", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            string message = _SalesOrderMode.Delete(_SalesOrderMode.HeaderRow.SalesOrderID);
            if (message != "")
            {
                ShowMessage(message);
                return;
            }
            _Save_BarButtonItem.Enabled = false;
            Close();
        }

        protected override void New()
        {
            new SalesOrderDocForm(Guid.NewGuid(), DocEditMode.New) { MdiParent = MdiParent }.Show();
        }

        protected override bool IsDataChanged()
        {
            // As in ValidateData, pending edits are committed before the whole data set is
            // compared.
            _SalesItemGridView.UpdateCurrentRow();
            _SalesOrderBindingSource.EndEdit();
            return Common.HasChangesReally(_SalesOrderMode.SalesOrderDs);
        }
    }
}
