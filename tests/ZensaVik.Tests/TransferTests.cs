/*
 * Drives the transfer, pickup and rework screens from a logged-in main window and checks the
 * results both on the screens and in the server's store. Receive, Move and Pay write server data
 * directly, and Item reads an item back by bar code, so each test sets up only the state it needs.
 * Boxes runs a UI action while a timer closes or answers each modal dialog that appears, and
 * returns the texts it saw. Every step that could show a message box is wrapped in Boxes. Start
 * logs in before the main window is shown, and each test that opens the main window ends with
 * Close in a finally.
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
using ZensaVik.UI.Business;
using ZensaVik.UI.Business.PaymentWS;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.UI.Client;
using ZensaVikServer;
using static ZensaVik.Tests.Members;

namespace ZensaVik.Tests
{
    // Transfers, pickup and rework from the program's start (login, ribbon button), against the stand-in server.
    [Collection("Server")]
    public class TransferTests
    {
        // The seed's head branch 总店, the administrator's.
        static readonly Guid HeadBranch = new Guid("5d1a3c4c-c1a8-4dfc-b494-815530cc8ce5");
        /// <summary>
        /// Item statuses in the order the four transfer screens move them. The screen of the s-th
        /// ribbon button lists items at Steps[s], and its save moves them to Steps[s + 1], so the
        /// four saves end at BranchReceived.
        /// </summary>
        static readonly string[] Steps = { "Jicun", "BranchSentOut", "FactoryReceived", "FactorySentOut", "BranchReceived" };

        static TransferTests()
        {
            // Set once, before any test of this class creates a form.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        /// <summary>
        /// Walks from the runtime type up through its base types and looks only at the methods
        /// declared on each one. A private method declared on a base form is not returned by
        /// GetMethod on the derived type, so a single lookup would miss it. The loop stops at the
        /// first type that declares the name.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
        }

        // Runs the action; each message box it shows is kept by its text and answered Yes when it asks, else closed;
        // the pay dialog is confirmed with the amounts it proposes.
        static List<string> Boxes(Action action)
        {
            var texts = new List<string>();
            // A WinForms timer ticks through the message loop, which keeps running inside a modal
            // ShowDialog. So the handler can close a box the action opened before the action
            // returns. Open modal forms are checked every 200 ms.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // ToList snapshots the modal forms first, because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // The pay dialog is confirmed with the amounts it shows and is not recorded,
                    // so the returned list holds only message texts.
                    if (f is SalesPayForm) { Field<SimpleButton>(f, "_OkSimpleButton").PerformClick(); continue; }
                    // Takes the text from a private msgbox_text field when the form's type
                    // declares one. Otherwise it records the type name and caption, as in
                    // "SomeForm: caption".
                    texts.Add(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.GetType().Name + ": " + f.Text);
                    // Questions are answered Yes. So after a transfer save, "是否打印交接单？" leads to
                    // the StatusOrderXtraReport window the first test checks for.
                    Button yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        // Logs in (as the seed administrator unless told) and shows the main window, as Program.Main does.
        static void LogIn(string number = "admin", string password = "admin")
        {
            // Unlike the start tests, the dialog is never shown: both edits are filled and its OK
            // method is invoked directly by reflection, so no message loop is needed.
            var login = new LoginForm();
            Field<Control>(login, "_UserNumberTextEdit").Text = number;
            Field<Control>(login, "_PasswordTextEdit").Text = password;
            Call(login, "OK");
        }

        static MainForm Start()
        {
            // Logs in as the seed administrator; the returned window must be passed to Close when
            // the test ends.
            LogIn();
            var main = new MainForm();
            main.Show();
            return main;
        }

        static T Click<T>(MainForm main, string button) where T : Form
        {
            // Opening a screen must show no message box. The screen returned is the last MDI child
            // of the requested type, so a second click of the same button returns the newest one.
            Assert.Empty(Boxes(() => Field<BarButtonItem>(main, button).PerformClick()));
            return main.MdiChildren.OfType<T>().Last();
        }

        static void Close(MainForm main)
        {
            // First closes every top-level form other than main, such as report previews. Main is
            // then closed inside Boxes, so a box shown while it closes cannot block the test.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.MdiParent == null).ToList()) f.Close();
            Boxes(() => main.Close());
        }

        static void Scan(Form form, string code)
        {
            var edit = Field<TextEdit>(form, "_BarCodeTextEdit");
            edit.EditValue = code;
            // Calls the edit's KeyDown handler with Enter and the edit as sender, as pressing
            // Enter in it would, after the value has been set.
            Call(form, "_BarCodeTextEdit_KeyDown", edit, new KeyEventArgs(Keys.Enter));
        }

        static string Code()
        {
            // The first 10 hex digits of a new GUID. This keeps each test's bar codes, and the
            // order numbers "R" + code, apart from those other tests stored on the shared server.
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        // A received order of a walk-in customer (an unknown mobile: no customer number yet, as ReceivingOrderMode leaves it)
        // with one item (店面寄存) of the bar code, kept by the server.
        static ReceivingOrderDataSet Receive(string code, decimal subTotal)
        {
            var ds = new ReceivingOrderDataSet();
            var o = ds.ReceivingOrder.NewReceivingOrderRow();
            o.ReceivingOrderID = Guid.NewGuid();
            o.ReceivingOrderNumber = "R" + code;
            o.ReceivedDate = o.DueDate = DateTime.Now;
            // A fresh customer id on each call, so the unfinished-order queries in the pickup
            // tests see only this order.
            o.CustomerID = Guid.NewGuid();
            o.CustomerName = "顾客" + code;
            o.Mobile = "13900000000";
            // Both branches are the head branch, which is Context.BranchID after the administrator
            // logs in.
            o.BranchID = o.DeliverBranchID = HeadBranch;
            o.SubTotal = subTotal;
            ds.ReceivingOrder.AddReceivingOrderRow(o);
            var i = ds.ReceivingItem.NewReceivingItemRow();
            i.ReceivingItemID = Guid.NewGuid();
            i.ReceivingOrderID = o.ReceivingOrderID;
            i.BarCode = code;
            i.GoodsName = "皮鞋";
            i.ServiceTypeChildName = "护理";
            i.Qty = 1;
            // Jicun is Steps[0], so the item is listed by the branch sent-out screen.
            i.Status = "Jicun";
            ds.ReceivingItem.AddReceivingItemRow(i);
            string message;
            using (var client = new ReceivingOrderServiceClient()) client.Update(out message, ds);
            Assert.Equal("", message);
            return ds;
        }

        static ReceivingOrderDataSet.ReceivingItemRow Item(string code)
        {
            // Code makes bar codes unique, so the first row returned is this test's item.
            using (var client = new ReceivingOrderServiceClient()) return client.GetReceivingItemByBarCode(code)[0];
        }

        // Moves the item to the status as a transfer screen sends it.
        static void Move(string code, string status)
        {
            // A one-row status table holding the item's id and its target status, sent as the
            // transfer screens send it. The server checks the move, and a skipped or repeated step
            // is refused with a FaultException.
            var t = new ReceivingOrderDataSet.ReceivingItemStatusDataTable();
            var r = t.NewReceivingItemStatusRow();
            r["ReceivingItemID"] = Item(code).ReceivingItemID;
            r["Status"] = status;
            t.Rows.Add(r);
            using (var client = new ReceivingOrderServiceClient()) client.UpdateStatus(t);
        }

        // A payment in cash of the order, as the pay dialog stores it.
        static void Pay(Guid order, decimal amount)
        {
            var paid = new PaymentDataSet();
            var payment = paid.Payment.NewPaymentRow();
            payment.PaymentID = Guid.NewGuid();
            // OrderID links the payment to the receiving order, so the pickup screen counts it as
            // paid. For example, a subtotal of 80 minus a payment of 30 leaves 50 unpaid.
            payment.OrderID = order;
            payment.IsFlag = true;
            // Amount and Amount_Cash are equal, so the whole payment is cash.
            payment.Amount = payment.Amount_Cash = amount;
            paid.Payment.AddPaymentRow(payment);
            using (var client = new PaymentServiceClient()) client.Update(paid);
        }

        [Fact]
        public void Two_received_items_go_through_the_four_transfer_steps_and_are_found_in_the_transfer_records()
        {
            string[] codes = { Code(), Code() };
            // A subtotal of 0, so the transfers do not depend on any payment.
            foreach (string code in codes) Receive(code, 0);
            // The message mould table is shared by every test class, so it is changed only under
            // the store's lock.
            lock (Store.Sync)
            {
                var moulds = Store.Get<MessageMouldDataSet>().MessageMould;
                // Other test classes share the server and may have stored this mould with other words.
                const string words = "{顾客}，您的物品{物品条码}已到{门店}。";
                var stored = moulds.Select("MouldCode = 'BranchReceived'");
                // Adds the mould when it is missing, otherwise overwrites its Content. Filled with
                // customer name, bar code and branch, it reads "顾客<code>，您的物品<code>已到总店。", as
                // checked for each item.
                if (stored.Length == 0) moulds.Rows.Add(1, "BranchReceived", words); else foreach (var m in stored) m["Content"] = words;
                moulds.AcceptChanges();
            }
            MainForm main = Start();
            try
            {
                string[] buttons = { "_BranchSentOutBarButtonItem", "_FactoryReceivedBarButtonItem", "_FactorySentOutBarButtonItem", "_BranchReceivedBarButtonItem" };
                // For each step s: open the screen, check what it lists, scan both codes, set the
                // hand-over users, save, and close the screen.
                for (int s = 0; s < 4; s++)
                {
                    var form = Click<BusinessDocForm>(main, buttons[s]);
                    var listed = Field<BindingSource>(form, "_NeedToHandleBindingSource").List.Cast<DataRowView>().ToList();
                    // Every listed row is at Steps[s]. For example, the factory-received screen (s
                    // = 1) lists only items at BranchSentOut, the status the previous save left
                    // them in.
                    Assert.All(listed, r => Assert.Equal(Steps[s], r["Status"]));
                    // Items from other tests may also be listed, so only this test's two codes are
                    // counted.
                    Assert.Equal(2, listed.Count(r => codes.Contains(r["BarCode"])));
                    foreach (string code in codes) Scan(form, code);
                    // Both scans add a line to the document, so both items are handed over by one
                    // save.
                    Assert.Equal(2, Field<BindingSource>(form, "_BusinessBindingSource").Count);
                    // Both the from-user and the to-user are the logged-in user; the to-user is
                    // read back from each item afterwards.
                    Field<BaseEdit>(form, "_FromUserLookUpEdit").EditValue = Field<BaseEdit>(form, "_ToUserLookUpEdit").EditValue = Context.UserID;
                    // The save shows a success box and then asks whether to print. Boxes answers
                    // Yes, which leaves a StatusOrderXtraReport window open.
                    Assert.Equal(new[] { "保存成功", "是否打印交接单？" }, Boxes(() => Field<BarButtonItem>(form, "_Save_BarButtonItem").PerformClick()));
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text.EndsWith("StatusOrderXtraReport"));
                    Boxes(() => form.Close());
                }
                // Each step kept its own hand-over and the ones before it; at the branch each member got a message.
                foreach (string code in codes)
                {
                    var item = Item(code);
                    Assert.Equal("BranchReceived", item.Status);
                    // Jicun has no hand-over. Each of the other four steps has its own columns
                    // named Status_<step>_ToUserID and Status_<step>_Date, e.g.
                    // Status_FactoryReceived_Date.
                    foreach (string step in Steps.Skip(1))
                    {
                        // Compared as strings, because the column value comes back as a plain
                        // object.
                        Assert.Equal(Context.UserID.ToString(), item["Status_" + step + "_ToUserID"].ToString());
                        Assert.IsType<DateTime>(item["Status_" + step + "_Date"]);
                    }
                    Assert.Contains(Store.Get<MessageDataSet>().Message.Select(), m => item.ReceivingItemID.Equals(m["SourceID"]) && m["Content"].Equals("顾客" + code + "，您的物品" + code + "已到总店。"));
                }
                // 店铺接收物品明细 shows where each item is now.
                var at = (DataTable)Field<BindingSource>(Click<ZensaVik.UI.Report.GoodsAtBranchForm>(main, "_ReceivingItemDetail2BarButtonItem"), "_GoodsBindingSource").DataSource;
                // 门店接收 is the name shown for the BranchReceived status.
                Assert.All(codes, code => Assert.Equal("门店接收", at.Select().Single(r => code.Equals(r["BarCode"]))["StatusTypeName"]));
                var records = Click<StatusOrderListForm>(main, "_StatusOrderBarButtonItem");
                // Sorted by number. The last four rows must be this test's four saves, in step
                // order.
                var rows = Field<BindingSource>(records, "_ListBindingSource").List.Cast<DataRowView>().OrderBy(r => r["StatusOrderNumber"]).ToList();
                Assert.Equal(new[] { "门店送出", "工厂接收", "工厂送出", "门店接收" }, rows.Skip(rows.Count - 4).Select(r => r["StatusTypeName"]));
                // Each of the four records carries both items, so Qty is "2". The from-user is the
                // administrator, whose name is 管理员.
                Assert.All(rows.Skip(rows.Count - 4), r => { Assert.Equal("2", r["Qty"]); Assert.Equal("管理员", r["FromUserName"]); });
            }
            finally { Close(main); }
        }

        [Fact]
        public void An_item_handed_over_is_not_handed_over_again_by_the_next_save_of_the_same_screen()
        {
            string[] codes = { Code(), Code() };
            foreach (string code in codes) Receive(code, 0);
            MainForm main = Start();
            try
            {
                var form = Click<BusinessDocForm>(main, "_BranchSentOutBarButtonItem");
                foreach (string code in codes)
                {
                    Scan(form, code);
                    // After a save, the document holds only the newly scanned item, so the first
                    // item is not carried into the second save.
                    Assert.Equal(code, Assert.Single(Field<BindingSource>(form, "_BusinessBindingSource").List.Cast<DataRowView>())["BarCode"]);
                    Field<BaseEdit>(form, "_FromUserLookUpEdit").EditValue = Field<BaseEdit>(form, "_ToUserLookUpEdit").EditValue = Context.UserID;
                    Assert.Equal(new[] { "保存成功", "是否打印交接单？" }, Boxes(() => Field<BarButtonItem>(form, "_Save_BarButtonItem").PerformClick()));
                }
                Boxes(() => form.Close());
                var items = codes.Select(code => Item(code).ReceivingItemID).ToList();
                // Each item occurs in exactly one stored status-order detail row. A second save of
                // the same item would add a second row.
                lock (Store.Sync)
                    Assert.All(items, id => Assert.Single(Store.Get<StatusOrderDataSet>().StatusOrderDetail.Select(), d => id.Equals(d["ReceivingItemID"])));
            }
            finally { Close(main); }
        }

        [Fact]
        public void An_item_back_at_the_branch_is_picked_up_with_payment_and_a_receipt_and_is_found_in_the_pickup_list()
        {
            string code = Code();
            // A subtotal of 80; the payment of 30 below leaves 50 unpaid.
            var order = Receive(code, 80);
            // Moves the item through the four transfer steps to BranchReceived, where it can be
            // picked up.
            foreach (string step in Steps.Skip(1)) Move(code, step);
            Pay(order.ReceivingOrder[0].ReceivingOrderID, 30);
            MainForm main = Start();
            try
            {
                var form = Click<DeliverOrderDocForm>(main, "_NewDeliverOrder_BarButtonItem");
                // An unknown bar code is refused with a message that names the code.
                Assert.Equal(new[] { "条码X" + code + "没有待取的物品。" }, Boxes(() => Scan(form, "X" + code)));
                Scan(form, code);
                var ds = Field<DeliverOrderMode>(form, "_DeliverOrderMode").DeliverOrderDS;
                Assert.Equal(code, ((DeliverOrderDataSet.DeliverItemRow)Assert.Single(ds.DeliverItem.Rows)).BarCode);
                Assert.Equal(30m, ds.DeliverOrder[0].PaidAmount);
                Assert.Equal(50m, ds.DeliverOrder[0].UnPaidAmount);
                var save = Field<BarButtonItem>(form, "_Save_BarButtonItem");
                // A save is refused while any amount is unpaid. Here 80 - 30 leaves 50.
                Assert.Equal(new[] { "还有未付金额50，请先付款。" }, Boxes(() => save.PerformClick()));
                // Pay opens the pay dialog, which Boxes confirms with the proposed 50. That makes
                // 30 + 50 = 80 paid and opens the receipt.
                Assert.Empty(Boxes(() => Call(form, "Pay")));
                Assert.Equal(80m, ds.DeliverOrder[0].PaidAmount);
                Assert.Equal(0m, ds.DeliverOrder[0].UnPaidAmount);
                var receipt = Application.OpenForms.Cast<Form>().Last(f => f.Text.EndsWith("DeliveryOrderRecieptXtraReport"));
                // The receipt's first control holds its text. It shows the pickup number, the bar
                // code, and the service type and quantity that Receive stored.
                Assert.Contains(ds.DeliverOrder[0].DeliverOrderNumber, receipt.Controls[0].Text);
                Assert.Contains(code, receipt.Controls[0].Text);
                Assert.Contains(" | 护理 | 1", receipt.Controls[0].Text);
                // With nothing unpaid, the same save button now succeeds.
                Assert.Equal(new[] { "保存成功" }, Boxes(() => save.PerformClick()));
                // The item is delivered and its order no longer unfinished.
                Assert.Equal("Signed", Item(code).Status);
                using (var client = new ReceivingOrderServiceClient())
                    Assert.Equal(0, client.UnFinishedReceivingOrder(order.ReceivingOrder[0].CustomerID, Context.BranchID).Rows.Count);
                var list = Click<DeliverOrderListForm>(main, "_DeliverOrder_BarButtonItem");
                Assert.Contains(Field<BindingSource>(list, "_ListBindingSource").List.Cast<DataRowView>(), r => r["DeliverOrderNumber"].Equals(ds.DeliverOrder[0].DeliverOrderNumber) && r["CustomerName"].Equals("顾客" + code));
            }
            finally { Close(main); }
        }

        [Fact]
        public void An_unpaid_order_typed_by_its_number_and_paid_on_the_pickup_screen_keeps_one_line_an_item()
        {
            string code = Code();
            Receive(code, 45);
            foreach (string step in Steps.Skip(1)) Move(code, step);
            MainForm main = Start();
            try
            {
                var form = Click<DeliverOrderDocForm>(main, "_NewDeliverOrder_BarButtonItem");
                var ds = Field<DeliverOrderMode>(form, "_DeliverOrderMode").DeliverOrderDS;
                // 收件单号 typed: its editor writes the number into the header row.
                var header = Field<BindingSource>(form, "_DeliverOrderBindingSource");
                ((DataRowView)header.Current)["ReceivingOrderNumber"] = "R" + code;
                header.EndEdit();
                Assert.Equal(45m, ds.DeliverOrder[0].UnPaidAmount);
                Assert.Empty(Boxes(() => Call(form, "Pay")));
                Assert.Equal(code, ((DeliverOrderDataSet.DeliverItemRow)Assert.Single(ds.DeliverItem.Rows)).BarCode);
                Assert.Equal(45m, ds.DeliverOrder[0].PaidAmount);
                Assert.Equal(0m, ds.DeliverOrder[0].UnPaidAmount);
                Assert.Equal(new[] { "保存成功" }, Boxes(() => Field<BarButtonItem>(form, "_Save_BarButtonItem").PerformClick()));
                // Paying after the number was typed must not import the item again, so the store
                // holds a single pickup line for the code.
                Assert.Single(Store.Get<DeliverOrderDataSet>().DeliverItem.Select(), d => code.Equals(d["BarCode"]));
            }
            finally { Close(main); }
        }

        [Fact]
        public void After_a_refused_save_the_pickup_screen_shows_the_next_order_typed_by_its_number()
        {
            string first = Code(), second = Code();
            // This order is never moved, so it has nothing at the branch to pick up. Its save is
            // refused with a request for the items to take.
            Receive(first, 45);
            Guid order = Receive(second, 30).ReceivingOrder[0].ReceivingOrderID;
            foreach (string step in Steps.Skip(1)) Move(second, step);
            // The second order is fully paid (30 of 30), so its screen shows 30 paid and 0 unpaid.
            Pay(order, 30);
            MainForm main = Start();
            try
            {
                var form = Click<DeliverOrderDocForm>(main, "_NewDeliverOrder_BarButtonItem");
                Enter(form, "ReceivingOrderNumber", "R" + first);
                Assert.Equal("顾客" + first, Bound(form, "CustomerName").Text);
                Assert.Equal(new[] { "要求输入需要取走的物品。" }, Boxes(() => Field<BarButtonItem>(form, "_Save_BarButtonItem").PerformClick()));
                Enter(form, "ReceivingOrderNumber", "R" + second);
                Assert.Equal(new[] { "顾客" + second, "30", "0" }, new[] { "CustomerName", "PaidAmount", "UnPaidAmount" }.Select(c => Bound(form, c).Text));
                Assert.Equal(second, ((DeliverOrderDataSet.DeliverItemRow)Assert.Single(Field<DeliverOrderMode>(form, "_DeliverOrderMode").DeliverOrderDS.DeliverItem.Rows)).BarCode);
            }
            finally { Close(main); }
        }

        [Fact]
        public void A_rework_is_recorded_by_bar_code_and_a_wrong_bar_code_is_refused_with_its_message()
        {
            string code = Code();
            Receive(code, 0);
            MainForm main = Start();
            try
            {
                var list = Click<RepairedListForm>(main, "_RepairedBarButtonItem");
                var edit = Field<TextEdit>(list, "_BarCodeTextEdit");
                var add = Field<BarButtonItem>(list, "_New_BarButtonItem");
                edit.EditValue = "X" + code;
                // A bar code no item has is refused with a message naming the code.
                Assert.Equal(new[] { "条码X" + code + "不存在。" }, Boxes(() => add.PerformClick()));
                edit.EditValue = code;
                // A known code is added without any message. The list then holds only this one
                // row, with the logged-in user's name.
                Assert.Empty(Boxes(() => add.PerformClick()));
                var row = Field<BindingSource>(list, "_ListBindingSource").List.Cast<DataRowView>().Single();
                Assert.Equal(code, row["BarCode"]);
                Assert.Equal("管理员", row["UserName"]);
                // The stored rework row carries the id of the item that has this bar code.
                Assert.Equal(Item(code).ReceivingItemID, Store.Get<RepairedDataSet>().Repaired.Select().Single(r => code.Equals(r["BarCode"]))["ReceivingItemID"]);
            }
            finally { Close(main); }
        }

        [Fact]
        public void A_user_granted_the_move_from_the_shop_opens_门店送出_and_the_records_and_no_other_step()
        {
            // A user of a role granted, as 授权 stores it, the move of items at 店面寄存 and the transfer records.
            Guid role = Guid.NewGuid(), user = Guid.NewGuid();
            string number = "m" + Code();
            var p = new PermissionDataSet();
            // One new role granted two rights: the Move right of Jicun and the StatusOrder List
            // right. A user is then placed in that role.
            p.Role.AddRoleRow(role, "移交" + number);
            p.UserInRole.AddUserInRoleRow(Guid.NewGuid(), user, role);
            p.RolePermission.AddRolePermissionRow(Guid.NewGuid(), role, "Move", "Jicun", true);
            p.RolePermission.AddRolePermissionRow(Guid.NewGuid(), role, "StatusOrder", "List", true);
            // Written straight into the store, as 授权 would save it.
            Store.Update(p);
            var u = new UserDataSet();
            u.User.AddUserRow(user, number, number, "p", true, HeadBranch);
            Store.Update(u);
            // Logs in as the new user, so the main window's buttons follow only that role's
            // rights.
            LogIn(number, "p");
            var main = new MainForm();
            main.Show();
            try
            {
                // Only the first transfer button (the move out of Jicun) and the records button
                // are enabled; the three later steps are not.
                Assert.Equal(new[] { true, false, false, false, true }, new[] { "_BranchSentOutBarButtonItem", "_FactoryReceivedBarButtonItem", "_FactorySentOutBarButtonItem", "_BranchReceivedBarButtonItem", "_StatusOrderBarButtonItem" }
                    .Select(b => Field<BarButtonItem>(main, b).Enabled));
                // The screen opened by 门店送出 handles items at Jicun.
                Assert.Equal("Jicun", Click<BusinessDocForm>(main, "_BranchSentOutBarButtonItem")._Status);
                Click<StatusOrderListForm>(main, "_StatusOrderBarButtonItem");
            }
            finally { Close(main); LogIn(); }
        }

        [Fact]
        public void An_item_moves_only_to_the_next_status_and_a_skipped_or_repeated_step_is_refused()
        {
            string code = Code();
            Receive(code, 0);
            // Jicun to FactoryReceived skips BranchSentOut, so it is refused with a message
            // containing "已经不在上一步".
            Assert.Contains("已经不在上一步", Assert.ThrowsAny<FaultException>(() => Move(code, "FactoryReceived")).Message);
            Move(code, "BranchSentOut");
            // Moving again to the status the item already has is refused as well.
            Assert.ThrowsAny<FaultException>(() => Move(code, "BranchSentOut"));
            Assert.Equal("BranchSentOut", Item(code).Status);
            // The refused moves left the stored status row at BranchSentOut too, not only the
            // item.
            Assert.Equal("BranchSentOut", Store.Get<ReceivingOrderDataSet>().ReceivingItemStatus.Select().Single(r => Item(code).ReceivingItemID.Equals(r["ReceivingItemID"]))["Status"]);
        }

        [Fact]
        public void An_item_is_picked_up_once_and_a_deleted_pickup_puts_it_back()
        {
            string code = Code();
            var order = Receive(code, 0);
            foreach (string step in Steps.Skip(1)) Move(code, step);
            LogIn();
            // Two pickup documents import the same order before either one is saved.
            var first = new DeliverOrderMode();
            var second = new DeliverOrderMode();
            foreach (var mode in new[] { first, second })
            {
                mode.NewDeliverOrderDataSet();
                mode.ImportRecevingOrder(order.ReceivingOrder[0].ReceivingOrderID);
                Assert.Equal(code, ((DeliverOrderDataSet.DeliverItemRow)Assert.Single(mode.DeliverOrderDS.DeliverItem.Rows)).BarCode);
            }
            // The first save takes the item. The second save is then refused by the server with a
            // message containing "已经取走".
            first.Update();
            Assert.Contains("已经取走", Assert.ThrowsAny<FaultException>(() => second.Update()).Message);
            // Deleting the pickup returns the item to BranchReceived and removes the pickup from
            // search. The order counts as unfinished again, so one row is returned.
            DeliverOrderMode.Delete(first.HeaderRow.DeliverOrderID);
            Assert.Equal("BranchReceived", Item(code).Status);
            Assert.Empty(DeliverOrderMode.Search(new[] { new object[] { "DeliverOrderNumber", first.HeaderRow.DeliverOrderNumber } }).Rows);
            using (var client = new ReceivingOrderServiceClient())
                Assert.Equal(1, client.UnFinishedReceivingOrder(order.ReceivingOrder[0].CustomerID, Context.BranchID).Rows.Count);
        }
    }
}
