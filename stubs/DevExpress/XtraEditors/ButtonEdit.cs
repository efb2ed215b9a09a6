// Stands in for the DevExpress control library: a text editor with buttons, and the base of the drop-down editors.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        readonly ToolTip tips = new ToolTip();
        List<EditorButton> shown = new List<EditorButton>();
        public ButtonEdit() { Controls.Add(bar); RefreshDisplay(); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        protected override void RefreshDisplay()
        {
            base.RefreshDisplay();
            if (bar == null || shown.SequenceEqual(ShownButtons)) return;
            shown = ShownButtons.ToList();
            foreach (Control c in bar.Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (var eb in shown)
            {
                var b = new Button { Width = 20, Height = 20, Margin = Padding.Empty, TabStop = false, Image = eb.Image, Font = new Font(Font.FontFamily, 7) };
                if (eb.Image == null) b.Text = eb.Kind == ButtonPredefines.Combo || eb.Kind == ButtonPredefines.DropDown ? "▼" : eb.Kind == ButtonPredefines.Delete ? "×" : "…";
                tips.SetToolTip(b, eb.ToolTip);
                var button = eb;
                b.MouseDown += (s, e) => Properties.RaiseButton(false, this, new ButtonPressedEventArgs(button));
                b.Click += (s, e) => OnClickButton(new EditorButtonObjectInfoArgs(button));
                bar.Controls.Add(b);
            }
        }
        internal virtual IEnumerable<EditorButton> ShownButtons { get { return Properties.Buttons; } }
        protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo) { Properties.RaiseButton(true, this, new ButtonPressedEventArgs(buttonInfo.Button)); }
    }

    public abstract class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown drop;
        protected PopupBaseEdit()
        {
            Box.MouseDown += (s, e) => { if (Properties.TextEditStyle != TextEditStyles.Standard) ShowPopup(); };
            Box.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) ShowPopup(); };
        }
        readonly EditorButton combo = new EditorButton(ButtonPredefines.Combo);
        internal override IEnumerable<EditorButton> ShownButtons { get { var b = Properties.Buttons; return b.Any(IsDrop) ? b : new[] { combo }.Concat(b); } }
        static bool IsDrop(EditorButton b) { return b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown; }
        protected abstract Control CreatePopupControl();
        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            if (IsDrop(buttonInfo.Button)) ShowPopup();
            base.OnClickButton(buttonInfo);
        }
        internal bool IsPopupOpen { get { return drop != null; } }
        /// <summary>
        /// ShowPopup, ClosePopup and IsPopupOpen are internal here, so code outside this library
        /// cannot open or close the drop-down. DevExpress makes them public.
        /// </summary>
        internal void ShowPopup()
        {
            if (Properties.ReadOnly || drop != null) return;
            var c = CreatePopupControl();
            drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(c) { AutoSize = false, Size = c.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            drop.Closed += (s, e) => { var d = drop; drop = null; ReleaseKeyboard(d); BeginInvoke((Action)d.Dispose); };
            drop.Show(this, new Point(0, Height));
            c.Focus();
        }
        // Mono's WinForms gives a shown drop-down the keyboard and takes it back only when a click or key dismisses it, not
        // when it is closed from code; a disposed drop-down left holding it breaks the next click.
        static void ReleaseKeyboard(ToolStrip strip)
        {
            var capture = typeof(Application).GetProperty("KeyboardCapture", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            if (capture != null && capture.GetValue(null, null) == strip) capture.SetValue(null, null, null);
        }
        protected override void Dispose(bool disposing) { ClosePopup(); base.Dispose(disposing); }
        internal void ClosePopup() { if (drop != null) drop.Close(); }
        protected void AcceptPopup(object value) { ClosePopup(); EditValue = value; Focus(); }
    }
}
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButton(bool click, object sender, ButtonPressedEventArgs e) { (click ? ButtonClick : ButtonPressed)?.Invoke(sender, e); }
        protected override BaseEdit NewEditor() { return new ButtonEdit(); }
    }
}
