/*
 * A button editor for choosing a user, where the edit value is a user Guid and the visible text is
 * the user's name. Setting EditValue looks up the name through UserMode and refreshes the display,
 * and the display-text handler then shows UserName in place of the Guid. CreateButton must be
 * called to add the search and card buttons and to attach that handler. The search button opens
 * UserListForm in single-select mode and takes the chosen row's UserID and UserName, and
 * Ctrl+Delete clears the value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.ControlEx{
    public class UserButtonEdit : ButtonEdit{
        private DevExpress.XtraEditors.Controls.EditorButton _Popup_EditorButton;
        private DevExpress.XtraEditors.Controls.EditorButton _ReadCard_EditoButton;
        /// <summary>
        /// Holds the cached display name, kept in step with EditValue. It is what the editor shows
        /// once CreateButton has attached the display-text handler.
        /// </summary>
        private string _UserName;

        public UserButtonEdit(){
        }

        public void CreateButton(){
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._Popup_EditorButton = new DevExpress.XtraEditors.Controls.EditorButton();
            this._Popup_EditorButton.ToolTip = "搜索员工";
            this._ReadCard_EditoButton = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
            this._ReadCard_EditoButton.ToolTip = "读员工卡";
            this._ReadCard_EditoButton.Image = ZensaVik.UI.Properties.Resources.Card_16x16;
            this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { this._Popup_EditorButton, this._ReadCard_EditoButton});
            this.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomerButtonEdit_CustomDisplayText);
        }

        private void CustomerButtonEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
            e.DisplayText = UserName;
        }

        public string UserName{
            get { return _UserName; }
            set { _UserName = value; }
        }

        public override object EditValue{
            get{
                return base.EditValue;
            }
            set{
                base.EditValue = value;
                if (value == null){
                    UserName = "";
                }
                else{
                    // Any non-null value must be a boxed Guid, and any other type makes this cast
                    // throw InvalidCastException.
                    Guid userID = (Guid)value;
                    this.UserName = Info.UserMode.GetUserName(userID);
                }
                UpdateDisplayText();
            }
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo){
            if (buttonInfo.Button == _Popup_EditorButton){
                Info.UserListForm form = new Info.UserListForm(Main.ListEditMode.SingleSelect);
                if (form.ShowDialog() == DialogResult.OK){
                    DataRow row = form.CurrentRow;
                    this.EditValue = ((Guid)row["UserID"]);
                    // Assigning EditValue already fetched the name through UserMode, and this line
                    // replaces it with the name from the chosen row.
                    this.UserName = row["UserName"].ToString();
                }
                base.OnClickButton(buttonInfo);
                UpdateDisplayText();
            }else if (buttonInfo.Button == _ReadCard_EditoButton){
                DevExpress.XtraEditors.XtraMessageBox.Show("该功能还在调试当中。");
            }else{
                // Any button other than the two added in CreateButton goes to the base editor.
                base.OnClickButton(buttonInfo);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e){
            // Ctrl+Delete goes through the EditValue setter with null, which also blanks UserName
            // and refreshes the display.
            if (e.Control && e.KeyCode == Keys.Delete){
                EditValue = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
