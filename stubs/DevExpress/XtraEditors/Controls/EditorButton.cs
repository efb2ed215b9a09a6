// Stands in for the DevExpress control library: editor buttons and their events.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
    }

    // A list of an editor's parts that tells the editor when it changes, so the editor shows the parts it now holds.
    public class ChangingCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : ChangingCollection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(Controls.EditorButton button) { Button = button; }
        public Controls.EditorButton Button { get; }
    }
}
