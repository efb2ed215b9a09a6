/*
 * Assigns employees to the services of one received item. A bar code plus Enter calls FindItem,
 * which fetches the item through ReceivingOrderService, shows its names and loads its service rows
 * into a grid where only the employee column can be edited. Save commits the grid, stamps the
 * current time on each changed row, sends the table back through the service and accepts the
 * changes locally. IsValidated blocks saving until an item has been found.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Business.ReceivingOrderWS;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 物品分工: the services of the item with the bar code typed (Enter finds it), each given to an employee; 保存
    /// keeps them with the day they were given.
    /// </summary>
    public class ReceivingDividingForm : Main.SystemInfoForm
    {
        /// <summary>
        /// Null until the first successful lookup, and replaced by each later one.
        /// </summary>
        ReceivingOrderDataSet.ReceivingServiceDataTable _ServiceTable;
        BindingSource _ServiceBindingSource = new BindingSource();
        GridControlEx gridControlEx1 = new GridControlEx();
        GridView gridView1 = new GridView();
        TextEdit _BarCodeTextEdit = new TextEdit();
        LabelControl _ItemLabelControl = new LabelControl();

        public ReceivingDividingForm()
            : base("ReceivingOrder")
        {
            // Supplies the employee list for the EmployeeID column; the list loads on form Load.
            EmployeeRepositoryItemLookUpEdit employeeLookUpEdit = new EmployeeRepositoryItemLookUpEdit();
            gridView1.Columns.Add(new GridColumn { Caption = "服务类型", FieldName = "ServiceTypeName", VisibleIndex = 0, Width = 200 });
            gridView1.Columns.Add(new GridColumn { Caption = "价格", FieldName = "UnitPrice", VisibleIndex = 1, Width = 100 });
            gridView1.Columns.Add(new GridColumn { Caption = "员工", FieldName = "EmployeeID", VisibleIndex = 2, Width = 150, ColumnEdit = employeeLookUpEdit });
            gridView1.Columns.Add(new GridColumn { Caption = "分工日期", FieldName = "DividingDate", VisibleIndex = 3, Width = 150 });
            // Service type, price and date are read-only, leaving only the employee column
            // editable.
            gridView1.Columns[0].OptionsColumn.AllowEdit = gridView1.Columns[1].OptionsColumn.AllowEdit = gridView1.Columns[3].OptionsColumn.AllowEdit = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControlEx1.MainView = gridView1;
            gridControlEx1.Dock = DockStyle.Fill;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.Add(new LabelControl { Text = "物品条码", Location = new System.Drawing.Point(10, 10) });
            _BarCodeTextEdit.SetBounds(70, 7, 160, 22);
            _BarCodeTextEdit.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) FindItem(); };
            _ItemLabelControl.Location = new System.Drawing.Point(250, 10);
            top.Controls.AddRange(new Control[] { _BarCodeTextEdit, _ItemLabelControl });
            Controls.Add(gridControlEx1);
            Controls.Add(top);
            // The highest child index docks first, so the top panel takes its 36 pixels and the
            // filling grid gets the rest.
            Controls.SetChildIndex(gridControlEx1, 0);
            Controls.SetChildIndex(top, 1);
            ClientSize = new System.Drawing.Size(640, 420);
            Text = "物品分工";
            Load += delegate { employeeLookUpEdit.DataBind(); };
        }

        private void FindItem()
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                ReceivingOrderDataSet.ReceivingItemDataTable items = client.GetReceivingItemByBarCode(_BarCodeTextEdit.Text.Trim());
                // A code with no match leaves the previous item and its services on screen.
                if (items.Rows.Count == 0)
                {
                    XtraMessageBox.Show("没有找到该条码的物品。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only the first row is used when several items share the code.
                _ItemLabelControl.Text = items[0]["GoodsName"] + " " + items[0]["BrandName"] + " " + items[0]["ServiceTypeChildName"];
                _ServiceTable = client.GetServiceTableByItemId(items[0].ReceivingItemID);
            }
            _ServiceBindingSource.DataSource = _ServiceTable;
            // Bound once the rows are there: under Mono a grid bound earlier to the empty binding shows empty cells.
            gridControlEx1.DataSource = _ServiceBindingSource;
        }

        protected override bool IsValidated()
        {
            return _ServiceTable != null;
        }

        protected override void Save()
        {
            _ServiceBindingSource.EndEdit();
            // EndEdit above makes sure the grid's last edit is in the row before its state is
            // checked.
            foreach (ReceivingOrderDataSet.ReceivingServiceRow row in _ServiceTable)
            {
                // Only rows changed since the last load or save get a new date; untouched rows
                // keep their date.
                if (row.RowState == System.Data.DataRowState.Modified) row.DividingDate = DateTime.Now;
            }
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                client.UpdateServiceTable(_ServiceTable);
            }
            // Runs only after the service call returns, so a failed update leaves rows Modified.
            // Once accepted, a second save stamps only new edits.
            _ServiceTable.AcceptChanges();
        }
    }
}
