/*
 * A DevExpress button editor that holds a customer's Guid as its EditValue and shows that
 * customer's number in place of editable text. CreateButton must be called once to add a search
 * button and a card-reading button and to hook the display-text handler. Until then the control
 * has only its base buttons and shows its default text. Both new buttons end by assigning
 * EditValue, whose setter looks up the number and refreshes the display, and Ctrl+Delete clears
 * the value the same way. The card path reads a card through KeShiKa, finds the customer through
 * the customer service, and accepts the card only when that customer's status is Normal.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Drawing;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;
using DevExpress.XtraEditors.Drawing;
using ZensaVik.UI.Info;
using ZensaVik.Device;

namespace ZensaVik.UI.ControlEx
{
    public class CustomerRechargeButtonEdit : ButtonEdit
    {
        #region 变量

        private CustomerMode _CustomerMode = new CustomerMode();

        /// <summary>
        /// Kept as fields so OnClickButton can tell by reference which button was pressed.
        /// </summary>
        private EditorButton _Popup_EditorButton;
        private EditorButton _ReadCard_EditoButton;
        #endregion

        #region 构造函数

        public CustomerRechargeButtonEdit() : base() { }

        #endregion

        #region 公共方法

        public void CreateButton()
        {
            // The text box is hidden, so the user cannot type a value, and the only text shown
            // comes from CustomDisplayText.
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            _Popup_EditorButton = new EditorButton();
            _Popup_EditorButton.ToolTip = "搜索会员";

            _ReadCard_EditoButton = new EditorButton(ButtonPredefines.Glyph);
            _ReadCard_EditoButton.ToolTip = "读会员卡";
            _ReadCard_EditoButton.Image =ZensaVik.UI.Properties.Resources.Card_16x16;

            this.Properties.Buttons.AddRange(new EditorButton[] { _Popup_EditorButton, _ReadCard_EditoButton });

            this.CustomDisplayText += new CustomDisplayTextEventHandler(CustomerButtonEdit_CustomDisplayText);
        }

        private void CustomerButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // The display always shows CustomerNumber rather than the Guid, so the number has to
            // be set before UpdateDisplayText runs.
            e.DisplayText = CustomerNumber;
        }

        #endregion

        #region 属性

        private string _CustomerNumber;
        /// <summary>
        /// Set by the EditValue setter and by the search branch, and read only for display.
        /// </summary>
        public string CustomerNumber
        {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }

        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        #endregion

        #region 重载属性

        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                base.EditValue = value;             
                // A null value clears the shown number to an empty string.
                if (value == null)
                {
                    CustomerNumber = "";
                }
                else
                {
                    // Any non-null value must be a boxed Guid, otherwise this cast throws
                    // InvalidCastException.
                    Guid customerId = (Guid)value;
                    CustomerNumber = CustomerMode.GetCustomerNumber(customerId);
                }

                // Makes CustomDisplayText run again so the new number appears.
                this.UpdateDisplayText();
            }
        }

        #endregion

        #region 重载方法

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            // The wait cursor covers the dialog and the service calls, and it is reset after every
            // branch.
            Cursor.Current = Cursors.WaitCursor;

            if (buttonInfo.Button == _Popup_EditorButton)
            {
                CustomerListForm frm = new CustomerListForm(ListEditMode.SingleSelect);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataRow row = frm.CurrentRow;
                    // Assigning through the property runs the setter, which looks up the number
                    // and refreshes the display.
                    EditValue = (Guid)row["CustomerID"];
                    // Replaces the number the setter just looked up with the number from the
                    // selected row.
                    CustomerNumber = row["CustomerNumber"].ToString();
                }                    

                // Only the search branch and the fallback pass the click on to the base editor;
                // the card branch does not.
                base.OnClickButton(buttonInfo);

                this.UpdateDisplayText();
            }
            else if (buttonInfo.Button == _ReadCard_EditoButton)
            {
                // The port number is looked up for the current branch and handed to KeShiKa.
                int comNumber = UI.Info.BranchMode.GetKeshiComNumber(DataEntity.Context.BranchID);
                Guid? customerId = null;

                KeShiKa keShiKa = new KeShiKa(comNumber);
                // The trim makes a whitespace-only result count as no card, in which case nothing
                // changes and no message is shown.
                string CustomerCardNumber = keShiKa.ReadCard(true).Trim();
                if (CustomerCardNumber != "")
                {
                    DataEntity.CustomerDataSet.CustomerDataTable customerDT = new DataEntity.CustomerDataSet.CustomerDataTable();
                    using (UI.Info.CustomerWS.CustomerServiceClient customerSC = new UI.Info.CustomerWS.CustomerServiceClient())
                    {
                        customerDT = customerSC.GetCustomerByCardNumber(CustomerCardNumber);
                    }

                    // Only the first matching row is used.
                    if (customerDT.Rows.Count > 0)
                    {
                        customerId = (Guid)customerDT.Rows[0]["CustomerID"];
                        // Concatenating with "" turns a DBNull status into an empty string, which
                        // is then treated as not Normal.
                        string status = customerDT.Rows[0]["Status"] + "";
                        if (status == "Normal")
                        {
                            this.EditValue = customerId;
                        }
                        else
                        {
                            // For any status other than Normal, EditValue stays unchanged and only
                            // this notice appears.
                            XtraMessageBox.Show("此会员卡已挂失！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("此卡没有相应的会员信息！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                // Any button other than the two made in CreateButton goes to the base editor.
                base.OnClickButton(buttonInfo);
            }
            // After every branch, Tab and then Shift+Tab are sent, which moves focus to the next
            // control and back again.
            SendKeys.Send("{TAB}");
            SendKeys.Send("+{TAB}");
            Cursor.Current = Cursors.Default;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+Delete clears the value, which empties the shown number. The key is marked
            // handled but is still passed to the base editor.
            if (e.Control && e.KeyCode == Keys.Delete)
            {
                this.EditValue = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        #endregion
    }
}
