using System.Drawing;
using DevExpress.XtraBars;

namespace ZensaVik.UI.Main
{
    /// <summary>
    /// Base of the program's windows (the main window, the grid editors, the lists, documents and dialogs).
    /// </summary>
    public class BaseForm : DevExpress.XtraEditors.XtraForm
    {
        internal static BarButtonItem NewButton(string caption, Image glyph, ItemClickEventHandler click)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            item.LargeGlyph = glyph;
            item.ItemClick += click;
            return item;
        }
    }
}
