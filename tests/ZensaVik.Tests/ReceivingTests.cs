/*
 * Runs receiving orders end to end through the real MainForm and its screens: the order document,
 * the order list, refund, dividing, the item detail and delivery reminder, and ReceivingOrderMode
 * itself. The first test instance logs in and keeps one MainForm for every later test. Each
 * instance then saves fresh goods, two services and a member whose card holds a balance. NewOrder
 * and SaveAndPay drive the screens. Modal answers or closes every dialog they raise, and Pump runs
 * the message loop so queued UI work finishes before assertions read the controls.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.UI.Client;
using ZensaVik.UI.Info.CustomerWS;
using static ZensaVik.Tests.Members;

namespace ZensaVik.Tests
{
    // Receiving orders from the ribbon: the screens opened as MainForm's handlers open them, against the stand-in server.
    [Collection("Server")]
    public class ReceivingTests
    {
        static ReceivingTests()
        {
            // With AutoInstall off, creating forms and controls does not replace the test thread's
            // synchronization context with a Windows Forms one.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        /// <summary>
        /// This is static, so the login and MainForm are made once and reused by every test. xUnit
        /// builds a new instance for each test, which is why the fields below are fresh each time.
        /// </summary>
        static MainForm main;
        Guid shoes = Guid.NewGuid(), bag = Guid.NewGuid(), cleaning = Guid.NewGuid(), dyeing = Guid.NewGuid(), member = Guid.NewGuid();
        /// <summary>
        /// Ticks modulo 10^8 gives up to eight digits after 139; ticks ending 12345678 give
        /// 13912345678. The same value becomes the member's number and mobile, and, with C in
        /// front, the card number.
        /// </summary>
        string mobile = "139" + DateTime.Now.Ticks % 100000000;

        static void Call(object o, string name, params object[] args)
        {
            // Finds an instance method by name whatever its access, so private handlers such as
            // Search, Edit and FindItem can be run directly.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        static void Pump(int ms = 300)
        {
            // Calls Application.DoEvents every 20 ms until ms milliseconds have passed, so timer
            // ticks and posted messages run on this thread before the test reads the controls.
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; System.Threading.Thread.Sleep(20)) Application.DoEvents();
        }

        // Runs act while a timer answers each modal window it opens: answer handles it (true) or it is closed and its message kept.
        static string Modal(Action act, Func<Form, bool> answer = null)
        {
            // Only the last closed window's text is kept, so a caller sees the final message when
            // several windows appear.
            string message = null;
            // Windows already open before act are excluded, so the timer never closes the main
            // form or documents that were open before.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // This is a Windows Forms timer, so its ticks run on this thread inside ShowDialog's
            // nested message loop. That is how it reaches a modal window while act is still
            // blocked.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !before.Contains(f)).ToList())
                    if (answer == null || !answer(f))
                    {
                        // The private msgbox_text field is read when the window has one; otherwise
                        // its title is used.
                        message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;
                        f.Close();
                    }
            };
            timer.Start();
            // Pumping after act lets windows that open late still be answered. The finally block
            // stops the timer even when act throws.
            try { act(); Pump(); } finally { timer.Stop(); }
            return message;
        }

        // The administrator logged in as Program.Main does; goods, two services (80, 120) and a member holding 100.
        public ReceivingTests()
        {
            // Only the first instance logs in. The login runs as a real modal dialog whose Shown
            // handler types the seed user and clicks OK, and the dialog must return OK.
            if (main == null)
            {
                var login = new LoginForm();
                login.Shown += delegate
                {
                    Field<Control>(login, "_UserNumberTextEdit").Text = "admin";
                    Field<Control>(login, "_PasswordTextEdit").Text = "admin";
                    Field<Button>(login, "_OKSimpleButton").PerformClick();
                };
                Assert.Equal(DialogResult.OK, login.ShowDialog());
                main = new MainForm();
                main.Show();
            }
            var goods = new GoodsDataSet.GoodsDataTable();
            // Goods rows are added by position as ID, number and name. Each carries its ID, so
            // repeated runs do not collide.
            goods.Rows.Add(shoes, "R" + shoes, "皮鞋" + shoes);
            goods.Rows.Add(bag, "R" + bag, "皮包" + bag);
            using (var c = new ZensaVik.UI.Info.GoodsWS.GoodsServiceClient()) c.UpdateGoods(goods);
            var services = new ServiceTypeDataSet.ServiceTypeDataTable();
            foreach (object[] s in new[] { new object[] { cleaning, "清洗" + cleaning, 80m }, new object[] { dyeing, "上色" + dyeing, 120m } })
            {
                DataRow r = services.NewRow();
                // Cleaning costs 80 and dyeing 120, and neither is an additional service.
                r["ServiceTypeID"] = s[0]; r["ServiceTypeName"] = s[1]; r["ServiceTypeNumber"] = s[0].ToString(); r["UnitPrice"] = s[2]; r["IsAdditional"] = false;
                services.Rows.Add(r);
            }
            using (var c = new ZensaVik.UI.Info.ServiceTypeWS.ServiceTypeServiceClient()) c.Update(services);
            var ds = new CustomerDataSet();
            var m = ds.Customer.NewCustomerRow();
            m.CustomerID = member; m.CustomerNumber = mobile; m.CustomerName = "会员" + mobile; m.Mobile = mobile; m.CardNumber = "C" + mobile; m.Status = "Normal"; m.IsMember = true;
            ds.Customer.AddCustomerRow(m);
            var recharge = new CustomerDataSet.RechargeDataTable();
            var rr = recharge.NewRechargeRow();
            // One recharge of 100, dated a day back, gives the card the 100 balance that the
            // payment and refund tests start from.
            rr.RechargeID = Guid.NewGuid(); rr.CustomerID = member; rr.Amount = rr.Value = 100; rr.PresentedAmount = 0; rr.IsFlag = 1; rr.PaymentType = "Cash"; rr.RechargedDate = DateTime.Now.AddDays(-1);
            recharge.AddRechargeRow(rr);
            string message;
            // The customer is saved before its recharge.
            using (var c = new CustomerServiceClient()) { c.Update(out message, ds); c.UpdateRecharge(recharge); }
        }

        /// <summary>
        /// The document's own ReceivingOrderMode. The tests read its HeaderRow and data set after
        /// the screens have saved.
        /// </summary>
        static ReceivingOrderMode Mode(Form doc) { return Field<ReceivingOrderMode>(doc, "_ReceivingOrderMode"); }

        // 开单 from the ribbon; the member typed by mobile; each line added in the grid with its goods and its service
        // picked in the service dialog; the discount typed last.
        ReceivingOrderDocForm NewOrder(params Guid[] lines)
        {
            Field<BarButtonItem>(main, "_NewReceivingOrder_BarButtonItem").PerformClick();
            Pump();
            var doc = (ReceivingOrderDocForm)main.ActiveMdiChild;
            var mobileEdit = Field<TextEdit>(doc, "_MobileTextEdit");
            // Focus enters the mobile box, the mobile is typed, and focus moves to another editor,
            // as a user leaving the box would. The first test then expects the member's name to be
            // filled in.
            mobileEdit.Focus();
            mobileEdit.Text = mobile;
            Field<TextEdit>(doc, "textEdit2").Focus();
            var view = Field<GridView>(doc, "_ReceivingItem_GridView");
            // lines holds goods and service in pairs, so (shoes, cleaning, bag, dyeing) makes two
            // lines. An odd count would index past the end.
            for (int i = 0; i < lines.Length; i += 2)
            {
                Field<Control>(doc, "_ReceivingItemGridControlEx").Focus();
                Call(view, "AddNewRow");
                // The short pump lets the new row take focus before GoodsID is set on
                // FocusedRowHandle.
                Pump(100);
                view.SetRowCellValue(view.FocusedRowHandle, view.Columns["GoodsID"], lines[i]);
                Guid service = lines[i + 1];
                bool shown = false;
                // The service button's handler is invoked with null arguments. The answer checks
                // only the item whose row carries this line's service and unchecks every other
                // one.
                Modal(() => Call(doc, "_ServiceTypeNameButtonEdit_ButtonClick", null, null), f =>
                {
                    var list = Field<CheckedListBoxControl>(f, "_ServiceType_CheckedListBoxControl");
                    for (int k = 0; k < list.Items.Count; k++)
                        list.SetItemChecked(k, ((DataRow)((DevExpress.XtraEditors.Controls.CheckedListBoxItem)list.Items[k]).Value)["ServiceTypeID"].Equals(service));
                    var ok = Field<Button>(f, "_OKSimpleButton");
                    // shown records whether OK lies inside the dialog's client area. Returning
                    // true keeps Modal from closing the dialog, since OK closes it.
                    shown = f.ClientRectangle.Contains(ok.Bounds);
                    ok.PerformClick();
                    return true;
                });
                Assert.True(shown, "the service dialog's OK button lies inside the dialog");
            }
            // The discount is typed after the lines and focus then leaves it. Each line is priced
            // at 0.9, so 80 becomes 72 and 120 becomes 108.
            var discount = Field<TextEdit>(doc, "textEdit10");
            discount.Focus();
            discount.Text = "0.9";
            Field<TextEdit>(doc, "textEdit2").Focus();
            Pump();
            return doc;
        }

        // Saving a new order goes on to the payment dialog: cardPart from the member card, the rest in cash.
        static void SaveAndPay(Form doc, decimal cardPart)
        {
            Modal(() => Field<BarButtonItem>(doc, "_Save_BarButtonItem").PerformClick(), f =>
            {
                // Only the payment dialog is filled in; any other modal window returns false, and
                // Modal closes it and keeps its text.
                if (!(f is SalesPayForm)) return false;
                Field<RadioGroup>(f, "_PaymentTypeRadioGroup").EditValue = "Union";
                Field<TextEdit>(f, "_ChargeMemberCardTextEdit").EditValue = cardPart;
                Field<TextEdit>(f, "_CrashTextEdit").EditValue = 500m;
                // Cash charged is what the card part leaves unpaid: 180 unpaid with 50 on the card
                // gives 130. The 500 handed over is more than that.
                Field<TextEdit>(f, "_ChargeCashTextEdit").EditValue = Field<decimal>(f, "unPaidAmount") - cardPart;
                Field<SimpleButton>(f, "_OkSimpleButton").PerformClick();
                return true;
            });
        }

        static void ClosePreviews()
        {
            // ToList copies the matching forms first, because closing a form changes OpenForms
            // while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text.StartsWith("预览")).ToList()) f.Close();
        }

        [Fact]
        public void An_order_of_two_lines_saves_with_its_number_and_totals_and_is_paid_in_cash_and_by_member_card()
        {
            // Shoes with cleaning and the bag with dyeing give 72 + 108 = 180 after the 0.9
            // discount.
            var doc = NewOrder(shoes, cleaning, bag, dyeing);
            Assert.Equal("会员" + mobile, Field<TextEdit>(doc, "_CustomerNameTextEdit").Text);
            Assert.Equal(180m, Field<TextEdit>(doc, "_Subtotal_TextEdit").EditValue);
            SaveAndPay(doc, 50);
            ClosePreviews();

            var order = Mode(doc).HeaderRow;
            // The order number must begin with the branch number and today's date in yyyyMMdd
            // form.
            Assert.StartsWith(Context.BranchNumber + DateTime.Now.ToString("yyyyMMdd"), order.ReceivingOrderNumber);
            // A fresh mode reloads the order from the server, so these checks see what was stored
            // rather than the form's rows.
            var kept = new ReceivingOrderMode();
            kept.GetReceivingOrderDataSet(order.ReceivingOrderID);
            Assert.Equal(new[] { 72m, 108m }, kept.ReceivingOrderDS.ReceivingItem.Select(i => i.LineTotal).OrderBy(t => t));
            // Each item's bar code is the order number plus a three-digit line suffix, 001 and 002
            // here.
            Assert.Equal(new[] { order.ReceivingOrderNumber + "001", order.ReceivingOrderNumber + "002" }, kept.ReceivingOrderDS.ReceivingItem.Select(i => i.BarCode).OrderBy(b => b));
            Assert.Equal(2, kept.ReceivingOrderDS.ReceivingService.Rows.Count);
            Assert.Equal(2, kept.ReceivingOrderDS.ReceivingItemStatus.Rows.Count);
            Assert.Equal(1, kept.ReceivingOrderDS.Point.Rows.Count);
            Assert.Equal(180m, kept.HeaderRow.SubTotal);
            // OriginalAmount is the undiscounted 80 + 120 = 200; SubTotal is the discounted 180.
            Assert.Equal(200m, kept.HeaderRow.OriginalAmount);
            Assert.Equal(180m, kept.HeaderRow.PaidAmount);
            Assert.Equal(0m, kept.HeaderRow.UnPaidAmount);
            Assert.Equal(180m, Field<TextEdit>(doc, "textEdit8").EditValue);
            // The card held 100 and paid 50, which leaves 50.
            using (var c = new CustomerServiceClient()) Assert.Equal(50m, c.GetCustomerBalanceMoney(member));
            using (var c = new ZensaVik.UI.Business.PaymentWS.PaymentServiceClient())
            {
                var payments = c.GetDataByOrderID(order.ReceivingOrderID);
                Assert.Equal(1, payments.Rows.Count);
                var pay = payments[0];
                // A single payment row splits the 180 into 130 cash and 50 from the member card.
                Assert.Equal(new[] { 130m, 50m, 180m }, new[] { pay.Amount_Cash, pay.Amount_MemberCard, pay.Amount });
                Assert.Equal(50m, c.GetMemberCardPayment(order.ReceivingOrderID)[0].Amount_MemberCard);
            }

            // 打印小票: the receipt, shown by the report stand-in.
            Field<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(doc, "_BasicRibbonPageGroup").ItemLinks.First(i => i.Caption == "打印小票").PerformClick();
            Pump();
            // The receipt appears as a form whose title ends in the report's name. Its first
            // control's text must hold the second bar code and the card part.
            var receipt = Application.OpenForms.Cast<Form>().Single(f => f.Text.EndsWith("ReceivingItemRecieptXtraReport"));
            Assert.Contains(order.ReceivingOrderNumber + "002", receipt.Controls[0].Text);
            Assert.Contains("会员卡：50元", receipt.Controls[0].Text);
            receipt.Close();
            doc.Close();
        }

        [Fact]
        public void The_order_list_finds_the_order_which_reopens_and_is_refunded_with_its_refund_receipt()
        {
            var doc = NewOrder(shoes, cleaning);
            // With no card part, the whole 72 is paid in cash.
            SaveAndPay(doc, 0);
            ClosePreviews();
            string number = Mode(doc).HeaderRow.ReceivingOrderNumber;
            doc.Close();

            Field<BarButtonItem>(main, "_ReceivingOrder_BarButtonItem").PerformClick();
            Pump();
            var list = (ReceivingOrderListForm)main.ActiveMdiChild;
            Field<TextEdit>(list, "_MobileTextEdit").Text = mobile;
            // Search filters by the mobile typed. The member is new for each test, so the current
            // row is this order.
            Call(list, "Search");
            Assert.Equal(number, list.CurrentRow["ReceivingOrderNumber"]);
            Assert.Equal(72m, list.CurrentRow["PaidAmount"]);
            // Edit reopens the current order as the active document, showing its number and its
            // single line.
            Call(list, "Edit");
            Pump();
            doc = (ReceivingOrderDocForm)main.ActiveMdiChild;
            Assert.Equal(number, Field<TextEdit>(doc, "textEdit1").Text);
            Assert.Equal(1, Field<GridView>(doc, "_ReceivingItem_GridView").RowCount);

            // The refund dialog must propose the full 72 paid. It is answered with a refund to the
            // member card and a reason, and the refund receipt stays open so its text can be read
            // afterwards.
            Modal(() => Field<BarButtonItem>(doc, "_ReimburseBarButtonItem").PerformClick(), f =>
            {
                if (!(f is ReceivingReimburseForm)) return false;
                Assert.Equal(72m, Field<TextEdit>(f, "_ReimburseAmountTextEdit").EditValue);
                Field<RadioGroup>(f, "_ReimburseTypeRadioGroup").EditValue = "MemberCard";
                Field<TextEdit>(f, "_ReimburseReasonTextEdit").Text = "客户取消";
                Field<Button>(f, "_OKSimpleButton").PerformClick();
                return true;
            });
            var refund = Application.OpenForms.Cast<Form>().Single(f => f.Text.EndsWith("ReimburseXtraReport"));
            Assert.Contains("客户取消", refund.Controls[0].Text);
            refund.Close();
            var kept = new ReceivingOrderMode();
            kept.GetReceivingOrderDataSet(Mode(doc).HeaderRow.ReceivingOrderID);
            Assert.True(kept.HeaderRow.IsReimburse);
            Assert.Equal("MemberCard", kept.HeaderRow.ReimburseType);
            Assert.Equal(72m, kept.HeaderRow.ReimburseAmount);
            Assert.True(Field<CheckEdit>(doc, "_IsReimburseCheckEdit").Checked);
            // The refund went onto the member card: the 100 it held and the 72 paid in cash.
            using (var c = new CustomerServiceClient()) Assert.Equal(172m, c.GetCustomerBalanceMoney(member));
            doc.Close();
            list.Close();
        }

        [Fact]
        public void A_line_without_goods_is_refused_with_its_message_and_nothing_is_kept()
        {
            // With no arguments, NewOrder opens a document with the member and discount but no
            // lines. An empty grid row is then added, so the save meets a line without goods.
            var doc = NewOrder();
            var view = Field<GridView>(doc, "_ReceivingItem_GridView");
            Field<Control>(doc, "_ReceivingItemGridControlEx").Focus();
            Call(view, "AddNewRow");
            Assert.Equal("要求选择物品。", Modal(() => Field<BarButtonItem>(doc, "_Save_BarButtonItem").PerformClick()));
            // The header still being in the Added state shows the save never reached the server. A
            // server search by the member's mobile must also find no order.
            Assert.Equal(DataRowState.Added, Mode(doc).HeaderRow.RowState);
            Assert.Equal(0, ReceivingOrderMode.Search(new[] { new object[] { "Mobile", mobile } }).Rows.Count);
            // RejectChanges drops the unsaved rows from the data set before the document is
            // closed.
            Mode(doc).ReceivingOrderDS.RejectChanges();
            doc.Close();
        }

        [Fact]
        public void Items_are_divided_among_employees_and_listed_at_the_branch_and_when_due()
        {
            // The order is built on ReceivingOrderMode directly: due tomorrow, with one line of
            // shoes and a cleaning service at 80.
            var mode = new ReceivingOrderMode();
            mode.NewReceivingOrderDataSet(member);
            mode.HeaderRow.DueDate = DateTime.Now.AddDays(1);
            var item = mode.ReceivingOrderDS.ReceivingItem.NewReceivingItemRow();
            item.GoodsID = shoes;
            item.ServiceTypeChildName = "清洗";
            mode.ReceivingOrderDS.ReceivingItem.AddReceivingItemRow(item);
            var service = mode.ReceivingOrderDS.ReceivingService.NewReceivingServiceRow();
            service.ReceivingServiceID = Guid.NewGuid(); service.ReceivingItemID = item.ReceivingItemID; service.ServiceTypeID = cleaning; service.UnitPrice = 80;
            mode.ReceivingOrderDS.ReceivingService.AddReceivingServiceRow(service);
            // Update returns an empty string on success. The bar code and item ID are read after
            // it, from the saved rows.
            Assert.Equal("", mode.Update());
            string barCode = mode.ReceivingOrderDS.ReceivingItem[0].BarCode;
            Guid itemId = mode.ReceivingOrderDS.ReceivingItem[0].ReceivingItemID;

            Field<BarButtonItem>(main, "_ReceivingItemDetail2BarButtonItem").PerformClick();
            Pump();
            // The branch's item detail screen must list the new bar code together with the
            // member's mobile.
            Assert.Contains(((DataTable)Field<BindingSource>(main.ActiveMdiChild, "_GoodsBindingSource").DataSource).Rows.Cast<DataRow>(), r => barCode.Equals(r["BarCode"]) && mobile.Equals(r["Mobile"]));
            main.ActiveMdiChild.Close();
            // The item falls due tomorrow, and the delivery reminder's table must include it.
            Field<BarButtonItem>(main, "_DeliveryItemRemindBarButtonItem").PerformClick();
            Pump();
            Assert.Contains(Field<DataTable>(Field<Control>(main.ActiveMdiChild, "_DeliveryRemindItemUC"), "table1").Rows.Cast<DataRow>(), r => barCode.Equals(r["BarCode"]));
            main.ActiveMdiChild.Close();

            // A new employee is saved so the dividing grid has someone to assign the item to.
            var employees = new EmployeeDataSet.EmployeeDataTable();
            Guid employee = Guid.NewGuid();
            employees.Rows.Add(employee, "师傅" + employee);
            using (var c = new ZensaVik.UI.Info.EmployeeWS.EmployeeServiceClient()) c.Update(employees);
            Field<BarButtonItem>(main, "ReceivingDividingBarButtonItem").PerformClick();
            Pump();
            var dividing = main.ActiveMdiChild;
            Field<TextEdit>(dividing, "_BarCodeTextEdit").Text = "no such code";
            // An unknown bar code must be refused with a message before the real code is searched.
            Assert.Equal("没有找到该条码的物品。", Modal(() => Call(dividing, "FindItem")));
            Field<TextEdit>(dividing, "_BarCodeTextEdit").Text = barCode;
            Call(dividing, "FindItem");
            var view = Field<GridView>(dividing, "gridView1");
            // Row 0 is the item FindItem found, and its EmployeeID is set directly in the grid.
            view.SetRowCellValue(0, view.Columns["EmployeeID"], employee);
            Assert.Equal("成功保存！", Modal(() => Field<BarButtonItem>(dividing, "_Save_BarButtonItem").PerformClick()));
            using (var c = new ReceivingOrderServiceClient())
            {
                // The server's service row for the item must carry the employee's name and today's
                // dividing date.
                var kept = c.GetServiceTableByItemId(itemId).Single();
                Assert.Equal("师傅" + employee, kept.EmployeeName);
                Assert.Equal(DateTime.Today, kept.DividingDate.Date);
            }
            dividing.Close();
        }

        [Fact]
        public void A_line_totals_its_discounted_price_times_quantity_and_the_order_its_lines()
        {
            var mode = new ReceivingOrderMode();
            mode.NewReceivingOrderDataSet(member);
            // With discount 0.85, line a's unit price is 99.99 × 0.85 = 84.9915, expected as
            // 84.99, and 84.99 × 2 = 169.98. Line b keeps its starting quantity and must total 100
            // × 0.85 = 85.
            mode.HeaderRow.Discount = 0.85m;
            var a = mode.ReceivingOrderDS.ReceivingItem.NewReceivingItemRow();
            mode.ReceivingOrderDS.ReceivingItem.AddReceivingItemRow(a);
            a.OriginalPrice = 99.99m;
            a.Qty = 2;
            var b = mode.ReceivingOrderDS.ReceivingItem.NewReceivingItemRow();
            mode.ReceivingOrderDS.ReceivingItem.AddReceivingItemRow(b);
            b.OriginalPrice = 100;
            Assert.Equal(84.99m, a.UnitPrice);
            Assert.Equal(169.98m, a.LineTotal);
            Assert.Equal(85m, b.LineTotal);
            // SubTotal adds the discounted lines, 169.98 + 85 = 254.98. OriginalAmount adds the
            // undiscounted ones, 199.98 + 100 = 299.98.
            Assert.Equal(254.98m, mode.HeaderRow.SubTotal);
            Assert.Equal(299.98m, mode.HeaderRow.OriginalAmount);
            // A discount of 1 makes SubTotal equal the undiscounted total. Deleting b then leaves
            // only a's 199.98.
            mode.HeaderRow.Discount = 1;
            Assert.Equal(299.98m, mode.HeaderRow.SubTotal);
            b.Delete();
            Assert.Equal(199.98m, mode.HeaderRow.SubTotal);
        }

        [Fact]
        public void An_order_part_paid_shows_what_is_left_and_the_payment_dialog_refuses_more_than_that_or_an_empty_card()
        {
            var mode = new ReceivingOrderMode();
            mode.NewReceivingOrderDataSet(member);
            var item = mode.ReceivingOrderDS.ReceivingItem.NewReceivingItemRow();
            item.GoodsID = shoes;
            mode.ReceivingOrderDS.ReceivingItem.AddReceivingItemRow(item);
            // A 300 line is saved, and a 100 cash payment recorded against it leaves 200 unpaid.
            item.OriginalPrice = 300;
            Assert.Equal("", mode.Update());
            Guid id = mode.HeaderRow.ReceivingOrderID;
            var pay = new PaymentDataSet();
            var p = pay.Payment.NewPaymentRow();
            p.PaymentID = Guid.NewGuid(); p.OrderID = id; p.OrderType = "ReceivingOrder"; p.PayType = "Cash"; p.IsFlag = true; p.Amount = p.Amount_Cash = 100;
            pay.Payment.AddPaymentRow(p);
            using (var c = new ZensaVik.UI.Business.PaymentWS.PaymentServiceClient()) c.Update(pay);
            using (var c = new ReceivingOrderServiceClient())
            {
                DataRow detail = c.GetSalePayDetail(id).Rows[0];
                Assert.Equal(100m, detail["PaidAmount"]);
                Assert.Equal(200m, detail["UnPaidAmount"]);
                Assert.Equal(300m, c.GetOrderAmount(id));
                // A paid order cannot be deleted: Delete returns the refusal text instead of
                // throwing.
                Assert.Equal("该单据已经付款，不能删除。", c.Delete(id));
            }
            // SalesPayForm runs as a real modal dialog. All the work happens in its Shown handler,
            // and the results go into locals that are asserted once ShowDialog returns.
            var form = new SalesPayForm(id, member);
            string[] refusals = new string[2];
            object[] shares = null;
            form.Shown += delegate
            {
                // The card's 100 does not cover the 200 left, so the dialog opens with the rest in cash; cash handed
                // over is charged only up to what the card leaves, the rest is change.
                Func<object[]> amounts = () => new[] { "_ChargeMemberCardTextEdit", "_CrashTextEdit", "_ChargeCashTextEdit", "_ChangeTextEdit" }.Select(e => Field<TextEdit>(form, e).EditValue).ToArray();
                shares = amounts();
                // Handing over 150 keeps the cash charged at 100 and gives 50 change.
                Field<TextEdit>(form, "_CrashTextEdit").EditValue = 150m;
                shares = shares.Concat(amounts()).ToArray();
                // A 250 credit-card charge exceeds the 200 unpaid and is refused. A 150 card
                // charge then exceeds the card's 100 balance and is refused as well.
                Field<RadioGroup>(form, "_PaymentTypeRadioGroup").EditValue = "CreditCard";
                Field<TextEdit>(form, "_ChargeCreditTextEdit").EditValue = 250m;
                refusals[0] = Modal(() => Field<SimpleButton>(form, "_OkSimpleButton").PerformClick());
                Field<RadioGroup>(form, "_PaymentTypeRadioGroup").EditValue = "MemberCard";
                Field<TextEdit>(form, "_ChargeMemberCardTextEdit").EditValue = 150m;
                refusals[1] = Modal(() => Field<SimpleButton>(form, "_OkSimpleButton").PerformClick());
                form.Close();
            };
            form.ShowDialog();
            // The first four values are card 100, handed 100, charged 100 and change 0. After 150
            // is handed over they become 100, 150, 100 and 50.
            Assert.Equal(new object[] { 100m, 100m, 100m, 0m, 100m, 150m, 100m, 50m }, shares);
            Assert.Equal(new[] { "输入付费金额不能大于未付金额.", "会员卡余额不足." }, refusals);
        }
    }
}
