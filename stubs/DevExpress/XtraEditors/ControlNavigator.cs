// Stands in for the DevExpress control library: the record navigator shown under a grid.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public class NavigatorButton
    {
        // The buttons keep the default font: the navigator's appearance font (up to 15pt in the designers) does not fit them.
        internal readonly Button Control;
        internal NavigatorButton(NavigatorButtonType type, string text) { ButtonType = type; Control = new Button { Text = text, Width = 26, Height = 22, Margin = new Padding(1), TabStop = false, Font = SystemFonts.DefaultFont }; }
        public NavigatorButtonType ButtonType { get; }
        public object Tag { get; set; }
        public bool Enabled { get { return Control.Enabled; } set { Control.Enabled = value; } }
    }

    public class NavigatorButtons
    {
        /// <summary>
        /// Only Append and Remove are public here. DevExpress exposes every navigator button as a
        /// public property, while this stub has no button at all for the PrevPage, NextPage, Edit
        /// and Custom types.
        /// </summary>
        internal NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First, "|<");
        internal NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev, "<");
        internal NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next, ">");
        internal NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last, ">|");
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append, "+");
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove, "-");
        internal NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit, "✓");
        internal NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit, "✗");
        internal NavigatorButton[] All { get { return new[] { First, Prev, Next, Last, Append, Remove, EndEdit, CancelEdit }; } }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class ControlNavigator : FlowLayoutPanel
    {
        internal Action<NavigatorButtonType> DoDefault;
        public ControlNavigator()
        {
            Height = 26; Dock = DockStyle.Bottom; WrapContents = false; Appearance.Bind(this);
            foreach (var b in Buttons.All)
            {
                var button = b; Controls.Add(b.Control);
                b.Control.Click += (s, e) =>
                {
                    var a = new NavigatorButtonClickEventArgs(button);
                    ButtonClick?.Invoke(this, a);
                    if (!a.Handled && DoDefault != null) DoDefault(button.ButtonType);
                };
            }
        }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event NavigatorButtonClickEventHandler ButtonClick;
    }
}
