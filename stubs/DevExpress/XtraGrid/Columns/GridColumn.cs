// Stands in for the DevExpress control library: grid columns, their options, sorting and footer summary.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        string field = "", caption; bool visible; int index = -1, width = 75; RepositoryItem edit;
        internal GridView View;
        void Changed() { if (View != null) View.MarkDirty(); }
        public string Name { get; set; }
        public string FieldName { get { return field; } set { field = value ?? ""; Changed(); } }
        public string Caption { get { return caption ?? field; } set { caption = value; Changed(); } }
        /// <summary>
        /// Setting Visible to true leaves VisibleIndex at -1; DevExpress gives the column the next
        /// free visible index.
        /// </summary>
        public bool Visible { get { return visible; } set { visible = value; if (!value) index = -1; Changed(); } }
        public int VisibleIndex { get { return index; } set { index = value; visible = value >= 0; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get { return edit; } set { edit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        internal string GetDisplayText(object value)
        {
            if (edit != null && DisplayFormat.FormatType == FormatType.None) return edit.GetDisplayText(View, value);
            return DisplayFormat.GetDisplayText(value);
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; } = "";
        public string FieldName { get; set; } = "";
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.MarkDirty(); }
        /// <summary>
        /// Clear and replacing a column by index are not overridden, so they neither reset the
        /// column's View nor mark the view dirty; DevExpress updates the grid for those changes
        /// too.
        /// </summary>
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.MarkDirty(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] items) { foreach (var i in items) Add(i); }
    }
}
