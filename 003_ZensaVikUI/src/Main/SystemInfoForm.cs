/*
 * Base form for editing one module's records, with ribbon Save and Close buttons. Save moves focus
 * to a hidden text box, calls the overridable IsValidated and then Save, and confirms success.
 * Fault exceptions are shown as a warning, and others are rethrown. The wait cursor is reset in
 * every case.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.UI.Permission;
namespace ZensaVik.UI.Main
{
    public partial class SystemInfoForm : BaseForm
    {
        public SystemInfoForm()
        {
            InitializeComponent();
        }

        public SystemInfoForm(string module)
            : this()
        {
            this.Module = module;
            // This runs after InitializeComponent, through the chained this() call.
            new PrincipalPermissionEx(this.Module, "Edit").Demand();
        }

        string _Module;
        public string Module
        {
            get { return _Module; }
            set { _Module = value; }
        }

        /// <summary>
        /// Accepts everything by default. Subclasses override it and show their own messages.
        /// </summary>
        protected virtual bool IsValidated()
        {
            return true;
        }

        protected virtual void Save()
        {
        }

        private void _Save_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _FocusTextEdit.Focus();
            if (!IsValidated()) return;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                Save();
                XtraMessageBox.Show("成功保存！",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Only errors this helper recognizes are shown to the user. Any other exception
                // propagates to the caller.
                if (Utility.IsCaughtFaultException(ex))
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    throw;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void SystemInfoForm_Load(object sender, EventArgs e)
        {
            // Shrunk to zero size, so the box stays focusable but cannot be seen.
            this._FocusTextEdit.Width = 0;
            this._FocusTextEdit.Height = 0;
        }

        private void _Close_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
    }
}
