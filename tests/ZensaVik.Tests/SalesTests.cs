/*
 * Drives the sales screens in-process and checks what they save through the service clients.
 * Helpers open a form, type into its bound editors, press ribbon buttons and capture any message
 * box; other helpers create a goods item and a recharged member with a discount level. The
 * constructor logs in as admin before every test, so Context holds a user and branch before any
 * form or SalesOrderMode is built. The tests then save, pay, print, search, reopen and delete
 * sales orders, and check the totals SalesOrderMode derives from quantity, price, discount and
 * rounding. Two tests change the static Context.PrintType or Context.Rounding and set them back
 * after use, because every test in the collection shares that state.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business;
using ZensaVik.UI.Business.PaymentWS;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.CustomerLevelWS;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Info.SalesGoodsWS;
using ZensaVik.UI.Main;
using static ZensaVik.Tests.Members;

namespace ZensaVik.Tests
{
    // Sales: a sales goods item, a sales order to a member paid and printed, the list, and what the document computes.
    [Collection("Server")]
    public class SalesTests
    {
        /// <summary>
        /// Runs once before the first instance is created, so no form built later installs a
        /// WinForms synchronization context on the test thread.
        /// </summary>
        static SalesTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        public SalesTests()
        {
            // xUnit creates a new instance for each test, so this login runs before every test;
            // later checks depend on the logged-in user, such as the creator name stored with a
            // goods item.
            var user = UserMode.Login("admin", "admin");
            Context.UserID = user.UserID;
            Context.UserNumber = user.UserNumber;
            Context.UserName = user.UserName;
            Context.BranchID = user.BranchID;
        }

        /// <summary>
        /// Takes the first six hex digits of a new Guid, which gives about 16.7 million values, and
        /// appends them to names so repeated runs do not reuse a goods or level name.
        /// </summary>
        static string Unique() { return Guid.NewGuid().ToString("N").Substring(0, 6); }

        // Types the value into the editor of the field and leaves it, as a user does.
        static void Type(Form form, string field, object value)
        {
            // Single throws unless exactly one TextEdit directly on _MainPanel has a first binding
            // to this field, so each field a test types into must be bound to exactly one such
            // editor.
            var edit = Field<Panel>(form, "_MainPanel").Controls.OfType<TextEdit>().Single(e => e.DataBindings.Count > 0 && e.DataBindings[0].BindingMemberInfo.BindingField == field);
            edit.EditValue = value;
            // The protected OnValidated is invoked through reflection so that Validated handlers
            // run as if the user had left the editor, without moving focus.
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
        }

        // Presses the ribbon button; each window it opens meanwhile is handed to act (or, a message box, closed) and its
        // text kept.
        static string Press(Form form, string button, Action<Form> act = null)
        {
            string text = null;
            // A WinForms timer ticks on the UI thread, and a modal dialog opened by the click
            // keeps pumping messages, so the ticks still arrive while PerformClick is blocked.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot because closing a form inside the loop changes
                // Application.OpenForms.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    // Message boxes are recognised by type name, and closing one lets the blocked
                    // click continue; if several appear, only the last one's text is kept.
                    if (f.GetType().Name == "MessageBoxForm") { text = Field<string>(f, "msgbox_text"); f.Close(); }
                    else if (act != null) { timer.Stop(); act(f); timer.Start(); }
                }
            };
            timer.Start();
            // PerformClick runs synchronously and returns only after any dialog it opened is
            // closed, so the timer has to be started first.
            Field<RibbonPageGroup>(form, "_BasicRibbonPageGroup").ItemLinks.OfType<BarButtonItem>().Single(b => b.Caption == button).PerformClick();
            timer.Stop();
            // Stays null when no message box appeared; the payment test relies on this for a
            // successful payment.
            return text;
        }

        // A sales goods item entered in its screen as the ribbon's 商品信息 opens it.
        static SalesGoodsDataSet.SalesGoodsRow Goods(decimal price, out string message)
        {
            using (var form = new SalesGoodsDocForm(Guid.NewGuid(), DocEditMode.New))
            {
                form.Show();
                string name = "貂油皮革护理膏" + Unique();
                Type(form, "SalesGoodsName", name);
                Type(form, "SalesPrice", price);
                Type(form, "BrandName", "护理宝");
                Type(form, "UnitName", "瓶");
                message = Press(form, "保存");
                // The header row is read after saving, so it carries the number assigned on save,
                // which the first test compares with the server's next number.
                var row = Field<SalesGoodsMode>(form, "_SalesGoodsMode").HeaderRow;
                Field<BarButtonItem>(form, "_Save_BarButtonItem").Enabled = false;
                form.Close();
                return row;
            }
        }

        // A member of a level with the discount, recharged with the amount.
        static CustomerDataSet.CustomerRow Member(decimal discount, decimal recharge)
        {
            // Builds a new level row locally and saves it through the service before the member
            // that refers to it.
            var levels = new CustomerLevelDataSet.CustomerLevelDataTable();
            var level = levels.NewCustomerLevelRow();
            level.CustomerLevelID = Guid.NewGuid();
            level.CustomerLevelName = "金卡" + Unique();
            level.Discount = discount;
            levels.AddCustomerLevelRow(level);
            using (var c = new CustomerLevelServiceClient()) c.Update(levels);
            var ds = new CustomerDataSet();
            var m = ds.Customer.NewCustomerRow();
            m.CustomerID = Guid.NewGuid();
            using (var c = new CustomerServiceClient()) m.CustomerNumber = c.GetNextNumber();
            m.CustomerName = "王芳";
            // Random.Next excludes its upper bound, so the suffix is always eight digits (10000000
            // to 99999998) and the mobile always has 11 digits.
            m.Mobile = "139" + new Random().Next(10000000, 99999999);
            m.CustomerLevelID = level.CustomerLevelID;
            m.Status = "Normal";
            ds.Customer.AddCustomerRow(m);
            var r = ds.Recharge.NewRechargeRow();
            r.RechargeID = Guid.NewGuid();
            r.CustomerID = m.CustomerID;
            r.Value = recharge;
            r.RechargedDate = DateTime.Now.AddMinutes(-1);
            ds.Recharge.AddRechargeRow(r);
            string message;
            // Update returns the stored dataset together with a message, and an empty message is
            // treated as success.
            using (var c = new CustomerServiceClient()) ds = c.Update(out message, ds);
            Assert.Equal("", message);
            return ds.Customer[0];
        }

        // A new sales order as 销售开单 opens it, the member entered by mobile and a line of qty of the goods added in
        // the grid.
        static SalesOrderDocForm Order(string mobile, Guid goods, decimal qty)
        {
            // The form is not disposed here; the caller owns it and releases it through Close or a
            // using block.
            var form = new SalesOrderDocForm(Guid.NewGuid(), DocEditMode.New);
            form.Show();
            // A null mobile leaves the order without a member, which the refusal test depends on.
            if (mobile != null) Type(form, "Mobile", mobile);
            var view = Field<GridView>(form, "_SalesItemGridView");
            // AddNewRow is called through reflection; the next two SetRowCellValue calls write to
            // FocusedRowHandle, so they expect the new row to be the focused one.
            typeof(GridView).GetMethod("AddNewRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null);
            view.SetRowCellValue(view.FocusedRowHandle, view.Columns["SalesGoodsID"], goods);
            view.SetRowCellValue(view.FocusedRowHandle, view.Columns["Qty"], qty);
            return form;
        }

        static void Close(Form form)
        {
            // Disables the save button before closing, as Goods does, then disposes the form,
            // because Order does not create it in a using block.
            Field<BarButtonItem>(form, "_Save_BarButtonItem").Enabled = false;
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void A_sales_goods_item_is_saved_with_the_next_number_and_its_price()
        {
            string number;
            // The number is fetched before saving and must equal the one the item is saved with;
            // the shared "Server" collection keeps other tests in it from running in parallel and
            // taking a number in between.
            using (var c = new SalesGoodsServiceClient()) number = c.GetNextNumber();
            string message;
            var goods = Goods(120, out message);
            Assert.Equal("保存成功！", message);
            Assert.Equal(number, goods.SalesGoodsNumber);
            // The number is expected to begin with SP and today's date in yyyyMMdd form.
            Assert.StartsWith("SP" + DateTime.Now.ToString("yyyyMMdd"), number);
            SalesGoodsDataSet.SalesGoodsRow stored;
            using (var c = new SalesGoodsServiceClient()) stored = c.GetSalesGoods().Rows.Cast<SalesGoodsDataSet.SalesGoodsRow>().Single(g => g.SalesGoodsID == goods.SalesGoodsID);
            Assert.Equal(new object[] { goods.SalesGoodsName, 120m, "护理宝", "瓶", "管理员" }, new object[] { stored.SalesGoodsName, stored.SalesPrice, stored.BrandName, stored.UnitName, stored.CreatedUserName });
        }

        [Fact]
        public void Two_sold_to_a_member_are_paid_from_the_card_and_the_receipt_shows_them()
        {
            string message;
            var goods = Goods(120, out message);
            var member = Member(0.9m, 500);
            // With this print type, paying opens a receipt window, which the test looks for
            // afterwards.
            Context.PrintType = "Reciept";
            var form = Order(member.Mobile, goods.SalesGoodsID, 2);
            var mode = Field<SalesOrderMode>(form, "_SalesOrderMode");
            Assert.Equal("王芳", mode.HeaderRow.CustomerName);
            // Two items at 120 with the level's 0.9 discount: 2 × 120 × 0.9 = 216.
            Assert.Equal(216m, mode.HeaderRow.SubTotal);
            Assert.Equal("保存成功！", Press(form, "保存"));

            SalesPayForm pay = null;
            decimal card = 0;
            // The pay dialog is modal, so act reads the card amount and presses OK inside it; Null
            // confirms that no message box appeared during payment.
            Assert.Null(Press(form, "收款", f =>
            {
                pay = (SalesPayForm)f;
                card = Convert.ToDecimal(Field<TextEdit>(pay, "_ChargeMemberCardTextEdit").EditValue);
                Field<SimpleButton>(pay, "_OkSimpleButton").PerformClick();
            }));
            Assert.Equal("SalesOrder", pay.OrderType);
            Assert.Equal(216m, card);
            Assert.Equal(0m, mode.HeaderRow.UnPayAmount);
            using (var c = new PaymentServiceClient())
            {
                var p = c.GetDataByOrderID(mode.HeaderRow.SalesOrderID).Rows.Cast<PaymentDataSet.PaymentRow>().Single();
                Assert.Equal(new object[] { "SalesOrder", "MemberCard", 216m }, new object[] { p.OrderType, p.PayType, p.Amount_MemberCard });
            }
            // The card was recharged with 500, so 500 − 216 = 284 remains.
            using (var c = new CustomerServiceClient()) Assert.Equal(284m, c.GetCustomerBalanceMoney(member.CustomerID));

            // Last takes the most recently opened window whose title ends with the report name;
            // the page text is read from its first control.
            var receipt = Application.OpenForms.Cast<Form>().Last(f => f.Text.EndsWith("SalesOrderRecieptXtraReport"));
            string page = receipt.Controls[0].Text;
            receipt.Close();
            // Reset so later tests in the collection do not print.
            Context.PrintType = null;
            Assert.Contains(mode.HeaderRow.SalesOrderNumber, page);
            Assert.Contains(goods.SalesGoodsName, page);
            Assert.Contains("王芳", page);
            Close(form);
        }

        [Fact]
        public void An_order_is_found_by_the_member_mobile_opens_again_and_a_paid_one_is_not_deleted()
        {
            string message;
            var goods = Goods(50, out message);
            var member = Member(1, 0);
            var form = Order(member.Mobile, goods.SalesGoodsID, 3);
            Press(form, "保存");
            var head = Field<SalesOrderMode>(form, "_SalesOrderMode").HeaderRow;
            Close(form);

            // 销售列表 as its ribbon button opens it: the order found by the member's mobile, then 修改.
            using (var list = new SalesOrderListForm())
            {
                list.Show();
                Field<TextEdit>(list, "_Phone_TextEdit").EditValue = member.Mobile;
                Field<SimpleButton>(list, "_SearchSimpleButton").PerformClick();
                // The mobile is unique to this member, so Single expects exactly this one order in
                // the search result.
                var rows = (DataTable)Field<BindingSource>(list, "_SalesOrderBindingSource").DataSource;
                Assert.Equal(head.SalesOrderNumber, rows.Rows.Cast<DataRow>().Single()["SalesOrderNumber"]);
                // Three items at 50 with discount 1 and nothing paid: 150 is unpaid.
                Assert.Equal(150m, rows.Rows[0]["UnPayAmount"]);
                // The inner DataGridView of gridControlEx1 is checked as well, to confirm the grid
                // itself shows the number and not just the data source.
                var grid = Field<DataGridView>(Field<object>(list, "gridControlEx1"), "Grid");
                Assert.Equal(head.SalesOrderNumber, grid.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "SalesOrderNumber").FormattedValue);
                Field<BarButtonItem>(list, "_Edit_BarButtonItem").PerformClick();
                // Single requires that no other order form is open, which is why the saving form
                // was closed before the search; the using block below disposes the reopened form.
                form = Application.OpenForms.OfType<SalesOrderDocForm>().Single();
            }
            using (form)
            {
                var ds = Field<SalesOrderMode>(form, "_SalesOrderMode").SalesOrderDs;
                Assert.Equal(new object[] { goods.SalesGoodsName, 3m, 150m }, new object[] { ds.SalesItem[0].SalesGoodsName, ds.SalesItem[0].Qty, ds.SalesItem[0].LineTotal });
                Assert.Equal("SalesOrder", ds.Point[0].OrderType);
                Assert.Equal(member.CustomerID, ds.Point[0].CustomerID);
                var payment = new PaymentDataSet();
                var p = payment.Payment.NewPaymentRow();
                // A cash payment of 10 is written directly through the service, which is enough
                // for the order to count as paid.
                p.PaymentID = Guid.NewGuid(); p.OrderID = head.SalesOrderID; p.OrderType = "SalesOrder"; p.PayType = "Cash"; p.Amount = p.Amount_Cash = 10; p.IsFlag = true;
                payment.Payment.AddPaymentRow(p);
                using (var c = new PaymentServiceClient()) c.Update(payment);
                Assert.Equal("该单据已经付款，不能删除。", new SalesOrderMode().Delete(head.SalesOrderID));
                Close(form);
            }
            // The refused delete leaves the order stored: the search by ID still returns one row.
            Assert.Equal(1, new SalesOrderMode().Search(new[] { new object[] { "SalesOrderID", head.SalesOrderID } }).Rows.Count);
        }

        [Fact]
        public void An_unpaid_order_is_deleted_with_its_lines()
        {
            string message;
            var goods = Goods(50, out message);
            var form = Order(Member(1, 0).Mobile, goods.SalesGoodsID, 1);
            Press(form, "保存");
            Guid id = Field<SalesOrderMode>(form, "_SalesOrderMode").HeaderRow.SalesOrderID;
            Close(form);
            // An empty message means the delete succeeded; the next line checks that its lines are
            // gone too.
            Assert.Equal("", new SalesOrderMode().Delete(id));
            Assert.Equal(0, new SalesOrderMode().GetSaleOrderByID(id).SalesItem.Count);
        }

        [Fact]
        public void An_order_without_a_member_and_goods_without_a_name_are_refused()
        {
            string message;
            var goods = Goods(50, out message);
            var form = Order(null, goods.SalesGoodsID, 1);
            Assert.Equal("请输入会员的手机号或卡号。", Press(form, "保存"));
            // The refused order was never stored, so a search by its ID returns no rows.
            Assert.Equal(0, new SalesOrderMode().Search(new[] { new object[] { "SalesOrderID", Field<SalesOrderMode>(form, "_SalesOrderMode").HeaderRow.SalesOrderID } }).Rows.Count);
            Close(form);

            using (var goodsForm = new SalesGoodsDocForm(Guid.NewGuid(), DocEditMode.New))
            {
                goodsForm.Show();
                Assert.Equal("请输入商品名称。", Press(goodsForm, "保存"));
                Type(goodsForm, "SalesGoodsName", "鞋油");
                // Reusing an existing number should be refused with a message that contains that
                // number.
                Type(goodsForm, "SalesGoodsNumber", goods.SalesGoodsNumber);
                Assert.Equal("商品编号" + goods.SalesGoodsNumber + "已经存在。", Press(goodsForm, "保存"));
                Close(goodsForm);
            }
        }

        [Fact]
        public void An_order_whose_mobile_was_cleared_is_saved_with_no_member_on_its_point()
        {
            string message;
            var goods = Goods(20, out message);
            var mode = new SalesOrderMode();
            mode.NewSaleOrderRow();
            mode.HeaderRow.Mobile = Member(1, 0).Mobile;
            mode.SalesOrderDs.SalesItem.NewSalesItemRow().SalesGoodsID = goods.SalesGoodsID;
            // The mobile is cleared after it was set, so the saved point row must carry no
            // customer.
            mode.HeaderRow.Mobile = "";
            Assert.Equal("", mode.Update());
            Assert.True(mode.SalesOrderDs.Point[0].IsCustomerIDNull());
            Assert.Equal(20m, mode.SalesOrderDs.SalesOrder[0].SubTotal);
        }

        [Fact]
        public void The_document_computes_discounted_lines_the_original_amount_and_the_rounded_total()
        {
            string message;
            var goods = Goods(33.33m, out message);
            var member = Member(0.85m, 0);
            var mode = new SalesOrderMode();
            mode.NewSaleOrderRow();
            mode.HeaderRow.MaterialLocationID = 7;
            mode.HeaderRow.MaterialLocationName = "一号仓";
            var line = mode.SalesOrderDs.SalesItem.NewSalesItemRow();
            line.SalesGoodsID = goods.SalesGoodsID;
            // A new line starts with quantity 1, the goods price as the original price, and
            // discount 1 while no member is set.
            Assert.Equal(new object[] { 1m, 33.33m, 1m, 33.33m }, new object[] { line.Qty, line.OriginalPrice, line.Discount, line.LineTotal });
            // No sales goods enter stock, so the warehouse holds none and the line is marked.
            Assert.Equal(new object[] { 7, 0m, "数量不足。" }, new object[] { line.MaterialLocationID, line.StockQty, line.GetColumnError("MaterialLocationName") });
            line.Qty = 3;
            // 3 × 33.33 = 99.99 before any discount.
            Assert.Equal(99.99m, mode.HeaderRow.SubTotal);
            mode.HeaderRow.Mobile = member.Mobile;
            // 33.33 × 0.85 = 28.3305 gives a unit price of 28.33 first, then 3 × 28.33.
            Assert.Equal(new object[] { 0.85m, 28.33m, 84.99m }, new object[] { line.Discount, line.UnitPrice, line.LineTotal });
            // OriginalAmount keeps the undiscounted 99.99 while SubTotal drops to 84.99.
            Assert.Equal(new object[] { 84.99m, 99.99m }, new object[] { mode.HeaderRow.SubTotal, mode.HeaderRow.OriginalAmount });
            Context.Rounding = true;
            // The header discount replaces the member's 0.85 instead of multiplying with it: 33.33
            // × 0.5 = 16.665 gives 16.67, whereas 33.33 × 0.85 × 0.5 would give about 14.16.
            mode.HeaderRow.Discount = 0.5m;
            // 3 × 16.67 = 50.01, rounded to whole units.
            Assert.Equal(new object[] { 16.67m, 50m }, new object[] { line.UnitPrice, mode.HeaderRow.SubTotal });
            // Reset so later tests compute without rounding.
            Context.Rounding = false;
        }
    }
}
