using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.UI.ControlEx;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// The parts of the plain list and document screens of events, SMS platforms and message moulds.
    /// </summary>
    internal static class InfoScreen
    {
        /// <summary>
        /// A grid filling parent over source, with the columns given as field name, caption, field name, caption...
        /// </summary>
        public static GridControlEx Grid(Control parent, object source, bool editable, params string[] columns)
        {
            GridView view = new GridView();
            view.OptionsBehavior.Editable = editable;
            for (int i = 0; i < columns.Length; i += 2)
                view.Columns.Add(new GridColumn { FieldName = columns[i], Caption = columns[i + 1], VisibleIndex = i / 2 });
            GridControlEx grid = new GridControlEx { Dock = DockStyle.Fill, DataSource = source, MainView = view };
            parent.Controls.Add(grid);
            return grid;
        }

        /// <summary>
        /// The editor on line y of parent, under its caption, bound to column of source.
        /// </summary>
        public static void Field(Control parent, int y, string caption, BaseEdit editor, BindingSource source, string column)
        {
            parent.Controls.Add(new LabelControl { Text = caption, Location = new Point(12, 15 + y * 30), AutoSize = true });
            editor.Location = new Point(110, 12 + y * 30);
            editor.Width = 400;
            editor.DataBindings.Add("EditValue", source, column, true);
            parent.Controls.Add(editor);
        }
    }
}
