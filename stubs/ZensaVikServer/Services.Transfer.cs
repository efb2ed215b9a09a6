// Stand-in for the shop's server: transfers, pickup and rework (area "Transfers, pickup and rework"). An item moves
// one visible status type at a time (the order of StatusTypeService): a transfer to the next one, a pickup to
// "Signed" (a deleted pickup puts its items back); its status row keeps what its item holds.
using System;
using System.Data;
using System.Linq;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    public static partial class ReceivingOrderService
    {
        // The items at that status (of the order's branch / deliver branch when given), with their order's member;
        // without SealNumber, which the transfer screen adds for its own use.
        public static DataTable GetBusinessOrder(Guid? branchId, Guid? deliverBranchID, string status)
        {
            var t = Items((i, o) => status == i["Status"] as string && (branchId == null || branchId.Equals(o["BranchID"])) && (deliverBranchID == null || deliverBranchID.Equals(o["DeliverBranchID"])));
            t.Columns.Remove("SealNumber");
            return t;
        }

        // Each item takes the status and stage columns sent; the status must be the next one after the item's.
        public static void UpdateStatus(ReceivingOrderDataSet.ReceivingItemStatusDataTable updateTable)
        {
            lock (Store.Sync)
            {
                foreach (DataRow s in updateTable.Rows)
                {
                    var i = Set.ReceivingItem.Rows.Find(s["ReceivingItemID"]);
                    if (i == null || StatusTypeService.GetNextMinVisibleStatusType(i["Status"] as string) != s["Status"] as string)
                        throw Store.Fault("物品" + i?["BarCode"] + "已经不在上一步，不能转移。");
                }
                foreach (DataRow s in updateTable.Rows)
                {
                    var i = Set.ReceivingItem.Rows.Find(s["ReceivingItemID"]);
                    foreach (DataColumn c in updateTable.Columns) i[c.ColumnName] = s[c];
                    KeepStatus(i);
                }
            }
        }

        // Gives the item its status's name, writes its status columns to its status row and saves.
        internal static void KeepStatus(DataRow item)
        {
            item["StatusTypeName"] = StatusTypeService.Name(item["Status"]) ?? DBNull.Value;
            var t = Set.ReceivingItemStatus;
            var values = t.Columns.Cast<DataColumn>().Select(c => item[c.ColumnName]).ToArray();
            var s = t.Select().FirstOrDefault(r => item["ReceivingItemID"].Equals(r["ReceivingItemID"]));
            if (s == null) t.Rows.Add(values); else s.ItemArray = values;
            Set.AcceptChanges();
            Store.Save();
        }

        public static ReceivingOrderDataSet.ReceivingOrderDataTable GetReceivingOrderByNumber(string receivingOrderNumber)
        {
            return Store.Rows(Set.ReceivingOrder, o => receivingOrderNumber == o["ReceivingOrderNumber"] as string);
        }
    }

    public static partial class StatusOrderService
    {
        static StatusOrderDataSet Set { get { return Store.Get<StatusOrderDataSet>(); } }

        public static string GetNextNumber() { return Store.NextNumber(Set.StatusOrder, "StatusOrderNumber", ""); }

        public static StatusOrderDataSet Update(out string message, StatusOrderDataSet statusOrderDS)
        {
            message = "";
            return Store.Update(statusOrderDS);
        }

        public static StatusOrderDataSet GetStatusOrderDataSet(Guid statusOrderId) { return Store.Pick<StatusOrderDataSet>("StatusOrderID", statusOrderId); }

        public static string Delete(Guid statusOrderId)
        {
            Transfer.Drop(Set, "StatusOrderID", statusOrderId);
            return "";
        }

        // Criteria: any column of the record; each record with its status name, users, branch and item count.
        public static DataTable Search(object[][] criterion)
        {
            lock (Store.Sync)
            {
                var t = Store.Search(Set.StatusOrder, criterion);
                foreach (var c in "StatusTypeName FromUserName ToUserName FromBranchName Qty".Split(' ')) t.Columns.Add(c);
                foreach (DataRow r in t.Rows)
                {
                    r["StatusTypeName"] = StatusTypeService.Name(r["StatusType"]);
                    r["FromUserName"] = Store.Get<UserDataSet>().User.Rows.Find(r["FromUserID"])?["UserName"];
                    r["ToUserName"] = Store.Get<UserDataSet>().User.Rows.Find(r["ToUserID"])?["UserName"];
                    r["FromBranchName"] = Store.Get<BranchDataSet>().Branch.Rows.Find(r["FromBranchID"])?["BranchName"];
                    r["Qty"] = Set.StatusOrderDetail.Select().Count(d => r["StatusOrderID"].Equals(d["StatusOrderID"]));
                }
                t.AcceptChanges();
                return t;
            }
        }
    }

    public static partial class DeliverOrderService
    {
        static DeliverOrderDataSet Set { get { return Store.Get<DeliverOrderDataSet>(); } }

        static ReceivingOrderDataSet Items { get { return Store.Get<ReceivingOrderDataSet>(); } }

        public static string GetNextNumber() { return Store.NextNumber(Set.DeliverOrder, "DeliverOrderNumber", ""); }

        public static DeliverOrderDataSet GetDeliverOrderSet(Guid deliverOrderID) { return Store.Pick<DeliverOrderDataSet>("DeliverOrderID", deliverOrderID); }

        public static DataTable Search(object[][] criterion) { return Store.Search(Set.DeliverOrder, criterion); }

        // Keeps the pickup and signs its new items for the order's member; an item already picked up is refused.
        public static DeliverOrderDataSet Update(DeliverOrderDataSet deliverDS)
        {
            lock (Store.Sync)
            {
                var o = deliverDS.DeliverOrder[0];
                var added = deliverDS.DeliverItem.Select("", "", DataViewRowState.Added);
                foreach (var d in added)
                    if (Items.ReceivingItem.Rows.Find(d["ReceivingItemID"])?["Status"] as string == "Signed") throw Store.Fault("物品" + d["BarCode"] + "已经取走。");
                if (o.RowState == DataRowState.Added) o.CreatedDate = DateTime.Now;
                o.ModifiedDate = DateTime.Now;
                Store.Update(deliverDS);
                foreach (var d in added)
                {
                    var i = Items.ReceivingItem.Rows.Find(d["ReceivingItemID"]);
                    i["Status"] = "Signed";
                    i["Status_Signed_Date"] = o.DeliverDate;
                    i["Status_Signed_CustomerID"] = o["CustomerID"];
                    ReceivingOrderService.KeepStatus(i);
                }
                return deliverDS;
            }
        }

        // Drops the pickup; its items wait for pickup again.
        public static void Delete(Guid deliverOrderID)
        {
            lock (Store.Sync)
            {
                string ready = StatusTypeService.GetPreviousMaxVisibleStatusType("Signed");
                foreach (var d in Set.DeliverItem.Select().Where(d => deliverOrderID.Equals(d["DeliverOrderID"])))
                {
                    var i = Items.ReceivingItem.Rows.Find(d["ReceivingItemID"]);
                    i["Status"] = ready;
                    i["Status_Signed_Date"] = i["Status_Signed_CustomerID"] = DBNull.Value;
                    ReceivingOrderService.KeepStatus(i);
                }
                Transfer.Drop(Set, "DeliverOrderID", deliverOrderID);
            }
        }
    }

    public static partial class RepairedService
    {
        public static RepairedDataSet Update(RepairedDataSet _RepairedDS) { return Store.Update(_RepairedDS); }

        public static RepairedDataSet GetRepairedDataSet(Guid repairedID) { return Store.Pick<RepairedDataSet>("RepairedID", repairedID); }

        public static DataTable Search(object[][] criterion) { return Store.Search(Store.Get<RepairedDataSet>().Repaired, criterion); }
    }

    static class Transfer
    {
        // Deletes the rows of every table of the stored set whose key column holds id, and saves.
        public static void Drop(DataSet stored, string key, object id)
        {
            lock (Store.Sync)
            {
                foreach (DataTable t in stored.Tables)
                    foreach (var r in t.Select().Where(r => id.Equals(r[key]))) r.Delete();
                stored.AcceptChanges();
                Store.Save();
            }
        }
    }
}
