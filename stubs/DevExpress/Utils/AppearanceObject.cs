// Stands in for the DevExpress control library: appearance settings (font and colours are applied by the owning control).
using System;
using System.Drawing;
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        Font font; Color fore, back;
        public event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public Font Font { get { return font; } set { font = value; Raise(); } }
        public Color ForeColor { get { return fore; } set { fore = value; Raise(); } }
        public Color BackColor { get { return back; } set { back = value; Raise(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public void ApplyTo(System.Windows.Forms.Control c)
        {
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty) c.BackColor = back;
        }
        internal void Bind(System.Windows.Forms.Control c) { Changed += delegate { ApplyTo(c); }; }
    }
}
