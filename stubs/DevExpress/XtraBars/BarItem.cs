// Stands in for the DevExpress control library: bar items (a button, a text, an editor) shown by the ribbon and the status bar.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarList<T> : Collection<T>
    {
        internal Action Changed;
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
    }

    public class BarItemLinkCollection : BarList<BarItem>
    {
        public void Add(BarItem item, string keyTip) { Add(item); }
        public void Add(BarItem item, bool beginGroup) { Add(item); }
        public void Add(BarItem item, bool beginGroup, string keyTip) { Add(item); }
    }

    public class BarItem : Component
    {
        string caption; bool enabled = true; BarItemVisibility visibility; Image glyph, largeGlyph;
        readonly Dictionary<Control, bool> views = new Dictionary<Control, bool>();
        public int Id { get; set; }
        public string Name { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption { get { return caption; } set { caption = value; Sync(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Sync(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Sync(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Sync(); } }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal Control CreateView(bool large)
        {
            var v = NewView(large); v.Tag = this; views[v] = large; SyncView(v); return v;
        }
        protected virtual Control NewView(bool large)
        {
            var b = new Button { FlatStyle = FlatStyle.Flat, TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => PerformClick();
            return b;
        }
        protected void Sync() { foreach (var v in views.Keys.ToArray()) if (v.IsDisposed) views.Remove(v); else SyncView(v); }
        protected virtual void SyncView(Control v)
        {
            v.Text = caption; v.Enabled = enabled; v.Visible = visibility != BarItemVisibility.Never;
            var b = v as Button;
            if (b != null)
            {
                bool large = views[b];
                b.Image = large ? largeGlyph ?? glyph : glyph;
                var t = TextRenderer.MeasureText(caption ?? "", b.Font);
                b.Size = large && b.Image != null ? new Size(Math.Max(56, t.Width + 12), 66) : new Size(t.Width + 16 + (b.Image != null ? b.Image.Width + 4 : 0), 24);
            }
            (v.Parent as IArrange)?.Arrange();
        }
    }

    interface IArrange { void Arrange(); }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        protected override Control NewView(bool large) { return new Label { AutoSize = true, Margin = new Padding(6, 5, 6, 0) }; }
    }

    public class BarEditItem : BarItem
    {
        object value;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public object EditValue { get { return value; } set { this.value = value; Sync(); } }
        protected override Control NewView(bool large)
        {
            var e = (Edit ?? new RepositoryItemTextEdit()).CreateEditor();
            e.Dock = DockStyle.Fill; e.EditValueChanged += (s, a) => value = e.EditValue;
            var p = new Panel(); p.Controls.Add(e); p.Controls.Add(new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
            return p;
        }
        protected override void SyncView(Control v)
        {
            var l = v.Controls[1]; l.Text = Caption; ((BaseEdit)v.Controls[0]).EditValue = value;
            v.Size = new Size(TextRenderer.MeasureText(Caption ?? "", l.Font).Width + 6 + Width, 24);
            v.Enabled = Enabled; v.Visible = Visibility != BarItemVisibility.Never;
            (v.Parent as IArrange)?.Arrange();
        }
    }
}
