// Stand-in for the shop's server: sales orders and the sales goods they sell (area "Sales orders and sales goods").
// An order is paid what its payments add up to (as a receiving order). No sales goods are entered into stock (no screen
// enters them), so the stock of a goods item in a warehouse is what was sold from there, taken away from nothing.
using System;
using System.Data;
using System.Linq;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    public static partial class SalesOrderService
    {
        static SalesOrderDataSet Set { get { return Store.Get<SalesOrderDataSet>(); } }

        static void Amounts(DataRow o)
        {
            o["PayAmount"] = ReceivingOrderService.Paid(o["SalesOrderID"]);
            o["UnPayAmount"] = ReceivingOrderService.UnPaid(o);
        }

        public static string GetNextSalesOrderNumber()
        {
            return Store.NextNumber(Set.SalesOrder, "SalesOrderNumber", "XS");
        }

        // The order with its lines, its point and what was paid.
        public static SalesOrderDataSet GetSalesOrderByID(Guid SalesOrderID)
        {
            lock (Store.Sync)
            {
                var ds = Store.Pick<SalesOrderDataSet>("SalesOrderID", SalesOrderID);
                ds.Point.Merge(Store.Rows(Set.Point, r => SalesOrderID.Equals(r["OrderID"])));
                foreach (DataRow o in ds.SalesOrder.Rows) Amounts(o);
                ds.AcceptChanges();
                return ds;
            }
        }

        public static SalesOrderDataSet Update(out string message, SalesOrderDataSet SalesOrderDS)
        {
            message = "";
            foreach (SalesOrderDataSet.PointRow p in SalesOrderDS.Point.Select()) if (p.IsOrderTypeNull()) p.OrderType = "SalesOrder";
            Store.Update(SalesOrderDS);
            return GetSalesOrderByID(SalesOrderDS.SalesOrder[0].SalesOrderID);
        }

        // A paid order is kept; deleting an order deletes its lines and point.
        public static void Delete(Guid SalesOrderID)
        {
            if (ReceivingOrderService.Paid(SalesOrderID) != 0) throw Store.Fault("该单据已经付款，不能删除。");
            lock (Store.Sync)
            {
                Set.SalesOrder.FindBySalesOrderID(SalesOrderID)?.Delete();
                Set.AcceptChanges();
                Store.Save();
            }
        }

        // Criteria: any column of the order (text contains, other equals), PhoneNumber (in the mobile), FromDate/ToDate
        // on the sales day, FromReimburseDate/ToReimburseDate on the refund day.
        public static DataTable Search(object[][] entry)
        {
            Func<string, object> v = k => Common.GetCriterionValue(entry, k);
            var t = Store.Search(Set.SalesOrder, entry);
            foreach (var r in t.Select().Where(r => !(r["Mobile"] + "").Contains(v("PhoneNumber") + "") || !CustomerService.Within(r["SalesDate"], v("FromDate"), v("ToDate"))
                || !CustomerService.Within(r["ReimburseDate"], v("FromReimburseDate"), v("ToReimburseDate")))) t.Rows.Remove(r);
            foreach (DataRow r in t.Rows) Amounts(r);
            t.AcceptChanges();
            return t;
        }

        // The order with what was paid (PaidAmount) and what is left (UnPaidAmount).
        public static DataTable GetSalePayDetail(Guid SalesOrderID)
        {
            var t = Search(new[] { new object[] { "SalesOrderID", SalesOrderID } });
            t.Columns.Add("PaidAmount", typeof(decimal));
            t.Columns.Add("UnPaidAmount", typeof(decimal));
            foreach (DataRow r in t.Rows) { r["PaidAmount"] = r["PayAmount"]; r["UnPaidAmount"] = r["UnPayAmount"]; }
            t.AcceptChanges();
            return t;
        }
    }

    public static partial class SalesGoodsService
    {
        static SalesGoodsDataSet.SalesGoodsDataTable Stored { get { return Store.Get<SalesGoodsDataSet>().SalesGoods; } }

        public static string GetNextNumber() { return Store.NextNumber(Stored, "SalesGoodsNumber", "SP"); }

        public static SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoods() { return Store.Rows(Stored); }

        public static SalesGoodsDataSet.SalesGoodsDataTable GetSalesGoodsByNumber(string SalesGoodsNumber) { return Store.Rows(Stored, r => SalesGoodsNumber == r["SalesGoodsNumber"] as string); }

        public static SalesGoodsDataSet GetSalesGoodsDataSet(Guid SalesGoodsID) { return Store.Pick<SalesGoodsDataSet>("SalesGoodsID", SalesGoodsID); }

        public static SalesGoodsDataSet Update(SalesGoodsDataSet SalesGoodsDS) { return Store.Update(SalesGoodsDS); }
    }

    public static partial class SalesGoodsEnteringOrderService
    {
        public static decimal GetSalesGoodsNumber(Guid SalesGoodsID, int LocationID)
        {
            lock (Store.Sync) return -Store.Get<SalesOrderDataSet>().SalesItem.Select().Where(i => SalesGoodsID.Equals(i["SalesGoodsID"]) && LocationID.Equals(i["MaterialLocationID"])).Sum(i => i["Qty"] as decimal? ?? 0);
        }
    }
}
