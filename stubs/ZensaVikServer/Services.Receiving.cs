// Stand-in for the shop's server: receiving orders and their payments (area "Receiving orders"). An order is paid what
// its payments (IsFlag not false) add up to; an item is in the shop until its status is "Signed" (picked up).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    public static partial class ReceivingOrderService
    {
        static ReceivingOrderDataSet Set { get { return Store.Get<ReceivingOrderDataSet>(); } }

        static decimal Num(object v) { return v is DBNull || v == null ? 0 : Convert.ToDecimal(v); }

        internal static decimal Paid(object orderId)
        {
            return Store.Get<PaymentDataSet>().Payment.Select().Where(p => orderId.Equals(p["OrderID"]) && !false.Equals(p["IsFlag"])).Sum(p => Num(p["Amount"]));
        }

        // Orders (as a plain table) with their number of items, what was paid and what is left.
        static DataTable Orders(Func<DataRow, bool> where)
        {
            var t = new DataTable("ReceivingOrder");
            t.Merge(Store.Rows(Set.ReceivingOrder, where));
            t.Columns["Qty"].ReadOnly = false;
            foreach (DataRow r in t.Rows)
            {
                Amounts(r);
                r["Qty"] = Set.ReceivingOrder.FindByReceivingOrderID((Guid)r["ReceivingOrderID"]).GetReceivingItemRows().Sum(i => Num(i["Qty"]));
            }
            t.AcceptChanges();
            return t;
        }

        static void Amounts(DataRow r)
        {
            r["PaidAmount"] = Paid(r["ReceivingOrderID"]);
            r["UnPaidAmount"] = UnPaid(r);
        }

        // What is left to pay on a receiving or sales order: its total less what was paid.
        internal static decimal UnPaid(DataRow o)
        {
            return Num(o["SubTotal"]) - Paid(o[o.Table.TableName + "ID"]);
        }

        // Items (as a plain table) with their order's member, mobile and number, passing the filter on item and order.
        static DataTable Items(Func<DataRow, DataRow, bool> where)
        {
            lock (Store.Sync)
            {
                var t = new DataTable("ReceivingItem");
                t.Merge(Store.Rows(Set.ReceivingItem, i => where(i, i.GetParentRow("FK_ReceivingItem_ReceivingOrder"))));
                t.Columns.Add("CustomerName");
                t.Columns.Add("Mobile");
                foreach (DataRow r in t.Rows)
                {
                    var o = Set.ReceivingOrder.FindByReceivingOrderID((Guid)r["ReceivingOrderID"]);
                    r["CustomerName"] = o["CustomerName"];
                    r["Mobile"] = o["Mobile"];
                    r["ReceivingOrderNumber"] = o["ReceivingOrderNumber"];
                }
                t.AcceptChanges();
                return t;
            }
        }

        static bool InShop(DataRow item) { return item["Status"] as string != "Signed"; }

        public static string GetNextNumber(string branchNumber)
        {
            return Store.NextNumber(Set.ReceivingOrder, "ReceivingOrderNumber", branchNumber);
        }

        // Keeps the order with its items, services, pictures and point: items take the order's dates, member and branch
        // and get a status row when new; an item's services are the ones sent; a member not yet stored is added, and the
        // order takes its number.
        public static ReceivingOrderDataSet Update(out string message, ReceivingOrderDataSet receivingDS)
        {
            message = "";
            lock (Store.Sync)
            {
                var o = receivingDS.ReceivingOrder[0];
                if (o.RowState == DataRowState.Added && Set.ReceivingOrder.Select().Any(r => o.ReceivingOrderNumber.Equals(r["ReceivingOrderNumber"])))
                {
                    message = "单据编号" + o.ReceivingOrderNumber + "已经存在。";
                    return receivingDS;
                }
                if (o.RowState == DataRowState.Added) o.CreatedDate = DateTime.Now;
                o.ModifiedDate = DateTime.Now;
                foreach (ReceivingOrderDataSet.ReceivingItemRow i in receivingDS.ReceivingItem.Select())
                {
                    i.ReceivedDate = o.ReceivedDate; i.DueDate = o.DueDate; i.CustomerID = o.CustomerID; i.BranchID = o.BranchID;
                    if (i.RowState == DataRowState.Added) receivingDS.ReceivingItemStatus.Rows.Add(NewStatus(receivingDS, i));
                    var sent = new HashSet<object>(i.GetReceivingServiceRows().Select(s => s["ReceivingServiceID"]));
                    foreach (var s in Set.ReceivingService.Select().Where(s => i.ReceivingItemID.Equals(s["ReceivingItemID"]) && !sent.Contains(s["ReceivingServiceID"]))) s.Delete();
                }
                foreach (ReceivingOrderDataSet.PointRow p in receivingDS.Point.Select()) if (p.IsOrderTypeNull()) p.OrderType = "ReceivingOrder";
                var customers = Store.Get<CustomerDataSet>().Customer;
                if (!o.IsCustomerIDNull() && customers.FindByCustomerID(o.CustomerID) == null)
                {
                    var c = customers.NewCustomerRow();
                    c.CustomerID = o.CustomerID;
                    c.CustomerNumber = Store.NextNumber(customers, "CustomerNumber", "");
                    c["CustomerName"] = o["CustomerName"];
                    c["Mobile"] = o["Mobile"];
                    c.RegisterBranchID = o.BranchID;
                    c.Status = "Normal";
                    c.IsMember = false;
                    c.CreatedDate = DateTime.Now;
                    customers.AddCustomerRow(c);
                    customers.AcceptChanges();
                    o.CustomerNumber = c.CustomerNumber;
                }
                Store.Update(receivingDS);
                return GetReceivingOrderSet(o.ReceivingOrderID);
            }
        }

        static ReceivingOrderDataSet.ReceivingItemStatusRow NewStatus(ReceivingOrderDataSet ds, ReceivingOrderDataSet.ReceivingItemRow item)
        {
            var s = ds.ReceivingItemStatus.NewReceivingItemStatusRow();
            s.ReceivingItemID = item.ReceivingItemID;
            s["Status"] = item["Status"];
            return s;
        }

        // The order with its items and their statuses, services and pictures, its point, and what was paid.
        public static ReceivingOrderDataSet GetReceivingOrderSet(Guid receivingOrderID)
        {
            lock (Store.Sync)
            {
                var ds = Store.Pick<ReceivingOrderDataSet>("ReceivingOrderID", receivingOrderID);
                var items = new HashSet<object>(ds.ReceivingItem.Select().Select(i => i["ReceivingItemID"]));
                ds.Point.Merge(Store.Rows(Set.Point, r => receivingOrderID.Equals(r["OrderID"])));
                ds.ReceivingItemStatus.Merge(Store.Rows(Set.ReceivingItemStatus, r => items.Contains(r["ReceivingItemID"])));
                ds.ReceivingService.Merge(Store.Rows(Set.ReceivingService, r => items.Contains(r["ReceivingItemID"])));
                ds.ReceivingPicture.Merge(Store.Rows(Set.ReceivingPicture, r => items.Contains(r["ReceivingItemID"])));
                foreach (DataRow o in ds.ReceivingOrder.Rows)
                {
                    Amounts(o);
                    if (!(o["CustomerID"] is DBNull)) o["BalanceAmount"] = PaymentService.GetBalance((Guid)o["CustomerID"], DateTime.MaxValue);
                }
                ds.AcceptChanges();
                return ds;
            }
        }

        // Criteria: any column of the order (text contains, other equals), FromDate/ToDate on the received day.
        public static DataTable Search(object[][] criterion)
        {
            var from = Common.GetCriterionValue(criterion, "FromDate");
            var to = Common.GetCriterionValue(criterion, "ToDate");
            var found = new HashSet<object>(Store.Search(Set.ReceivingOrder, criterion).Select().Select(r => r["ReceivingOrderID"]));
            return Orders(r => found.Contains(r["ReceivingOrderID"]) && CustomerService.Within(r["ReceivedDate"], from, to));
        }

        public static string Delete(Guid receivingOrderID)
        {
            if (Paid(receivingOrderID) != 0) return "该单据已经付款，不能删除。";
            Store.Delete(Set.ReceivingOrder, receivingOrderID);
            return "";
        }

        // The member's orders with an item still in the shop (every branch).
        public static DataTable UnFinishedReceivingOrder(Guid? customerId, Guid branchId)
        {
            return Orders(o => customerId.Equals(o["CustomerID"]) && o.GetChildRows("FK_ReceivingItem_ReceivingOrder").Any(InShop));
        }

        public static DataTable GetSalePayDetail(Guid receivingOrderId)
        {
            return Orders(o => receivingOrderId.Equals(o["ReceivingOrderID"]));
        }

        public static decimal GetOrderAmount(Guid orderId)
        {
            lock (Store.Sync) return Num(Set.ReceivingOrder.FindByReceivingOrderID(orderId)?["SubTotal"]);
        }

        public static decimal GetSumPoints(Guid customerId)
        {
            return CustomerService.GetCustomer(customerId).Select().Sum(r => Num(r["StorePoints"]));
        }

        public static DateTime GetCustomerFirstReceivingDate(Guid customerId)
        {
            lock (Store.Sync) return Set.ReceivingOrder.Select().Where(o => customerId.Equals(o["CustomerID"])).Select(o => (DateTime)o["ReceivedDate"]).DefaultIfEmpty(DateTime.Now).Min();
        }

        public static Guid? IsExistedBarCode(string barCode)
        {
            lock (Store.Sync) return Set.ReceivingItem.Select().Where(i => barCode == i["BarCode"] as string).Select(i => (Guid?)i["ReceivingItemID"]).FirstOrDefault();
        }

        public static bool ExistBarCode(string BarCode) { return IsExistedBarCode(BarCode).HasValue; }

        public static ReceivingOrderDataSet.ReceivingItemDataTable GetReceivingItemByBarCode(string barCode)
        {
            return Store.Rows(Set.ReceivingItem, i => barCode == i["BarCode"] as string);
        }

        public static ReceivingOrderDataSet.ReceivingItemDataTable GetReceivingItemByItemId(Guid receivingItemId)
        {
            return Store.Rows(Set.ReceivingItem, i => receivingItemId.Equals(i["ReceivingItemID"]));
        }

        public static ReceivingOrderDataSet.ReceivingPictureDataTable GetPictureByItemID(Guid receivingItemId)
        {
            return Store.Rows(Set.ReceivingPicture, p => receivingItemId.Equals(p["ReceivingItemID"]));
        }

        // A locker is in use while an item in the shop lies in it.
        public static bool LocationIDIsUsed(Guid LocationID, Guid branchId)
        {
            lock (Store.Sync) return Set.ReceivingItem.Select().Any(i => LocationID.Equals(i["LocationID"]) && InShop(i));
        }

        // The branch's lockers not in use whose name starts with locationName.
        public static DataTable GetNotUsedLocationName(string locationName, Guid branchId)
        {
            var t = new DataTable("Location");
            t.Merge(Store.Rows(Store.Get<LocationDataSet>().Location, l => branchId.Equals(l["BranchID"]) && (l["LocationName"] + "").StartsWith(locationName ?? "") && !LocationIDIsUsed((Guid)l["LocationID"], branchId)));
            return t;
        }

        public static ReceivingOrderDataSet.ReceivingServiceDataTable GetServiceTableByItemId(Guid receivingItemId)
        {
            lock (Store.Sync)
            {
                var t = Store.Rows(Set.ReceivingService, s => receivingItemId.Equals(s["ReceivingItemID"]));
                var item = Set.ReceivingItem.FindByReceivingItemID(receivingItemId);
                foreach (var r in t) { r.BarCode = item.BarCode; r["GoodsName"] = item["GoodsName"]; r["BrandName"] = item["BrandName"]; }
                t.AcceptChanges();
                return t;
            }
        }

        // A picture's bytes are kept on its row (by name) when uploaded.
        public static string UploadPicture(out DateTime uploadedDate, string picName, byte[] picData)
        {
            uploadedDate = DateTime.Now;
            lock (Store.Sync)
            {
                foreach (var p in Set.ReceivingPicture.Select().Where(p => picName == p["PicName"] as string)) { p["PicData"] = picData; p["UploadedDate"] = uploadedDate; }
                Set.ReceivingPicture.AcceptChanges();
                Store.Save();
            }
            return "";
        }

        public static DateTime GetUploadedDate(string picName)
        {
            lock (Store.Sync) return Set.ReceivingPicture.Select().Where(p => picName == p["PicName"] as string).Select(p => p["UploadedDate"] as DateTime?).FirstOrDefault() ?? DateTime.MinValue;
        }

        public static void UpdateServiceTable(ReceivingOrderDataSet.ReceivingServiceDataTable ServiceTable)
        {
            Store.Update(ServiceTable);
        }

        // Criteria: Remind (only items in the shop), FromDate/ToDate (received), FromDueDate/ToDueDate, and any column of
        // the item (BranchID, ...).
        public static DataTable GetReceivingItemDetail(object[][] criterion)
        {
            var columns = Set.ReceivingItem.Columns;
            Func<string, object> get = key => Common.GetCriterionValue(criterion, key);
            return Items((i, o) => (get("Remind") == null || InShop(i)) && CustomerService.Within(i["ReceivedDate"], get("FromDate"), get("ToDate"))
                && CustomerService.Within(i["DueDate"], get("FromDueDate"), get("ToDueDate"))
                && criterion.All(c => !columns.Contains(c[0] + "") || c[1] + "" == "" || i[c[0] + ""].ToString() == c[1].ToString()));
        }

        public static DataTable GetGoodsAtBranch(Guid? branchId)
        {
            return Items((i, o) => InShop(i) && (branchId == null || branchId.Equals(o["BranchID"])));
        }
    }

    public static partial class PaymentService
    {
        static decimal Num(object v) { return v is DBNull || v == null ? 0 : Convert.ToDecimal(v); }

        // Payments are kept as sent, dated now.
        public static PaymentDataSet Update(PaymentDataSet PaymentDS)
        {
            foreach (PaymentDataSet.PaymentRow p in PaymentDS.Payment.Select()) if (p.RowState == DataRowState.Added) p.CreatedDate = DateTime.Now;
            return Store.Update(PaymentDS);
        }

        public static PaymentDataSet.PaymentDataTable GetDataByOrderID(Guid orderId)
        {
            return Store.Rows(Store.Get<PaymentDataSet>().Payment, p => orderId.Equals(p["OrderID"]) && !false.Equals(p["IsFlag"]));
        }

        // One row: what the order's payments took from the member card (no row when nothing).
        public static PaymentDataSet.PaymentDataTable GetMemberCardPayment(Guid orderId)
        {
            var t = GetDataByOrderID(orderId);
            decimal card = t.Select().Sum(p => Num(p["Amount_MemberCard"]));
            t.Clear();
            if (card != 0)
            {
                var p = t.NewPaymentRow();
                p.PaymentID = Guid.NewGuid(); p.OrderID = orderId; p.PayType = "MemberCard"; p.Amount = p.Amount_MemberCard = card;
                t.AddPaymentRow(p);
            }
            t.AcceptChanges();
            return t;
        }

        // The member's balance as it stood at orderDate: recharges then less member-card payments then, plus refunds to
        // the member card then.
        public static decimal GetBalance(Guid customerId, DateTime orderDate)
        {
            lock (Store.Sync)
            {
                var mine = Store.Get<ReceivingOrderDataSet>().ReceivingOrder.Select().Concat(Store.Get<SalesOrderDataSet>().SalesOrder.Select()).Where(o => customerId.Equals(o["CustomerID"])).ToList();
                var orders = new HashSet<object>(mine.Select(o => o[o.Table.TableName + "ID"]));
                return Store.Get<CustomerDataSet>().Recharge.Select().Where(r => customerId.Equals(r["CustomerID"]) && !((DateTime?)(r["RechargedDate"] as DateTime?) > orderDate)).Sum(r => Num(r["Value"]) * (r["IsFlag"] is DBNull ? 1 : Convert.ToInt32(r["IsFlag"])))
                    - Store.Get<PaymentDataSet>().Payment.Select().Where(p => orders.Contains(p["OrderID"]) && !false.Equals(p["IsFlag"]) && !((p["CreatedDate"] as DateTime?) > orderDate)).Sum(p => Num(p["Amount_MemberCard"]))
                    + mine.Where(o => true.Equals(o["IsReimburse"]) && "MemberCard".Equals(o["ReimburseType"]) && !((o["ReimburseDate"] as DateTime?) > orderDate)).Sum(o => Num(o["ReimburseAmount"]));
            }
        }
    }

    public static partial class CustomerService
    {
        // The member's receiving orders: the last one's day, how many, and what they came to.
        public static DataTable GetCustomerConsume(Guid customerId)
        {
            var t = new DataTable("Consume");
            t.Columns.Add("LastConsumeDate", typeof(DateTime));
            t.Columns.Add("ConsumeTimes", typeof(decimal));
            t.Columns.Add("SubTotal", typeof(decimal));
            lock (Store.Sync)
            {
                var orders = Store.Get<ReceivingOrderDataSet>().ReceivingOrder.Select().Where(o => customerId.Equals(o["CustomerID"])).ToList();
                t.Rows.Add(orders.Count == 0 ? (object)DBNull.Value : orders.Max(o => (DateTime)o["ReceivedDate"]), orders.Count, orders.Sum(o => o["SubTotal"] is DBNull ? 0 : (decimal)o["SubTotal"]));
            }
            return t;
        }
    }

    public static partial class PictureService
    {
        public static byte[] GetPictureData(string picName)
        {
            lock (Store.Sync) return Store.Get<ReceivingOrderDataSet>().ReceivingPicture.Select().Where(p => picName == p["PicName"] as string).Select(p => p["PicData"] as byte[]).FirstOrDefault();
        }

        public static byte[] GetThumbnailData(string picName) { return GetPictureData(picName); }
    }

    public static partial class GoodsService
    {
        public static GoodsDataSet.GoodsDataTable GetGoodsRow(Guid goodsId)
        {
            return Store.Rows(Store.Get<GoodsDataSet>().Goods, g => goodsId.Equals(g["GoodsID"]));
        }
    }
}
