// Stands in for the DevExpress control library: shows the MDI children of a form filling its client area, with a tab per child to switch between them.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component
    {
        Form parent; readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
        public XtraTabbedMdiManager() { tabs.SelectedIndexChanged += (s, e) => (tabs.SelectedTab?.Tag as Form)?.Activate(); }
        public XtraTabbedMdiManager(IContainer container) : this() { container.Add(this); }
        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (parent != null) { parent.MdiChildActivate -= Sync; parent.Controls.Remove(tabs); }
                parent = value; if (value == null) return;
                var top = value.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Top).Select(c => value.Controls.GetChildIndex(c)).DefaultIfEmpty(0).Min();
                value.Controls.Add(tabs); value.Controls.SetChildIndex(tabs, top);
                value.MdiChildActivate += Sync; Sync(null, null);
            }
        }
        void Sync(object sender, EventArgs e)
        {
            var kids = parent.MdiChildren.Where(f => !f.IsDisposed && f.Visible).ToList();
            foreach (var p in tabs.TabPages.Cast<TabPage>().Where(p => !kids.Contains(p.Tag)).ToList()) tabs.TabPages.Remove(p);
            foreach (var f in kids)
            {
                var page = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == f);
                if (page == null) { tabs.TabPages.Add(page = new TabPage { Tag = f }); f.TextChanged += (s, a) => page.Text = f.Text; f.FormClosed += (s, a) => Sync(null, null); }
                page.Text = f.Text;
                // The child stays borderless and docked even after MdiParent is cleared, unlike
                // DevExpress, which gives the children back their normal MDI windows.
                if (f.Dock != DockStyle.Fill) { f.FormBorderStyle = FormBorderStyle.None; f.Dock = DockStyle.Fill; }
            }
            var act = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == parent.ActiveMdiChild);
            if (act != null && tabs.SelectedTab != act) tabs.SelectedTab = act;
            tabs.Visible = tabs.TabPages.Count > 0;
        }
    }
}
