/*
 * A DevExpress grid that returns the focused data row of its main view. When AllowDelete is on,
 * pressing Delete removes the focused row of the focused view after the user confirms.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;

namespace ZensaVik.UI.ControlEx
{
    public class GridControlEx : GridControl
    {
        /// <summary>
        /// Off by default, so Delete does nothing extra until a caller turns it on.
        /// </summary>
        private bool _AllowDelete = false;

        public GridControlEx() : base() { }

        public DataRowView GetCurrentRow()
        {
            // Returns null when the main view is not a GridView or when the focused row is not a
            // DataRowView, for example when the grid is bound to some other kind of list.
            BaseView view = this.MainView;
            DataRowView rowView = null;
            if (view is GridView)
            {
                GridView gridView = view as GridView;
                rowView = gridView.GetRow(gridView.FocusedRowHandle) as DataRowView;
            }
            return rowView;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && AllowDelete)
            {
                // This uses FocusedView rather than MainView, so in a master-detail grid the row
                // removed is the one in the focused detail view.
                if (this.FocusedView is GridView)
                {
                    GridView gridView = this.FocusedView as GridView;
                    int handle = gridView.FocusedRowHandle;
                    // Negative handles are skipped; the grid uses them for group rows and when no
                    // row is focused.
                    if (handle > -1)
                    {
                        DialogResult dr = MessageBox.Show("确定删除当前行吗？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.OK)
                        {
                            gridView.DeleteRow(handle);
                        }
                    }
                }
                
            }
            base.OnKeyDown(e);
        }

        public bool AllowDelete
        {
            get
            {
                return _AllowDelete;
            }
            set
            {
                _AllowDelete = value;
            }
        }
    }
}
