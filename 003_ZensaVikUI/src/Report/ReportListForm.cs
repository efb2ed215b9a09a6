/*
 * ReportListForm is a base report screen. It shows a read-only grid built from a "Field:标题,…"
 * column string, with criteria editors stacked in the right panel. OnLoad fills the branch lookup,
 * sets default dates and year, and runs Search. Search checks and parses the inputs into fromDate,
 * toDate, year and branchName, then calls the subclass's Query and binds the result. Subclasses
 * read these fields, or Criteria(), from inside Query and Print, so they are valid only after
 * Search has got past its checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;
using ZensaVik.UI.Permission;

namespace ZensaVik.UI.Report
{
    /// <summary>
    /// A report of the 报表中心 page: the rows its operation computes (Query) for the criteria at the right, the dates
    /// (or a year) and the branch, in a grid of the given columns ("Field:标题,..."). As in the other report screens a
    /// branch other than 000 and 004 reports on itself only.
    /// </summary>
    public class ReportListForm : ListForm
    {
        protected DateEdit _FromDateEdit = new DateEdit();
        protected DateEdit _ToDateEdit = new DateEdit();
        protected TextEdit _YearTextEdit = new TextEdit();
        protected BranchLookUpEdit _BranchLookUpEdit = new BranchLookUpEdit();
        /// <summary>
        /// Replaced by each successful Search; until then it is an empty table.
        /// </summary>
        public DataTable table1 = new DataTable();
        protected string branchName = "";
        /// <summary>
        /// Set only by Search; before the first search they hold their default values.
        /// </summary>
        protected DateTime fromDate, toDate;
        protected int year;
        /// <summary>
        /// Count of criterion rows placed so far; it sets the vertical position of the next row.
        /// </summary>
        private int criteria;

        public ReportListForm(ListEditMode listEditMode, string text, string operation, string columns, bool byYear = false)
        {
            _ListEditMode = listEditMode;
            // Any mode other than Report is refused before the permission check or any control is
            // built.
            if (_ListEditMode != ListEditMode.Report) throw new Exception("仅仅允许ListEditMode为Report。");
            // The right is checked at construction, so a refused check stops the form before it is
            // shown.
            new PrincipalPermissionEx("ReportCenter", operation).Demand();
            Text = text;
            GridView view = new GridView();
            view.OptionsBehavior.Editable = false;
            foreach (string column in columns.Split(','))
                view.Columns.Add(new GridColumn { FieldName = column.Split(':')[0], Caption = column.Split(':')[1], Visible = true });
            _ListBindingSource = new BindingSource();
            _ListGridControlEx = new GridControlEx { MainView = view, Dock = DockStyle.Fill, DataSource = _ListBindingSource };
            _MainPanel.Controls.Add(_ListGridControlEx);
            if (byYear) Criterion("年度", _YearTextEdit);
            else
            {
                Criterion("开始日期", _FromDateEdit);
                Criterion("结束日期", _ToDateEdit);
            }
            Criterion("分店", _BranchLookUpEdit);
            ClientSize = new System.Drawing.Size(960, 520);
            _ListSplitContainer.SplitterDistance = 700;
        }

        protected void Criterion(string caption, Control editor)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            // Row n puts its label at y = 30 + 30n and its editor 3 pixels higher. The search
            // button goes into row n + 1, and the counter grows by one. For example, with two
            // dates and a branch, the button ends at y = 120.
            label.Location = new System.Drawing.Point(10, 30 + criteria * 30);
            editor.SetBounds(70, 27 + criteria * 30, 150, 20);
            _RightGroupPanel.Controls.Add(label);
            _RightGroupPanel.Controls.Add(editor);
            _SearchSimpleButton.SetBounds(145, 30 + ++criteria * 30, 75, 25);
        }

        protected override void OnLoad(EventArgs e)
        {
            _BranchLookUpEdit.DataBind();
            // Only branches numbered 000 and 004 may choose a branch. Any other branch is fixed to
            // the user's own, and the lookup is locked.
            if (Context.BranchNumber != "000" && Context.BranchNumber != "004")
            {
                _BranchLookUpEdit.EditValue = Context.BranchID;
                _BranchLookUpEdit.Properties.ReadOnly = true;
            }
            // The text "yyyy-MM-01" gives the first day of the current month, which
            // Convert.ToDateTime later parses. The end date is now.
            _FromDateEdit.EditValue = DateTime.Now.ToString("yyyy-MM-01");
            _ToDateEdit.EditValue = DateTime.Now;
            _YearTextEdit.EditValue = DateTime.Now.Year;
            base.OnLoad(e);
            // The first search runs at open, after the defaults are set.
            Search();
        }

        /// <summary>
        /// The rows of the report for the criteria (Criteria(), or fromDate, toDate, year and BranchID).
        /// </summary>
        protected virtual DataTable Query()
        {
            return new DataTable();
        }

        protected Guid BranchID
        {
            // An empty selection (null plus "" is "") gives Guid.Empty. Any other value is cast to
            // Guid.
            get { return _BranchLookUpEdit.EditValue + "" == "" ? Guid.Empty : (Guid)_BranchLookUpEdit.EditValue; }
        }

        protected object[][] Criteria()
        {
            List<object[]> list = new List<object[]>();
            list.Add(new object[] { "FromDate", fromDate });
            list.Add(new object[] { "ToDate", toDate });
            // FromDate and ToDate are always sent. The BranchID pair is added only when a branch
            // is chosen.
            if (BranchID != Guid.Empty) list.Add(new object[] { "BranchID", BranchID });
            return list.ToArray();
        }

        protected override void Search()
        {
            // All three editors are checked even for a report that shows only one kind. The
            // defaults from OnLoad keep the hidden ones filled. The message names the first empty
            // or invalid field, in the order start date, end date, year.
            if (_FromDateEdit.EditValue + "" == "" || _ToDateEdit.EditValue + "" == "" || !int.TryParse(_YearTextEdit.EditValue + "", out year))
            {
                XtraMessageBox.Show(_FromDateEdit.EditValue + "" == "" ? "请选择开始时间！" : _ToDateEdit.EditValue + "" == "" ? "请选择结束时间！" : "请输入年度！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fromDate = Convert.ToDateTime(_FromDateEdit.EditValue);
            toDate = Convert.ToDateTime(_ToDateEdit.EditValue);
            // The branch name stays empty when no branch is chosen; Print passes that name on.
            branchName = BranchID == Guid.Empty ? "" : _BranchLookUpEdit.Text;
            table1 = Query();
            _ListBindingSource.DataSource = table1;
        }

        protected override void Print()
        {
            _ListGridControlEx.ShowPrintPreview();
        }
    }
}
