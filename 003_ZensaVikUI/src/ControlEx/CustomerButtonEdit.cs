/*
 * A DevExpress button editor that holds a customer ID as its edit value and shows the customer
 * number instead of a text box. After CreateButton adds a search button and a card-reader button,
 * OnClickButton handles both. Search opens a single-select customer list. Card reading gets a card
 * number from the branch's card reader and looks the customer up through the customer web service.
 * Either path sets EditValue, whose setter derives CustomerNumber from the Guid and refreshes the
 * text that the CustomDisplayText handler shows, and Ctrl+Delete clears the value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.Device;


namespace ZensaVik.UI.ControlEx
{
    public class CustomerButtonEdit : ButtonEdit
    {
        private EditorButton _Popup_EditorButton;
        private EditorButton _ReadCard_EditoButton;

        private ZensaVik.UI.Info.CustomerMode _CustomerMode = new ZensaVik.UI.Info.CustomerMode();

        public CustomerButtonEdit()
            : base()
        {
            
        }

        /// <summary>
        /// Must be called before the buttons are clicked, because OnClickButton handles only
        /// these two buttons itself and passes any other button to the base editor.
        /// </summary>
        public void CreateButton()
        {
            // With the text editor hidden, users cannot type a value; it changes only through the
            // buttons, Ctrl+Delete or code.
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            this._Popup_EditorButton = new EditorButton();
            this._Popup_EditorButton.ToolTip = "搜索会员";

            this._ReadCard_EditoButton = new EditorButton(ButtonPredefines.Glyph);
            this._ReadCard_EditoButton.ToolTip = "读会员卡";
            this._ReadCard_EditoButton.Image = ZensaVik.UI.Properties.Resources.Card_16x16;

            this.Properties.Buttons.AddRange(new EditorButton[] { this._Popup_EditorButton, this._ReadCard_EditoButton });

            // 设置顾客名称显示
            this.CustomDisplayText += new CustomDisplayTextEventHandler(CustomerButtonEdit_CustomDisplayText);
        }

        /// <summary>
        /// The text shown is the customer number rather than the Guid held in EditValue, and it is
        /// blank after EditValue is set to null.
        /// </summary>
        void CustomerButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = this.CustomerNumber;
        }

        private string _CustomerNumber = null;
        public string CustomerNumber
        {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }
        private string _CustomerName = null;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                // The value is stored first and CustomerNumber is then kept in step. Null gives an
                // empty number, and any other value must be a Guid or the cast throws
                // InvalidCastException. UpdateDisplayText then shows the new number through the
                // CustomDisplayText handler.
                base.EditValue = value;
                if (value == null)
                {
                    CustomerNumber = "";
                }
                else
                {
                    Guid customerID = (Guid)value;
                    CustomerNumber = Info.CustomerMode.GetCustomerNumber(customerID);
                }
                this.UpdateDisplayText();
            }
        }

        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            Cursor.Current = Cursors.WaitCursor;
            // 搜索弹出客户编辑框
            if (buttonInfo.Button == _Popup_EditorButton)
            {
                Info.CustomerListForm form = new ZensaVik.UI.Info.CustomerListForm(Main.ListEditMode.SingleSelect);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    DataRow row = form.CurrentRow;
                    // Setting EditValue already looks the number up by ID, and the next line
                    // overwrites it with the number from the selected row itself.
                    this.EditValue = (Guid)row["CustomerID"];
                    this.CustomerNumber = row["CustomerNumber"].ToString();
                }

                // This also runs when the dialog is cancelled, and EditValue is then left
                // unchanged.
                base.OnClickButton(buttonInfo);

                // 更新显示
                this.UpdateDisplayText();

                // Tab then Shift+Tab moves focus to the next control and back to this one.
                SendKeys.Send("{TAB}");
                SendKeys.Send("+{TAB}");
            }
            // 读卡器读卡
            else if (buttonInfo.Button == _ReadCard_EditoButton)
            {
                // 得到本网点下键势卡的端口号
                int comNumber = Info.BranchMode.GetKeshiComNumber(Context.BranchID);
                Guid? customerID = null;

                KeShiKa card = new KeShiKa(comNumber);

                // If the read is empty or only whitespace, the trimmed number is empty, so the
                // lookup is skipped and no message is shown.
                string cardNumber = card.ReadCard(true).Trim();
                if (cardNumber != "")
                {
                    CustomerDataSet.CustomerDataTable table = new CustomerDataSet.CustomerDataTable();
                    using (CustomerServiceClient client = new CustomerServiceClient()) {
                        table = client.GetCustomerByCardNumber(cardNumber);
                    }
                    
                    // Only the first matching row is used. A Status other than exactly "Normal"
                    // shows the lost-card message and leaves EditValue unchanged.
                    if (table.Rows.Count>0)
                    {
                        customerID = (Guid)table.Rows[0]["CustomerID"];
                        string cardState = table.Rows[0]["Status"].ToString(); 
                        if (cardState == "Normal")
                        {
                            this.EditValue = customerID;
                        }
                        else
                        {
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
                base.OnClickButton(buttonInfo);
            }

            SendKeys.Send("{TAB}");
            SendKeys.Send("+{TAB}");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 使用ctrl + del 删除数据。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Delete)
            {
                // Clearing through EditValue also blanks CustomerNumber and refreshes the text.
                // The event is marked handled, but the base handler still runs.
                this.EditValue = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
