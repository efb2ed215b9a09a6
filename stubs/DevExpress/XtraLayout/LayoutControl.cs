// Stands in for the DevExpress control library: a layout control that places each item's control with its label where the designer put it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left, Right, Top, Bottom;
    }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text; bool textVisible = true; LayoutVisibility visibility;
        internal LayoutControl Owner;
        internal Control Label;
        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public string Text { get { return text; } set { text = value; Owner?.Arrange(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Owner?.Arrange(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Owner?.Arrange(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public Utils.Padding Spacing { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root; bool init, busy;
        public LayoutControl() { AutoScroll = true; }
        public LayoutControlGroup Root { get { return root; } set { root = value; Arrange(); } }
        public void BeginInit() { init = true; }
        public void EndInit() { init = false; Arrange(); }
        protected override void OnCreateControl() { base.OnCreateControl(); Arrange(); }

        internal void Arrange()
        {
            if (init || busy || root == null) return;
            busy = true; SuspendLayout();
            Place(root, new Point(10, 10), true);
            ResumeLayout(); busy = false;
        }

        void Place(LayoutControlGroup g, Point o, bool shown)
        {
            int y = 0;
            foreach (var it in g.Items)
            {
                it.Owner = this;
                bool show = shown && it.Visibility != LayoutVisibility.Never;
                var size = it.Size.IsEmpty ? new Size(ClientSize.Width - 20, ((it as LayoutControlItem)?.Control?.Height ?? 20) + 4) : it.Size;
                var p = it.Size.IsEmpty ? new Point(o.X, o.Y + y) : new Point(o.X + it.Location.X, o.Y + it.Location.Y);
                y = p.Y - o.Y + size.Height;
                var sub = it as LayoutControlGroup;
                if (sub != null)
                {
                    bool box = sub.GroupBordersVisible && sub.TextVisible;
                    if (box) Show(it, () => new GroupBox(), new Rectangle(p, size), show).SendToBack();
                    Place(sub, box ? new Point(p.X + 12, p.Y + 30) : p, show);
                    continue;
                }
                var c = (it as LayoutControlItem)?.Control;
                if (c == null) continue;
                int tw = it.TextVisible ? (it.TextSize.Width > 0 ? it.TextSize.Width : TextRenderer.MeasureText(it.Text ?? "", Font).Width) + it.TextToControlDistance : 0;
                if (it.TextVisible) Show(it, () => new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true }, new Rectangle(p.X + 2, p.Y + 2, tw, size.Height - 4), show);
                else if (it.Label != null) it.Label.Visible = false;
                if (c.Parent != this) Controls.Add(c);
                c.Bounds = new Rectangle(p.X + 2 + tw, p.Y + 2, size.Width - tw - 4, size.Height - 4);
                c.Visible = show;
            }
        }

        Control Show(BaseLayoutItem it, Func<Control> label, Rectangle r, bool show)
        {
            if (it.Label == null) Controls.Add(it.Label = label());
            it.Label.Text = it.Text; it.Label.Bounds = r; it.Label.Visible = show;
            return it.Label;
        }
    }
}
