/*
 * Builds a search-and-list window from two comma-separated specs, each entry written as "FieldName
 * Caption". The first spec becomes read-only grid columns bound to _ListBindingSource. The second
 * pairs by position with the search edits passed in, and Criterion reads them in that same order,
 * so the field list and the edit array must line up one to one. On load the form binds look-up
 * edits and runs Search, which subclasses implement.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// The lists of pickups, transfer records and reworks: a grid of the columns ("Field 标题,...") beside the search
    /// edits of the search fields (same form), which give Criterion; the list binds its look-ups and searches on load,
    /// and shows 打印 only when it prints.
    /// </summary>
    public class BusinessListForm : ListForm
    {
        /// <summary>
        /// Kept whole as "Name Caption": Criterion uses the part before the space and the layout
        /// uses the part after it.
        /// </summary>
        private string[] _SearchFields;
        private BaseEdit[] _SearchEdits;

        /// <summary>
        /// Every column and search-field entry needs a space between field and caption, or Split('
        /// ')[1] throws. searchFields needs at least as many entries as searchEdits, because the
        /// loop indexes it by edit position.
        /// </summary>
        public BusinessListForm(string module, string text, string columns, string searchFields, params BaseEdit[] searchEdits)
            : base(module)
        {
            _SearchFields = searchFields.Split(',');
            _SearchEdits = searchEdits;
            GridView view = new GridView();
            view.OptionsBehavior.Editable = false;
            foreach (string column in columns.Split(','))
                view.Columns.Add(new GridColumn { FieldName = column.Split(' ')[0], Caption = column.Split(' ')[1], VisibleIndex = view.Columns.Count });
            _ListBindingSource = new BindingSource();
            _ListGridControlEx = new GridControlEx { MainView = view, DataSource = _ListBindingSource, Dock = DockStyle.Fill };
            _MainPanel.Controls.Add(_ListGridControlEx);
            LayoutControl layout = new LayoutControl { Dock = DockStyle.Top, Height = 150 };
            layout.Root = new LayoutControlGroup { GroupBordersVisible = false };
            for (int i = 0; i < searchEdits.Length; i++)
                layout.Root.Items.Add(new LayoutControlItem { Text = _SearchFields[i].Split(' ')[1], Control = searchEdits[i] });
            _RightGroupPanel.Controls.Add(layout);
            // Places the search button below the layout, which is fixed at 150 pixels tall.
            _SearchSimpleButton.SetBounds(80, 180, 100, 30);
            ClientSize = new System.Drawing.Size(960, 520);
            Text = text;
            Load += delegate
            {
                // Fixing Panel2 keeps the search side at its width when the form resizes; the
                // distance sets that width to 240 pixels.
                _ListSplitContainer.FixedPanel = FixedPanel.Panel2;
                _ListSplitContainer.SplitterDistance = _ListSplitContainer.Width - 240;
                // GetMethod returns the most derived non-public instance Print. If its declaring
                // type is still ListForm, no subclass overrides it, so the print button is hidden.
                if (GetType().GetMethod("Print", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).DeclaringType == typeof(ListForm))
                    _Print_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                // Look-up lists are loaded before the first Search reads the edits.
                foreach (BaseEdit edit in searchEdits)
                    if (edit is LookUpEditEx) ((LookUpEditEx)edit).DataBind();
                Search();
            };
        }

        // A criterion pair (field, value) for each search field filled.
        protected object[][] Criterion()
        {
            ArrayList conditions = new ArrayList();
            // An edit counts as filled when its value, joined to "" (a null gives ""), is not
            // blank after trimming. A string value is passed trimmed, while a date or number is
            // passed unchanged.
            for (int i = 0; i < _SearchEdits.Length; i++)
                if ((_SearchEdits[i].EditValue + "").Trim() != "")
                    conditions.Add(new object[] { _SearchFields[i].Split(' ')[0], _SearchEdits[i].EditValue is string ? ((string)_SearchEdits[i].EditValue).Trim() : _SearchEdits[i].EditValue });
            // When no edit is filled, the result is an empty array, not null.
            return (object[][])conditions.ToArray(typeof(object[]));
        }
    }
}
