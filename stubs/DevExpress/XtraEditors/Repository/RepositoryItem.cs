// Stands in for the DevExpress control library: editor settings shared by an editor and grid cells.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public object Tag { get; set; }
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event EventHandler Click, DoubleClick;
        internal void RaiseKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseClick(object sender, EventArgs e, bool twice) { (twice ? DoubleClick : Click)?.Invoke(sender, e); }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        /// <summary>
        /// BeginInit and EndInit are empty here, so setting a property during initialization still
        /// raises its change notice at once; DevExpress batches these changes until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// MemberwiseClone leaves the clone sharing reference members such as Appearance with the
        /// original, so changing one changes both; DevExpress creates a new item and copies the
        /// settings into it.
        /// </summary>
        public virtual object Clone() { return MemberwiseClone(); }
        protected virtual string FormatValue(object value) { return value == null || value is DBNull ? "" : value.ToString(); }
        public string GetDisplayText(object value) { return GetDisplayText(null, value); }
        internal string GetDisplayText(object sender, object value)
        {
            var e = new CustomDisplayTextEventArgs(value, FormatValue(value));
            CustomDisplayText?.Invoke(sender ?? this, e);
            return e.DisplayText;
        }
        protected virtual BaseEdit NewEditor() { return new TextEdit(); }
        public BaseEdit CreateEditor() { var e = NewEditor(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char password; TextEditStyles style;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// Only stored and never read in this stub; DevExpress uses it to decide whether the user
        /// may clear the value to null from the keyboard.
        /// </summary>
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public int MaxLength { get; set; }
        public string NullText { get; set; } = "";
        public char PasswordChar { get { return password; } set { password = value; OnPropertiesChanged(); } }
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OnPropertiesChanged(); } }
        protected override string FormatValue(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            if (DisplayFormat.FormatType != FormatType.None) return DisplayFormat.GetDisplayText(value);
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.Numeric && value is IFormattable && Mask.EditMask != "") return ((IFormattable)value).ToString(Mask.EditMask, null);
            return base.FormatValue(value);
        }
        internal virtual string GetEditText(object value)
        {
            if (value == null || value is DBNull) return "";
            return EditFormat.FormatType != FormatType.None ? EditFormat.GetDisplayText(value) : value.ToString();
        }
        internal virtual object ParseText(string text, object old)
        {
            if (Mask.MaskType == MaskType.Numeric) { decimal d; return decimal.TryParse(text, out d) ? (object)d : null; }
            if (text == "" && !(old is string)) return null;
            if (old != null && !(old is string) && !(old is DBNull))
                try { return Convert.ChangeType(text, old.GetType()); } catch { }
            return text;
        }
        protected override BaseEdit NewEditor() { return new TextEdit(); }
    }
}
