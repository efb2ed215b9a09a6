/*
 * One form serves two modes fixed in the constructor. List shows exchange records from
 * PointUsingMode.Search; Report shows per-member point totals from PointUsingService. Both modes
 * read the same four search edits, build a (name, value) pair for each one filled, and fill one
 * binding source. The grid is attached to that source only after the first search on load. Closing
 * an opened exchange or deleting one runs Search again so the grid shows the change, and Print
 * previews the grid as it stands.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 积分兑换列表 (ListEditMode.List) or 积分汇总报表 (ListEditMode.Report, GetPointsSummary per member),
    /// searched by member name, card number and dates.
    /// </summary>
    public class PointUsingListForm : ListForm
    {
        TextEdit _CustomerNameTextEdit = new TextEdit(), _CardNumberTextEdit = new TextEdit();
        DateEdit _FromDateEdit = new DateEdit(), _ToDateEdit = new DateEdit();
        BindingSource _PointUsingBindingSource = new BindingSource();

        public PointUsingListForm(ListEditMode listEditMode)
            : base("Customer")
        {
            _ListEditMode = listEditMode;
            Text = _ListEditMode == ListEditMode.Report ? "积分汇总报表" : "积分兑换列表";
            // Base-class code works through _ListBindingSource, so it must be the same instance
            // that Search fills.
            _ListBindingSource = _PointUsingBindingSource;
            GridView view = new GridView();
            view.OptionsBehavior.Editable = false;
            // The grid starts with no data source; it is attached in Load.
            _ListGridControlEx = new GridControlEx { Dock = DockStyle.Fill, MainView = view };
            // Each entry is "FieldName Caption", split on the space.
            string columns = _ListEditMode == ListEditMode.Report
                ? "CustomerNumber 会员编号,CustomerName 会员名称,CardNumber 会员卡号,Mobile 手机号码,EarnedPoints 获得积分,UsedPoints 兑换积分,StorePoints 可用积分"
                : "PointUsingNumber 单号,OrderDate 日期,CustomerName 会员名称,CardNumber 会员卡号,Mobile 手机号码,ReasonName 兑换内容,Points 兑换积分,CreatedUserName 操作员";
            foreach (string column in columns.Split(','))
            {
                string[] c = column.Split(' ');
                view.Columns.Add(new GridColumn { FieldName = c[0], Caption = c[1], VisibleIndex = view.Columns.Count });
            }
            _MainPanel.Controls.Add(_ListGridControlEx);
            Control[] fields = { _CustomerNameTextEdit, _CardNumberTextEdit, _FromDateEdit, _ToDateEdit };
            string[] captions = { "会员名称", "会员卡号", "日期起", "日期止" };
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = captions[i];
                label.SetBounds(8, 28 + i * 28, 60, 20);
                fields[i].SetBounds(70, 26 + i * 28, 120, 20);
                _RightGroupPanel.Controls.Add(label);
                _RightGroupPanel.Controls.Add(fields[i]);
            }
            // Edits step 28 pixels per row, so the button sits below the fourth one, at y = 28 + 4
            // * 28 = 140.
            _SearchSimpleButton.SetBounds(115, 28 + fields.Length * 28, 75, 25);
            ClientSize = new System.Drawing.Size(960, 520);
            Load += delegate
            {
                // Leaves the search side 220 pixels wide.
                _ListSplitContainer.SplitterDistance = _ListSplitContainer.Width - 220;
                Search();
                // Bound once the rows are there: under Mono a grid bound earlier to the empty binding shows empty cells.
                _ListGridControlEx.DataSource = _PointUsingBindingSource;
            };
        }

        protected override void Search()
        {
            ArrayList keys = new ArrayList();
            // The text edits give trimmed text; the date edits give their raw EditValue, which may
            // be null.
            object[] values = { _CustomerNameTextEdit.Text.Trim(), _CardNumberTextEdit.Text.Trim(), _FromDateEdit.EditValue, _ToDateEdit.EditValue };
            string[] names = { "CustomerName", "CardNumber", "FromDate", "ToDate" };
            for (int i = 0; i < names.Length; i++)
                if (values[i] + "" != "") keys.Add(new object[] { names[i], values[i] });
            object[][] criterion = (object[][])keys.ToArray(typeof(object[]));
            if (_ListEditMode == ListEditMode.Report)
                using (PointUsingWS.PointUsingServiceClient client = new PointUsingWS.PointUsingServiceClient())
                    _PointUsingBindingSource.DataSource = client.GetPointsSummary(criterion);
            else
                _PointUsingBindingSource.DataSource = PointUsingMode.Search(criterion);
        }

        protected override void New()
        {
            Open(new PointUsingDocForm(Guid.Empty, DocEditMode.New));
        }

        protected override void Edit()
        {
            Open(new PointUsingDocForm((Guid)CurrentRow["PointUsingID"], DocEditMode.Edit));
        }

        private void Open(PointUsingDocForm form)
        {
            form.MdiParent = this.MdiParent;
            // Search runs whenever the document closes, whether or not it was saved.
            form.FormClosed += delegate { Search(); };
            form.Show();
        }

        protected override void Delete()
        {
            PointUsingMode.Delete((Guid)CurrentRow["PointUsingID"]);
            // The list is refreshed by searching again rather than removing the row.
            Search();
        }

        protected override void Print()
        {
            _ListGridControlEx.ShowPrintPreview();
        }
    }
}
