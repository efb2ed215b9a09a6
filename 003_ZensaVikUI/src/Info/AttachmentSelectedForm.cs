/*
 * Shows a dialog listing attachments from the attachment service as checkable items, ticks those
 * named in a comma-separated text, and returns the checked ones as comma-separated text.
 * ShowDialog calls GetAttachment to build a table with a Selected flag, turns each row into an
 * item described as number-name, then shows the form. OK rebuilds AttachmentText from the checked
 * items before closing; Cancel closes without touching it.
 */
namespace ZensaVik.UI.Info
{
    using ZensaVik.UI.Info.AttachmentWS;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using ZensaVik.UI.Main;

    public class AttachmentSelectedForm : OptionForm
    {
        private CheckedListBoxControl _Attachment_CheckedListBoxControl;
        /// <summary>
        /// Stays "" until OK is pressed, so a cancelled dialog on a fresh form reports no
        /// attachments.
        /// </summary>
        private string _AttachmentText;
        private IContainer components;

        public AttachmentSelectedForm()
        {
            this._AttachmentText = "";
            this.components = null;
            this.InitializeComponent();
        }

        public string AttachmentText
        {
            get
            {
                return this._AttachmentText;
            }
        }

        private void _Attachment_CheckedListBoxControl_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // A negative index has no item, so checked state is only read for real rows.
            if (e.Index > -1)
            {
                CheckedListBoxControl control = this._Attachment_CheckedListBoxControl;
                if (control.GetItemChecked(e.Index))
                {
                    // Checked items are drawn bold so ticked attachments stand out in a long list.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        private void _Attachment_CheckedListBoxControl_KeyDown(object sender, KeyEventArgs e)
        {
            CheckedListBoxControl control = this._Attachment_CheckedListBoxControl;
            int selectedIndex = control.SelectedIndex;
            if ((selectedIndex > -1) && (e.KeyCode == Keys.Space))
            {
                // Space toggles the selected item, then a Down key is sent so repeated Space
                // presses tick a run of rows one after another.
                control.SetItemChecked(selectedIndex, !control.GetItemChecked(selectedIndex));
                SendKeys.Send("{DOWN}");
                e.Handled = true;
            }
        }

        private void _CancelSimpleButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void _OKSimpleButton_Click(object sender, EventArgs e)
        {
            // The text is built before the dialog result is set, so a caller reading
            // AttachmentText after OK sees the current ticks.
            this.SetAttachmentText();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public DataTable GetAttachment(string attachmentText)
        {
            DataTable attachment;
            using (AttachmentServiceClient client = new AttachmentServiceClient())
            {
                attachment = client.GetAttachment();
            }
            // The Selected flag is added to the service's table and set false on every row, so
            // only rows matched below become true.
            attachment.Columns.Add("Selected", typeof(bool));
            foreach (DataRow row in attachment.Rows)
            {
                row["Selected"] = false;
                row.EndEdit();
            }
            // Null or empty text leaves every row unselected.
            if ((attachmentText ?? "") != "")
            {
                // Pieces are compared untrimmed against AttachmentName or the number-name text,
                // so "A, B" ticks only "A".
                string[] strArray = attachmentText.Split(new char[] { ',' });
                foreach (string str in strArray)
                {
                    foreach (DataRow row in attachment.Rows)
                    {
                        // A piece matches either the bare name or the number-name form that
                        // SetAttachmentText returns, so earlier output round-trips: "3-Invoice"
                        // ticks the row with number 3 and name Invoice. The break stops at the
                        // first matching row, so rows sharing a name tick only once.
                        if ((str == row["AttachmentName"].ToString()) || (str == (row["AttachmentNumber"].ToString() + "-" + row["AttachmentName"].ToString())))
                        {
                            row["Selected"] = true;
                            row.EndEdit();
                            break;
                        }
                    }
                }
            }
            return attachment;
        }

        private void InitializeComponent()
        {
            this._Attachment_CheckedListBoxControl = new CheckedListBoxControl();
            this._Attachment_CheckedListBoxControl.BeginInit();
            base.SuspendLayout();
            this._CancelSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._CancelSimpleButton.Location = new Point(680, 0x1c7);
            this._CancelSimpleButton.Click += new EventHandler(this._CancelSimpleButton_Click);
            this._OKSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._OKSimpleButton.Location = new Point(0x23c, 0x1c7);
            this._OKSimpleButton.Click += new EventHandler(this._OKSimpleButton_Click);
            this._Attachment_CheckedListBoxControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this._Attachment_CheckedListBoxControl.CheckOnClick = true;
            this._Attachment_CheckedListBoxControl.IncrementalSearch = true;
            this._Attachment_CheckedListBoxControl.Location = new Point(0, 0);
            this._Attachment_CheckedListBoxControl.Name = "_Attachment_CheckedListBoxControl";
            this._Attachment_CheckedListBoxControl.Size = new Size(0x30d, 440);
            this._Attachment_CheckedListBoxControl.TabIndex = 1;
            this._Attachment_CheckedListBoxControl.DrawItem += new ListBoxDrawItemEventHandler(this._Attachment_CheckedListBoxControl_DrawItem);
            this._Attachment_CheckedListBoxControl.KeyDown += new KeyEventHandler(this._Attachment_CheckedListBoxControl_KeyDown);
            this.AcceptButton = this._OKSimpleButton;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._CancelSimpleButton;
            base.ClientSize = new Size(0x30f, 0x1ee);
            base.Controls.Add(this._Attachment_CheckedListBoxControl);
            base.Name = "AttachmentSelectedForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择附件";
            base.Controls.SetChildIndex(this._OKSimpleButton, 0);
            base.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            base.Controls.SetChildIndex(this._Attachment_CheckedListBoxControl, 0);
            this._Attachment_CheckedListBoxControl.EndInit();
            base.ResumeLayout(false);
        }

        private void SetAttachmentText()
        {
            string text = "";
            foreach (CheckedListBoxItem item in this._Attachment_CheckedListBoxControl.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    // Checking "1-A" and "2-B" gives "1-A,2-B,", and the trailing comma is then
                    // removed to give "1-A,2-B". With nothing checked the result stays "".
                    text = text + item.Description + ",";
                }
            }
            if (text != "")
            {
                text = text.Remove(text.Length - 1, 1);
            }
            this._AttachmentText = text;
        }

        public DialogResult ShowDialog(string attachmentText)
        {
            DataTable attachment = this.GetAttachment(attachmentText);
            foreach (DataRow row in attachment.Rows)
            {
                CheckedListBoxItem item = new CheckedListBoxItem();
                // The ID is kept as the item value, but only Description reaches AttachmentText.
                item.Value = row["AttachmentID"];
                item.Description = row["AttachmentNumber"].ToString() + "-" + row["AttachmentName"].ToString();
                item.CheckState = Convert.ToBoolean(row["Selected"]) ? CheckState.Checked : CheckState.Unchecked;
                this._Attachment_CheckedListBoxControl.Items.Add(item);
            }
            return base.ShowDialog();
        }
    }
}
