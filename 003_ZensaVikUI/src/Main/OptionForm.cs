/*
 * Base for small fixed-size dialogs centred on their parent, whose subclasses place the OK and
 * Cancel buttons. OK goes through the virtual OK method, so a subclass can do its work first and
 * return without calling base.OK to keep the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZensaVik.UI.Main
{
    /// <summary>
    /// A dialog with OK and Cancel: OK runs OK(), which closes the dialog with DialogResult.OK unless a
    /// subclass keeps it open; Cancel closes it.
    /// </summary>
    public class OptionForm : BaseForm
    {
        protected SimpleButton _OKSimpleButton;
        protected SimpleButton _CancelSimpleButton;

        public OptionForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this._OKSimpleButton = new SimpleButton();
            this._CancelSimpleButton = new SimpleButton();
            this._OKSimpleButton.Text = "确定(&O)";
            this._OKSimpleButton.Click += new EventHandler(this._OKSimpleButton_Click);
            this._CancelSimpleButton.Text = "取消(&C)";
            this._CancelSimpleButton.Click += new EventHandler(this._CancelSimpleButton_Click);
            this.Controls.Add(this._OKSimpleButton);
            this.Controls.Add(this._CancelSimpleButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        protected virtual void OK()
        {
            // Setting DialogResult closes a modal dialog; the Close call also closes one shown
            // without ShowDialog.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void _OKSimpleButton_Click(object sender, EventArgs e)
        {
            OK();
        }

        private void _CancelSimpleButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // Cancel never calls OK, so subclass work is skipped.
            Close();
        }
    }
}
