// Stands in for the DevExpress control library: the grid control, a DataGridView showing its main view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 22, BackgroundColor = SystemColors.Window
        };
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        object source; string member = ""; BaseView main;
        public GridControl()
        {
            Size = new Size(400, 200);
            Controls.Add(Grid); Controls.Add(Footer); Controls.Add(EmbeddedNavigator);
            EmbeddedNavigator.Visible = false;
            EmbeddedNavigator.DoDefault = t => { var v = main as GridView; if (v != null) v.NavigatorAction(t); };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.Paint += (s, e) => Footer.Invalidate();
            Footer.Paint += (s, e) => { var v = main as GridView; if (v != null) v.PaintFooter(e.Graphics); };
        }
        public object DataSource { get { return source; } set { source = value; Bind(); } }
        public string DataMember { get { return member; } set { member = value ?? ""; Bind(); } }
        public BaseView MainView { get { return main; } set { main = value; if (value != null && value.GridControl != this) value.GridControl = this; Bind(); } }
        /// <summary>
        /// Always the main view here; DevExpress returns whichever view, main or detail, has focus.
        /// </summary>
        public BaseView FocusedView { get { return main; } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        bool useNavigator;
        public bool UseEmbeddedNavigator { get { return useNavigator; } set { useNavigator = value; EmbeddedNavigator.Visible = value; } }
        public IDXMenuManager MenuManager { get; set; }
        public void BeginInit() { }
        public void EndInit() { Bind(); }
        internal void Bind(bool force = false)
        {
            if (force || Grid.DataSource != source || Grid.DataMember != member) { Grid.DataSource = null; Grid.DataMember = member; Grid.DataSource = source; }
            var v = main as GridView; if (v != null) v.Sync();
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Bind(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); var v = main as GridView; if (v != null) v.Sync(); }

        /// <summary>
        /// Builds a plain text page, with the captions on the first line and then one line per row,
        /// cells joined by " | ", and shows it through TextPage; DevExpress renders the view
        /// through its printing system.
        /// </summary>
        public void ShowPrintPreview()
        {
            var v = main as GridView; if (v == null) return;
            var cols = v.VisibleColumns;
            var lines = new[] { string.Join(" | ", cols.Select(c => c.Caption)) }.Concat(Enumerable.Range(0, v.RowCount).Select(r => string.Join(" | ", cols.Select(c => c.GetDisplayText(v.GetRowCellValue(r, c))))));
            TextPage.ShowPreview(FindForm()?.Text ?? Name, string.Join(Environment.NewLine, lines));
        }
    }
}
