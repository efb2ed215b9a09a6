// Stands in for the DevExpress control library: combo box, date and look-up editors with their drop-downs.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        int index = -1;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public int SelectedIndex
        {
            get { return Properties.Items.Cast<object>().ToList().FindIndex(i => Equals(Unwrap(i), EditValue)); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Unwrap(Properties.Items[value]) : null; }
        }
        public event EventHandler SelectedIndexChanged;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (SelectedIndex != index) { index = SelectedIndex; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        static object Unwrap(object i) { var c = i as ComboBoxItem; return c != null ? c.Value : i; }
        protected override Control CreatePopupControl()
        {
            var list = new ListBox { Width = Math.Max(Width, 80), IntegralHeight = false };
            list.Items.AddRange(Properties.Items.ToArray());
            // The drop-down is at most ten rows tall, whatever the item's settings say; DevExpress
            // takes the row count from the DropDownRows property of the combo box settings.
            list.Height = Math.Min(Math.Max(list.Items.Count, 1), 10) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (s, e) => { if (list.SelectedItem != null) AcceptPopup(Unwrap(list.SelectedItem)); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && list.SelectedItem != null) AcceptPopup(Unwrap(list.SelectedItem)); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public override object EditValue
        {
            get { return base.EditValue; }
            set { DateTime d; base.EditValue = value is string && DateTime.TryParse((string)value, out d) ? d : value; }
        }
        protected override Control CreatePopupControl()
        {
            // Hosted in the drop-down the calendar draws with the drop-down's (menu) font; given it, it also takes its size.
            var cal = new MonthCalendar { MaxSelectionCount = 1, Font = System.Drawing.SystemFonts.MenuFont };
            if (EditValue is DateTime) cal.SetDate((DateTime)EditValue);
            cal.DateSelected += (s, e) => AcceptPopup(e.Start.Date);
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) AcceptPopup(cal.SelectionStart.Date); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return cal;
        }
    }

    public class LookUpEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        protected override Control CreatePopupControl()
        {
            var p = Properties;
            var cols = p.Columns.Where(c => c.Visible).ToList();
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(p.DisplayMember, ""));
            var lv = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, HeaderStyle = cols.Count > 1 || cols[0].Caption != "" ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None };
            foreach (var c in cols) lv.Columns.Add(c.Caption, Math.Max(c.Width * 4, 60));
            if (lv.Columns.Count == 1) lv.Columns[0].Width = Math.Max(Width - 24, 60);
            foreach (var item in p.List.Cast<object>())
            {
                var li = new ListViewItem(cols.Select(c => c.FormatInfo.GetDisplayText(p.GetValue(item, c.FieldName))).ToArray()) { Tag = item };
                lv.Items.Add(li);
                if (Equals(p.GetValue(item, p.ValueMember), EditValue)) li.Selected = true;
            }
            lv.Width = Math.Max(Width, lv.Columns.Cast<ColumnHeader>().Sum(c => c.Width) + 24);
            lv.Height = Math.Min(Math.Max(lv.Items.Count, 1), 12) * (Font.Height + 6) + 28;
            Action accept = () => { if (lv.SelectedItems.Count > 0) AcceptPopup(p.GetValue(lv.SelectedItems[0].Tag, p.ValueMember)); };
            lv.MouseClick += (s, e) => accept();
            lv.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) accept(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return lv;
        }
    }
}
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        protected override BaseEdit NewEditor() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
        protected override string FormatValue(object value) { return value is DateTime && DisplayFormat.FormatType == FormatType.None ? ((DateTime)value).ToString("d") : base.FormatValue(value); }
        internal override string GetEditText(object value) { return value is DateTime && EditFormat.FormatType == FormatType.None ? ((DateTime)value).ToString("d") : base.GetEditText(value); }
        internal override object ParseText(string text, object old) { DateTime d; return DateTime.TryParse(text, out d) ? d : text.Trim() == "" ? null : old; }
        protected override BaseEdit NewEditor() { return new DateEdit(); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object source;
        public object DataSource { get { return source; } set { source = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>
        /// SearchMode and AutoSearchColumnIndex are only stored, and nothing in this stub reads
        /// them; DevExpress uses them to search or filter the list as the user types.
        /// </summary>
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public void Assign(RepositoryItemLookUpEdit item)
        {
            DataSource = item.DataSource; DisplayMember = item.DisplayMember; ValueMember = item.ValueMember;
            Columns.Clear(); foreach (var c in item.Columns) Columns.Add(c);
        }
        internal IList List { get { return source == null ? new object[0] : ListBindingHelper.GetList(source, null) as IList ?? new object[0]; } }
        internal object GetValue(object item, string member)
        {
            if (string.IsNullOrEmpty(member)) return item;
            var pd = TypeDescriptor.GetProperties(item)[member];
            return pd == null ? null : pd.GetValue(item);
        }
        internal object FindItem(object value)
        {
            if (value == null || value is DBNull) return null;
            return List.Cast<object>().FirstOrDefault(i => Equals(GetValue(i, ValueMember), value));
        }
        protected override string FormatValue(object value)
        {
            var item = FindItem(value);
            return item == null ? (value == null || value is DBNull ? NullText ?? "" : "") : base.FormatValue(GetValue(item, DisplayMember));
        }
        internal override string GetEditText(object value) { return FormatValue(value); }
        internal override object ParseText(string text, object old)
        {
            if (text.Trim() == "") return null;
            var item = List.Cast<object>().FirstOrDefault(i => string.Equals(Convert.ToString(GetValue(i, DisplayMember)), text, StringComparison.CurrentCultureIgnoreCase));
            return item == null ? old : GetValue(item, ValueMember);
        }
        protected override BaseEdit NewEditor() { return new LookUpEdit(); }
    }
}
