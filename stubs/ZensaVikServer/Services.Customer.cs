// Stand-in for the shop's server: members, their recharges and member cards (area "Customers, member cards and
// recharge"). A member's balance is what its recharges (IsFlag -1 for a returned card) add up to less what member-card
// payments of its orders took, plus what refunds of its orders put back on the card; its points are what its Point rows
// earned less level-ups; levels rise by LevelUpPoints.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    public static partial class CustomerService
    {
        static CustomerDataSet Set { get { return Store.Get<CustomerDataSet>(); } }

        static decimal Num(object v) { return v is DBNull || v == null ? 0 : Convert.ToDecimal(v); }

        // The stored members that pass the filter, with level, discount, balance, points and consumption computed.
        static CustomerDataSet.CustomerDataTable Customers(Func<DataRow, bool> where)
        {
            lock (Store.Sync)
            {
                var t = Store.Rows(Set.Customer, where);
                foreach (CustomerDataSet.CustomerRow r in t.Rows)
                {
                    var level = r.IsCustomerLevelIDNull() ? null : Store.Get<CustomerLevelDataSet>().CustomerLevel.FindByCustomerLevelID(r.CustomerLevelID);
                    r["Discount"] = level == null ? (object)DBNull.Value : level["Discount"];
                    r.SystemCode = level == null ? "" : level.IsSystemCodeNull() ? level.CustomerLevelID.ToString() : level.SystemCode;
                    r.BalanceAmount = GetCustomerBalanceMoney(r.CustomerID);
                    r.StorePoints = Points(r.CustomerID);
                    r.ConsumeValue = Payments(r.CustomerID).Sum(p => Num(p["Amount"]));
                }
                t.AcceptChanges();
                return t;
            }
        }

        // The rows of those tables in the receiving orders' and the sales orders' sets.
        static IEnumerable<DataRow> Rows(params string[] tables)
        {
            return new[] { "ReceivingOrderDataSet", "SalesOrderDataSet" }.SelectMany(s => tables.Where(Store.Set(s).Tables.Contains).SelectMany(t => Store.Set(s).Tables[t].Select()));
        }

        static object Id(DataRow order) { return order[order.Table.TableName + "ID"]; }

        static IEnumerable<DataRow> Payments(Guid customerId)
        {
            var orders = new HashSet<object>(Rows("ReceivingOrder", "SalesOrder").Where(o => customerId.Equals(o["CustomerID"])).Select(Id));
            return Store.Get<PaymentDataSet>().Payment.Select().Where(p => orders.Contains(p["OrderID"]) && !false.Equals(p["IsFlag"]));
        }

        // An order's Point row earns the order's amount over MoneyPer1Point; a row without an order (imported points,
        // a level-up's deduction) holds the points themselves.
        static decimal Points(Guid customerId)
        {
            return Rows("Point").Where(p => customerId.Equals(p["CustomerID"])).Sum(p =>
            {
                var order = Rows("ReceivingOrder", "SalesOrder").FirstOrDefault(o => p["OrderID"].Equals(Id(o)));
                decimal per = Num(p["MoneyPer1Point"]);
                return order == null ? per : per > 0 ? Math.Floor(Num(order["SubTotal"]) / per) : 0;
            });
        }

        internal static bool Within(object date, object from, object to)
        {
            return (from + "" == "" || date is DateTime && (DateTime)date >= Convert.ToDateTime(from).Date) && (to + "" == "" || date is DateTime && (DateTime)date < Convert.ToDateTime(to).Date.AddDays(1));
        }

        public static decimal GetCustomerBalanceMoney(Guid customerId)
        {
            return PaymentService.GetBalance(customerId, DateTime.MaxValue);
        }

        public static DataTable GetCustomerBalance(Guid customerId)
        {
            var t = new DataTable("Balance");
            t.Columns.Add("BalanceAmount", typeof(decimal));
            t.Rows.Add(GetCustomerBalanceMoney(customerId));
            return t;
        }

        public static CustomerDataSet.CustomerDataTable GetCustomerDataTable() { return Customers(null); }

        public static CustomerDataSet.CustomerDataTable GetCustomer(Guid customerId) { return Customers(r => customerId.Equals(r["CustomerID"])); }

        public static CustomerDataSet.CustomerDataTable GetCustomerByCardNumber(string cardNumber) { return Customers(r => cardNumber == r["CardNumber"] as string); }

        public static CustomerDataSet.CustomerDataTable GetDataByMobile(string moblie) { return Customers(r => moblie == r["Mobile"] as string); }

        public static CustomerDataSet.CustomerDataTable GetDataByBranchId(Guid branchId) { return Customers(r => branchId.Equals(r["RegisterBranchID"])); }

        public static CustomerDataSet GetCustomerDataSet(Guid customerID)
        {
            var ds = Store.Pick<CustomerDataSet>("CustomerID", customerID);
            ds.Customer.Clear();
            ds.Customer.Merge(GetCustomer(customerID));
            return ds;
        }

        public static string GetNextNumber() { return Store.NextNumber(Set.Customer, "CustomerNumber", ""); }

        public static bool IsExistedcardNumber(string cardNumber) { return GetCustomerByCardNumber(cardNumber).Rows.Count > 0; }

        public static Guid? IsExistedMobile(string mobile)
        {
            var t = GetDataByMobile(mobile);
            return t.Rows.Count > 0 ? t[0].CustomerID : (Guid?)null;
        }

        // Saves the member document (member, recharges added in it, visits); a mobile another member has is refused.
        public static CustomerDataSet Update(out string message, CustomerDataSet customerDS)
        {
            message = "";
            lock (Store.Sync)
            {
                var c = customerDS.Customer[0];
                if (!c.IsMobileNull() && c.Mobile != "" && Customers(r => c.Mobile == r["Mobile"] as string && !c.CustomerID.Equals(r["CustomerID"])).Rows.Count > 0)
                {
                    message = "已经存在相同的手机号码。";
                    return customerDS;
                }
                Number(customerDS.Recharge);
                Store.Update(customerDS);
                return GetCustomerDataSet(c.CustomerID);
            }
        }

        static void Number(CustomerDataSet.RechargeDataTable t)
        {
            foreach (var r in t.Rows.Cast<CustomerDataSet.RechargeRow>().Where(r => r.RowState == DataRowState.Added && (r.IsRechargeNumberNull() || r.RechargeNumber == "")))
            {
                r.RechargeNumber = Store.NextNumber(Set.Recharge, "RechargeNumber", "C");
                Set.Recharge.LoadDataRow(r.ItemArray, true);
            }
        }

        public static CustomerDataSet.RechargeDataTable UpdateRecharge(CustomerDataSet.RechargeDataTable rechargeTable)
        {
            lock (Store.Sync)
            {
                Number(rechargeTable);
                return Store.Update(rechargeTable);
            }
        }

        public static CustomerDataSet.RechargeDataTable GetRechargeDataTable(Guid rechargeId)
        {
            return Store.Rows(Set.Recharge, r => rechargeId.Equals(r["RechargeID"]));
        }

        public static string Delete(Guid customerID)
        {
            Store.Delete(Set.Customer, customerID);
            return "";
        }

        static readonly Dictionary<string, string> StatusText = new Dictionary<string, string> { { "Normal", "正常" }, { "LossCard", "挂失" }, { "Stop", "停用" } };

        static void Change(Guid customerId, Action<CustomerDataSet.CustomerRow> change)
        {
            lock (Store.Sync)
            {
                change(Set.Customer.FindByCustomerID(customerId));
                Set.AcceptChanges();
                Store.Save();
            }
        }

        public static void UpdateStatus(string status, Guid customerId)
        {
            Change(customerId, c => { c.Status = status; c.StatusText = StatusText.ContainsKey(status) ? StatusText[status] : status; });
        }

        // A returned card: the member keeps no card.
        public static void StopCard(string status, Guid customerId)
        {
            Change(customerId, c => { c.Status = status; c.StatusText = StatusText.ContainsKey(status) ? StatusText[status] : status; c.SetCardNumberNull(); });
        }

        // Issues the card with its first recharge and records it; a card number another member holds is refused.
        public static void IssueCustomerCard(Guid rechargeId, Guid customerId, string cardNumber, Guid userId, Guid branchId, decimal value, decimal amount, decimal presentedAmount, string paymentType)
        {
            lock (Store.Sync)
            {
                if (IsExistedcardNumber(cardNumber)) throw Store.Fault("已经存在相同的会员卡号码");
                var card = new CardDataSet();
                card.Card.AddCardRow(Guid.NewGuid(), cardNumber, "发卡", customerId, userId, DateTime.Now);
                Store.Update(card);
                var t = new CustomerDataSet.RechargeDataTable();
                var r = t.NewRechargeRow();
                r.RechargeID = rechargeId; r.CustomerID = customerId; r.Amount = amount; r.Value = value; r.PresentedAmount = presentedAmount;
                r.PaymentType = paymentType; r.IsFlag = 1; r.RechargeBranchID = branchId; r.RechargedDate = DateTime.Now; r.RechargedUserID = userId; r.Remark = "开卡充值";
                t.AddRechargeRow(r);
                UpdateRecharge(t);
                Change(customerId, c => { c.CardNumber = cardNumber; c.IsMember = true; c.Status = "Normal"; c.StatusText = "正常"; });
            }
        }

        // The member moves to the level of the next LevelUpPoints above its own, paying those points.
        public static CustomerDataSet CustomerLevelUp(out string message, CustomerDataSet _CustomerDS, Guid userId)
        {
            message = "";
            lock (Store.Sync)
            {
                var c = GetCustomer(_CustomerDS.Customer[0].CustomerID)[0];
                var next = CustomerLevelService.Next(c.SystemCode);
                if (next == null) message = "已是最高级别。";
                else if (c.StorePoints < next.LevelUpPoints) message = "你没有足够的积分升级到下一级！";
                else
                {
                    var p = Store.Set("ReceivingOrderDataSet").Tables["Point"];
                    var row = p.NewRow();
                    row["PointID"] = Guid.NewGuid(); row["CustomerID"] = c.CustomerID; row["OrderType"] = "LevelUp"; row["MoneyPer1Point"] = -next.LevelUpPoints;
                    row["CreatedDate"] = row["ModifiedDate"] = DateTime.Now; row["CreatedUserID"] = row["ModifiedUserID"] = userId;
                    p.Rows.Add(row);
                    p.AcceptChanges();
                    Change(c.CustomerID, s => s.CustomerLevelID = next.CustomerLevelID);
                }
                return message == "" ? GetCustomerDataSet(c.CustomerID) : _CustomerDS;
            }
        }

        public static DataTable Search(object[][] criterion) { return SearchCustomerDetail(criterion); }

        // The members matching the list's criteria, with their recharge and consumption totals.
        public static DataTable SearchCustomerDetail(object[][] criterion)
        {
            Func<string, object> v = k => { var x = Common.GetCriterionValue(criterion, k); return x + "" == "" ? null : x; };
            object type = v("CustomerLevelType");
            var keys = criterion.Select(k => new[] { k[0] + "" == "PhoneNumber" ? "Mobile" : k[0] + "" == "BranchID" ? "RegisterBranchID" : k[0], k[1] }).ToArray();
            lock (Store.Sync)
            {
                var t = Store.Search(Customers(r => Within(r["CreatedDate"], v("FromDate"), v("ToDate")) && (type == null || true.Equals(r["IsMember"]) == (type + "" == "会员"))), keys);
                foreach (var c in new[] { "RechargeAmount", "PresentedAmount", "Amount_MemberCard", "ConsumeCount" }) t.Columns.Add(c, typeof(decimal));
                t.Columns.Add("IsLevelUp", typeof(bool));
                foreach (DataRow r in t.Rows)
                {
                    var id = (Guid)r["CustomerID"];
                    var recharges = Set.Recharge.Select().Where(x => id.Equals(x["CustomerID"]) && 1.Equals(x["IsFlag"]));
                    r["RechargeAmount"] = recharges.Sum(x => Num(x["Amount"]));
                    r["PresentedAmount"] = recharges.Sum(x => Num(x["PresentedAmount"]));
                    r["Amount_MemberCard"] = Payments(id).Sum(p => Num(p["Amount_MemberCard"]));
                    r["ConsumeCount"] = Payments(id).Count();
                    var next = CustomerLevelService.Next(r["SystemCode"] + "");
                    r["IsLevelUp"] = next != null && Num(r["StorePoints"]) >= next.LevelUpPoints;
                }
                return t;
            }
        }

        // The import of members with their cards, balances, points and levels (from the list's Excel sheet).
        public static string ImportCustomer(CustomerDataSet Customer, CardDataSet _CardDS, CustomerDataSet.RechargeDataTable rechargeTable, ReceivingOrderDataSet.PointDataTable Point, CustomerLevelDataSet.CustomerLevelDataTable CustomerLevel)
        {
            lock (Store.Sync)
            {
                Store.Update(CustomerLevel);
                Store.Update(Customer);
                Store.Update(_CardDS);
                UpdateRecharge(rechargeTable);
                Store.Update(Point);
            }
            return "";
        }
    }

    public static partial class CardService
    {
        public static CardDataSet Update(CardDataSet CardDS)
        {
            foreach (var r in CardDS.Card.Rows.Cast<CardDataSet.CardRow>().Where(r => r.RowState == DataRowState.Added && r.IsCreatedDateNull())) r.CreatedDate = DateTime.Now;
            return Store.Update(CardDS);
        }

        // The card records (number, type, member, date) matching CardNumber, CardType, CustomerName, FromDate, ToDate.
        public static DataTable Search(object[][] criterion)
        {
            lock (Store.Sync)
            {
                var t = new DataTable("Card");
                t.Merge(Store.Rows(Store.Get<CardDataSet>().Card, r => CustomerService.Within(r["CreatedDate"], Common.GetCriterionValue(criterion, "FromDate"), Common.GetCriterionValue(criterion, "ToDate"))));
                t.Columns.Add("CustomerNumber"); t.Columns.Add("CustomerName"); t.Columns.Add("CreatedUserName");
                foreach (DataRow r in t.Rows)
                {
                    var c = r["CustomerID"] is DBNull ? null : Store.Get<CustomerDataSet>().Customer.FindByCustomerID((Guid)r["CustomerID"]);
                    var u = r["CreatedUserID"] is DBNull ? null : Store.Get<UserDataSet>().User.FindByUserID((Guid)r["CreatedUserID"]);
                    r["CustomerNumber"] = c?["CustomerNumber"]; r["CustomerName"] = c?["CustomerName"]; r["CreatedUserName"] = u?["UserName"];
                }
                return Store.Search(t, criterion);
            }
        }

        // The first record of a card number: the day the card was issued.
        public static CardDataSet.CardDataTable GetDataByFirstCardNumber(string cardNumber)
        {
            lock (Store.Sync)
            {
                var t = Store.Rows(Store.Get<CardDataSet>().Card, r => cardNumber == r["CardNumber"] as string);
                foreach (var r in t.Rows.Cast<CardDataSet.CardRow>().OrderBy(r => r.CreatedDate).Skip(1).ToList()) r.Delete();
                t.AcceptChanges();
                return t;
            }
        }
    }

    public static partial class CustomerLevelService
    {
        // The level with the next LevelUpPoints above the level of that system code (or ID), or null.
        internal static CustomerLevelDataSet.CustomerLevelRow Next(string fromSystemCode)
        {
            lock (Store.Sync)
            {
                var levels = Store.Get<CustomerLevelDataSet>().CustomerLevel.Rows.Cast<CustomerLevelDataSet.CustomerLevelRow>().Where(l => !l.IsLevelUpPointsNull()).OrderBy(l => l.LevelUpPoints).ToList();
                var from = levels.FirstOrDefault(l => fromSystemCode == (l.IsSystemCodeNull() ? l.CustomerLevelID.ToString() : l.SystemCode));
                return from == null ? null : levels.FirstOrDefault(l => l.LevelUpPoints > from.LevelUpPoints);
            }
        }

        public static decimal GetNextLevelUpPoints(string fromSystemCode)
        {
            var next = Next(fromSystemCode);
            return next == null ? decimal.MaxValue : next.LevelUpPoints;
        }

        public static CustomerLevelDataSet.CustomerLevelDataTable GetDataByCustomerLevelID(Guid customerLevelID)
        {
            return Store.Rows(Store.Get<CustomerLevelDataSet>().CustomerLevel, r => customerLevelID.Equals(r["CustomerLevelID"]));
        }
    }

    public static partial class PresentedService
    {
        // The presented amount of the highest stored Amount the recharge reaches.
        public static decimal GetPresentedAmount(decimal amount)
        {
            lock (Store.Sync)
                return Store.Get<PresentedDataSet>().Presented.Rows.Cast<PresentedDataSet.PresentedRow>().Where(p => !p.IsAmountNull() && p.Amount <= amount).OrderByDescending(p => p.Amount).Select(p => p.IsPresentedAmountNull() ? 0 : p.PresentedAmount).FirstOrDefault();
        }
    }
}
