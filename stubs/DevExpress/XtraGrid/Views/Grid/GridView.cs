// Stands in for the DevExpress control library: the grid view (columns, rows, in-place editors, footer).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// ShowGroupPanel is stored, but nothing in this stub reads it, so no group panel is shown. In
    /// DevExpress it shows the panel above the column headers, where columns are dragged to group
    /// rows.
    /// </summary>
    public class GridOptionsView { public bool ColumnAutoWidth { get; set; } = true; public bool ShowGroupPanel { get; set; } = true; public bool ShowFooter { get; set; } }
    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } }

    public class GridView : BaseView
    {
        bool dirty = true, syncing, hooked, fixing, rebind; int lastRow = GridControl.InvalidRowHandle;
        IBindingList watched; BaseEdit editor; int editRow; GridColumn editCol;
        public GridView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public int RowHeight { get; set; } = -1;
        /// <summary>
        /// This value is only stored. DevExpress uses it for the bounds of the column customization
        /// form, which this stub never opens.
        /// </summary>
        public Rectangle CustomizationFormBounds { get; set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;

        DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }
        CurrencyManager CM
        {
            get
            {
                var g = Grid;
                return g == null || g.DataSource == null || g.BindingContext == null ? null : g.BindingContext[g.DataSource, g.DataMember] as CurrencyManager;
            }
        }
        IList List { get { var cm = CM; return cm == null ? null : cm.List; } }

        internal override void MarkDirty()
        {
            dirty = true;
            if (GridControl != null && GridControl.IsHandleCreated) GridControl.BeginInvoke((Action)Sync);
        }
        internal void Sync()
        {
            var g = Grid;
            if (g == null || GridControl.MainView != this) return;
            if (!hooked)
            {
                hooked = true;
                g.CellFormatting += Format;
                g.CurrentCellChanged += (s, e) => { if (!syncing) FocusChanged(); };
                g.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) g.BeginInvoke((Action)(() => CellClicked(e.ColumnIndex))); };
                g.KeyDown += (s, e) => { if ((e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && editor == null) && CanEdit(FocusedColumn)) { ShowEditor(); e.Handled = true; } };
                g.KeyPress += (s, e) =>
                {
                    if (char.IsControl(e.KeyChar) || !CanEdit(FocusedColumn)) return;
                    ShowEditor();
                    var te = editor as TextEdit;
                    if (te != null && !te.Box.ReadOnly) { te.Box.Text = e.KeyChar.ToString(); te.Box.SelectionStart = 1; e.Handled = true; }
                };
                g.Scroll += (s, e) => CloseEditor();
                g.ColumnWidthChanged += (s, e) => GridControl.Footer.Invalidate();
            }
            var bl = List as IBindingList;
            if (bl != watched) { if (watched != null) watched.ListChanged -= Listed; watched = bl; if (bl != null) bl.ListChanged += Listed; }
            if (!dirty) return;
            dirty = false; syncing = true;
            try
            {
                HideEditor();
                g.Columns.Clear();
                foreach (var c in VisibleColumns)
                {
                    DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : c.ColumnEdit is RepositoryItemPictureEdit ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.DataPropertyName = c.FieldName; dc.HeaderText = c.Caption; dc.Width = Math.Max(c.Width, 20); dc.FillWeight = Math.Max(c.Width, 1); dc.Tag = c;
                    dc.SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                    dc.ToolTipText = c.ToolTip ?? "";
                    g.Columns.Add(dc);
                }
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                g.MultiSelect = OptionsSelection.MultiSelect;
                if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
                GridControl.Footer.Visible = OptionsView.ShowFooter;
                // Only the first SortInfo entry that sorts is applied, through DataGridView.Sort,
                // and any later sort columns are ignored. DevExpress sorts by every column in
                // SortInfo, in turn.
                var sort = SortInfo.FirstOrDefault(i => i.SortOrder != ColumnSortOrder.None);
                var sc = sort == null ? null : g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => d.Tag == sort.Column);
                if (sc != null && g.DataSource != null) try { g.Sort(sc, sort.SortOrder == ColumnSortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending); } catch (InvalidOperationException) { }
            }
            finally { syncing = false; }
            lastRow = FocusedRowHandle;
        }

        void Listed(object sender, ListChangedEventArgs e)
        {
            GridControl.Footer.Invalidate();
            // A new list (a BindingSource given another table) leaves the grid's cells unbound until it binds again.
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged) rebind = true;
            if (!fixing && GridControl.IsHandleCreated) { fixing = true; GridControl.BeginInvoke((Action)FixRows); }
        }
        void FixRows()
        {
            fixing = false;
            var cm = CM; if (cm == null || Grid.Rows.Count == cm.Count && !rebind) return;
            rebind = false;
            var col = editor != null ? editCol : null;
            int pos = cm.Position; GridControl.Bind(true);
            if (pos >= 0 && pos < cm.Count) cm.Position = pos;
            // A cell editor open before (as a quick-add form opens its new row's) opens again.
            if (col != null) { FocusedColumn = col; ShowEditor(); }
        }

        void Format(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || e.RowIndex < 0) return;
            if (c.ColumnEdit is RepositoryItemCheckEdit) e.Value = e.Value is bool && (bool)e.Value;
            else if (c.ColumnEdit is RepositoryItemPictureEdit) e.Value = RepositoryItemPictureEdit.ToImage(e.Value);
            else e.Value = c.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        void FocusChanged()
        {
            if (editor != null && (Grid.CurrentCell == null || Grid.CurrentCell.RowIndex != editRow || FocusedColumn != editCol)) CloseEditor();
            int row = FocusedRowHandle;
            if (row == lastRow) return;
            int prev = lastRow; lastRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, row));
        }

        void CellClicked(int column)
        {
            var c = Grid.Columns.Count > column ? Grid.Columns[column].Tag as GridColumn : null;
            if (c == null || c != FocusedColumn || !CanEdit(c)) return;
            if (c.ColumnEdit is RepositoryItemCheckEdit) { var v = GetRowCellValue(FocusedRowHandle, c); SetRowCellValue(FocusedRowHandle, c, !(v is bool && (bool)v)); }
            else ShowEditor();
        }

        bool CanEdit(GridColumn c)
        {
            return c != null && OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && (c.ColumnEdit == null || !c.ColumnEdit.ReadOnly);
        }

        public System.Collections.Generic.List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList(); }
        }

        /// <summary>
        /// This counts the items of the bound list, since this stub has no group rows. In
        /// DevExpress RowCount counts the rows the view shows, including group rows.
        /// </summary>
        public int RowCount { get { var l = List; return l == null ? 0 : l.Count; } }

        public int FocusedRowHandle
        {
            get
            {
                var g = Grid; var cm = CM;
                if (g != null && g.CurrentCell != null) return g.CurrentCell.RowIndex;
                return cm != null && cm.Count > 0 && cm.Position >= 0 ? cm.Position : GridControl.InvalidRowHandle;
            }
            set
            {
                Sync();
                // Negative handles are ignored here. The group-row and new-item-row handles that
                // DevExpress accepts therefore do nothing in this stub.
                var g = Grid; if (g == null || value < 0) return;
                if (value < g.Rows.Count && g.Columns.Count > 0) g.CurrentCell = g[g.CurrentCell != null ? g.CurrentCell.ColumnIndex : 0, value];
                else { var cm = CM; if (cm != null && value < cm.Count) cm.Position = value; }
            }
        }

        public GridColumn FocusedColumn
        {
            get { var g = Grid; return g == null || g.CurrentCell == null ? null : g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn; }
            set
            {
                Sync();
                var g = Grid; if (g == null) return;
                var dc = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => d.Tag == value);
                int row = FocusedRowHandle;
                if (dc != null && row >= 0 && row < g.Rows.Count) g.CurrentCell = g[dc.Index, row];
            }
        }

        // Rows are shown in the order of the bound list (a sort re-orders that list), so a row's handle is its list index.
        public int GetRowHandle(int listSourceRowIndex) { return listSourceRowIndex; }
        public object GetRow(int rowHandle) { var l = List; return l != null && rowHandle >= 0 && rowHandle < l.Count ? l[rowHandle] : null; }
        public DataRow GetDataRow(int rowHandle) { var r = GetRow(rowHandle) as DataRowView; return r == null ? null : r.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        static PropertyDescriptor Prop(object item, string field) { return item == null || string.IsNullOrEmpty(field) ? null : TypeDescriptor.GetProperties(item)[field]; }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        internal object GetRowCellValue(int rowHandle, string fieldName) { var item = GetRow(rowHandle); var p = Prop(item, fieldName); return p == null ? null : p.GetValue(item); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var item = GetRow(rowHandle); var p = Prop(item, column.FieldName);
            if (p == null) return;
            if (value == null || value is string && (string)value == "" && p.PropertyType != typeof(string)) value = item is DataRowView ? DBNull.Value : null;
            var e = new CellValueChangedEventArgs(rowHandle, column, value);
            CellValueChanging?.Invoke(this, e);
            try { p.SetValue(item, value); var eo = item as IEditableObject; if (eo != null) eo.EndEdit(); }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException || ex is DataException) { MessageBox.Show(ex.Message); return; }
            CellValueChanged?.Invoke(this, e);
            RefreshRow(rowHandle);
        }

        public int[] GetSelectedRows()
        {
            var g = Grid; if (g == null) return new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return rows.Length > 0 || FocusedRowHandle < 0 ? rows : new[] { FocusedRowHandle };
        }

        public void RefreshRow(int rowHandle) { var g = Grid; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.InvalidateRow(rowHandle); GridControl.Footer.Invalidate(); }

        public void DeleteRow(int rowHandle)
        {
            HideEditor();
            var l = List; if (l != null && rowHandle >= 0 && rowHandle < l.Count) l.RemoveAt(rowHandle);
        }

        internal void AddNewRow()
        {
            var cm = CM; if (cm == null) return;
            HideEditor(); cm.AddNew(); FocusedRowHandle = cm.Position;
        }

        public void UpdateCurrentRow()
        {
            CloseEditor();
            var cm = CM; if (cm != null && cm.Count > 0) cm.EndCurrentEdit();
        }

        public void ShowEditor()
        {
            Sync(); CloseEditor();
            var g = Grid; var col = FocusedColumn; int row = FocusedRowHandle;
            if (g == null || g.CurrentCell == null || row < 0 || !CanEdit(col)) return;
            var ed = (col.ColumnEdit ?? new RepositoryItemTextEdit()).CreateEditor();
            var v = GetRowCellValue(row, col);
            ed.EditValue = v is DBNull ? null : v;
            ed.IsModified = false;
            ed.Bounds = g.GetCellDisplayRectangle(g.CurrentCell.ColumnIndex, row, false);
            editor = ed; editRow = row; editCol = col;
            ed.Leave += (s, e) => { var p = s as PopupBaseEdit; if (editor == s && (p == null || !p.IsPopupOpen)) CloseEditor(); };
            ed.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { HideEditor(); g.Focus(); } };
            g.Controls.Add(ed);
            ed.Focus();
        }

        /// <summary>
        /// This returns true even when SetRowCellValue rejected the value and showed a message box.
        /// DevExpress returns false when the editor value could not be posted.
        /// </summary>
        public bool PostEditor()
        {
            if (editor != null && editor.IsModified) { editor.IsModified = false; SetRowCellValue(editRow, editCol, editor.EditValue); }
            return true;
        }

        public void CloseEditor() { if (editor == null) return; PostEditor(); HideEditor(); }

        internal void HideEditor()
        {
            var ed = editor; if (ed == null) return;
            editor = null;
            if (ed.ContainsFocus) Grid.Focus();
            ed.Parent.Controls.Remove(ed);
            Grid.BeginInvoke((Action)ed.Dispose);
        }

        internal void NavigatorAction(NavigatorButtonType type)
        {
            int row = FocusedRowHandle, last = RowCount - 1;
            switch (type)
            {
                case NavigatorButtonType.First: FocusedRowHandle = 0; break;
                case NavigatorButtonType.Prev: FocusedRowHandle = Math.Max(0, row - 1); break;
                case NavigatorButtonType.Next: FocusedRowHandle = Math.Min(last, row + 1); break;
                case NavigatorButtonType.Last: FocusedRowHandle = last; break;
                case NavigatorButtonType.Append: AddNewRow(); break;
                case NavigatorButtonType.Remove: DeleteRow(row); break;
                case NavigatorButtonType.EndEdit: UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit: HideEditor(); var cm = CM; if (cm != null) cm.CancelCurrentEdit(); break;
            }
        }

        internal void PaintFooter(Graphics gr)
        {
            var g = Grid; var l = List; if (l == null) return;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                var c = (GridColumn)dc.Tag; var si = c.SummaryItem;
                if (si.SummaryType == SummaryItemType.None) continue;
                var r = g.GetColumnDisplayRectangle(dc.Index, false); if (r.Width == 0) continue;
                string field = string.IsNullOrEmpty(si.FieldName) ? c.FieldName : si.FieldName;
                var vals = l.Cast<object>().Select(i => { var p = Prop(i, field); return p == null ? null : p.GetValue(i); }).Where(v => v != null && !(v is DBNull)).ToList();
                object res;
                switch (si.SummaryType)
                {
                    case SummaryItemType.Count: res = l.Count; break;
                    case SummaryItemType.Sum: res = vals.Sum(v => Convert.ToDecimal(v)); break;
                    case SummaryItemType.Average: res = vals.Count == 0 ? 0m : vals.Average(v => Convert.ToDecimal(v)); break;
                    case SummaryItemType.Min: res = vals.Min(); break;
                    case SummaryItemType.Max: res = vals.Max(); break;
                    default: continue;
                }
                TextRenderer.DrawText(gr, string.Format(string.IsNullOrEmpty(si.DisplayFormat) ? "{0}" : si.DisplayFormat, res), g.Font, new Rectangle(r.X, 0, r.Width - 2, GridControl.Footer.Height), g.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
