// Stand-in for the shop's server: the materials stock, kept as the entering (RK) and outgoing (CK) orders of materials;
// the stock of a material in a warehouse is what its entering orders add and its outgoing orders take away.
using System;
using System.Data;
using System.Linq;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    public static partial class EnteringOrderService
    {
        static EnteringOrderDataSet Stored
        {
            get { return Store.Get<EnteringOrderDataSet>(); }
        }

        public static string GetEnteringNextNumber()
        {
            return Store.NextNumber(Stored.EnteringOrder, "EnteringOrderNumber", "RK");
        }

        public static string GetOutgoingNextNumber()
        {
            return Store.NextNumber(Stored.EnteringOrder, "EnteringOrderNumber", "CK");
        }

        public static EnteringOrderDataSet GetDataByID(int OrderID)
        {
            return Store.Pick<EnteringOrderDataSet>("EnteringOrderID", OrderID);
        }

        public static DataTable Search(object[][] entry)
        {
            return Store.Search(Stored.EnteringOrder, entry);
        }

        // A new order and new lines (negative keys) take the next free keys; every line belongs to the order.
        public static EnteringOrderDataSet Update(EnteringOrderDataSet table, string OrderType)
        {
            lock (Store.Sync)
            {
                var head = table.EnteringOrder[0];
                if (head.RowState == DataRowState.Added) head.EnteringOrderID = NextID(Stored.EnteringOrder, table.EnteringOrder);
                head.OrderType = OrderType;
                foreach (EnteringOrderDataSet.EnteringOrderDetailRow line in table.EnteringOrderDetail.Select())
                {
                    if (line.RowState == DataRowState.Added) line.EnteringOrderDetailID = NextID(Stored.EnteringOrderDetail, table.EnteringOrderDetail);
                    if (line.IsEnteringOrderIDNull() || line.EnteringOrderID != head.EnteringOrderID) line.EnteringOrderID = head.EnteringOrderID;
                }
                return Store.Update(table);
            }
        }

        static int NextID(DataTable stored, DataTable sent)
        {
            return stored.Select().Concat(sent.Select()).Select(r => (int)r[0]).Concat(new[] { 0 }).Max() + 1;
        }

        public static void Delete(int ID)
        {
            lock (Store.Sync)
            {
                foreach (DataRow line in Stored.EnteringOrderDetail.Select().Where(r => ID.Equals(r["EnteringOrderID"]))) line.Delete();
                Stored.EnteringOrderDetail.AcceptChanges();
                Store.Delete(Stored.EnteringOrder, ID);
            }
        }

        // The movements: the stored lines of the orders dated FromDate to ToDate, of GoodsMaterialID into or out of
        // MaterialLocationID (each criterion when given), with their order's number, type and date, as InQty or OutQty.
        public static DataTable EnteringOrderDetail(object[][] entry)
        {
            var from = Common.GetCriterionValue(entry, "FromDate") as DateTime?;
            var to = Common.GetCriterionValue(entry, "ToDate") as DateTime?;
            Func<string, object, bool> pass = (key, value) => Common.GetCriterionValue(entry, key) == null || Common.GetCriterionValue(entry, key).Equals(value);
            var r = new DataTable("EnteringOrderDetail");
            lock (Store.Sync)
            {
                r.Merge(Store.Rows(Stored.EnteringOrderDetail));
                r.Columns.Add("EnteringOrderNumber");
                r.Columns.Add("OrderType");
                r.Columns.Add("CreatedDate", typeof(DateTime));
                r.Columns.Add("InQty", typeof(decimal));
                r.Columns.Add("OutQty", typeof(decimal));
                foreach (DataRow line in r.Select())
                {
                    var head = Stored.EnteringOrder.FindByEnteringOrderID((int)line["EnteringOrderID"]);
                    line["EnteringOrderNumber"] = head.EnteringOrderNumber;
                    line["OrderType"] = head.OrderType;
                    line["CreatedDate"] = head.CreatedDate;
                    line[head.OrderType == "OutgoingOrder" ? "OutQty" : "InQty"] = line["Qty"];
                    if (from.HasValue && from.Value.Date > head.CreatedDate || to.HasValue && to.Value.Date.AddDays(1) <= head.CreatedDate
                        || !pass("GoodsMaterialID", line["GoodsMaterialID"]) || !pass("MaterialLocationID", line["MaterialLocationID"])) line.Delete();
                }
            }
            r.AcceptChanges();
            return r;
        }

        // The stock: the movements of each material in each warehouse summed, Qty = InQty - OutQty.
        public static DataTable EnteringOrderTotal(object[][] entry)
        {
            var lines = EnteringOrderDetail(entry);
            var r = lines.Clone();
            r.TableName = "EnteringOrderTotal";
            foreach (var g in lines.Select().GroupBy(l => Tuple.Create(l["GoodsMaterialID"], l["MaterialLocationID"])))
            {
                var t = r.Rows.Add(g.First().ItemArray);
                t["InQty"] = g.Sum(l => l["InQty"] as decimal? ?? 0);
                t["OutQty"] = g.Sum(l => l["OutQty"] as decimal? ?? 0);
                t["Qty"] = (decimal)t["InQty"] - (decimal)t["OutQty"];
            }
            r.AcceptChanges();
            return r;
        }
    }

    public static partial class GoodsMaterialService
    {
        public static GoodsMaterialDataSet.GoodsMaterialDataTable GetGoodsMaterialByID(int GoodsMaterialID)
        {
            return Store.Rows(Store.Get<GoodsMaterialDataSet>().GoodsMaterial, r => GoodsMaterialID.Equals(r["GoodsMaterialID"]));
        }
    }
}
