// Stands in for the DevExpress control library: the tree list, a DataGridView showing a self-referencing list as an indented tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView { public bool AutoWidth { get; set; } = true; }
    public class TreeListOptionsBehavior { public bool PopulateServiceColumns { get; set; } public bool Editable { get; set; } = true; }

    public class TreeList : Control, ISupportInitialize
    {
        readonly DataGridView g = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window };
        readonly HashSet<object> expanded = new HashSet<object>();
        readonly Dictionary<DataGridViewRow, int> level = new Dictionary<DataGridViewRow, int>();
        object source; CurrencyManager cm; bool building, pending;
        public TreeList()
        {
            Size = new Size(200, 200); Controls.Add(g);
            g.DataError += (s, e) => e.ThrowException = false;
            g.DoubleClick += (s, e) => OnDoubleClick(e);
            g.KeyDown += (s, e) => OnKeyDown(e);
            g.CurrentCellChanged += (s, e) => { if (!building && cm != null && g.CurrentRow != null) { int i = IndexOf(g.CurrentRow.Tag); if (i >= 0) cm.Position = i; } };
            g.CellBeginEdit += (s, e) => { var c = (TreeListColumn)g.Columns[e.ColumnIndex].Tag; e.Cancel = !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit; };
            g.CellValueChanged += (s, e) =>
            {
                if (building || e.RowIndex < 0) return;
                var item = g.Rows[e.RowIndex].Tag; var p = Prop(item, ((TreeListColumn)g.Columns[e.ColumnIndex].Tag).FieldName);
                building = true;
                try { if (p != null) p.SetValue(item, g[e.ColumnIndex, e.RowIndex].Value ?? DBNull.Value); cm.EndCurrentEdit(); } catch (Exception ex) { MessageBox.Show(ex.Message); } finally { building = false; }
            };
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex != 0 || e.X > level[g.Rows[e.RowIndex]] * 16 + 16) return;
                var key = Key(g.Rows[e.RowIndex].Tag);
                if (!expanded.Remove(key)) expanded.Add(key);
                Build();
            };
            g.CellPainting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex != 0) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                var row = g.Rows[e.RowIndex]; var key = Key(row.Tag);
                if (List.Cast<object>().Any(i => Equals(Parent(i), key)))
                    TextRenderer.DrawText(e.Graphics, expanded.Contains(key) ? "▾" : "▸", Font, new Point(e.CellBounds.X + level[row] * 16 + 2, e.CellBounds.Y + (e.CellBounds.Height - Font.Height) / 2), e.CellStyle.ForeColor);
                e.Handled = true;
            };
        }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public object DataSource { get { return source; } set { source = value; Build(); } }
        public void BeginInit() { }
        public void EndInit() { Build(); }
        public void ExpandAll() { foreach (var i in List) expanded.Add(Key(i)); Build(); }
        public void CollapseAll() { expanded.Clear(); Build(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Build(); }

        IList List { get { return cm == null ? new object[0] : cm.List; } }
        static PropertyDescriptor Prop(object item, string field) { return item == null ? null : TypeDescriptor.GetProperties(item)[field]; }
        object Key(object item) { var p = Prop(item, KeyFieldName); return p == null ? item : p.GetValue(item); }
        object Parent(object item) { var p = Prop(item, ParentFieldName); return p == null ? null : p.GetValue(item); }
        int IndexOf(object item) { var l = List; for (int i = 0; i < l.Count; i++) if (Equals(Key(l[i]), Key(item))) return i; return -1; }

        void Build()
        {
            if (building) return;
            var ncm = source == null || BindingContext == null ? null : BindingContext[source] as CurrencyManager;
            if (ncm != cm)
            {
                if (cm != null) { cm.ListChanged -= Changed; cm.PositionChanged -= Moved; }
                cm = ncm;
                if (cm != null) { cm.ListChanged += Changed; cm.PositionChanged += Moved; }
            }
            building = true;
            try
            {
                g.Rows.Clear(); g.Columns.Clear(); level.Clear();
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
                    g.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = c.Caption, Width = Math.Max(c.Width, 20), FillWeight = Math.Max(c.Width, 1), Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable });
                g.AutoSizeColumnsMode = OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (g.Columns.Count == 0) return;
                var items = List.Cast<object>().ToList();
                var keys = new HashSet<object>(items.Select(Key));
                Action<object, int> add = null;
                add = (parent, depth) =>
                {
                    foreach (var item in items.Where(i => parent == null ? !keys.Contains(Parent(i)) : Equals(Parent(i), parent)))
                    {
                        var row = g.Rows[g.Rows.Add(g.Columns.Cast<DataGridViewColumn>().Select(d => Prop(item, ((TreeListColumn)d.Tag).FieldName)?.GetValue(item)).ToArray())];
                        row.Tag = item; level[row] = depth;
                        row.Cells[0].Style.Padding = new Padding(depth * 16 + 16, 0, 0, 0);
                        var key = Key(item);
                        if (expanded.Contains(key) && depth < 50) add(key, depth + 1);
                    }
                };
                add(null, 0);
            }
            finally { building = false; }
            Moved(null, null);
        }
        void Changed(object sender, ListChangedEventArgs e)
        {
            if (building || pending || !IsHandleCreated) return;
            pending = true; BeginInvoke((Action)(() => { pending = false; Build(); }));
        }
        void Moved(object sender, EventArgs e)
        {
            if (building || cm == null || cm.Position < 0 || cm.Position >= cm.Count) return;
            var key = Key(cm.Current);
            var row = g.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(Key(r.Tag), key));
            if (row != null && g.CurrentRow != row) { building = true; try { g.CurrentCell = row.Cells[0]; } finally { building = false; } }
        }
    }
}
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn { public bool AllowEdit { get; set; } = true; }
    public class TreeListColumn
    {
        string caption; bool visible; int index = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get { return caption ?? FieldName; } set { caption = value; } }
        public bool Visible { get { return visible; } set { visible = value; if (!value) index = -1; } }
        public int VisibleIndex { get { return index; } set { index = value; visible = value >= 0; } }
        public int Width { get; set; } = 75;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}
