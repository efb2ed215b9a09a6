// Stands in for the DevExpress control library: a plain report engine that renders a report's bands and bound rows as text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraReports.UI
{
    public class XRList<T> : Collection<T>
    {
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = null)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
    }

    public class XRBindingCollection : XRList<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember, string formatString = null) { Add(new XRBinding(propertyName, dataSource, dataMember, formatString)); }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool Visible { get; set; } = true;
        public XRList<XRControl> Controls { get; } = new XRList<XRControl>();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        internal virtual string Render(XtraReport r, DataRow row)
        {
            var b = DataBindings.FirstOrDefault(x => x.PropertyName == "Text");
            if (b == null) return Text;
            var v = r.Value(b.DataSource, b.DataMember, row);
            return v == null || v is DBNull ? "" : b.FormatString != null ? string.Format(b.FormatString, v) : v.ToString();
        }
    }

    public class XRLabel : XRControl { }
    public class XRTableCell : XRLabel { }
    public class XRTableRow : XRControl
    {
        public XRList<XRControl> Cells { get { return Controls; } }
        internal override string Render(XtraReport r, DataRow row) { return string.Join(" | ", Cells.Where(c => c.Visible).Select(c => c.Render(r, row))); }
    }
    public class XRTable : XRControl
    {
        public XRList<XRControl> Rows { get { return Controls; } }
        internal override string Render(XtraReport r, DataRow row) { return string.Join(Environment.NewLine, Rows.Where(c => c.Visible).Select(c => c.Render(r, row))); }
    }
    public class XRBarCode : XRControl
    {
        internal override string Render(XtraReport r, DataRow row) { return "||| " + base.Render(r, row) + " |||"; }
    }
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        internal override string Render(XtraReport r, DataRow row) { return "[picture]"; }
    }
    public class XRLine : XRControl
    {
        internal override string Render(XtraReport r, DataRow row) { return new string('-', 40); }
    }

    public class Band : XRControl
    {
        public int Height { get; set; }
        internal virtual int Order { get { return 4; } }
    }
    public class TopMarginBand : Band { internal override int Order { get { return 0; } } }
    public class ReportHeaderBand : Band { internal override int Order { get { return 1; } } }
    public class PageHeaderBand : Band { internal override int Order { get { return 2; } } }
    public class GroupHeaderBand : Band { internal override int Order { get { return 3; } } }
    public class DetailBand : Band { }
    public class GroupFooterBand : Band { internal override int Order { get { return 6; } } }
    public class ReportFooterBand : Band { internal override int Order { get { return 7; } } }
    public class PageFooterBand : Band { internal override int Order { get { return 8; } } }
    public class BottomMarginBand : Band { internal override int Order { get { return 9; } } }
    public class DetailReportBand : Band
    {
        internal override int Order { get { return 5; } }
        public XRList<Band> Bands { get; } = new XRList<Band>();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class XtraReport : Component
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string PrinterName { get; set; }
        public XRList<Band> Bands { get; } = new XRList<Band>();

        // A layout file holds lines "ControlName=Text".
        public void LoadLayout(string path)
        {
            var all = All().ToList();
            foreach (var line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0) foreach (var c in all.Where(c => c.Name == line.Substring(0, i))) c.Text = line.Substring(i + 1);
            }
        }
        public void ShowPreview() { TextPage.ShowPreview(Name ?? GetType().Name, Render()); }
        public void Print() { TextPage.Print(PrinterName, Render()); }
        public void ShowDesigner()
        {
            var sb = new StringBuilder();
            foreach (var b in Bands.Concat(Bands.OfType<DetailReportBand>().SelectMany(d => d.Bands)))
            {
                sb.AppendLine("[" + b.GetType().Name + "]");
                foreach (var c in Tree(b.Controls))
                    sb.AppendLine("  " + c.Name + " (" + c.GetType().Name + "): " + c.Text + string.Concat(c.DataBindings.Select(x => "  <- " + x.DataMember)));
            }
            TextPage.Window("Report designer - " + (Name ?? GetType().Name), sb.ToString());
        }

        static IEnumerable<XRControl> Tree(IEnumerable<XRControl> cs) { return cs.SelectMany(c => new[] { c }.Concat(Tree(c.Controls))); }
        IEnumerable<XRControl> All() { return Tree(Bands.Concat(Bands.OfType<DetailReportBand>().SelectMany(d => d.Bands))); }

        internal string Render()
        {
            var sb = new StringBuilder();
            Render(sb, Bands, DataSource, DataMember, null);
            return sb.ToString();
        }

        void Render(StringBuilder sb, IList<Band> bands, object src, string member, DataRow parent)
        {
            var rows = src == null ? new List<DataRow> { null } : Rows(src, member, parent).ToList();
            foreach (var b in bands.Where(x => x.Visible && !(x is DetailReportBand)).OrderBy(x => x.Order))
            {
                if (!(b is DetailBand)) { Write(sb, b, rows.FirstOrDefault()); continue; }
                foreach (var row in rows)
                {
                    Write(sb, b, row);
                    foreach (var d in bands.OfType<DetailReportBand>().Where(x => x.Visible))
                        Render(sb, d.Bands, d.DataSource ?? src, d.DataMember, row);
                }
            }
        }

        void Write(StringBuilder sb, Band b, DataRow row)
        {
            var line = new List<string>(); int y = int.MinValue;
            foreach (var c in b.Controls.Where(c => c.Visible).OrderBy(c => c.Location.Y).ThenBy(c => c.Location.X))
            {
                if (c.Location.Y > y + 5 || c is XRTable) { Flush(sb, line); y = c.Location.Y; }
                line.Add(c.Render(this, row));
            }
            Flush(sb, line);
        }
        static void Flush(StringBuilder sb, List<string> line)
        {
            var s = string.Join("  ", line.Where(x => !string.IsNullOrEmpty(x)));
            if (s != "") sb.AppendLine(s);
            line.Clear();
        }

        static DataTable Table(object src, string path)
        {
            var ds = src as DataSet; var parts = (path ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (ds == null) return src as DataTable;
            if (parts.Length == 0) return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            var t = ds.Tables[parts[0]];
            foreach (var p in parts.Skip(1)) t = t?.ChildRelations[p]?.ChildTable;
            return t;
        }

        static IEnumerable<DataRow> Rows(object src, string member, DataRow parent)
        {
            var t = Table(src, member);
            if (t == null) return new DataRow[0];
            var rel = parent?.Table.ChildRelations.Cast<DataRelation>().FirstOrDefault(r => r.ChildTable == t);
            return (rel != null ? parent.GetChildRows(rel) : t.Rows.Cast<DataRow>()).Where(r => r.RowState != DataRowState.Deleted);
        }

        internal object Value(object src, string member, DataRow row)
        {
            int i = member.LastIndexOf('.');
            var col = member.Substring(i + 1);
            if (i < 0 && row != null && row.Table.Columns.Contains(col)) return row[col];
            var t = Table(src ?? DataSource, i < 0 ? DataMember : member.Substring(0, i));
            if (t == null || !t.Columns.Contains(col)) return null;
            if (row != null && row.Table == t) return row[col];
            var up = row?.Table.ParentRelations.Cast<DataRelation>().FirstOrDefault(r => r.ParentTable == t);
            var r0 = up != null ? row.GetParentRow(up) : Rows(t, null, null).FirstOrDefault();
            return r0?[col];
        }
    }
}
