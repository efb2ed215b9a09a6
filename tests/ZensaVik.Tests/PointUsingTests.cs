/*
 * Drives the member point-exchange screens and PointUsingMode against the shared in-process
 * server. Points come from receiving orders saved with a Point row, so each order earns its
 * subtotal in points. Reasons are saved through their own service. The first test exchanges points
 * through the document form, then checks the list, the summary and the server's sum. The other two
 * check how the mode looks a member up and how the server refuses an exchange larger than the
 * points held.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business;
using ZensaVik.UI.Business.ReceivingOrderWS;

namespace ZensaVik.Tests
{
    /// <summary>
    /// Joining the Server collection puts these tests on the single in-process server fixture, and
    /// xUnit runs a collection's tests one after another.
    /// </summary>
    [Collection("Server")]
    public class PointUsingTests
    {
        // A receiving order of the member with its Point row (one point per yuan), stored through the receiving orders' Update.
        static void Order(Guid customerId, decimal subTotal)
        {
            var ds = new ReceivingOrderDataSet();
            var o = ds.ReceivingOrder.NewReceivingOrderRow();
            // The order number is P followed by the new ID, so it is distinct on each call and a
            // member can hold several orders.
            o.ReceivingOrderID = Guid.NewGuid(); o.ReceivingOrderNumber = "P" + o.ReceivingOrderID; o.CustomerID = customerId; o.BranchID = Context.BranchID;
            // SubTotal and PaidAmount get the same value, so the order counts as fully paid.
            // Update signals success with an empty message; any other text fails the test.
            o.ReceivedDate = DateTime.Now; o.SubTotal = o.PaidAmount = subTotal;
            ds.ReceivingOrder.AddReceivingOrderRow(o);
            var p = ds.Point.NewPointRow();
            p.PointID = Guid.NewGuid(); p.CustomerID = customerId; p.OrderID = o.ReceivingOrderID; p.MoneyPer1Point = 1;
            ds.Point.AddPointRow(p);
            string message;
            using (var client = new ReceivingOrderServiceClient()) client.Update(out message, ds);
            Assert.Equal("", message);
        }

        static Guid Reason(string name)
        {
            var t = new ReasonDataSet.ReasonDataTable();
            // The row takes an ID and a name. Callers add the customer ID to the name so each
            // run's reason is distinct in the lists.
            var r = t.AddReasonRow(Guid.NewGuid(), name);
            using (var client = new UI.Info.ReasonWS.ReasonServiceClient()) client.Update(t);
            return r.ReasonID;
        }

        static void Enter(BaseEdit edit, object value)
        {
            edit.EditValue = value;
            // Setting EditValue alone leaves the bound row unchanged. WriteValue pushes the value
            // into the data source at once, as leaving the editor would.
            edit.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// Returns the rows of whatever table the form's _ListBindingSource is bound to. Select()
        /// with no filter returns every row.
        /// </summary>
        static DataRow[] Rows(Form list) { return ((DataTable)Members.Field<BindingSource>(list, "_ListBindingSource").DataSource).Select(); }

        [Fact]
        public void A_member_exchanges_part_of_two_orders_points_and_the_exchange_shows_in_the_list_and_the_summary()
        {
            using (var main = Members.Start())
            {
                Guid id = Members.Member("积分", "13900001701", Members.Level("积分级", 1, 0));
                Members.IssueCard(id, "P1701", 0, 0);
                // Orders of 180 and 120 earn 180 + 120 = 300 points, the store total the document
                // must show for this card.
                Order(id, 180);
                Order(id, 120);
                Guid gift = Reason("洗鞋一次" + id);

                // Opening a new exchange document must raise no dialog, so Answering returns no
                // messages.
                Assert.Empty(Members.Answering(() => Members.Click(main, "_NewPointUsingBarButtonItem")));
                var doc = main.MdiChildren.OfType<PointUsingDocForm>().Single();
                Enter(Members.Field<BaseEdit>(doc, "_CardNumberTextEdit"), "P1701");
                Assert.Equal("积分", Members.Field<TextEdit>(doc, "_CustomerNameTextEdit").Text);
                Assert.Equal(300m, Members.Field<TextEdit>(doc, "_StorePointsTextEdit").EditValue);
                Enter(Members.Field<BaseEdit>(doc, "_ReasonLookUpEdit"), gift);
                // Exchanging 100 of the 300 points leaves 300 − 100 = 200, and GetSumPoints must
                // return that after the save.
                Enter(Members.Field<BaseEdit>(doc, "_PointsTextEdit"), 100m);
                Assert.Equal(new[] { "保存成功！" }, Members.Answering(() => Members.Click(doc, "_Save_BarButtonItem"), DialogResult.OK));
                string number = Members.Field<TextEdit>(doc, "_NumberTextEdit").Text;
                doc.Close();
                using (var client = new UI.Business.PointUsingWS.PointUsingServiceClient()) Assert.Equal(200m, client.GetSumPoints(id));

                Members.Click(main, "_PointUsingListBarButtonItem");
                // The row is matched on the number the saved document showed, since exchanges from
                // other tests may also be listed.
                var exchange = Rows(main.MdiChildren.OfType<PointUsingListForm>().Single()).Single(r => number.Equals(r["PointUsingNumber"]));
                Assert.Equal(new object[] { "积分", "洗鞋一次" + id, 100m }, new[] { exchange["CustomerName"], exchange["ReasonName"], exchange["Points"] });

                Members.Click(main, "_PointsSummaryBarButtonItem");
                // The summary opens as a second PointUsingListForm, and Last picks it over the
                // exchange list that is still open.
                var summary = Rows(main.MdiChildren.OfType<PointUsingListForm>().Last()).Single(r => "P1701".Equals(r["CardNumber"]));
                Assert.Equal(new object[] { 300m, 100m, 200m }, new[] { summary["EarnedPoints"], summary["UsedPoints"], summary["StorePoints"] });

                // Deleting the exchange through the mode returns the 100 points, so the sum goes
                // back to 300.
                PointUsingMode.Delete((Guid)exchange["PointUsingID"]);
                using (var client = new UI.Business.PointUsingWS.PointUsingServiceClient()) Assert.Equal(300m, client.GetSumPoints(id));
            }
        }

        [Fact]
        public void The_mode_fills_the_member_and_points_from_a_card_number_or_mobile_and_clears_them_for_one_that_matches_no_member()
        {
            Guid id = Members.Member("找会员", "13900001702", Members.Level("找会员级", 1, 0));
            Members.IssueCard(id, "P1702", 0, 0);
            Order(id, 50);
            var mode = new PointUsingMode();
            mode.NewPointUsingDataTable();
            // Setting only Mobile fills in the customer ID, name, card number and store points.
            // The points are 50, from the member's one 50-yuan order.
            mode.HeaderRow.Mobile = "13900001702";
            Assert.Equal(new object[] { id, "找会员", "P1702", 50m }, new[] { mode.HeaderRow["CustomerID"], mode.HeaderRow["CustomerName"], mode.HeaderRow["CardNumber"], mode.HeaderRow["StorePoints"] });
            // A card number that matches no member clears the name, points and mobile, and the
            // customer ID no longer holds this member.
            mode.HeaderRow.CardNumber = "NOCARD";
            Assert.True(mode.HeaderRow.IsCustomerNameNull() && mode.HeaderRow.IsStorePointsNull() && mode.HeaderRow.IsMobileNull());
            Assert.NotEqual(id, mode.HeaderRow.CustomerID);
            mode.HeaderRow.CardNumber = "P1702";
            Assert.Equal(new object[] { "找会员", "13900001702", 50m }, new[] { mode.HeaderRow["CustomerName"], mode.HeaderRow["Mobile"], mode.HeaderRow["StorePoints"] });
            mode.HeaderRow.Mobile = "13800000000";
            Assert.True(mode.HeaderRow.IsCustomerNameNull() && mode.HeaderRow.IsStorePointsNull() && mode.HeaderRow.IsCardNumberNull());
            // An empty mobile leaves the customer ID null instead of pointing at any member.
            mode.HeaderRow.Mobile = "";
            Assert.True(mode.HeaderRow.IsCustomerIDNull());
        }

        [Fact]
        public void The_server_refuses_an_exchange_above_the_members_points()
        {
            Guid id = Members.Member("超额", "13900001703", Members.Level("超额级", 1, 0));
            Order(id, 30);
            var mode = new PointUsingMode();
            mode.NewPointUsingDataTable();
            mode.HeaderRow.Mobile = "13900001703";
            // A 30 subtotal earns 30 points. Asking for 31 is one over, so Update throws a
            // FaultException carrying the server's message. Exactly 30 is accepted and leaves 0.
            mode.HeaderRow.Points = 31;
            Assert.Equal("积分不足。", Assert.ThrowsAny<FaultException>(() => mode.Update()).Message);
            mode.HeaderRow.Points = 30;
            mode.Update();
            using (var client = new UI.Business.PointUsingWS.PointUsingServiceClient()) Assert.Equal(0m, client.GetSumPoints(id));
        }
    }
}
