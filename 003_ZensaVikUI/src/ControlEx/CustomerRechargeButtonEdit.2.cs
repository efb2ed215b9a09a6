/*
 * A button editor for picking one customer: its value is a CustomerID Guid and its visible text is
 * the customer number. CreateButton must run first, because it hides the text box, adds a search
 * button and a card-reader button, and routes the display text to CustomerNumber. The search
 * button takes the row picked in CustomerListForm. The card button reads a card through KeShiKa
 * and looks the customer up by card number. Ctrl+Delete clears the value, and setting EditValue is
 * what keeps CustomerNumber in step with the stored ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Info.UserWS;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

using System.Windows.Forms;

using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.DataEntity;
using ZensaVik.Device;
using ZensaVik.UI.Work;
using DevExpress.XtraEditors;

using ZensaVik.UI.Main;

namespace ZensaVik.UI.ControlEx
{
    public class CustomerRechargeButtonEdit : DevExpress.XtraEditors.ButtonEdit
    {
        /// <summary>
        /// Both buttons are created only by CreateButton. Until then these fields are null, so
        /// every click falls to the base handler.
        /// </summary>
        private EditorButton _Popup_EditorButton;
        private EditorButton _ReadCard_EditoButton;
        public CustomerRechargeButtonEdit()
        {
        }

        public void CreateButton()
        {
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            _Popup_EditorButton = new EditorButton();
            _Popup_EditorButton.ToolTip = "搜索会员";

            _ReadCard_EditoButton = new EditorButton(ButtonPredefines.Glyph);
            _ReadCard_EditoButton.ToolTip = "读会员卡";
            _ReadCard_EditoButton.Image = ZensaVik.UI.Properties.Resources.Card_16x16;
            this.Properties.Buttons.AddRange(new EditorButton[] { _Popup_EditorButton,_ReadCard_EditoButton });
            this.CustomDisplayText+=new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomerButtonEdit_CustomDisplayText);
        }

        private void CustomerButtonEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // The text editor is hidden, so this is the only text the user sees. It becomes ""
            // after a clear.
            e.DisplayText = this.CustomerNumber;
        }

        public string CustomerNumber { get; set; }
        public string CustomerName { get; set; }
        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                // A non-null value must be a Guid, or the cast below throws after the base value
                // is already stored. A null value resets CustomerNumber to "".
                base.EditValue = value;
                if (value != null) {
                    Guid customerID = (Guid)value;
                    this.CustomerNumber = CustomerMode.GetCustomerNumber(customerID);                    
                }
                else {
                    this.CustomerNumber = "";
                }
                this.UpdateDisplayText();//设置显示值
            }
        }

        CustomerMode _CustomerMode = new CustomerMode();
        #region 控件按钮事件
        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (buttonInfo.Button == _Popup_EditorButton) {
                CustomerListForm form = new CustomerListForm(ListEditMode.SingleSelect);
                if (form.ShowDialog() == DialogResult.OK) {
                    DataRow row = form.CurrentRow;
                    // base.EditValue is set directly here, skipping the override's number lookup,
                    // because the picked row already carries the customer number. That number is
                    // copied on the next line.
                    base.EditValue = (Guid)row["CustomerID"];
                    this.CustomerNumber = row["CustomerNumber"].ToString();
                }
                base.OnClickButton(buttonInfo);
                this.UpdateDisplayText();//设置显示值
            }
            else if (buttonInfo.Button == _ReadCard_EditoButton) {

                // The port number handed to KeShiKa is looked up for the current Context.BranchID.
                int kEKaConNumber = BranchMode.GetKeshiComNumber(Context.BranchID);
                Guid? customerID = null;
                KeShiKa KeShiKa = new KeShiKa(kEKaConNumber);
                // The reading is trimmed, so a blank read becomes "" and skips the lookup without
                // any message.
                string cardNumber=KeShiKa.ReadCard(true).Trim();
                if (cardNumber != "") {
                    CustomerDataSet.CustomerDataTable table = new CustomerDataSet.CustomerDataTable();
                    using (CustomerServiceClient m_Ws = new CustomerServiceClient())
                    {
                        table = m_Ws.GetCustomerByCardNumber(cardNumber);
                    }
                    // If several customers share the card number, only the first returned row is
                    // used.
                    if (table.Rows.Count > 0) {

                        customerID = (Guid)table.Rows[0]["CustomerID"];
                        string state = table.Rows[0]["Status"].ToString();

                        // Any Status other than "Normal" shows the warning and leaves the current
                        // value unchanged.
                        if (state == "Normal") {
                            // Sets EditValue, which refreshes CustomerNumber and the shown text
                            // for a card read.
                            this.EditValue = customerID;
                        }
                        else {
                            XtraMessageBox.Show("此会员卡已挂失！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else {
                        XtraMessageBox.Show("此卡没有相应的会员信息！", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    
                }
            }
            else {
                base.OnClickButton(buttonInfo);
            }
            // Runs after every button, so the value is committed whatever was chosen.
            SendKeys.Send("{TAB}");
            SendKeys.Send("+{TAB}");
            Cursor.Current = Cursors.Default;
        }


        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+Delete goes through the EditValue override, so CustomerNumber becomes "" and
            // the shown text is cleared too.
            if (e.Control && e.KeyCode==Keys.Delete) {
                this.EditValue = null;
                e.Handled = true;//不弹出文本框中右键菜单    
            }
            base.OnKeyDown(e);
        }
    }



}
