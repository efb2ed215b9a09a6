// Stands in for the DevExpress control library: the editor base with a bindable EditValue.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        RepositoryItem props; object value;
        public BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true); SetProperties(CreateProperties()); Size = new Size(100, 20);
            DataBindings.CollectionChanged += delegate { WatchBoundRows(); };
        }
        protected virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }
        internal void SetProperties(RepositoryItem p)
        {
            if (props != null) { props.PropertiesChanged -= PropsChanged; props.Appearance.Changed -= PropsChanged; }
            props = p; p.PropertiesChanged += PropsChanged; p.Appearance.Changed += PropsChanged;
            PropsChanged(p, EventArgs.Empty);
        }
        protected override void Dispose(bool disposing)
        {
            props.PropertiesChanged -= PropsChanged; props.Appearance.Changed -= PropsChanged;
            foreach (var m in watched) m.ListChanged -= BoundRowChanged;
            base.Dispose(disposing);
        }
        // Mono's CurrencyManager stops passing a change of its current row on to the bindings once that row's edit has
        // been ended (BindingSource.EndEdit, as a screen's ValidateData does), so the editor reads its bound value back
        // itself when the row changes, as the bindings do under .NET.
        readonly List<CurrencyManager> watched = new List<CurrencyManager>();
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); WatchBoundRows(); }
        void WatchBoundRows()
        {
            foreach (Binding b in DataBindings)
            {
                var m = b.BindingManagerBase as CurrencyManager;
                if (m == null || watched.Contains(m)) continue;
                watched.Add(m); m.ListChanged += BoundRowChanged;
            }
        }
        void BoundRowChanged(object sender, ListChangedEventArgs e)
        {
            var m = (CurrencyManager)sender;
            if (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex != m.Position) return;
            foreach (Binding b in DataBindings) if (b.BindingManagerBase == m) b.ReadValue();
        }
        void PropsChanged(object sender, EventArgs e) { props.Appearance.ApplyTo(this); RefreshDisplay(); }
        public RepositoryItem Properties { get { return props; } }
        /// <summary>
        /// StyleController and MenuManager are only stored here, and the editor applies neither of
        /// them, whereas in DevExpress a style controller supplies an editor's look and a menu
        /// manager supplies its menus.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public bool IsModified { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public virtual object EditValue
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value)) return;
                var e = new ChangingEventArgs(this.value, value);
                props.RaiseEditValueChanging(this, e); EditValueChanging?.Invoke(this, e);
                if (e.Cancel) { RefreshDisplay(); return; }
                this.value = e.NewValue; IsModified = true;
                RefreshDisplay(); OnEditValueChanged();
            }
        }
        protected virtual void OnEditValueChanged() { props.RaiseEditValueChanged(this); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        public virtual string DisplayText
        {
            get
            {
                string s = props.GetDisplayText(this, value);
                if (CustomDisplayText == null) return s;
                var e = new CustomDisplayTextEventArgs(value, s); CustomDisplayText(this, e); return e.DisplayText;
            }
        }
        public override string Text { get { return DisplayText; } set { EditValue = value; } }
        public void UpdateDisplayText() { RefreshDisplay(); }
        protected virtual void RefreshDisplay() { Invalidate(); }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); TextRenderer.DrawText(e.Graphics, DisplayText, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            props.RaiseKeyDown(this, e);
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); BeginInvoke((Action)PerformLayout); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); props.RaiseClick(this, e, false); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); props.RaiseClick(this, e, true); }
        internal void Forward(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e); c.KeyPress += (s, e) => OnKeyPress(e); c.KeyUp += (s, e) => OnKeyUp(e);
            c.Click += (s, e) => OnClick(e); c.DoubleClick += (s, e) => OnDoubleClick(e); c.MouseDown += (s, e) => OnMouseDown(e);
        }
    }
}
