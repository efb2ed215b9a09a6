/*
 * Edits a material receipt or issue order; the kind is chosen by the order type string passed on
 * to the base form and to EnteringOrderMode. The header is shown only as a label, refreshed on
 * load and after save. Detail lines are edited in a grid with a material look-up and a warehouse
 * picker cell. Save runs after ValidateData passes every line, and Delete works only on a saved
 * order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;
using ZensaVik.UI.Properties;

namespace ZensaVik.UI.GoodsMaterial
{
    /// <summary>
    /// 物料入库单(OrderType "EnteringOrder")或物料出库单("OutgoingOrder")：物料、数量和仓库的明细。
    /// </summary>
    public class EnteringOrderDocForm : DocForm
    {
        private EnteringOrderMode _EnteringOrderMode = new EnteringOrderMode();
        /// <summary>
        /// Only "EnteringOrder" gives the 入库 title; any other value gets the 出库 one.
        /// </summary>
        private string _OrderType;
        private LabelControl _HeadLabelControl = new LabelControl();
        private GridControlEx _DetailGridControl = new GridControlEx();
        private GridView _DetailGridView = new GridView();

        /// <summary>
        /// enteringOrderID is not read for a new order, and New passes 0.
        /// </summary>
        public EnteringOrderDocForm(string orderType, int enteringOrderID, DocEditMode docEditMode)
            : base(orderType)
        {
            _OrderType = orderType;
            _DocEditMode = docEditMode;
            if (_DocEditMode == DocEditMode.New)
                _EnteringOrderMode.NewEnteringOrder(orderType);
            else
                _EnteringOrderMode.GetDataByID(enteringOrderID);
            InitializeComponent();
        }

        /// <summary>
        /// The print button is hidden, and the header gets a 40-pixel panel that holds only the
        /// label.
        /// </summary>
        private void InitializeComponent()
        {
            Text = _OrderType == "EnteringOrder" ? "物料入库" : "物料出库";
            _BasicRibbonPageGroup.ItemLinks.Add(NewButton("删除", Resources.Delete_32x32, delegate { DeleteOrder(); }));
            _Print_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            _HeadLabelControl.Location = new System.Drawing.Point(12, 12);
            _MainPanel.Height = 40;
            _MainPanel.Controls.Add(_HeadLabelControl);

            GoodsMaterialRepositoryItemLookUpEdit goodsMaterialItem = new GoodsMaterialRepositoryItemLookUpEdit();
            goodsMaterialItem.DataBind();
            RepositoryItemButtonEdit locationItem = new RepositoryItemButtonEdit();
            locationItem.TextEditStyle = TextEditStyles.DisableTextEditor;
            locationItem.Buttons.Add(new EditorButton());
            locationItem.ButtonClick += new ButtonPressedEventHandler(LocationItem_ButtonClick);
            Column(_DetailGridView, "GoodsMaterialID", "物料", true).ColumnEdit = goodsMaterialItem;
            Column(_DetailGridView, "GoodsMaterialNumber", "物料编号", false);
            Column(_DetailGridView, "GoodsMaterialSpec", "规格", false);
            Column(_DetailGridView, "UnitName", "单位", false);
            Column(_DetailGridView, "Qty", "数量", true);
            Column(_DetailGridView, "MaterialLocationName", "仓库", true).ColumnEdit = locationItem;
            _DetailGridControl.MainView = _DetailGridView;
            _DetailGridControl.UseEmbeddedNavigator = true;
            _DetailGridControl.Dock = DockStyle.Fill;
            _DetailGridControl.DataSource = _EnteringOrderMode.EnteringOrderDS.EnteringOrderDetail;
            XtraTabPage page = new XtraTabPage();
            page.Text = "物料明细";
            page.Controls.Add(_DetailGridControl);
            _DetailXtraTabControl.TabPages.Add(page);
            ClientSize = new System.Drawing.Size(760, 480);
        }

        /// <summary>
        /// Each column takes the next visible index, so columns show in the order added: the first
        /// gets 0, the sixth 5. SalesOrderDocForm builds its goods grid with this helper too.
        /// </summary>
        internal static GridColumn Column(GridView view, string fieldName, string caption, bool allowEdit)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            column.Caption = caption;
            column.VisibleIndex = view.Columns.Count;
            column.OptionsColumn.AllowEdit = allowEdit;
            view.Columns.Add(column);
            return column;
        }

        private void LocationItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            EnteringOrderDataSet.EnteringOrderDetailRow row = _DetailGridView.GetFocusedDataRow() as EnteringOrderDataSet.EnteringOrderDetailRow;
            using (MaterialLocationSelectForm form = new MaterialLocationSelectForm())
            {
                // Without a focused detail row the dialog is not opened. Cancel leaves the row
                // unchanged, and OK with no choice clears both the id and the name.
                if (row == null || form.ShowDialog(this) != DialogResult.OK) return;
                _DetailGridView.CloseEditor();
                if (form.CurrentRow == null)
                {
                    row.SetMaterialLocationIDNull();
                    row.SetMaterialLocationNameNull();
                }
                else
                {
                    row.MaterialLocationID = form.CurrentRow.MaterialLocationID;
                    row.MaterialLocationName = form.CurrentRow.MaterialLocationName;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The label is filled before base.OnLoad runs the Load handlers.
            ShowHead();
            base.OnLoad(e);
        }

        private void ShowHead()
        {
            EnteringOrderDataSet.EnteringOrderRow head = _EnteringOrderMode.HeadRow;
            // The date is shown to the minute on a 24-hour clock.
            _HeadLabelControl.Text = string.Format("单号：{0}    日期：{1:yyyy-MM-dd HH:mm}    制单人：{2}", head.EnteringOrderNumber, head.CreatedDate, head.CreatedUserName);
        }

        protected override bool ValidateData()
        {
            _DetailGridView.UpdateCurrentRow();
            string error = null;
            DataRow[] lines = _EnteringOrderMode.EnteringOrderDS.EnteringOrderDetail.Select();
            if (lines.Length == 0) error = "请输入物料明细。";
            // Checks stop at the first failing line, testing the material, then a quantity above
            // 0, then the warehouse. Select() skips deleted lines, so deleting every line counts
            // as having no lines.
            foreach (EnteringOrderDataSet.EnteringOrderDetailRow line in lines)
            {
                if (line.IsGoodsMaterialIDNull()) error = "请选择物料。";
                else if (line.IsQtyNull() || line.Qty <= 0) error = "物料" + line.GoodsMaterialName + "的数量必须大于0。";
                else if (line.IsMaterialLocationIDNull()) error = "请选择物料" + line.GoodsMaterialName + "的仓库。";
                if (error != null) break;
            }
            if (error == null) return true;
            MessageBox.Show(error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        protected override bool Save()
        {
            // After Update the form counts as Edit, so Delete works on it, and ShowHead repaints
            // the label from HeadRow.
            _EnteringOrderMode.Update(_OrderType);
            _DocEditMode = DocEditMode.Edit;
            ShowHead();
            ShowMessage("保存成功！");
            return true;
        }

        private void DeleteOrder()
        {
            if (_DocEditMode != DocEditMode.New && XtraMessageBox.Show("确定要删除当前单据吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                _EnteringOrderMode.Delete(_EnteringOrderMode.HeadRow.EnteringOrderID);
                _Save_BarButtonItem.Enabled = false;
                Close();
            }
        }

        protected override void New()
        {
            EnteringOrderDocForm form = new EnteringOrderDocForm(_OrderType, 0, DocEditMode.New);
            form.MdiParent = this.MdiParent;
            form.Show();
        }

        protected override bool IsDataChanged()
        {
            _DetailGridView.UpdateCurrentRow();
            // Only the detail table is compared, since the header has no editors on this form.
            return Common.HasChangesReally(_EnteringOrderMode.EnteringOrderDS.EnteringOrderDetail);
        }
    }
}
