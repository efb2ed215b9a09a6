/*
 * Shows a read-only report of goods material movements, one row per order line, or, when built
 * with total set, one row per material and location with a stock quantity column. The constructor
 * picks the base name and report mode, then InitializeComponent builds the grid columns from a
 * "field:caption" list and places four filter editors in the right panel. OnLoad fills the
 * material lookup, sets default dates and runs Search. Search sends only the filled filters to the
 * entering-order service as name/value pairs and binds the returned table. In detail mode, a
 * double-click on a row opens that row's order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.GoodsMaterial.EnteringOrderWS;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.GoodsMaterial
{
    /// <summary>
    /// 物料进出明细(EnteringOrderDetail)或物料库存表(total: EnteringOrderTotal)，按日期、物料和仓库查询。
    /// </summary>
    public class EnteringOrderReportForm : ListForm
    {
        private bool _Total;
        private DateEdit _FromDateEdit = new DateEdit();
        private DateEdit _ToDateEdit = new DateEdit();
        private GoodsMaterialLookUpEdit _GoodsMaterialLookUpEdit = new GoodsMaterialLookUpEdit();
        /// <summary>
        /// Its Tag holds the chosen location ID that Search sends; EditValue only shows the name.
        /// </summary>
        private ButtonEdit _MaterialLocationButtonEdit = new ButtonEdit();

        public EnteringOrderReportForm(bool total)
            : base(total ? "EnteringOrderTotal" : "EnteringOrderDetail")
        {
            _Total = total;
            _ListEditMode = ListEditMode.Report;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Text = _Total ? "物料库存表" : "物料进出明细";
            GridView view = new GridView();
            view.OptionsBehavior.Editable = false;
            string columns = (_Total ? "" : "EnteringOrderNumber:单号,CreatedDate:日期,") + "GoodsMaterialNumber:物料编号,GoodsMaterialName:物料名称,GoodsMaterialSpec:规格,UnitName:单位,MaterialLocationName:仓库,InQty:入库数量,OutQty:出库数量" + (_Total ? ",Qty:库存数量" : "");
            foreach (string column in columns.Split(','))
                EnteringOrderDocForm.Column(view, column.Split(':')[0], column.Split(':')[1], false);
            _ListBindingSource = new BindingSource();
            _ListGridControlEx = new GridControlEx();
            _ListGridControlEx.MainView = view;
            _ListGridControlEx.Dock = DockStyle.Fill;
            _MainPanel.Controls.Add(_ListGridControlEx);
            if (!_Total) _ListGridControlEx.DoubleClick += delegate { OpenOrder(); };

            _MaterialLocationButtonEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _MaterialLocationButtonEdit.Properties.Buttons.Add(new EditorButton());
            _MaterialLocationButtonEdit.ButtonClick += delegate
            {
                using (MaterialLocationSelectForm form = new MaterialLocationSelectForm())
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        _MaterialLocationButtonEdit.Tag = form.CurrentRow == null ? null : (object)form.CurrentRow.MaterialLocationID;
                        _MaterialLocationButtonEdit.EditValue = form.CurrentRow == null ? null : form.CurrentRow.MaterialLocationName;
                    }
            };
            Control[] editors = { _FromDateEdit, _ToDateEdit, _GoodsMaterialLookUpEdit, _MaterialLocationButtonEdit };
            string[] captions = { "开始日期", "结束日期", "物料", "仓库" };
            for (int i = 0; i < editors.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Text = captions[i];
                label.Location = new System.Drawing.Point(10, 30 + i * 30);
                editors[i].SetBounds(70, 27 + i * 30, 150, 20);
                _RightGroupPanel.Controls.Add(label);
                _RightGroupPanel.Controls.Add(editors[i]);
            }
            _SearchSimpleButton.SetBounds(145, 150, 75, 25);
            ClientSize = new System.Drawing.Size(960, 520);
            _ListSplitContainer.SplitterDistance = 700;
        }

        protected override void OnLoad(EventArgs e)
        {
            _GoodsMaterialLookUpEdit.DataBind();
            // Detail mode starts at the first of the month: on the 17th, AddDays(1 - 17) goes back
            // 16 days to the 1st. Totals mode leaves it empty, so no FromDate is sent.
            if (!_Total) _FromDateEdit.EditValue = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            _ToDateEdit.EditValue = DateTime.Today;
            base.OnLoad(e);
            // Runs after the defaults are set, so the first query already uses them.
            Search();
        }

        protected override void Search()
        {
            List<object[]> list = new List<object[]>();
            // Adding "" turns a null EditValue into "", so an empty editor adds no filter.
            if (_FromDateEdit.EditValue + "" != "") list.Add(new object[] { "FromDate", Convert.ToDateTime(_FromDateEdit.EditValue) });
            if (_ToDateEdit.EditValue + "" != "") list.Add(new object[] { "ToDate", Convert.ToDateTime(_ToDateEdit.EditValue) });
            if (_GoodsMaterialLookUpEdit.EditValue + "" != "") list.Add(new object[] { "GoodsMaterialID", _GoodsMaterialLookUpEdit.EditValue });
            if (_MaterialLocationButtonEdit.Tag != null) list.Add(new object[] { "MaterialLocationID", _MaterialLocationButtonEdit.Tag });
            using (EnteringOrderServiceClient client = new EnteringOrderServiceClient())
            {
                _ListBindingSource.DataSource = _Total ? client.EnteringOrderTotal(list.ToArray()) : client.EnteringOrderDetail(list.ToArray());
            }
            // Bound again, as the grid takes its columns' values from the table it was bound to.
            _ListGridControlEx.DataSource = null;
            _ListGridControlEx.DataSource = _ListBindingSource;
        }

        protected override void Print()
        {
            _ListGridControlEx.ShowPrintPreview();
        }

        private void OpenOrder()
        {
            if (CurrentRow == null) return;
            // OrderType and EnteringOrderID come from the detail table; this handler is only wired
            // in detail mode.
            EnteringOrderDocForm form = new EnteringOrderDocForm(CurrentRow["OrderType"].ToString(), (int)CurrentRow["EnteringOrderID"], DocEditMode.Edit);
            form.MdiParent = this.MdiParent;
            form.Show();
        }
    }
}
