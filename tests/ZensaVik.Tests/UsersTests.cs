/*
 * Creates and edits users, branches, rights, system settings, backups, day closings and print
 * anchors through their screens, then reads the results back through the services, Context or the
 * store. Most screens are shown on their own with Shown; only the ribbon test opens the main
 * window. Boxes here ignores forms open before the action, records only forms whose type name
 * contains MessageBox, and passes any other new modal form once to the answer callback. LogIn
 * reports whether the login was accepted. Tests that log in as another user log back in as admin
 * in a finally, so later tests run as the administrator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using ZensaVik.DataEntity;
using ZensaVik.UI.Client;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.ReportAnchorWS;
using ZensaVik.UI.Main;
using ZensaVik.UI.Permission;
using static ZensaVik.Tests.Members;

namespace ZensaVik.Tests
{
    // Users, branches, permissions and settings, through the screens the ribbon opens, against the stand-in server.
    [Collection("Server")]
    public class UsersTests
    {
        static UsersTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        static object Call(object o, string method, params object[] args)
        {
            // GetMethod with NonPublic finds private methods only when they are declared on the
            // object's own type, not on its base types.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        // Runs the action; each message box it shows is closed and its text kept, another dialog is given to answer.
        static List<string> Boxes(Action action, Action<Form> answer = null)
        {
            var texts = new List<string>();
            // Forms already open before the action, such as a shown screen, are never closed or
            // answered.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                {
                    // A dialog that is not a message box is added to the list of known forms so it
                    // is answered only once. The caller must pass answer whenever the action opens
                    // such a dialog.
                    if (!box.GetType().Name.Contains("MessageBox")) { before.Add(box); answer(box); continue; }
                    // Keeps the private msgbox_text when the form's type declares it, otherwise
                    // the form's caption.
                    texts.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        // The editor bound to the field, given the value as if typed.
        static void Type(Control root, string field, object value)
        {
            // The first control in the tree that has a binding to the field. It must be a
            // BaseEdit.
            var edit = (BaseEdit)All(root).First(c => c.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == field));
            edit.EditValue = value;
            // WriteValue pushes the new value into the bound row at once, rather than waiting for
            // validation, so the following save sees it.
            foreach (Binding b in edit.DataBindings) b.WriteValue();
        }

        static T Shown<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents lets the load and show handlers run before the test reads or changes
            // controls.
            Application.DoEvents();
            return form;
        }

        // The login dialog's OK, as the start runs it.
        static bool LogIn(string number, string password)
        {
            var login = new LoginForm();
            Field<Control>(login, "_UserNumberTextEdit").Text = number;
            Field<Control>(login, "_PasswordTextEdit").Text = password;
            // OK runs inside Boxes, so a refusal message is closed. The result is true only when
            // OK set DialogResult to OK; a refused login leaves it otherwise.
            Boxes(() => Call(login, "OK"));
            return login.DialogResult == DialogResult.OK;
        }

        // 用户管理 → 新建: a user of the head branch with a role; saved with the ribbon's 保存.
        static Guid NewUser(string number, string password, string role)
        {
            using (var doc = Shown(new UserDocForm(Guid.NewGuid(), DocEditMode.New)))
            {
                Type(doc, "UserNumber", number);
                Type(doc, "UserName", "用户" + number);
                Type(doc, "Password", password);
                // The verify-password edit is not bound to a field, so it is filled through its
                // text.
                Field<Control>(doc, "_VerifyPasswordTextEdit").Text = password;
                Type(doc, "BranchID", Context.BranchID);
                var roles = Field<RoleLookUpEdit>(doc, "_RoleLookUpEdit");
                // Picks the role by name from the lookup's data table and sets its RoleID as the
                // edit value.
                roles.EditValue = ((DataTable)roles.Properties.DataSource).Select("RoleName = '" + role + "'")[0]["RoleID"];
                Assert.Equal(new[] { "更新成功!" }, Boxes(Field<BarButtonItem>(doc, "_Save_BarButtonItem").PerformClick));
                // Reads the new user's id back from the service by user number.
                return new Guid(UserMode.GetUsers().User.Select("UserNumber = '" + number + "'")[0]["UserID"].ToString());
            }
        }

        static T Grid<T>(Control form) where T : class
        {
            // The main view of the first grid in the form's tree, cast with as, so a view of
            // another type gives null.
            return All(form).OfType<DevExpress.XtraGrid.GridControl>().First().MainView as T;
        }

        [Fact]
        public void A_user_with_a_role_opens_the_module_granted_to_that_role_and_is_refused_another()
        {
            Assert.True(LogIn("admin", "admin"));
            NewUser("clerk", "c1", "店员");
            using (var grant = Shown(new GrantForm()))
            {
                var view = Grid<DevExpress.XtraGrid.Views.Grid.GridView>(grant);
                // The index of the grant grid's row for the Edit operation of the Unit module.
                int unit = Enumerable.Range(0, view.RowCount).First(i => view.GetDataRow(i)["Module"].Equals("Unit") && view.GetDataRow(i)["Operation"].Equals("Edit"));
                // Ticks that row in the 店员 role's column, granting the clerk role the right to
                // edit units.
                view.SetRowCellValue(unit, view.Columns.First(c => c.Caption == "店员"), true);
                Assert.Equal(new[] { "成功保存！" }, Boxes(Field<BarButtonItem>(grant, "_Save_BarButtonItem").PerformClick));
            }
            try
            {
                Assert.True(LogIn("clerk", "c1"));
                // Creating UnitForm as the clerk succeeds, because the role was just granted that
                // module. BrandForm's constructor throws NoPermissionException.
                new UnitForm().Dispose();
                Assert.Equal("您没有权限执行此操作！", Assert.Throws<NoPermissionException>(() => new BrandForm()).Message);
            }
            finally
            {
                Assert.True(LogIn("admin", "admin"));
            }
        }

        [Fact]
        public void A_changed_password_logs_in_and_the_old_one_no_longer_does()
        {
            Assert.True(LogIn("admin", "admin"));
            NewUser("cashier", "old", "店长");
            // 用户管理 → 修改密码
            using (var list = Shown(new UserListForm()))
            {
                Field<Control>(list, "_UserNumberTextEdit").Text = "cashier";
                Field<BarButtonItem>(list, "_Refresh_BarButtonItem").PerformClick();
                // The change-password dialog is not a message box, so the callback fills both
                // password edits with "new" and presses OK. Only the success message is recorded.
                Assert.Equal(new[] { "修改密码成功!" }, Boxes(Field<BarButtonItem>(list, "_Password_BarButtonItem").PerformClick, dialog =>
                {
                    Field<Control>(dialog, "_PasswordTextEdit").Text = Field<Control>(dialog, "_VerifyPasswordTextEdit").Text = "new";
                    Field<Button>(dialog, "_OKSimpleButton").PerformClick();
                }));
            }
            try
            {
                Assert.False(LogIn("cashier", "old"));
                Assert.True(LogIn("cashier", "new"));
                Assert.Equal("cashier", Context.UserNumber);
            }
            finally
            {
                Assert.True(LogIn("admin", "admin"));
            }
        }

        [Fact]
        public void The_user_list_finds_users_and_picks_one()
        {
            Assert.True(LogIn("admin", "admin"));
            using (var list = Shown(new UserListForm(ListEditMode.SingleSelect)))
            {
                // "adm" finds the seed administrator, who becomes the current row.
                Field<Control>(list, "_UserNumberTextEdit").Text = "adm";
                Field<BarButtonItem>(list, "_Refresh_BarButtonItem").PerformClick();
                Assert.Equal("管理员", list.CurrentRow["UserName"]);
                // In SingleSelect mode the password button is hidden.
                Assert.Equal(BarItemVisibility.Never, Field<BarButtonItem>(list, "_Password_BarButtonItem").Visibility);
            }
        }

        [Fact]
        public void A_new_branch_is_listed_and_the_current_branch_keeps_its_edited_settings()
        {
            Assert.True(LogIn("admin", "admin"));
            using (var doc = Shown(new BranchDocForm(Guid.NewGuid(), DocEditMode.New)))
            {
                Type(doc, "BranchNumber", "02");
                Type(doc, "BranchName", "二分店");
                // The new branch's number and name are written through their bound editors before
                // the save.
                Assert.Equal(new[] { "更新成功!" }, Boxes(Field<BarButtonItem>(doc, "_Save_BarButtonItem").PerformClick));
            }
            using (var list = Shown(new BranchListForm()))
            {
                // Other test classes share the server, so other branches may be listed too.
                var names = Field<BindingSource>(list, "_ListBindingSource").Cast<DataRowView>().Select(r => (string)r["BranchName"]).ToList();
                Assert.Contains("总店", names);
                Assert.Contains("二分店", names);
            }
            // 分店配置
            using (var doc = Shown(new BranchDocForm(Context.BranchID, DocEditMode.Edit)))
            {
                Type(doc, "CareDays", 30);
                Type(doc, "GetMessagePhone", "13800000000");
                Boxes(Field<BarButtonItem>(doc, "_Save_BarButtonItem").PerformClick);
            }
            var branch = new BranchMode().GetBranchDataSet(Context.BranchID).Branch[0];
            Assert.Equal(30, branch.CareDays);
            Assert.Equal("13800000000", branch["GetMessagePhone"]);
        }

        [Fact]
        public void A_system_setting_is_kept_for_the_next_start()
        {
            Assert.True(LogIn("admin", "admin"));
            using (var config = Shown(new SysConfigForm()))
            {
                Field<Control>(config, "_MinConsumeAmountTextEdit").Text = "150";
                Field<CheckEdit>(config, "_RoundingcheckEdit").Checked = true;
                Call(config, "OK");
            }
            // Logging in again reloads Context, where the saved rounding setting must now be true.
            Assert.True(LogIn("admin", "admin"));
            Assert.True(Context.Rounding);
            using (var config = Shown(new SysConfigForm()))
                Assert.Equal(150m, Field<BaseEdit>(config, "_MinConsumeAmountTextEdit").EditValue);
        }

        // 系统配置's 短信发送方式 and 打印单据: each group's second radio button chosen and saved shows chosen when the screen opens again.
        [Fact]
        public void The_send_and_print_types_are_chosen_by_their_radio_buttons_and_kept()
        {
            Assert.True(LogIn("admin", "admin"));
            string[] groups = { "_MessageSendTyperadioGroup", "_PrintRadioGroup" };
            var client = new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient();
            // The current values are kept, so the finally can restore them for other tests.
            object sendType = client.GetConfigValue("MessageSendType"), printType = client.GetConfigValue("PrintType");
            try
            {
                using (var config = Shown(new SysConfigForm()))
                {
                    // Calls each group's last radio button's OnClick, as a click would, then saves
                    // with OK.
                    foreach (var g in groups) Call(Field<RadioGroup>(config, g).Controls.Cast<RadioButton>().Last(), "OnClick", EventArgs.Empty);
                    Call(config, "OK");
                }
                Assert.True(LogIn("admin", "admin"));
                // After a fresh login, Context holds the chosen values: SMSPlatform and Reciept.
                Assert.Equal(new[] { "SMSPlatform", "Reciept" }, new[] { Context.MessageSendType, Context.PrintType });
                using (var config = Shown(new SysConfigForm()))
                    Assert.Equal(new[] { "短信平台", "小票" }, groups.Select(g => Field<RadioGroup>(config, g).Controls.Cast<RadioButton>().Single(b => b.Checked).Text));
            }
            finally
            {
                client.UpdateConfigValue("MessageSendType", sendType);
                client.UpdateConfigValue("PrintType", printType);
                // Logs in again, so Context reloads the restored values.
                LogIn("admin", "admin");
            }
        }

        [Fact]
        public void A_restored_backup_takes_back_a_later_change()
        {
            Assert.True(LogIn("admin", "admin"));
            // A file name unique to this run in the temp folder, deleted at the end.
            string file = Path.Combine(Path.GetTempPath(), "zensavik-backup-" + Guid.NewGuid() + ".bak");
            var backup = new BackupDatabaseForm();
            Field<Control>(backup, "_TargetPathButtonEdit").Text = file;
            Assert.Equal(new[] { "备份成功！" }, Boxes(() => Call(backup, "OK")));
            Assert.True(File.Exists(file));
            object kept = new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient().GetConfigValue("MessageNumber");
            // A change made after the backup, which the restore must take back.
            new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient().UpdateConfigValue("MessageNumber", "10086");
            var restore = new RestoreDatabaseForm();
            Field<Control>(restore, "_SourcePathButtonEdit").Text = file;
            Assert.Equal(new[] { "恢复成功！" }, Boxes(() => Call(restore, "OK")));
            Assert.Equal(kept, new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient().GetConfigValue("MessageNumber"));
            // A path with no backup file gives the failure message.
            Field<Control>(restore, "_SourcePathButtonEdit").Text = file + ".none";
            Assert.Equal(new[] { "恢复失败！请检查输入的路径是否是服务器上有效的备份文件。" }, Boxes(() => Call(restore, "OK")));
            File.Delete(file);
        }

        [Fact]
        public void A_closed_day_is_refused_a_second_close()
        {
            Assert.True(LogIn("admin", "admin"));
            Assert.False(new ClosingAccountMode().HasClosed(Context.BranchID, DateTime.Today));
            // Other test classes share the server and may have stored payments of today: the summary grows by 80.
            Func<DataTable, decimal[]> receiving = t => t.Rows.Cast<DataRow>().Where(r => (string)r[0] == "ReceivingOrder")
                .Select(r => new[] { (decimal)r[1], (decimal)r[2] }).DefaultIfEmpty(new[] { 0m, 0m }).Single();
            decimal[] before;
            using (var closing = Shown(new ClosingAccountForm()))
                before = receiving((DataTable)All(closing).OfType<DevExpress.XtraGrid.GridControl>().First().DataSource);
            // A payment the branch's user took today, and one of yesterday.
            var paid = new PaymentDataSet();
            // One payment dated now and one dated yesterday, both 80. Only today's counts, so each
            // summary column grows by 80, not 160.
            foreach (var day in new[] { DateTime.Now, DateTime.Now.AddDays(-1) })
            {
                var row = paid.Payment.NewPaymentRow();
                row.PaymentID = Guid.NewGuid();
                row.OrderType = "ReceivingOrder";
                row.Amount = row.Amount_Cash = 80;
                row.CreatedUserID = Context.UserID;
                row.CreatedDate = day;
                paid.Payment.AddPaymentRow(row);
            }
            // Written straight into the store, so no payment screen is involved.
            ZensaVikServer.Store.Update(paid);
            using (var closing = Shown(new ClosingAccountForm()))
            {
                var summary = (DataTable)All(closing).OfType<DevExpress.XtraGrid.GridControl>().First().DataSource;
                Assert.Equal(new[] { before[0] + 80m, before[1] + 80m }, receiving(summary));
                Assert.Equal(new[] { "结帐成功！" }, Boxes(() => Call(closing, "OK")));
            }
            Assert.True(new ClosingAccountMode().HasClosed(Context.BranchID, DateTime.Today));
            using (var closing = new ClosingAccountForm())
            {
                // The day is already closed, so a second OK is refused with its message and the
                // form's DialogResult is not OK.
                Assert.Equal(new[] { "今天已经结帐，不能重复结帐。" }, Boxes(() => Call(closing, "OK")));
                Assert.NotEqual(DialogResult.OK, closing.DialogResult);
            }
            // The store holds a single closing row after the refused second close.
            Assert.Single(new ZensaVik.UI.Info.ClosingAccountWS.ClosingAccountServiceClient().GetClosingAccount().Rows);
        }

        [Fact]
        public void A_field_placed_in_the_anchor_designer_is_kept()
        {
            Assert.True(LogIn("admin", "admin"));
            // The anchors of a fixed-position print, as the shop's setup stores them.
            var anchors = new ReportAnchorDataSet.ReportAnchorDataTable();
            // The first of the four numbers is read back as Left: 20 here, 20 + 40 = 60 after the
            // label is moved.
            anchors.AddReportAnchorRow(Guid.NewGuid(), "服务单", "_CustomerName", "客户姓名", 20, 30, 120, 10);
            new ReportAnchorServiceClient().Save(anchors);
            using (var designer = Shown(new ReportAnchorDesignerForm()))
            {
                Field<ComboBoxEdit>(designer, "_ReportNameComboBoxEdit").Text = "服务单";
                // Choosing the report and pressing simpleButton1 lays out its labels, among them
                // one named _CustomerName. simpleButton2 then saves the positions.
                Field<SimpleButton>(designer, "simpleButton1").PerformClick();
                var label = All(designer).OfType<LabelControl>().First(l => l.Name == "_CustomerName");
                label.Left += 40;
                Assert.Equal(new[] { "保存成功！" }, Boxes(Field<SimpleButton>(designer, "simpleButton2").PerformClick));
            }
            Assert.Equal(60, new ReportAnchorServiceClient().GetAnchorTable("服务单")[0].Left);
        }

        [Fact]
        public void The_ribbon_buttons_open_their_screens()
        {
            Assert.True(LogIn("admin", "admin"));
            using (var main = new MainForm())
            {
                main.Show();
                foreach (var button in new[] { "_User_BarButtonItem", "_Branch_BarButtonItem", "_Grant_BarButtonItem", "_Configuration_BarButtonItem" })
                    Field<BarButtonItem>(main, button).PerformClick();
                Application.DoEvents();
                // Sorted by type name, because the order in which the four screens open is not
                // what is checked.
                Assert.Equal(new[] { "BranchDocForm", "BranchListForm", "GrantForm", "UserListForm" }, main.MdiChildren.Select(f => f.GetType().Name).OrderBy(n => n));
                main.Close();
            }
        }

        [Fact]
        public void A_rule_of_several_operations_needs_all_or_one_of_them_and_the_administrator_passes_every_rule()
        {
            // The logged-in user's context is saved here and restored in the finally, so the
            // rights set below do not leak into later tests.
            Guid id = Context.UserID;
            string number = Context.UserNumber;
            PermissionDataSet rights = Context.PermissionDS;
            try
            {
                Context.UserID = Guid.NewGuid();
                Context.UserNumber = "clerk";
                Context.PermissionDS = new PermissionDataSet();
                // A granted right for BranchSentOut. The FactoryReceived row is stored with false,
                // so it counts as not granted.
                Context.PermissionDS.RolePermission.AddRolePermissionRow(Guid.NewGuid(), Guid.NewGuid(), "Move", "BranchSentOut", true);
                Context.PermissionDS.RolePermission.AddRolePermissionRow(Guid.NewGuid(), Guid.NewGuid(), "Move", "FactoryReceived", false);
                Assert.True(new PrincipalPermissionEx("Move", "BranchSentOut").Authentication());
                Assert.False(new PrincipalPermissionEx("Move", "FactoryReceived").Authentication());
                // "or" passes when any one of the named operations is granted, and "and" needs all
                // of them. FactoryReceived's false therefore fails the "and" rule.
                Assert.True(new PrincipalPermissionEx("Move", "FactoryReceived or BranchSentOut").Authentication());
                Assert.False(new PrincipalPermissionEx("Move", "BranchSentOut and FactoryReceived").Authentication());
                // Demand throws NoPermissionException where Authentication would return false.
                // Neither FactorySentOut nor FactoryReceived is granted here.
                Assert.Throws<NoPermissionException>(() => new PrincipalPermissionEx("Move", "FactorySentOut or FactoryReceived").Demand());
                // With the user number "Admin", even the "and" rule that failed above passes.
                Context.UserNumber = "Admin";
                Assert.True(new PrincipalPermissionEx("Move", "BranchSentOut and FactoryReceived").Authentication());
            }
            finally
            {
                Context.UserID = id;
                Context.UserNumber = number;
                Context.PermissionDS = rights;
            }
        }

        [Fact]
        public void A_wrong_password_is_refused_where_a_hand_over_checks_it()
        {
            // The seed administrator's user id, checked directly against the stored password.
            Guid admin = new Guid("3e4ac761-b153-4726-9ca5-d58e651c919b");
            Assert.False(UserMode.ValidatePassword(admin, "wrong"));
            Assert.True(UserMode.ValidatePassword(admin, "admin"));
        }
    }
}
