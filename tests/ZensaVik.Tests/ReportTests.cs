/*
 * Seeds one branch of its own once per test run: two customers, a recharge, three receiving orders
 * with four items, one employee service record and three payments. It then drives the client as a
 * user would. Main logs in through LoginForm's private OK and shows MainForm, and Search opens a
 * report screen from a ribbon button, fills its date and branch editors, clicks search and returns
 * the screen's table1. Run collects what an action shows, with a timer that closes dialogs so
 * modal calls return. The BusinessReportPrint tests read the page written to the Printed folder
 * under the printer's name. All tests share the seed, so the test that voids a payment stores it
 * again.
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
using ZensaVik.Report.Business;
using ZensaVik.UI.Business.PaymentWS;
using ZensaVik.UI.Client;
using ZensaVikServer;
using static ZensaVik.Tests.Members;

namespace ZensaVik.Tests
{
    // The reports and prints: the report screens opened from the ribbon on orders,
    // payments and recharges stored at a branch of their own in March 2020, and BusinessReportPrint's rules.
    [Collection("Server")]
    public class ReportTests
    {
        /// <summary>
        /// A new id on each run, so reports filtered on this branch see only the rows seeded below.
        /// </summary>
        static readonly Guid Branch = Guid.NewGuid();
        /// <summary>
        /// Every seeded date falls within this range.
        /// </summary>
        static readonly DateTime From = new DateTime(2020, 3, 1), To = new DateTime(2020, 3, 31);
        /// <summary>
        /// xUnit builds a new instance for each test, so the constructor runs every time; this
        /// static flag limits the seed to the first run and is set before seeding starts.
        /// </summary>
        static bool seeded;

        public ReportTests()
        {
            // Keeps creating the first control from replacing the thread's SynchronizationContext
            // with a WindowsFormsSynchronizationContext.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            if (seeded) return;
            seeded = true;
            // Set as CreatedUserID on every order, so the personal performance report gives this
            // user 100 + 80 + 50 = 230 in March.
            object user = UserService.Login("admin", "admin").Rows[0]["UserID"];
            var b = new BranchDataSet();
            Add(b.Branch, "BranchID", Branch, "BranchNumber", "R16", "BranchName", "报表店");
            Store.Update(b);
            var c = new CustomerDataSet();
            Guid c1 = Guid.NewGuid(), c2 = Guid.NewGuid(), employee = Guid.NewGuid(), goods = Guid.NewGuid(), brand = Guid.NewGuid();
            // Both customers are registered at the branch in March, which makes NewMemberCount 2;
            // only this one has a card number and mobile.
            Add(c.Customer, "CustomerID", c1, "CustomerNumber", "K1", "CustomerName", "王五", "CardNumber", "R16-1", "Mobile", "139", "RegisterBranchID", Branch, "CreatedDate", new DateTime(2020, 3, 5));
            Add(c.Customer, "CustomerID", c2, "CustomerNumber", "K2", "CustomerName", "赵六", "RegisterBranchID", Branch, "CreatedDate", new DateTime(2020, 3, 10));
            // 500 paid in cash plus 50 presented gives a card value of 550.
            Add(c.Recharge, "RechargeID", Guid.NewGuid(), "CustomerID", c1, "RechargeNumber", "C16", "Amount", 500m, "PresentedAmount", 50m, "Value", 550m, "PaymentType", "现金", "IsFlag", 1,
                "RechargeBranchID", Branch, "RechargedDate", new DateTime(2020, 3, 10, 9, 0, 0));
            Store.Update(c);
            var e = new EmployeeDataSet();
            Add(e.Employee, "EmployeeID", employee, "EmployeeName", "小李");
            Store.Update(e);
            var g = new GoodsDataSet();
            Add(g.Goods, "GoodsID", goods, "GoodsName", "报表皮包");
            Store.Update(g);
            var br = new BrandDataSet();
            Add(br.Brand, "BrandID", brand, "BrandName", "报表牌");
            Store.Update(br);
            var r = new ReceivingOrderDataSet();
            var p = new PaymentDataSet();
            // Each tuple is customer, day of March and SubTotal: R16-0 is c1 on the 5th for 100,
            // R16-1 is c1 on the 10th for 80, R16-2 is c2 on the 10th for 50.
            var orders = new[] { Tuple.Create(c1, 5, 100m), Tuple.Create(c1, 10, 80m), Tuple.Create(c2, 10, 50m) };
            string[] services = { "清洗", "上色", "清洗", "清洗" };
            decimal[] lines = { 100, 60, 20, 50 };
            // Maps each item to its order index: item 0 to R16-0, items 1 and 2 to R16-1, item 3
            // to R16-2. R16-1 therefore has Qty 2, and 清洗 sums 100 + 20 + 50 = 170 over three
            // items against 上色's 60.
            int[] itemOrder = { 0, 1, 1, 2 };
            var ids = orders.Select(o => Guid.NewGuid()).ToArray();
            for (int i = 0; i < 3; i++)
                Add(r.ReceivingOrder, "ReceivingOrderID", ids[i], "ReceivingOrderNumber", "R16-" + i, "CustomerID", orders[i].Item1, "BranchID", Branch, "ReceivedDate", new DateTime(2020, 3, orders[i].Item2),
                    "DueDate", new DateTime(2020, 3, 20), "SubTotal", orders[i].Item3, "CreatedUserID", user);
            for (int i = 0; i < 4; i++)
                Add(r.ReceivingItem, "ReceivingItemID", Guid.NewGuid(), "ReceivingOrderID", ids[itemOrder[i]], "BarCode", "B16" + i, "ServiceTypeChildName", services[i], "Qty", 1m, "LineTotal", lines[i]);
            // Only item 1 (B161, 上色) gets goods and brand, which the employee service row shows.
            Set(r.ReceivingItem[1], "GoodsID", goods, "BrandID", brand);
            // R16-1 refunds 30 onto the member card; the branch's member balance is 550 − 30 paid
            // by card + 30 refunded = 550.
            Set(r.ReceivingOrder[1], "IsReimburse", true, "ReimburseType", "MemberCard", "ReimburseAmount", 30m, "ReimburseDate", new DateTime(2020, 3, 10, 11, 0, 0));
            // Links the employee to item 1 with a 6 deduction, the single row of the employee
            // performance report.
            Add(r.ReceivingService, "ReceivingServiceID", Guid.NewGuid(), "ReceivingItemID", r.ReceivingItem[1].ReceivingItemID, "EmployeeID", employee, "UnitPrice", 60m, "DeductAmount", 6m);
            Store.Update(r);
            // R16-0 is paid in full in cash on the 5th.
            Add(p.Payment, "PaymentID", Guid.NewGuid(), "OrderID", ids[0], "OrderType", "ReceivingOrder", "Amount", 100m, "Amount_Cash", 100m, "IsFlag", true, "CreatedDate", new DateTime(2020, 3, 5));
            // R16-1 is paid 50 of its 80, 20 in cash and 30 by card, leaving 30 owed; the 10:00
            // time puts the card payment after the 9:00 recharge.
            Add(p.Payment, "PaymentID", Guid.NewGuid(), "OrderID", ids[1], "OrderType", "ReceivingOrder", "Amount", 50m, "Amount_Cash", 20m, "Amount_MemberCard", 30m, "IsFlag", true, "CreatedDate", new DateTime(2020, 3, 10, 10, 0, 0));
            // IsFlag false leaves this payment out, so R16-2 counts as unpaid: 50 owed, giving a
            // debt of 30 + 50 = 80 on the 10th.
            Add(p.Payment, "PaymentID", Guid.NewGuid(), "OrderID", ids[2], "OrderType", "ReceivingOrder", "Amount", 50m, "Amount_Cash", 50m, "IsFlag", false, "CreatedDate", new DateTime(2020, 3, 10));
            Store.Update(p);
        }

        /// <summary>
        /// Values alternate column name and value; an odd count throws on the missing value.
        /// </summary>
        static void Set(DataRow row, params object[] values)
        {
            for (int i = 0; i < values.Length; i += 2) row[(string)values[i]] = values[i + 1];
        }

        /// <summary>
        /// The row enters the table as Added, and the table's constraints are checked at Rows.Add.
        /// </summary>
        static void Add(DataTable t, params object[] values)
        {
            var row = t.NewRow();
            Set(row, values);
            t.Rows.Add(row);
        }

        // Logs in as LoginForm's OK does and runs the main window until the test is done.
        static void Main(Action<MainForm> test)
        {
            var login = new LoginForm();
            Field<TextEdit>(login, "_UserNumberTextEdit").Text = "admin";
            Field<TextEdit>(login, "_PasswordTextEdit").Text = "admin";
            // Invokes the private OK handler, as the button's click would, after the two editors
            // are filled.
            typeof(LoginForm).GetMethod("OK", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
            using (var main = new MainForm())
            {
                main.Show();
                // Lets the shown window process its pending messages before the test clicks
                // anything.
                Application.DoEvents();
                test(main);
                main.Close();
            }
        }

        // Runs the action; then the texts of the message boxes it showed (closed by a timer meanwhile, as is another dialog,
        // by its title) and of the windows it left open (a preview or designer: its text box), which are closed.
        static List<string> Run(Action action)
        {
            // Forms open before the action, so only the windows the action opens are collected.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and a modal dialog pumps messages. The
            // timer can therefore close a message box while the action is still blocked inside it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    // Message boxes are recognized by a private msgbox_text field and reported by
                    // that text; other modal forms are reported by title. New non-modal windows
                    // are left for after the action.
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) { texts.Add((string)text.GetValue(f)); f.Close(); }
                    else if (f.Modal) { texts.Add(f.Text); f.Close(); }
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); }
            // New top-level windows still open are reported as title, a newline and their text
            // boxes' text. MDI children, which are the report screens, stay open.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.MdiParent == null).ToList())
            {
                texts.Add(f.Text + "\n" + string.Concat(f.Controls.OfType<TextBox>().Select(t => t.Text)));
                f.Close();
            }
            return texts;
        }

        // Opens the report screen of the ribbon button, searches March 2020 (or the year 2020) at the branch, and gives
        // the rows it shows.
        static DataTable Search(MainForm main, string button, out Form form)
        {
            // The button opens the screen as an MDI child; DoEvents lets it load, and the newest
            // child is taken as that screen.
            Field<BarButtonItem>(main, button).PerformClick();
            Application.DoEvents();
            form = main.MdiChildren.Last();
            Field<BaseEdit>(form, "_FromDateEdit").EditValue = From;
            Field<BaseEdit>(form, "_ToDateEdit").EditValue = To;
            Field<BaseEdit>(form, "_BranchLookUpEdit").EditValue = Branch;
            // This screen filters by year as well as by date.
            if (form.GetType().Name == "PersonalPerformanceForm") Field<BaseEdit>(form, "_YearTextEdit").EditValue = 2020;
            Field<SimpleButton>(form, "_SearchSimpleButton").PerformClick();
            return Field<DataTable>(form, "table1");
        }

        static string Print(Form form)
        {
            // Single throws unless printing shows exactly one window or box.
            return Run(() => Field<BarButtonItem>(form, "_Print_BarButtonItem").PerformClick()).Single();
        }

        static object[] Column(DataTable t, string column)
        {
            // Decimals become doubles so asserts can compare with literals such as 100.0; other
            // types pass through unchanged.
            return t.Rows.Cast<DataRow>().Select(r => r[column] is decimal ? (object)(double)(decimal)r[column] : r[column]).ToArray();
        }

        [Fact]
        public void The_takings_reports_sum_the_payments_recharges_and_debts_by_day_by_branch_and_by_order()
        {
            Main(main =>
            {
                Form form;
                // Only the 5th and the 10th have payments, giving two day rows.
                var days = Search(main, "_SalesSummaryByDateBarButtonItem", out form);
                Assert.Equal(new object[] { new DateTime(2020, 3, 5), new DateTime(2020, 3, 10) }, Column(days, "OrderDate"));
                Assert.Equal(new object[] { 100.0, 50.0 }, Column(days, "Amount"));
                Assert.Equal(new object[] { 0.0, 30.0 }, Column(days, "Amount_MemberCard"));
                Assert.Equal(new object[] { 0.0, 500.0 }, Column(days, "Recharged_Cash"));
                // On the 10th, 30 is still owed on R16-1 and all 50 on R16-2, whose payment is
                // voided.
                Assert.Equal(new object[] { 0.0, 80.0 }, Column(days, "DebtAmount"));
                Assert.Equal(new object[] { 100.0, 620.0 }, Column(days, "SubTotal"));
                var branch = Search(main, "_SalesSummaryBarButtonItem", out form).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "报表店", 150m, 500m, 50m, 30m, 2, 80m }, new[] { "BranchName", "Amount", "RechargeAmount", "PresentedAmount", "Amount_MemberCard", "NewMemberCount", "DebtAmount" }.Select(c => branch[c]));
                // The 550 recharged, less the 30 paid by member card, plus the 30 refunded onto the card.
                Assert.Equal(550m, branch["MemberBalanceAmount"]);
                // One row per order with paid, unpaid and total item quantity.
                var orders = Search(main, "_SalesRecordDetailBarButtonItem", out form);
                Assert.Equal(new object[] { "R16-0", "R16-1", "R16-2" }, Column(orders, "ReceivingOrderNumber"));
                Assert.Equal(new object[] { 100.0, 50.0, 0.0 }, Column(orders, "PaidAmount"));
                Assert.Equal(new object[] { 0.0, 30.0, 50.0 }, Column(orders, "UnPaidAmount"));
                Assert.Equal(new object[] { 1.0, 2.0, 1.0 }, Column(orders, "Qty"));
            });
        }

        [Fact]
        public void A_list_prints_its_grid_as_a_preview_of_the_listed_rows()
        {
            Main(main =>
            {
                Form form;
                Search(main, "_SalesSummaryByDateBarButtonItem", out form);
                string page = Print(form);
                Assert.Contains("营业额结算表\n日期 | 现金流水 | 现金消费 | 现金充卡 | ", page);
                Assert.Contains(" | 100 | 100 | 0 | ", page);
                // The 10th's row: 520 cash flow = 20 cash consumption + 500 cash recharge.
                Assert.Contains(" | 520 | 20 | 500 | 0 | 0 | 0 | 30 | 50 | ", page);
            });
        }

        [Fact]
        public void The_recharge_detail_lists_the_recharges_and_previews_them_under_the_branch()
        {
            Main(main =>
            {
                Form form;
                var t = Search(main, "_CustomerRechargeDetailBarButtonItem", out form);
                // The card number comes from the recharging customer, K1.
                Assert.Equal(new object[] { "R16-1" }, Column(t, "CardNumber"));
                Assert.Equal(new object[] { "报表店" }, Column(t, "RechargeBranchName"));
                string page = Print(form);
                Assert.Contains("分店：  报表店", page);
                Assert.Contains("C16 | ", page);
                Assert.Contains(" | R16-1 | 王五 | 500", page);
            });
        }

        [Fact]
        public void The_returned_customer_rate_counts_the_customers_with_an_earlier_order_and_previews_the_rates()
        {
            Main(main =>
            {
                Form form;
                var t = Search(main, "_ReturnedCustomerBarButtonItem", out form);
                // Narrowing the start to the 10th leaves one order each. K1 also has an order on
                // the 5th, so K1 is a returning customer and K2 is not: 1 of 2 customers, 50%.
                Field<BaseEdit>(form, "_FromDateEdit").EditValue = new DateTime(2020, 3, 10);
                Field<SimpleButton>(form, "_SearchSimpleButton").PerformClick();
                t = Field<DataTable>(form, "table1");
                Assert.Equal(new object[] { "王五" }, Column(t, "CustomerName"));
                Assert.Equal(new object[] { 1 }, Column(t, "OrderCount"));
                string page = Print(form);
                Assert.Contains("顾客数：  2  回头客数：  1  回头率：  50.00", page);
                Assert.Contains("2020/03/10 至 2020/03/31", page);
                Assert.Contains("K1 | 王五 | 139 | 1 | 80", page);
            });
        }

        [Fact]
        public void The_personal_performance_sums_each_users_orders_by_month()
        {
            Main(main =>
            {
                Form form;
                var row = Search(main, "__PersonalPerformanceBarButtonItem", out form).Rows.Cast<DataRow>().Single();
                // Month2 is 0 because every order is in March; Month3 and Total are 100 + 80 + 50.
                Assert.Equal(new object[] { "管理员", 0m, 230m, 230m }, new[] { "UserName", "Month2", "Month3", "Total" }.Select(c => row[c]));
                Assert.Contains("年度：  2020 年", Print(form));
            });
        }

        [Fact]
        public void The_member_card_record_lists_recharges_and_card_payments_in_time_order()
        {
            Main(main =>
            {
                Form form;
                var t = Search(main, "_RechargeAndPayBarButtonItem", out form);
                // The 9:00 recharge sorts before the 10:00 card payment.
                Assert.Equal(new object[] { "充值", "消费" }, Column(t, "TypeText"));
                Assert.Equal(new object[] { 500.0, 0.0 }, Column(t, "RechargeAmount"));
                Assert.Equal(new object[] { 0.0, 30.0 }, Column(t, "PayAmount"));
                Assert.Contains("RechargeAndPayXtraReport\n报表店 会员消费记录表", Print(form));
            });
        }

        [Fact]
        public void The_item_reports_list_the_employees_services_and_sum_the_items_by_service()
        {
            Main(main =>
            {
                Form form;
                var services = Search(main, "_EmployeePerformanceBrButtonItem", out form).Rows.Cast<DataRow>().Single();
                // DividingDate equals R16-1's received date.
                Assert.Equal(new object[] { "小李", "B161", "报表皮包", "报表牌", new DateTime(2020, 3, 10), 6m }, new[] { "EmployeeName", "BarCode", "GoodsName", "BrandName", "DividingDate", "DeductAmount" }.Select(c => services[c]));
                var sums = Search(main, "_ServiceTypeSummaryBarButtonItem", out form);
                Assert.Equal(new object[] { "上色", "清洗" }, Column(sums, "ServiceTypeName"));
                Assert.Equal(new object[] { 1.0, 3.0 }, Column(sums, "Qty"));
                Assert.Equal(new object[] { 60.0, 170.0 }, Column(sums, "Amount"));
            });
        }

        [Fact]
        public void The_payment_detail_lists_the_valid_payments_and_a_voided_one_drops_out()
        {
            Main(main =>
            {
                Form form;
                var t = Search(main, "_PaymentBarButtonItem", out form);
                Assert.Equal(new object[] { "R16-0", "R16-1" }, Column(t, "ReceivingOrderNumber"));
                // Voids R16-0's payment through the payment service, then searches again.
                using (var client = new PaymentServiceClient()) client.UpdateIsFlagByPaymentID((Guid)t.Rows[0]["PaymentID"]);
                Field<SimpleButton>(form, "_SearchSimpleButton").PerformClick();
                Assert.Equal(new object[] { "R16-1" }, Column(Field<DataTable>(form, "table1"), "ReceivingOrderNumber"));
                var p = new PaymentDataSet();
                // Stores the row's values from before the void, with IsFlag true, as a new Added
                // row, so tests sharing the seed still see R16-0 paid.
                p.Payment.Rows.Add(t.Rows[0].ItemArray);
                Store.Update(p);
            });
        }

        [Fact]
        public void A_report_design_button_opens_the_layout_in_the_designer_after_saying_that_no_edited_layout_exists()
        {
            Main(main =>
            {
                // The designer opens against the branch's label printer, which the seed's branch has as a new branch has it: empty.
                var texts = Run(() => Field<BarButtonItem>(main, "_BarCodeBarButtonItem").PerformClick());
                // The first text is the message box; the second is the designer window the button
                // leaves open.
                Assert.Equal("设计文档，不存在！打开系统默认报表。", texts[0]);
                Assert.StartsWith("Report designer - BarCodeXtraReport", texts[1]);
                Assert.Contains("_XrBarCode (XRBarCode):   <- ReceivingItem.BarCode", texts[1]);
            });
        }

        /// <summary>
        /// An unsaved order whose two 45 items add up to its SubTotal of 90. The first has a color
        /// and a flaw, the second a brand.
        /// </summary>
        static ReceivingOrderDataSet Order()
        {
            var ds = new ReceivingOrderDataSet();
            Add(ds.ReceivingOrder, "ReceivingOrderID", Guid.NewGuid(), "ReceivingOrderNumber", "P16", "CustomerName", "张三", "OriginalAmount", 100m, "SubTotal", 90m);
            Add(ds.ReceivingItem, "ReceivingItemID", Guid.NewGuid(), "ReceivingOrderID", ds.ReceivingOrder[0].ReceivingOrderID, "ServiceTypeChildName", "干洗", "GoodsColorName", "黑", "FlawText", "划痕", "Qty", 1m, "LineTotal", 45m);
            Add(ds.ReceivingItem, "ReceivingItemID", Guid.NewGuid(), "ReceivingOrderID", ds.ReceivingOrder[0].ReceivingOrderID, "ServiceTypeChildName", "护理", "BrandName", "B1", "Qty", 1m, "LineTotal", 45m);
            return ds;
        }

        // The page printed to the printer.
        static string Printed(string printer)
        {
            // Single needs exactly one file per printer name, which the Guid in each name gives.
            return File.ReadAllText(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed"), printer + "_*.txt").Single());
        }

        // Prints the receipt of the order to the printer and gives the printed page.
        static string Receipt(ReceivingOrderDataSet ds, PaymentDataSet.PaymentDataTable payments)
        {
            string printer = "receipt-" + Guid.NewGuid();
            // The 30 and 60 appear as received and unreceived; "web" is the value the edited
            // layout test finds in the web label.
            new BusinessReportPrint().PrintRecevingItemReciectReport(ds, false, printer, 12, "中山路1号", "555", payments, 30, 60, "web");
            return Printed(printer);
        }

        [Fact]
        public void The_receipt_numbers_the_items_writes_their_print_remark_and_the_payment_text()
        {
            var ds = Order();
            var pay = new PaymentDataSet().Payment;
            // Zero amounts are left out of the payment text, and 30.5 keeps its decimal.
            Add(pay, "PaymentID", Guid.NewGuid(), "Amount_Cash", 30.5m, "Amount_MemberCard", 20m, "Amount_Credit", 0m, "Amount_Coupon", 0m, "Amount_Point", 5m);
            string page = Receipt(ds, pay);
            Assert.Contains("1 |  | 干洗    颜色：黑    瑕疵：划痕 | 1 | 45", page);
            Assert.Contains("2 |  | 护理   品牌：B1 | 1 | 45", page);
            Assert.Contains("付款方式：现金：30.5元 会员卡：20元 积分：5\r\n", page.Replace(Environment.NewLine, "\r\n"));
            Assert.Contains("应收;90元 已收:30元 未收:60元", page);
            // Item rows were added as Added and end Unchanged after printing.
            Assert.Equal(DataRowState.Unchanged, ds.ReceivingItem[1].RowState);
            // An empty payment table prints the unpaid note.
            Assert.Contains("该单据未付款。", Receipt(Order(), new PaymentDataSet().Payment));
        }

        [Fact]
        public void A_service_order_of_fewer_than_five_items_prints_them_and_leaves_the_other_slots_empty()
        {
            var ds = Order();
            ds.ReceivingOrder[0].ReceivedDate = DateTime.Today;
            ds.ReceivingOrder[0].DueDate = DateTime.Today.AddDays(3);
            string printer = "service-" + Guid.NewGuid();
            new BusinessReportPrint().PrintReceivingServiceOrder1Report(ds, false, printer, 0);
            string page = Printed(printer);
            Assert.Contains("服务：  干洗  条码：  数量：  1  单价：  颜色：  黑  品牌：  备注：", page);
            Assert.Contains("服务：  护理  条码：  数量：  1  单价：  颜色：  品牌：  B1  备注：", page);
            // The order has two items; the other three of the five slots print as empty labels.
            Assert.Equal(3, page.Split('\n').Count(l => l.Trim() == "服务：  条码：  数量：  单价：  颜色：  品牌：  备注："));
        }

        [Fact]
        public void An_edited_layout_file_is_used_when_present_and_the_printed_values_still_fill_its_labels()
        {
            // A layout file at this path is used in place of the built-in receipt layout.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingItemRecieptXtraReport.repx");
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report"));
            // Each line gives a label name and its text.
            File.WriteAllText(path, "_TitleLabel=洗护中心\n_WebxrLabel=旧网址\n");
            try
            {
                string page = Receipt(Order(), new PaymentDataSet().Payment);
                Assert.Contains("洗护中心\n", page.Replace(Environment.NewLine, "\n"));
                // The web argument still replaces the file's text for its label.
                Assert.Contains("网址：  web", page);
            }
            finally { File.Delete(path); }
        }
    }
}
