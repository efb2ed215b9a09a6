// The screen 赠送金额 the ribbon names and the first commit lacks: the amount presented for each recharge amount, in a grid like UnitForm.
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info.PresentedWS;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// An editable grid pairing each recharge amount with the amount presented for it. Rows are
    /// added from the navigator, and the whole table goes back to the service on save.
    /// </summary>
    public class PresentedForm : Main.SystemInfoForm
    {
        PresentedDataSet.PresentedDataTable _PresentedTable = new PresentedDataSet.PresentedDataTable();
        BindingSource _PresentedBindingSource = new BindingSource();
        GridControlEx gridControlEx1 = new GridControlEx();
        GridView gridView1 = new GridView();

        public PresentedForm()
            : base("Presented")
        {
            gridView1.Columns.Add(new GridColumn { Caption = "充值金额", FieldName = "Amount", VisibleIndex = 0, Width = 150 });
            gridView1.Columns.Add(new GridColumn { Caption = "赠送金额", FieldName = "PresentedAmount", VisibleIndex = 1, Width = 150 });
            // Auto width is off, so both columns keep their 150 pixels instead of stretching to
            // fill the grid.
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridControlEx1.MainView = gridView1;
            gridControlEx1.DataSource = _PresentedBindingSource;
            gridControlEx1.Dock = DockStyle.Fill;
            gridControlEx1.UseEmbeddedNavigator = true;
            gridControlEx1.EmbeddedNavigator.ButtonClick += gridControlEx1_EmbeddedNavigator_ButtonClick;
            Controls.Add(gridControlEx1);
            // Moving the grid to index 0 makes it dock last, so its Fill covers only what the base
            // form's docked controls leave.
            Controls.SetChildIndex(gridControlEx1, 0);
            Text = "赠送金额";
            Load += PresentedForm_Load;
        }

        private void PresentedForm_Load(object sender, EventArgs e)
        {
            using (PresentedServiceClient service = new PresentedServiceClient())
            {
                _PresentedTable = service.GetPresented();
            }
            // The binding source is pointed at the table only after the service has replaced the
            // initial empty one.
            _PresentedBindingSource.DataSource = _PresentedTable;
        }

        protected override bool IsValidated()
        {
            // Only Amount is checked: it must be filled and distinct, so rows 100→20 and 100→30
            // fail as duplicates. This method never looks at PresentedAmount.
            _PresentedBindingSource.EndEdit();
            if (Common.IsEmpty(_PresentedTable, "Amount"))
            {
                MessageBox.Show("验证不能通过：要求输入充值金额。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!Common.IsUnique(_PresentedTable, "Amount"))
            {
                MessageBox.Show("验证不能通过：充值金额必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        protected override void Save()
        {
            PresentedDataSet.PresentedDataTable table;
            using (PresentedServiceClient service = new PresentedServiceClient())
            {
                table = service.Update(_PresentedTable);
            }
            // Clearing and merging takes the server's rows while keeping this table instance,
            // which the grid is bound to.
            _PresentedTable.Clear();
            _PresentedTable.Merge(table);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            _FocusTextEdit.Focus();
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                // On Append a row is created with a new PresentedID and located through the
                // binding source by that id. It is then focused in the grid at the Amount column
                // with its editor open, and the click is marked handled so the navigator adds
                // nothing itself.
                PresentedDataSet.PresentedRow row = _PresentedTable.NewPresentedRow();
                row["PresentedID"] = Guid.NewGuid();
                _PresentedTable.Rows.Add(row);
                gridView1.FocusedRowHandle = gridView1.GetRowHandle(_PresentedBindingSource.Find("PresentedID", row["PresentedID"]));
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                gridView1.ShowEditor();
                e.Handled = true;
            }
        }
    }
}
