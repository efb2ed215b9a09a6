// Stands in for the DevExpress control library: check box, radio group, picture, progress bar, splitter and checked list.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };
        bool sync;
        public CheckEdit()
        {
            Controls.Add(box); Forward(box);
            box.CheckStateChanged += (s, e) => { if (!sync) EditValue = box.CheckState == CheckState.Indeterminate ? null : (object)box.Checked; };
            RefreshDisplay();
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        protected override void RefreshDisplay()
        {
            if (box == null) return;
            sync = true;
            box.Text = Properties.Caption; box.ThreeState = Properties.AllowGrayed; box.AutoCheck = !Properties.ReadOnly;
            box.CheckState = EditValue is bool ? ((bool)EditValue ? CheckState.Checked : CheckState.Unchecked) : Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            sync = false;
        }
        public bool Checked { get { return EditValue is bool && (bool)EditValue; } set { EditValue = value; } }
        public CheckState CheckState { get { return box.CheckState; } set { box.CheckState = value; } }
        public event EventHandler CheckedChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class RadioGroup : BaseEdit
    {
        int index = -1;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public int SelectedIndex
        {
            get { return Properties.Items.ToList().FindIndex(i => Equals(i.Value, EditValue)); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        public event EventHandler SelectedIndexChanged;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (SelectedIndex != index) { index = SelectedIndex; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void RefreshDisplay()
        {
            var items = Properties.Items;
            if (!Controls.Cast<Control>().Select(c => c.Tag).SequenceEqual(items))
            {
                Controls.Clear();
                foreach (var item in items)
                {
                    var rb = new RadioButton { Text = item.Description, Tag = item, AutoCheck = false };
                    rb.Click += (s, e) => { if (!Properties.ReadOnly) EditValue = ((RadioGroupItem)((Control)s).Tag).Value; };
                    Controls.Add(rb);
                }
                PerformLayout();
            }
            foreach (RadioButton rb in Controls) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, EditValue);
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count; if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n, rows = (n + cols - 1) / cols;
            for (int i = 0; i < n; i++) Controls[i].Bounds = new Rectangle(i % cols * Width / cols + 2, i / cols * Height / rows, Width / cols - 2, Height / rows);
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox pic = new PictureBox { Dock = DockStyle.Fill };
        public PictureEdit()
        {
            Controls.Add(pic); Forward(pic);
            // Right-clicking shows only the items added to Menu, and shows nothing when Menu is
            // empty. DevExpress instead shows its own menu of cut, copy, paste, delete, load and
            // save commands when ShowMenu is on.
            pic.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || !Properties.ShowMenu || Menu.Items.Count == 0) return;
                var cm = new ContextMenuStrip();
                foreach (var mi in Menu.Items)
                {
                    if (mi.BeginGroup && cm.Items.Count > 0) cm.Items.Add(new ToolStripSeparator());
                    var item = mi; cm.Items.Add(mi.Caption, mi.Image, (o, a) => item.RaiseClick());
                }
                cm.Show(pic, e.Location);
            };
            RefreshDisplay();
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public DXPopupMenu Menu { get; } = new DXPopupMenu();
        // The editor keeps its image: disposing the editor disposes its picture box, which lets go of the image.
        Image image;
        public Image Image { get { return image; } set { EditValue = value; } }
        protected override void RefreshDisplay()
        {
            if (pic == null) return;
            pic.SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
            pic.Image = image = RepositoryItemPictureEdit.ToImage(EditValue);
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Controls.Add(bar); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        protected override void RefreshDisplay()
        {
            if (bar == null) return;
            bar.Minimum = Properties.Minimum; bar.Maximum = Math.Max(Properties.Maximum, Properties.Minimum);
            int v = EditValue == null || EditValue is DBNull ? bar.Minimum : Convert.ToInt32(EditValue);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }
    }

    public class SplitterControl : Splitter { }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(int index, AppearanceObject appearance) { Index = index; Appearance = appearance; }
        public int Index { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class CheckedListBoxControl : ListBox, ISupportInitialize
    {
        public CheckedListBoxControl() { DrawMode = DrawMode.OwnerDrawFixed; ItemHeight = 20; Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool CheckOnClick { get; set; }
        public bool IncrementalSearch { get; set; }
        public new event ListBoxDrawItemEventHandler DrawItem;
        public bool GetItemChecked(int index) { var i = Items[index] as CheckedListBoxItem; return i != null && i.CheckState == CheckState.Checked; }
        public void SetItemChecked(int index, bool value)
        {
            var i = Items[index] as CheckedListBoxItem;
            if (i != null) { i.CheckState = value ? CheckState.Checked : CheckState.Unchecked; Invalidate(GetItemRectangle(index)); }
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            e.DrawBackground();
            var a = new AppearanceObject { Font = e.Font, ForeColor = e.ForeColor };
            DrawItem?.Invoke(this, new ListBoxDrawItemEventArgs(e.Index, a));
            ControlPaint.DrawCheckBox(e.Graphics, e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - 13) / 2, 13, 13, GetItemChecked(e.Index) ? ButtonState.Checked : ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), a.Font, new Rectangle(e.Bounds.X + 18, e.Bounds.Y, e.Bounds.Width - 18, e.Bounds.Height), a.ForeColor, TextFormatFlags.VerticalCenter);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int i = IndexFromPoint(e.Location);
            if (i >= 0 && (CheckOnClick || e.X < GetItemRectangle(i).X + 18)) SetItemChecked(i, !GetItemChecked(i));
        }
        /// <summary>
        /// BeginInit and EndInit do nothing here, so settings made between them take effect at once
        /// instead of being held back until EndInit as DevExpress controls do.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        protected override string FormatValue(object value) { return value is bool ? ((bool)value ? "✔" : "") : ""; }
        protected override BaseEdit NewEditor() { return new CheckEdit(); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        protected override string FormatValue(object value) { var i = Items.FirstOrDefault(x => Equals(x.Value, value)); return i != null ? i.Description : base.FormatValue(value); }
        protected override BaseEdit NewEditor() { return new RadioGroup(); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode size;
        public PictureSizeMode SizeMode { get { return size; } set { size = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        internal static Image ToImage(object v)
        {
            if (v is Image) return (Image)v;
            var b = v as byte[];
            try { return b != null && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null; } catch (ArgumentException) { return null; }
        }
        protected override string FormatValue(object value) { return ""; }
        protected override BaseEdit NewEditor() { return new PictureEdit(); }
    }
    /// <summary>
    /// This class adds nothing to the button editor, so it creates a plain ButtonEdit with no image
    /// drop-down. The DevExpress image editor shows its image in a popup.
    /// </summary>
    public class RepositoryItemImageEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }
}
namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool BeginGroup { get; set; }
        public event EventHandler Click;
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
    public class DXPopupMenu { public System.Collections.Generic.List<DXMenuItem> Items { get; } = new System.Collections.Generic.List<DXMenuItem>(); }
}
