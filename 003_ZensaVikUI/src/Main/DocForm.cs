/*
 * Base for document editors. It builds the ribbon, a header panel docked at the top above a tab
 * control that fills the rest, and leaves ValidateData, Save, New, IsDataChanged and Print for
 * subclasses to override. Subclasses must set _DocEditMode before the form loads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZensaVik.UI.Permission;
using ZensaVik.UI.Properties;

namespace ZensaVik.UI.Main
{
    /// <summary>
    /// A document: the header (_MainPanel) above the detail tabs under a ribbon with 保存, 保存并新建, 打印
    /// and 关闭. Saving runs ValidateData and then Save; closing with changes (IsDataChanged) asks to save
    /// first. Browse mode cannot save.
    /// </summary>
    public class DocForm : BaseForm
    {
        protected DocEditMode _DocEditMode;
        protected RibbonControl _Doc_RibbonControl;
        protected RibbonPageGroup _BasicRibbonPageGroup;
        protected BarButtonItem _Save_BarButtonItem, _SaveAndNew_BarButtonItem, _Print_BarButtonItem;
        protected Panel _MainPanel;
        protected XtraTabControl _DetailXtraTabControl;
        protected TextEdit _FocusedTextEdit;

        public DocForm()
        {
            InitializeComponent();
        }

        public DocForm(string module)
            : this()
        {
            // Demands the module's Edit permission after the layout is built.
            new PrincipalPermissionEx(module, "Edit").Demand();
        }

        private void InitializeComponent()
        {
            this._Doc_RibbonControl = new RibbonControl();
            RibbonPage page = new RibbonPage();
            this._BasicRibbonPageGroup = new RibbonPageGroup();
            RibbonPageGroup closeGroup = new RibbonPageGroup();
            this._MainPanel = new Panel();
            this._DetailXtraTabControl = new XtraTabControl();
            this._FocusedTextEdit = new TextEdit();
            this._Doc_RibbonControl.BeginInit();
            this._Save_BarButtonItem = NewButton("保存", Resources.Save_32x32, delegate { SaveData(); });
            this._Save_BarButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.S);
            this._SaveAndNew_BarButtonItem = NewButton("保存并新建", Resources.New_32x32, delegate
            {
                if (SaveData()) { New(); Close(); }
            });
            this._Print_BarButtonItem = NewButton("打印", Resources.Print_32x32, delegate { Print(); });
            this._BasicRibbonPageGroup.Text = "基本操作";
            this._BasicRibbonPageGroup.ItemLinks.AddRange(new BarItem[] { this._Save_BarButtonItem, this._SaveAndNew_BarButtonItem, this._Print_BarButtonItem });
            closeGroup.Text = "关闭";
            closeGroup.ItemLinks.Add(NewButton("关闭", Resources.Close_32x32, delegate { Close(); }));
            page.Text = "单据";
            page.Groups.AddRange(new RibbonPageGroup[] { this._BasicRibbonPageGroup, closeGroup });
            this._Doc_RibbonControl.Pages.Add(page);
            this._FocusedTextEdit.Size = new System.Drawing.Size(0, 0);
            this._MainPanel.Dock = DockStyle.Top;
            this._MainPanel.Controls.Add(this._FocusedTextEdit);
            this._DetailXtraTabControl.Dock = DockStyle.Fill;
            this.Controls.Add(this._DetailXtraTabControl);
            this.Controls.Add(this._MainPanel);
            this.Controls.Add(this._Doc_RibbonControl);
            this._Doc_RibbonControl.EndInit();
        }

        protected virtual bool ValidateData() { return true; }
        protected virtual bool Save() { return true; }
        protected virtual void New() { }
        protected virtual bool IsDataChanged() { return false; }
        protected virtual void Print() { }

        protected void ShowMessage(string message)
        {
            XtraMessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private bool SaveData()
        {
            // Leaving the editor being typed in posts its value before the data is checked.
            _FocusedTextEdit.Focus();
            // The && skips Save when validation fails. The false result then stops 保存并新建 from
            // opening a new form and keeps a closing form open.
            return ValidateData() && Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Both save buttons are disabled in Browse mode, which also turns off the closing
            // prompt, because OnFormClosing checks _Save_BarButtonItem.Enabled.
            if (_DocEditMode == DocEditMode.Browse) _Save_BarButtonItem.Enabled = _SaveAndNew_BarButtonItem.Enabled = false;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // No prompt appears when another handler has already cancelled the close, when saving
            // is disabled, or when nothing changed.
            if (!e.Cancel && _Save_BarButtonItem.Enabled && IsDataChanged())
            {
                DialogResult result = XtraMessageBox.Show("数据已修改，是否保存？", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Cancel keeps the form open. Yes closes it only if SaveData succeeds. No closes
                // it and discards the changes.
                e.Cancel = result == DialogResult.Cancel || (result == DialogResult.Yes && !SaveData());
            }
            base.OnFormClosing(e);
        }
    }
}
