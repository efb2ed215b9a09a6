/*
 * Holds the helpers that the member tests share and tests the member rules at the service and
 * CustomerMode level. Members logs in through the real login dialog and seeds levels, members,
 * cards and presented amounts through the service clients. It reads private fields of screens by
 * reflection and answers the dialogs an action opens from a timer that keeps running inside the
 * action's modal loops. CustomerTests checks card records, duplicate mobiles and card numbers, the
 * balance arithmetic, card reading and levelling up; in places it writes rows straight into the
 * server's Store under Store.Sync. The test classes sit in the Server collection, so xUnit runs
 * them one after another and never in parallel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using ZensaVik.DataEntity;
using ZensaVik.Device;
using ZensaVik.UI.Client;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVikServer;

namespace ZensaVik.Tests
{
    // What the member tests share: the login as the program does it, the members and levels they start from, the
    // dialogs they answer and the screens' private fields (Field, which every test class reads them with).
    static class Members
    {
        static Members()
        {
            // With AutoInstall off, creating the first control leaves the thread's
            // SynchronizationContext as it was instead of installing a Windows Forms one.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        internal static T Field<T>(object form, string name)
        {
            // GetField with NonPublic does not return private fields declared on a base class, so
            // each type up the chain is asked in turn, and the most derived match wins.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(form);
            }
            // A renamed or missing field fails the test here, by name, instead of as a null
            // reference later.
            throw new MissingFieldException(name);
        }

        internal static IEnumerable<Control> All(Control c)
        {
            // The walk is depth-first: each control comes before its own children, and nested
            // containers of any depth are covered.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        // The editor bound to the column.
        internal static BaseEdit Bound(Control form, string column)
        {
            // Only the first binding of each editor is checked, and First throws when no editor is
            // bound to the column.
            return All(form).OfType<BaseEdit>().First(c => c.DataBindings.Count > 0 && c.DataBindings[0].BindingMemberInfo.BindingField == column);
        }

        // Types the value into the editor bound to the column, as a user leaving the field would.
        internal static void Enter(Control form, string column, object value)
        {
            BaseEdit e = Bound(form, column);
            // Only a field the user can click is typed in: the form's topmost control where it sits holds it.
            Control top = form.GetChildAtPoint(form.PointToClient(e.PointToScreen(new System.Drawing.Point(2, 2))), GetChildAtPointSkip.Invisible);
            Assert.True(top == e || top != null && top.Contains(e), column + " is covered by " + top);
            e.EditValue = value;
            // WriteValue pushes the value to the bound row at once, without waiting for focus to
            // leave the editor.
            e.DataBindings[0].WriteValue();
        }

        // The seed administrator logged in through the login dialog, as Program.Main starts.
        internal static MainForm Start()
        {
            var login = new LoginForm();
            // ShowDialog blocks, so the fields are filled and OK is pressed from the Shown event,
            // inside the dialog's own message loop.
            login.Shown += delegate
            {
                Field<Control>(login, "_UserNumberTextEdit").Text = "admin";
                Field<Control>(login, "_PasswordTextEdit").Text = "admin";
                Field<Button>(login, "_OKSimpleButton").PerformClick();
            };
            Assert.Equal(DialogResult.OK, login.ShowDialog());
            var main = new MainForm();
            main.Show();
            // DoEvents lets the main window finish showing before the first click.
            Application.DoEvents();
            return main;
        }

        internal static void Click(object form, string barItem)
        {
            Field<BarItem>(form, barItem).PerformClick();
            Application.DoEvents();
        }

        // Runs the action, answering each window it opens in turn: a DialogResult closes a message box with that
        // result, an Action<Form> fills and closes a dialog. Returns the message boxes' texts.
        internal static List<string> Answering(Action action, params object[] answers)
        {
            var texts = new List<string>();
            var queue = new Queue<object>(answers);
            // Windows already open count as seen, so only windows that the action opens are
            // answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks on this thread's message loop. That loop keeps running
            // inside the modal loops of the boxes and dialogs the action opens, so answers arrive
            // while action() is still blocked.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The newest visible modal form not yet answered is taken, so a form that is not
                // modal, such as a preview, is never answered.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                // A window beyond the given answers gets null, which closes it with Cancel below.
                object answer = queue.Count > 0 ? queue.Dequeue() : null;
                // Only forms with a private msgbox_text field count as message boxes, and only
                // their texts are returned. A dialog answered by a closure adds no text.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null) texts.Add(text.GetValue(f) as string);
                // BeginInvoke runs the answer after this tick returns. A box that a closure opens
                // is therefore not nested inside the timer handler, and a later tick answers it.
                f.BeginInvoke((Action)delegate
                {
                    if (answer is Action<Form>) ((Action<Form>)answer)(f);
                    else f.DialogResult = answer is DialogResult ? (DialogResult)answer : DialogResult.Cancel;
                });
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            // If fewer windows opened than answers were given, the test fails here.
            Assert.Empty(queue);
            return texts;
        }

        internal static Guid Level(string name, decimal discount, decimal levelUpPoints)
        {
            // The level is a typed row sent through the level service's Update. Its id is made
            // here so that the caller can refer to the level.
            var t = new CustomerLevelDataSet.CustomerLevelDataTable();
            var r = t.NewCustomerLevelRow();
            r.CustomerLevelID = Guid.NewGuid();
            r.CustomerLevelName = name;
            r.Discount = discount;
            r.LevelUpPoints = levelUpPoints;
            t.AddCustomerLevelRow(r);
            using (var client = new UI.Info.CustomerLevelWS.CustomerLevelServiceClient()) client.Update(t);
            return r.CustomerLevelID;
        }

        // A member saved through CustomerMode as the document saves it.
        internal static Guid Member(string name, string mobile, Guid level)
        {
            var mode = new CustomerMode();
            mode.NewCustomerDataSet();
            mode.HeaderRow.CustomerName = name;
            mode.HeaderRow.Mobile = mobile;
            mode.HeaderRow.CustomerLevelID = level;
            // Update returns an empty string on success and the refusal message otherwise, as the
            // duplicate-mobile test shows.
            Assert.Equal("", mode.Update());
            return mode.HeaderRow.CustomerID;
        }

        internal static void IssueCard(Guid customerId, string cardNumber, decimal amount, decimal presented)
        {
            using (var client = new CustomerServiceClient())
                client.IssueCustomerCard(Guid.NewGuid(), customerId, cardNumber, Context.UserID, Context.BranchID, amount + presented, amount, presented, "现金");
        }

        /// <summary>
        /// The flag is static, so the thresholds are seeded once per test run and later tests do
        /// not add them again.
        /// </summary>
        static bool presented;

        // The presented amounts: 50 from a recharge of 500, 150 from 1000.
        internal static void Presented()
        {
            if (presented) return;
            var t = new PresentedDataSet.PresentedDataTable();
            t.AddPresentedRow(Guid.NewGuid(), 500, 50);
            t.AddPresentedRow(Guid.NewGuid(), 1000, 150);
            using (var client = new UI.Info.PresentedWS.PresentedServiceClient()) client.Update(t);
            presented = true;
        }

        internal static decimal Balance(Guid customerId)
        {
            using (var client = new CustomerServiceClient()) return client.GetCustomerBalanceMoney(customerId);
        }
    }

    /// <summary>
    /// The Server collection runs these tests one at a time with the screen tests, since they share
    /// the server and its data.
    /// </summary>
    [Collection("Server")]
    public class CustomerTests
    {
        [Fact]
        public void The_card_records_list_shows_a_card_issued_lost_and_returned()
        {
            using (var main = Members.Start())
            {
                Guid id = Members.Member("记录", "13900000101", Members.Level("记录级", 1, 0));
                Members.IssueCard(id, "R101", 100, 0);
                var mode = new CustomerMode();
                mode.GetCustomerDataSet(id);
                // LossCard and StopCard only change the card's state. The 挂失 and 退卡 records are
                // written here with CardMode, and the 发卡 record comes from IssueCard.
                mode.LossCard("LossCard", id);
                var card = new CardMode();
                card.NewCardDataSet();
                card.HeaderRow.CustomerID = id;
                card.HeaderRow.CardNumber = "R101";
                card.HeaderRow.CardType = "挂失";
                card.HeaderRow.CreatedUserID = Context.UserID;
                card.Update();
                CustomerMode.StopCard("Stop", id);
                card.NewCardDataSet();
                card.HeaderRow.CustomerID = id;
                card.HeaderRow.CardNumber = "R101";
                card.HeaderRow.CardType = "退卡";
                card.Update();

                Members.Click(main, "_Card_BarButtonItem");
                var list = main.MdiChildren.OfType<CardListForm>().Single();
                Members.Field<Control>(list, "_CardNumberTextEdit").Text = "R101";
                Members.Field<Button>(list, "_SearchSimpleButton").PerformClick();
                var rows = ((DataTable)Members.Field<BindingSource>(list, "_ListBindingSource").DataSource).Rows.Cast<DataRow>();
                // Exactly these three appear, which shows that neither LossCard nor StopCard adds
                // a record of its own.
                Assert.Equal(new[] { "发卡", "挂失", "退卡" }, rows.OrderBy(r => r["CreatedDate"]).Select(r => r["CardType"]).ToArray());
                Assert.All(rows, r => Assert.Equal("记录", r["CustomerName"]));
                // The grid shows the rows it was given after the search replaced its data.
                Application.DoEvents();
                // The grid control hosts a DataGridView, and its first cell shows the card number
                // once the grid has rebound.
                var grid = Members.Field<Control>(list, "_ListGridControlEx").Controls.OfType<DataGridView>().Single();
                Assert.Equal("R101", grid.Rows[0].Cells[0].FormattedValue);
            }
        }

        [Fact]
        public void A_mobile_or_a_card_number_another_member_has_is_refused()
        {
            Guid level = Members.Level("规则级", 1, 0);
            Guid first = Members.Member("甲", "13900000201", level);
            // A card with no money still claims its number.
            Members.IssueCard(first, "R201", 0, 0);
            Assert.True(CustomerMode.ExistedMoblie("13900000201"));
            Assert.True(CustomerMode.ExistedCardNumber("R201"));
            Assert.False(CustomerMode.ExistedCardNumber("R202"));

            var mode = new CustomerMode();
            mode.NewCustomerDataSet();
            mode.HeaderRow.CustomerName = "乙";
            mode.HeaderRow.Mobile = "13900000201";
            mode.HeaderRow.CustomerLevelID = level;
            // The member is refused and nothing is saved, so the same mode saves once the mobile
            // is changed.
            Assert.Equal("已经存在相同的手机号码。", mode.Update());
            mode.HeaderRow.Mobile = "13900000202";
            Assert.Equal("", mode.Update());
            // The duplicate card number arrives as a FaultException carrying the service's
            // message. The balance stays 0, so no amount was recorded for the card.
            var fault = Assert.ThrowsAny<FaultException>(() => Members.IssueCard(mode.HeaderRow.CustomerID, "R201", 100, 0));
            Assert.Equal("已经存在相同的会员卡号码", fault.Message);
            Assert.Equal(0, Members.Balance(mode.HeaderRow.CustomerID));
        }

        [Fact]
        public void The_balance_is_the_recharges_with_their_presented_amounts_less_member_card_payments()
        {
            Members.Presented();
            using (var client = new UI.Info.PresentedWS.PresentedServiceClient())
            {
                // The highest threshold at or below the amount applies: 499 gets 0, 600 gets the
                // 50 of 500, and 1200 gets the 150 of 1000.
                Assert.Equal(0, client.GetPresentedAmount(499));
                Assert.Equal(50, client.GetPresentedAmount(600));
                Assert.Equal(150, client.GetPresentedAmount(1200));
            }
            Guid id = Members.Member("余额", "13900000301", Members.Level("余额级", 1, 0));
            // The card is issued with 600 plus 50 presented, so it holds 650.
            Members.IssueCard(id, "R301", 600, 50);
            var t = new CustomerDataSet.RechargeDataTable();
            var r = t.NewRechargeRow();
            // Value is Amount plus PresentedAmount: 1000 + 150 = 1150.
            r.RechargeID = Guid.NewGuid(); r.CustomerID = id; r.Amount = 1000; r.PresentedAmount = 150; r.Value = 1150; r.IsFlag = 1;
            t.AddRechargeRow(r);
            // UpdateRecharge returns the rows carrying the recharge number the server gave them.
            using (var client = new CustomerServiceClient()) Assert.StartsWith("C", client.UpdateRecharge(t)[0].RechargeNumber);
            // 650 from the card plus the 1150 recharge gives 1800.
            Assert.Equal(1800, Members.Balance(id));

            // A receiving order of the member paid 300 by member card (as the receiving area's server stores it; taken by
            // a user of no branch, so that no day's closing counts it).
            Guid order = Guid.NewGuid();
            // The rows go straight into the server's Store while Store.Sync is held.
            lock (Store.Sync)
            {
                DataTable orders = Store.Set("ReceivingOrderDataSet").Tables["ReceivingOrder"];
                DataRow o = orders.NewRow();
                o["ReceivingOrderID"] = order; o["CustomerID"] = id;
                orders.Rows.Add(o);
                Store.Get<PaymentDataSet>().Payment.AddPaymentRow(Guid.NewGuid(), order, "ReceivingOrder", "", 300, 0, 300, 0, 0, 0, 0, 0, 0, true, Guid.NewGuid(), DateTime.Now, Guid.NewGuid(), "", "");
            }
            // 1800 less the 300 paid by member card gives 1500, and GetCustomerBalance reports the
            // same figure.
            Assert.Equal(1500, Members.Balance(id));
            using (var client = new CustomerServiceClient()) Assert.Equal(1500m, client.GetCustomerBalance(id).Rows[0]["BalanceAmount"]);
        }

        [Fact]
        public void A_card_on_the_reader_finds_its_member_until_the_card_is_returned()
        {
            Guid id = Members.Member("读卡", "13900000401", Members.Level("读卡级", 1, 0));
            Members.IssueCard(id, "R401", 200, 0);
            var button = new UI.ControlEx.ReadCardSimpleButton();
            // The card number is set before the clicks and reset in finally, so no later test
            // reads this card.
            KeShiKa.CardNumber = "R401";
            try
            {
                button.PerformClick();
                Assert.Equal(id, button.CustomerID);
                Assert.Equal("读卡", button.CustomerName);
                CustomerMode.UpdateStatus("LossCard", id);
                // A lost card still finds its member, now with the status 挂失.
                using (var client = new CustomerServiceClient()) Assert.Equal("挂失", client.GetCustomerByCardNumber("R401")[0].StatusText);
                CustomerMode.StopCard("Stop", id);
                // A stopped card finds no member, and its number no longer counts as existing.
                using (var client = new CustomerServiceClient()) Assert.Equal(0, client.GetCustomerByCardNumber("R401").Rows.Count);
                Assert.False(CustomerMode.ExistedCardNumber("R401"));
                // Read again, the returned card finds no member, and the one read before is not kept.
                button.PerformClick();
                Assert.Null(button.CustomerID);
            }
            finally
            {
                KeShiKa.CardNumber = null;
            }
        }

        [Fact]
        public void A_level_up_moves_to_the_next_threshold_and_pays_its_points()
        {
            // The thresholds are 0, 100 and 300 points, and the member starts at 一级.
            Guid low = Members.Level("一级", 1, 0), mid = Members.Level("二级", 0.9m, 100);
            Members.Level("三级", 0.8m, 300);
            Guid id = Members.Member("升级", "13900000501", low);
            lock (Store.Sync)
            {
                DataTable points = Store.Set("ReceivingOrderDataSet").Tables["Point"];
                DataRow p = points.NewRow();
                // The asserts show that this point row of type Import leaves the member with 150
                // points.
                p["PointID"] = Guid.NewGuid(); p["CustomerID"] = id; p["OrderType"] = "Import"; p["MoneyPer1Point"] = 150;
                points.Rows.Add(p);
            }
            var mode = new CustomerMode();
            mode.GetCustomerDataSet(id);
            Assert.Equal(150, mode.HeaderRow.StorePoints);
            // The next level above the member's needs 100 points.
            using (var client = new UI.Info.CustomerLevelWS.CustomerLevelServiceClient()) Assert.Equal(100, client.GetNextLevelUpPoints(mode.HeaderRow.SystemCode));
            Assert.Equal("", mode.CustomerLevelUp());
            Assert.Equal(mid, mode.HeaderRow.CustomerLevelID);
            // Moving up pays the threshold, 150 - 100 = 50, and takes the new level's 0.9
            // discount.
            Assert.Equal(50, mode.HeaderRow.StorePoints);
            Assert.Equal(0.9m, mode.HeaderRow.Discount);
            // 50 points fall short of the 300 that 三级 needs, so the second level-up is refused
            // with this message.
            Assert.Equal("你没有足够的积分升级到下一级！", mode.CustomerLevelUp());
        }
    }
}
