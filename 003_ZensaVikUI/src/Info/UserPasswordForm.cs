/*
 * Asks for a new password twice and accepts it only when it is not empty and both entries match
 * after trimming; on success it sets DialogResult to OK and closes, and the caller reads the value
 * through Password.
 */
using System;
using System.Windows.Forms;

namespace ZensaVik.UI.Info
{
    public partial class UserPasswordForm : ZensaVik.UI.Main.OptionForm

    {
        public UserPasswordForm()
        {
            InitializeComponent();
        }
        #region 实现代码
        /// <summary>
        /// 验证成功，设置成功。
        /// </summary>
        protected override void OK()
        {
            // Trimming comes before the empty check, so a password of only spaces is rejected as
            // empty.
            string password = _PasswordTextEdit.Text.Trim();
            if (password == "")
            {
                MessageBox.Show("请输入密码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string verifyPassword = _VerifyPasswordTextEdit.Text.Trim();
            if (password != verifyPassword)
            {
                MessageBox.Show("请输入密码和验证密码不匹配。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// 取得密码
        /// </summary>
        public string Password
        {
            get
            {
                // Trims the same text box again, so the value matches the one OK checked.
                return _PasswordTextEdit.Text.Trim();
            }
        }
        #endregion

        private void UserPasswordForm_Load(object sender, EventArgs e)
        {

        }
    }
}
