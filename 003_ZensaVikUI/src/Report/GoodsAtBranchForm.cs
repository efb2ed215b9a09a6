/*
 * Shows the items held at one branch in a read-only grid, with a branch picker as the only search
 * field. The Load handler picks the user's branch, runs Search, and only then binds the grid to
 * the filled binding source. Search asks the receiving-order service for that branch's goods and
 * puts the result in the binding source. Print previews the grid as it stands.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;
using ZensaVik.UI.Business.ReceivingOrderWS;

namespace ZensaVik.UI.Report
{
    /// <summary>
    /// 店铺接收物品明细: the items a branch holds (GetGoodsAtBranch), a report with the branch as its search field.
    /// </summary>
    public class GoodsAtBranchForm : ListForm
    {
        BindingSource _GoodsBindingSource = new BindingSource();
        GridView gridView1 = new GridView();
        BranchLookUpEdit _BranchLookUpEdit = new BranchLookUpEdit();

        public GoodsAtBranchForm()
            : base("ReceivingOrder")
        {
            _ListEditMode = ListEditMode.Report;
            _ListBindingSource = _GoodsBindingSource;
            _ListGridControlEx = new GridControlEx { Dock = DockStyle.Fill, MainView = gridView1 };
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // Each entry is "Field Caption", split at the single space; for example "BarCode 物品条码"
            // gives field BarCode and caption 物品条码. VisibleIndex takes the column count before the
            // add (0, 1, 2, …), so the grid keeps the array's order.
            foreach (string column in new[] { "BarCode 物品条码", "ReceivingOrderNumber 单据编号", "CustomerName 会员", "Mobile 手机号码", "GoodsName 物品", "BrandName 品牌", "ServiceTypeChildName 服务类型", "StatusTypeName 状态", "LocationName 存放柜号", "ReceivedDate 收货日期", "DueDate 取货日期", "BranchName 收货分店" })
            {
                string[] c = column.Split(' ');
                gridView1.Columns.Add(new GridColumn { FieldName = c[0], Caption = c[1], VisibleIndex = gridView1.Columns.Count });
            }
            _MainPanel.Controls.Add(_ListGridControlEx);
            LayoutControl layout = new LayoutControl { Dock = DockStyle.Top, Height = 40, Root = new LayoutControlGroup { GroupBordersVisible = false } };
            layout.Root.Items.Add(new LayoutControlItem { Text = "分店", Control = _BranchLookUpEdit, Size = new System.Drawing.Size(230, 28) });
            _RightGroupPanel.Controls.Add(layout);
            _SearchSimpleButton.SetBounds(80, 70, 100, 30);
            // With Panel2 fixed, a resized window widens or narrows only the grid side.
            _ListSplitContainer.FixedPanel = FixedPanel.Panel2;
            ClientSize = new System.Drawing.Size(960, 520);
            Text = "店铺接收物品明细";
            Load += delegate
            {
                // Set in Load, when the container's real width is known, so the right-hand
                // criteria panel is 260 pixels wide.
                _ListSplitContainer.SplitterDistance = _ListSplitContainer.Width - 260;
                _BranchLookUpEdit.DataBind();
                // The lookup is filled first, so it has rows for the user's own branch id to
                // match.
                _BranchLookUpEdit.EditValue = Context.BranchID;
                Search();
                // Bound once the rows are there: under Mono a grid bound earlier to the empty binding shows empty cells.
                _ListGridControlEx.DataSource = _GoodsBindingSource;
            };
        }

        protected override void Search()
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                // "as Guid?" gives null when nothing is selected, and that null is passed as it
                // is. The client is disposed as soon as the call returns.
                _GoodsBindingSource.DataSource = client.GetGoodsAtBranch(_BranchLookUpEdit.EditValue as Guid?);
            }
        }

        protected override void Print()
        {
            _ListGridControlEx.ShowPrintPreview();
        }
    }
}
