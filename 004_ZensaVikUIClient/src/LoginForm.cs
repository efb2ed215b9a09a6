/*
 * LoginForm is the login dialog. OK checks the user number and password, then fills the static
 * Context from several services. These are the user and branch, the headquarters flag, role
 * permissions, skin and system settings. It then closes through base.OK. A failed login leaves the
 * dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.SysConfigWS;
using ZensaVik.UI.Permission.PermissionWS;

namespace ZensaVik.UI.Client
{
    /// <summary>
    /// 登录: the user number and password go to UserMode.Login; on success the session (Context) is
    /// filled with the user, the user's branch, rights, skin and the system settings.
    /// </summary>
    public class LoginForm : ZensaVik.UI.Main.OptionForm
    {
        private TextEdit _UserNumberTextEdit;
        private TextEdit _PasswordTextEdit;

        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the two captions and editors. The password box masks its input, and Enter
        /// presses OK.
        /// </summary>
        private void InitializeComponent()
        {
            this._UserNumberTextEdit = new TextEdit();
            this._PasswordTextEdit = new TextEdit();
            this.Controls.Add(new LabelControl { Text = "用户编号：", Location = new Point(30, 33) });
            this.Controls.Add(new LabelControl { Text = "密码：", Location = new Point(30, 68) });
            this._UserNumberTextEdit.SetBounds(110, 30, 160, 21);
            this._PasswordTextEdit.SetBounds(110, 65, 160, 21);
            this._PasswordTextEdit.Properties.PasswordChar = '*';
            this._OKSimpleButton.Location = new Point(110, 110);
            this._CancelSimpleButton.Location = new Point(195, 110);
            this.Controls.Add(this._UserNumberTextEdit);
            this.Controls.Add(this._PasswordTextEdit);
            this.AcceptButton = this._OKSimpleButton;
            this.ClientSize = new Size(310, 150);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
        }

        protected override void OK()
        {
            // Only the user number is trimmed; the password is passed exactly as typed.
            UserDataSet.UserRow user = UserMode.Login(_UserNumberTextEdit.Text.Trim(), _PasswordTextEdit.Text);
            if (user == null)
            {
                XtraMessageBox.Show("用户编号或密码错误。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning before base.OK keeps the dialog open so the user can try again.
                return;
            }
            Context.UserID = user.UserID;
            Context.UserNumber = user.UserNumber;
            Context.UserName = user.UserName;
            // The user's branch is read from the first row of the returned set.
            BranchDataSet.BranchRow branch = new BranchMode().GetBranchDataSet(user.BranchID).Branch[0];
            Context.BranchID = branch.BranchID;
            Context.BranchNumber = branch.BranchNumber;
            Context.BranchName = branch.BranchName;
            // Read by column name with "as string", so a missing or DBNull phone becomes null.
            Context.BranchPhone = branch["Phone"] as string;
            Context.IsFranchisee = branch.IsFranchisee;
            Context.IsHeadBranch = new UserMode().IsHeadquarterMember(user.UserID);
            using (PermissionServiceClient client = new PermissionServiceClient())
            {
                Context.PermissionDS = client.GetRolePermissionDataSetByUserID(user.UserID);
            }
            Context.SkinName = new UserMode().GetSkinName();
            // The settings the config screen (SysConfigForm) keeps: on the server and, for the receipt header, locally.
            using (SysConfigServiceClient client = new SysConfigServiceClient())
            {
                // Adding "" turns a null setting into an empty string.
                Context.MessageSendType = client.GetConfigValue("MessageSendType") + "";
                Context.PrintType = client.GetConfigValue("PrintType") + "";
                Context.Rounding = Convert.ToBoolean(client.GetConfigValue("Rounding"));
                Context.Version = client.GetVersion();
            }
            Context.CustomerCorporationName = ZensaVik.UI.Properties.Settings.Default.Name;
            Context.IsRunTime = true;
            // base.OK is reached only after every Context value is set.
            base.OK();
        }
    }
}
