using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;
using ZensaVik.DataEntity;
using ZensaVik.UI.Client;
using static ZensaVik.Tests.Members;

namespace ZensaVik.Tests
{
    // The start as Program.Main runs it: the login dialog, then the main window, against the stand-in server.
    [Collection("Server")]
    public class StartTests
    {
        static StartTests()
        {
            // As Program.Main: no WinForms synchronization context (see there).
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        // Shows the login dialog as the program does, types the number and password and presses OK; a message box
        // shown meanwhile is closed and its caption kept; a dialog still open after OK is cancelled.
        static DialogResult LogIn(string number, string password, out string messageCaption)
        {
            var login = new LoginForm();
            string caption = null;
            var timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != login && f.Visible && f.Modal);
                if (box != null) { caption = box.Text; box.Close(); }
            };
            login.Shown += delegate
            {
                Field<Control>(login, "_UserNumberTextEdit").Text = number;
                Field<Control>(login, "_PasswordTextEdit").Text = password;
                timer.Start();
                Field<Button>(login, "_OKSimpleButton").PerformClick();
                timer.Stop();
                if (login.Visible) Field<Button>(login, "_CancelSimpleButton").PerformClick();
            };
            DialogResult result = login.ShowDialog();
            messageCaption = caption;
            return result;
        }

        [Fact]
        public void The_seed_administrator_logs_in_and_the_main_window_shows_the_user_and_branch()
        {
            string message;
            Assert.Equal(DialogResult.OK, LogIn("admin", "admin", out message));
            Assert.Null(message);
            Assert.Equal("admin", Context.UserNumber);
            Assert.True(Context.IsHeadBranch && Context.IsRunTime);
            Assert.NotNull(Context.PermissionDS);
            using (var main = new MainForm())
            {
                main.Show();
                Application.DoEvents();
                Assert.Same(main, MainForm.Instance);
                Assert.Equal("用户：管理员", Field<BarStaticItem>(main, "_UserStatus_BarStaticItem").Caption);
                Assert.Equal("分店：总店", Field<BarStaticItem>(main, "_BranchName_BarStaticItem").Caption);
                // The administrator passes every right, so the transfer buttons are enabled.
                Assert.True(Field<BarButtonItem>(main, "_BranchSentOutBarButtonItem").Enabled);
                main.Close();
            }
        }

        [Fact]
        public void A_wrong_password_is_refused_with_a_message_and_the_dialog_stays_open()
        {
            string message;
            Assert.Equal(DialogResult.Cancel, LogIn("admin", "wrong", out message));
            Assert.Equal("登录", message);
        }
    }
}
