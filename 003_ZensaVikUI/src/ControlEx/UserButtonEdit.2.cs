/*
 * A button editor that holds a UserID Guid as its value and shows the user's name as its only
 * text. CreateButton must be called first; it hides the text box, adds a search button and a card
 * button, and routes the display text to UserName. Assigning EditValue fetches the name through
 * UserMode. The search button takes the ID and name together from the row chosen in UserListForm,
 * and Ctrl+Delete clears both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.UserWS;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

using System.Windows.Forms;

using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.DataEntity;
using ZensaVik.UI.Work;
using DevExpress.XtraEditors;

using ZensaVik.UI.Info.BranchWS;

using ZensaVik.UI.Main;

namespace ZensaVik.UI.ControlEx
{
    public class UserButtonEdit : DevExpress.XtraEditors.ButtonEdit
    {
        private EditorButton _Popup_EditorButton;
        private EditorButton _ReadCard_EditoButton;
        public UserButtonEdit()
        {
        }

        public void CreateButton()
        {
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            _Popup_EditorButton = new EditorButton();
            _Popup_EditorButton.ToolTip = "搜索员工";

            _ReadCard_EditoButton = new EditorButton(ButtonPredefines.Glyph);
            _ReadCard_EditoButton.ToolTip = "读员工卡";
            _ReadCard_EditoButton.Image = ZensaVik.UI.Properties.Resources.Card_16x16;
            this.Properties.Buttons.AddRange(new EditorButton[] { _Popup_EditorButton,_ReadCard_EditoButton });
            this.CustomDisplayText+=new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomerButtonEdit_CustomDisplayText);
        }

        private void CustomerButtonEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // UserName is shown exactly as stored, so a null or "" name leaves the editor blank
            // even when a value is set.
            e.DisplayText = this.UserName;
        }

        public string UserName { get; set; }

        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                // A non-null value must be a Guid, or the cast throws after the base value is
                // already stored.
                base.EditValue = value;
                if (value != null) {
                    Guid userID = (Guid)value;
                    this.UserName = UserMode.GetUserName(userID);                    
                }
                else {
                    this.UserName = "";
                }
                this.UpdateDisplayText();//设置显示值
            }
        }

        #region 控件按钮事件
        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            if (buttonInfo.Button == _Popup_EditorButton) {
                UserListForm form = new UserListForm(ListEditMode.SingleSelect);
                if (form.ShowDialog() == DialogResult.OK) {
                    DataRow row = form.CurrentRow;
                    // Setting base.EditValue skips the override's name lookup, because the picked
                    // row already carries UserName.
                    base.EditValue = (Guid)row["UserID"];
                    this.UserName = row["UserName"].ToString();
                }
                // Base click handling and the display refresh run whether or not a user was
                // picked.
                base.OnClickButton(buttonInfo);
                this.UpdateDisplayText();//设置显示值
            }
            else if (buttonInfo.Button == _ReadCard_EditoButton) {
                XtraMessageBox.Show("该功能还在调试当中。");
            }
            else {
                base.OnClickButton(buttonInfo);
            }
        }


        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode==Keys.Delete) {
                // The value and the name are both cleared directly, without going through the
                // EditValue override.
                base.EditValue = null;
                this.UserName = "";
                e.Handled = true;//不弹出文本框中右键菜单    
            }
            base.OnKeyDown(e);
        }
    }



}
