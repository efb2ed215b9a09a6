// Stand-in for the shop's server: the points exchanges (积分兑换). An exchange is stored with a Point row of its own
// (its PointID the exchange's, OrderType "PointUsing", no order) holding the points it takes, so the member's points are what its Point rows add up to.
using System;
using System.Data;
using System.Linq;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    public static partial class PointUsingService
    {
        static PointUsingDataSet.PointUsingDataTable Stored { get { return Store.Get<PointUsingDataSet>().PointUsing; } }
        static DataTable Point { get { return Store.Set("ReceivingOrderDataSet").Tables["Point"]; } }

        public static string GetNextNumber() { return Store.NextNumber(Stored, "PointUsingNumber", "JF"); }

        public static decimal GetSumPoints(Guid customerId) { return ReceivingOrderService.GetSumPoints(customerId); }

        public static PointUsingDataSet.PointUsingDataTable GetPointUsingByID(Guid PointUsingId) { return Store.Rows(Stored, r => PointUsingId.Equals(r["PointUsingID"])); }

        public static PointUsingDataSet.PointUsingDataTable Update(PointUsingDataSet.PointUsingDataTable t)
        {
            lock (Store.Sync)
            {
                foreach (PointUsingDataSet.PointUsingRow r in t.Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    RemovePoints(r.PointUsingID);
                    if (r.IsCustomerIDNull() || CustomerService.GetCustomer(r.CustomerID).Rows.Count == 0) { Point.RejectChanges(); throw Store.Fault("会员不存在。"); }
                    if (r.IsPointsNull() || r.Points <= 0 || r.Points > GetSumPoints(r.CustomerID)) { Point.RejectChanges(); throw Store.Fault("积分不足。"); }
                    var p = Point.NewRow();
                    p["PointID"] = r.PointUsingID; p["CustomerID"] = r.CustomerID; p["OrderType"] = "PointUsing";
                    p["MoneyPer1Point"] = -(int)r.Points; p["CreatedUserID"] = p["ModifiedUserID"] = r.ModifiedUserID; p["CreatedDate"] = p["ModifiedDate"] = DateTime.Now;
                    Point.Rows.Add(p);
                }
                Point.AcceptChanges();
                return Store.Update(t);
            }
        }

        static void RemovePoints(Guid id)
        {
            Point.Rows.Find(id)?.Delete();
        }

        public static void Delete(Guid pointUsingID)
        {
            lock (Store.Sync)
            {
                RemovePoints(pointUsingID);
                Point.AcceptChanges();
                Store.Delete(Stored, pointUsingID);
            }
        }

        // The list's criteria: text and key columns, and the exchange's date from FromDate to ToDate.
        public static DataTable Search(object[][] criterion)
        {
            var r = Store.Search(Stored, criterion);
            foreach (var row in r.Select().Where(x => !CustomerService.Within(x["OrderDate"], Common.GetCriterionValue(criterion, "FromDate"), Common.GetCriterionValue(criterion, "ToDate")))) row.Delete();
            r.AcceptChanges();
            return r;
        }

        public static DataTable GetPointsSummary(object[][] criterion) { return CustomerService.PointsSummary(criterion); }
    }

    public static partial class CustomerService
    {
        // Per member (by name and card number): the points its orders earned and its exchanges used from FromDate to ToDate
        // (by the order's or the exchange's date), and the points it has now.
        internal static DataTable PointsSummary(object[][] criterion)
        {
            object from = Common.GetCriterionValue(criterion, "FromDate"), to = Common.GetCriterionValue(criterion, "ToDate");
            var t = new DataTable("PointsSummary");
            foreach (var c in "CustomerNumber CustomerName CardNumber Mobile".Split(' ')) t.Columns.Add(c);
            foreach (var c in "EarnedPoints UsedPoints StorePoints".Split(' ')) t.Columns.Add(c, typeof(decimal));
            lock (Store.Sync)
                foreach (var g in Rows("Point").Select(p => new { p, order = Rows("ReceivingOrder", "SalesOrder").FirstOrDefault(o => p["OrderID"].Equals(Id(o))) })
                    .Where(x => Within((x.order ?? x.p)["CreatedDate"], from, to)).GroupBy(x => x.p["CustomerID"]))
                {
                    var cs = Customers(r => g.Key.Equals(r["CustomerID"]));
                    if (cs.Rows.Count == 0 || !(cs[0].CustomerName + "").Contains(Common.GetCriterionValue(criterion, "CustomerName") + "")
                        || !(cs[0]["CardNumber"] + "").Contains(Common.GetCriterionValue(criterion, "CardNumber") + "")) continue;
                    var c = cs[0];
                    decimal earned = 0, used = 0;
                    foreach (var x in g)
                    {
                        decimal per = Num(x.p["MoneyPer1Point"]);
                        if (x.order != null && per > 0) earned += Math.Floor(Num(x.order["SubTotal"]) / per);
                        else if ("PointUsing".Equals(x.p["OrderType"])) used -= per;
                    }
                    t.Rows.Add(c.CustomerNumber, c.CustomerName, c["CardNumber"], c["Mobile"], earned, used, c.StorePoints);
                }
            return t;
        }
    }
}
