// Stands in for the DevExpress control library: item and column lists of the list editors.
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
namespace DevExpress.XtraEditors.Controls
{
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption, width, FormatType.None, "", true, HorzAlignment.Default) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment) : this(fieldName, caption, width, formatType, formatString, visible, alignment, ColumnSortOrder.None) { }
        /// <summary>
        /// Only the field name, caption, width, visibility and format are kept; alignment and
        /// sortOrder are accepted and dropped, while DevExpress stores them in the column's
        /// Alignment and SortOrder properties.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible;
            FormatInfo.FormatType = formatType; FormatInfo.FormatString = formatString;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatInfo FormatInfo { get; } = new FormatInfo();
    }
    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public class ComboBoxItem
    {
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; }
        public override string ToString() { return Value == null ? "" : Value.ToString(); }
    }
    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }

    public class CheckedListBoxItem
    {
        public object Value { get; set; }
        public string Description { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public override string ToString() { return Description ?? System.Convert.ToString(Value); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }
    public class RadioGroupItemCollection : ChangingCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
    }
}
