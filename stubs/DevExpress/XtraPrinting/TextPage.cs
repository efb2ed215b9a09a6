// Stands in for the DevExpress control library: shows a rendered page in a preview window, or writes it to the Printed folder in place of a printer.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Localization;
namespace DevExpress.XtraPrinting
{
    public static class TextPage
    {
        public static Form ShowPreview(string title, string page) { return Window(PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.PreviewCaption) + " - " + title, page); }

        internal static Form Window(string title, string text)
        {
            var f = new Form { Text = title, Size = new Size(700, 600) };
            var t = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = text };
            f.Controls.Add(t); f.Shown += (s, e) => t.Select(0, 0); f.Show(); return f;
        }

        public static string Print(string printerName, string page)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed");
            Directory.CreateDirectory(dir);
            var name = string.IsNullOrEmpty(printerName) ? "default" : new string(printerName.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            var path = Path.Combine(dir, name + "_" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + ".txt");
            File.WriteAllText(path, "Printer: " + printerName + Environment.NewLine + page);
            return path;
        }
    }
}
