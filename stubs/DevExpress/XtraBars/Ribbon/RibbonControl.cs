// Stands in for the DevExpress control library: the ribbon (a tab per page, a box of buttons per group) and its status bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonMdiMergeStyle { Default, Always, Never }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPage : Component
    {
        bool visible = true;
        internal RibbonControl Owner;
        internal TabPage View;
        public RibbonPage() { Groups.Changed = () => Owner?.Rebuild(); }
        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Only stored; this stub shows no key tips, unlike DevExpress.
        /// </summary>
        public string KeyTip { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Owner?.SyncPages(); } }
        public BarList<RibbonPageGroup> Groups { get; } = new BarList<RibbonPageGroup>();
    }

    public class RibbonPageGroup : Component
    {
        bool visible = true;
        internal RibbonControl Owner;
        internal Control View;
        public RibbonPageGroup() { ItemLinks.Changed = () => Owner?.Rebuild(); }
        public string Name { get; set; }
        public string Text { get; set; }
        public int MergeOrder { get; set; }
        /// <summary>
        /// Ignored; this stub draws no caption button, while DevExpress shows one in the group
        /// caption when this is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
        public bool Visible { get { return visible; } set { visible = value; if (View != null) View.Visible = value; } }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    class GroupView : GroupBox, IArrange
    {
        public void Arrange()
        {
            int x = 6, y = 18, w = 0;
            foreach (Control c in Controls)
            {
                if (((BarItem)c.Tag).Visibility == BarItemVisibility.Never) continue;
                if (y > 18 && y + c.Height > 86) { x += w + 2; y = 18; w = 0; }
                c.Location = new Point(x, y); y += c.Height + 1; w = Math.Max(w, c.Width);
            }
            Width = Math.Max(x + w + 6, TextRenderer.MeasureText(Text ?? "", Font).Width + 16);
        }
    }

    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        RibbonPage selected; bool built, init, syncing; Form form;
        public RibbonControl()
        {
            Dock = DockStyle.Top; Controls.Add(tabs); Pages.Changed = Rebuild;
            tabs.SelectedIndexChanged += (s, e) => { if (!syncing) SelectedPageChanged?.Invoke(this, EventArgs.Empty); };
        }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public BarList<RibbonPage> Pages { get; } = new BarList<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// Only stored; no application button is drawn, unlike DevExpress.
        /// </summary>
        public Image ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Only stored; this stub does no MDI ribbon merging, unlike DevExpress.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        /// <summary>
        /// Ignored; this stub shows no Quick Access Toolbar, unlike DevExpress.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public event EventHandler SelectedPageChanged;
        public RibbonPage SelectedPage
        {
            get { return built ? Pages.FirstOrDefault(p => p.View == tabs.SelectedTab) : selected; }
            set { selected = value; if (built && value?.View != null && tabs.TabPages.Contains(value.View)) tabs.SelectedTab = value.View; }
        }
        public void BeginInit() { init = true; }
        public void EndInit() { init = false; Rebuild(); }
        /// <summary>
        /// This stub fixes the height at 140 whatever height is asked for, while DevExpress sizes
        /// the ribbon by its content.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) { base.SetBoundsCore(x, y, width, 140, specified); }
        protected override void OnCreateControl() { base.OnCreateControl(); if (!built) Rebuild(); HookForm(); }

        internal void Rebuild()
        {
            if (init) return;
            var sel = SelectedPage; built = true; SuspendLayout();
            foreach (var p in Pages)
            {
                p.View?.Dispose(); p.Owner = this;
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                p.View = new TabPage(p.Text ?? ""); p.View.Controls.Add(flow);
                foreach (var g in p.Groups)
                {
                    var box = new GroupView { Text = g.Text, Height = 90, Visible = g.Visible };
                    g.Owner = this; g.View = box;
                    foreach (var it in g.ItemLinks) box.Controls.Add(it.CreateView(true));
                    box.Arrange(); flow.Controls.Add(box);
                }
            }
            SyncPages(); syncing = true; SelectedPage = sel ?? selected; syncing = false; ResumeLayout(); HookForm();
        }

        internal void SyncPages()
        {
            if (!built) return;
            syncing = true; var sel = tabs.SelectedTab; tabs.TabPages.Clear();
            foreach (var p in Pages) if (p.Visible) tabs.TabPages.Add(p.View);
            if (sel != null && tabs.TabPages.Contains(sel)) tabs.SelectedTab = sel;
            syncing = false;
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); HookForm(); }
        void HookForm()
        {
            var f = FindForm();
            if (f == null || f == form) return;
            if (form != null) form.KeyDown -= FormKeyDown;
            form = f; f.KeyPreview = true; f.KeyDown += FormKeyDown;
        }
        void FormKeyDown(object sender, KeyEventArgs e)
        {
            var it = Items.Concat(Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks))
                .FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.Visibility != BarItemVisibility.Never);
            if (it == null) return;
            e.Handled = true; it.PerformClick();
        }
    }

    public class RibbonStatusBar : Control, IArrange
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 25; ItemLinks.Changed = Rebuild; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        void Rebuild()
        {
            foreach (Control c in Controls.Cast<Control>().ToArray()) c.Dispose();
            foreach (var it in ItemLinks) Controls.Add(it.CreateView(false));
            Place();
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Place(); }
        void IArrange.Arrange() { Place(); }
        void Place()
        {
            int l = 4, r = Width - 4;
            foreach (Control c in Controls)
            {
                var it = (BarItem)c.Tag; if (it.Visibility == BarItemVisibility.Never) continue;
                var right = (it as BarStaticItem)?.Alignment == BarItemLinkAlignment.Right;
                c.Location = new Point(right ? r - c.Width : l, (Height - c.Height) / 2);
                if (right) r -= c.Width + 8; else l += c.Width + 8;
            }
        }
    }
}
