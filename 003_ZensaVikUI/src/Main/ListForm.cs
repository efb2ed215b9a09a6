/*
 * Base for list windows. It builds the ribbon and a split between the grid panel and the search
 * group, and routes each button to a virtual member that subclasses override. Subclasses assign
 * _ListBindingSource and _ListGridControlEx in their constructors. CurrentRow reads the binding
 * source's current item, and the Edit and Delete buttons only call through when that row exists.
 * OnLoad applies _ListEditMode, so a subclass must set the mode before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Permission;
using ZensaVik.UI.Properties;

namespace ZensaVik.UI.Main
{
    /// <summary>
    /// A list: the grid (_MainPanel) beside the search fields (_RightGroupPanel) under a ribbon whose
    /// buttons call the virtual New, Edit, Delete, Search and Print. Opened with SingleSelect it is a
    /// picker: a double click or 选择 closes it with DialogResult.OK and the chosen row in CurrentRow;
    /// opened as List it edits the double-clicked row; Report and the pickers hide New, Edit and Delete.
    /// </summary>
    public class ListForm : BaseForm
    {
        protected ListEditMode _ListEditMode = ListEditMode.List;
        protected BindingSource _ListBindingSource;
        protected GridControlEx _ListGridControlEx;
        protected RibbonControl _List_RibbonControl;
        protected RibbonPage _ListForm_RibbonPage;
        protected RibbonPageGroup _List_RibbonPageGroup;
        protected SplitContainer _ListSplitContainer;
        protected Panel _MainPanel;
        protected GroupControl _RightGroupPanel;
        protected SimpleButton _SearchSimpleButton;
        protected BarButtonItem _New_BarButtonItem, _Edit_BarButtonItem, _Delete_BarButtonItem, _Refresh_BarButtonItem, _Print_BarButtonItem, _Select_BarButtonItem;

        public ListForm()
        {
            InitializeComponent();
        }

        public ListForm(string module)
            : this()
        {
            // Demands the module's List permission after the layout is built.
            new PrincipalPermissionEx(module, "List").Demand();
        }

        private void InitializeComponent()
        {
            this._List_RibbonControl = new RibbonControl();
            this._ListForm_RibbonPage = new RibbonPage();
            this._List_RibbonPageGroup = new RibbonPageGroup();
            RibbonPageGroup closeGroup = new RibbonPageGroup();
            this._ListSplitContainer = new SplitContainer();
            this._MainPanel = new Panel();
            this._RightGroupPanel = new GroupControl();
            this._SearchSimpleButton = new SimpleButton();
            this._List_RibbonControl.BeginInit();
            this._New_BarButtonItem = NewButton("新建", Resources.New_32x32, delegate { New(); });
            this._Edit_BarButtonItem = NewButton("修改", Resources.Edit, delegate { if (CurrentRow != null) Edit(); });
            this._Delete_BarButtonItem = NewButton("删除", Resources.Delete_32x32, delegate
            {
                if (CurrentRow != null && XtraMessageBox.Show("确定要删除当前记录吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) Delete();
            });
            this._Refresh_BarButtonItem = NewButton("刷新", Resources.Search_32x32, delegate { Search(); });
            this._Print_BarButtonItem = NewButton("打印", Resources.Print_32x32, delegate { Print(); });
            this._Select_BarButtonItem = NewButton("选择", Resources.OP, delegate { SelectRow(); });
            this._List_RibbonPageGroup.Text = "操作";
            this._List_RibbonPageGroup.ItemLinks.AddRange(new BarItem[] { this._Select_BarButtonItem, this._New_BarButtonItem, this._Edit_BarButtonItem, this._Delete_BarButtonItem, this._Refresh_BarButtonItem, this._Print_BarButtonItem });
            closeGroup.Text = "关闭";
            closeGroup.ItemLinks.Add(NewButton("关闭", Resources.Close_32x32, delegate { Close(); }));
            this._ListForm_RibbonPage.Text = "列表";
            this._ListForm_RibbonPage.Groups.AddRange(new RibbonPageGroup[] { this._List_RibbonPageGroup, closeGroup });
            this._List_RibbonControl.Pages.Add(this._ListForm_RibbonPage);
            this._SearchSimpleButton.Text = "搜索";
            this._SearchSimpleButton.Click += delegate { Search(); };
            this._RightGroupPanel.Text = "搜索条件";
            this._RightGroupPanel.Dock = DockStyle.Fill;
            this._RightGroupPanel.Controls.Add(this._SearchSimpleButton);
            this._MainPanel.Dock = DockStyle.Fill;
            this._ListSplitContainer.Dock = DockStyle.Fill;
            this._ListSplitContainer.Panel1.Controls.Add(this._MainPanel);
            this._ListSplitContainer.Panel2.Controls.Add(this._RightGroupPanel);
            this.Controls.Add(this._ListSplitContainer);
            this.Controls.Add(this._List_RibbonControl);
            this._List_RibbonControl.EndInit();
        }

        /// <summary>
        /// The row under the list's cursor, or null.
        /// </summary>
        public DataRow CurrentRow
        {
            get
            {
                // A missing binding source, no current item, or a current item that is not a
                // DataRowView each give null.
                DataRowView view = _ListBindingSource == null ? null : _ListBindingSource.Current as DataRowView;
                return view == null ? null : view.Row;
            }
        }

        protected virtual void New() { }
        protected virtual void Edit() { }
        protected virtual void Delete() { }
        protected virtual void Search() { }
        protected virtual void Print() { }

        private void SelectRow()
        {
            // Setting DialogResult closes a form shown with ShowDialog. With no row selected,
            // nothing happens.
            if (CurrentRow != null) DialogResult = DialogResult.OK;
        }

        protected override void OnLoad(EventArgs e)
        {
            BarItemVisibility list = _ListEditMode == ListEditMode.List ? BarItemVisibility.Always : BarItemVisibility.Never;
            _New_BarButtonItem.Visibility = _Edit_BarButtonItem.Visibility = _Delete_BarButtonItem.Visibility = list;
            _Select_BarButtonItem.Visibility = _ListEditMode == ListEditMode.SingleSelect ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The handler is hooked here and not in the constructor because subclasses create the
            // grid after the base constructor has run. A form that never assigns a grid gets no
            // double-click handling.
            if (_ListGridControlEx != null)
                _ListGridControlEx.DoubleClick += delegate
                {
                    // In any other mode, such as Report, a double click does nothing.
                    if (_ListEditMode == ListEditMode.SingleSelect) SelectRow();
                    else if (_ListEditMode == ListEditMode.List && CurrentRow != null) Edit();
                };
            base.OnLoad(e);
        }
    }
}
