// Stand-in for the shop's server: the report operations, each an aggregate computed from
// the stored receiving and sales orders, payments and recharges over the criteria given.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    // A stored receiving or sales order as the reports see it.
    class ReportOrder
    {
        public DataRow Row;
        public string Type, Number;
        public DateTime Date;
        public object ID, BranchID, CustomerID, UserID;
        public decimal SubTotal, UnPaid, Qty;

        public static List<ReportOrder> All()
        {
            DataTableCollection r = Store.Set("ReceivingOrderDataSet").Tables, s = Store.Set("SalesOrderDataSet").Tables;
            return r["ReceivingOrder"].Select().Select(o => New(o, "ReceivingOrder", "ReceivingOrderNumber", "ReceivedDate", r["ReceivingItem"]))
                .Concat(s["SalesOrder"].Select().Select(o => New(o, "SalesOrder", "SalesOrderNumber", "SalesDate", s["SalesItem"]))).ToList();
        }

        static ReportOrder New(DataRow o, string type, string number, string date, DataTable items)
        {
            var id = o[type + "ID"];
            return new ReportOrder
            {
                Row = o, Type = type, Number = o[number] as string, Date = o[date] as DateTime? ?? DateTime.MinValue, ID = id, BranchID = o["BranchID"], CustomerID = o["CustomerID"],
                UserID = o["CreatedUserID"], SubTotal = Reports.Num(o["SubTotal"]), UnPaid = ReceivingOrderService.UnPaid(o), Qty = items.Select().Where(i => id.Equals(i[type + "ID"])).Sum(i => Reports.Num(i["Qty"]))
            };
        }
    }

    static class Reports
    {
        public static decimal Num(object o)
        {
            return o == null || o is DBNull ? 0 : Convert.ToDecimal(o);
        }

        // The criterion's value, or null when it is missing, empty or an empty Guid.
        public static object Arg(object[][] criterion, string key)
        {
            var v = Common.GetCriterionValue(criterion, key);
            return v + "" == "" || Guid.Empty.Equals(v) ? null : v;
        }

        // Whether the date falls on the days from..to (a null end is open).
        public static bool In(object date, object from, object to)
        {
            return date is DateTime && (from == null || (DateTime)date >= Convert.ToDateTime(from).Date) && (to == null || (DateTime)date < Convert.ToDateTime(to).Date.AddDays(1));
        }

        public static bool Is(object value, object wanted)
        {
            return wanted == null || wanted.Equals(value);
        }

        public static bool Like(object value, object wanted)
        {
            return wanted == null || (value + "").Contains(wanted + "");
        }

        public static DataRow Find(string set, object id)
        {
            return id == null || id is DBNull ? null : Store.Set(set + "DataSet").Tables[set].Rows.Find(id);
        }

        public static object Name(string set, object id, string column = null)
        {
            return Find(set, id)?[column ?? set + "Name"] ?? DBNull.Value;
        }

        // The payments not voided, each with its order; a payment's date is its CreatedDate, else its order's date.
        public static List<Tuple<DataRow, ReportOrder>> Payments(List<ReportOrder> orders)
        {
            return Store.Get<PaymentDataSet>().Payment.Select().Where(p => !false.Equals(p["IsFlag"]))
                .Select(p => Tuple.Create(p, orders.FirstOrDefault(o => o.ID.Equals(p["OrderID"])))).ToList();
        }

        public static DateTime? Date(Tuple<DataRow, ReportOrder> p)
        {
            return p.Item1["CreatedDate"] as DateTime? ?? p.Item2?.Date;
        }

        // A new plain table: "Column[:Type],..." (Type of System; string when not given).
        public static DataTable Table(string name, string columns)
        {
            var t = new DataTable(name);
            foreach (var c in columns.Split(',')) t.Columns.Add(c.Split(':')[0], Type.GetType("System." + (c.Split(':').Length > 1 ? c.Split(':')[1] : "String")));
            return t;
        }

        public static DataTable Plain(DataTable t)
        {
            var r = new DataTable(t.TableName);
            r.Merge(t);
            return r;
        }

        // The customers with orders at the branch (empty: all) on the days given, each with those orders and whether he
        // returned: had two or more orders there by the end.
        public static List<Tuple<DataRow, List<ReportOrder>, bool>> Customers(DateTime fromDate, DateTime toDate, Guid branchId)
        {
            var orders = ReportOrder.All().Where(o => (branchId == Guid.Empty || branchId.Equals(o.BranchID)) && o.CustomerID is Guid && o.Date < toDate.Date.AddDays(1)).ToList();
            return orders.Where(o => In(o.Date, fromDate, toDate)).GroupBy(o => o.CustomerID)
                .Select(g => Tuple.Create(Find("Customer", g.Key), g.ToList(), orders.Count(o => g.Key.Equals(o.CustomerID)) > 1)).ToList();
        }

        // One row of the sales summaries (PaymentDataSet.SalesSummary) over the days from..to at the branch (null: all).
        public static DataRow Summary(DataTable t, List<ReportOrder> orders, object from, object to, object branch)
        {
            var os = orders.Where(o => Is(o.BranchID, branch)).ToList();
            var pays = Payments(os).Where(p => p.Item2 != null && In(Date(p), from, to)).Select(p => p.Item1).ToList();
            var recharges = Store.Get<CustomerDataSet>().Recharge.Select().Where(x => Is(x["RechargeBranchID"], branch) && In(x["RechargedDate"], from, to)).ToList();
            var reimbursed = os.Where(o => true.Equals(o.Row["IsReimburse"]) && In(o.Row["ReimburseDate"], from, to)).ToList();
            var members = Store.Get<CustomerDataSet>().Customer.Select().Where(c => Is(c["RegisterBranchID"], branch) && In(c["CreatedDate"], from, to)).ToList();
            Func<string, decimal> pay = c => pays.Sum(p => Num(p[c]));
            Func<int, bool?, string, decimal> recharge = (sign, cash, c) => recharges.Where(x => Math.Sign(Num(x["IsFlag"])) == sign && (cash == null || cash == (x["PaymentType"] + "" == "现金" || x["PaymentType"] + "" == "Cash"))).Sum(x => Num(x[c]));
            Func<string, decimal> reimburse = type => reimbursed.Where(o => type == null || type == (o.Row["ReimburseType"] as string ?? "Cash")).Sum(o => Num(o.Row["ReimburseAmount"]));
            var r = t.NewRow();
            foreach (var c in new[] { "Amount", "Amount_Cash", "Amount_MemberCard", "Amount_Credit" }) r[c] = pay(c);
            r["Recharged_Cash"] = recharge(1, true, "Amount");
            r["Recharged_Credit"] = recharge(1, false, "Amount");
            r["RechargeAmount"] = recharge(1, null, "Amount");
            r["PresentedAmount"] = recharge(1, null, "PresentedAmount");
            r["ReturnCard_Cash"] = recharge(-1, true, "Amount");
            r["ReturnCard_CreditTransfer"] = recharge(-1, false, "Amount");
            r["ReimburseAmount"] = reimburse(null);
            r["CashReimburse"] = reimburse("Cash");
            r["MemberCardReimburse"] = reimburse("MemberCard");
            r["CreditTransferReimburse"] = reimburse(null) - reimburse("Cash") - reimburse("MemberCard");
            r["DebtAmount"] = os.Where(o => In(o.Date, from, to)).Sum(o => o.UnPaid);
            r["Cash"] = pay("Amount_Cash") + recharge(1, true, "Amount") - reimburse("Cash") - recharge(-1, true, "Amount");
            r["Credit"] = pay("Amount_Credit") + recharge(1, false, "Amount") - Num(r["CreditTransferReimburse"]) - recharge(-1, false, "Amount");
            r["SubAmount"] = r["JournalAmount"] = Num(r["Cash"]) + Num(r["Credit"]);
            // As a member's balance (PaymentService.GetBalance): recharged less returned cards and member-card payments,
            // plus what refunds put back on the card.
            r["MemberBalanceAmount"] = recharge(1, null, "Value") - recharge(-1, null, "Value") - pay("Amount_MemberCard") + reimburse("MemberCard");
            r["NewMemberCount"] = members.Count;
            r["ValidMemberCount"] = members.Count(c => c["CardNumber"] + "" != "");
            return r;
        }
    }

    public static partial class PaymentService
    {
        // 结帐明细: the payments made in the days given, filtered by their order's branch, type, number and customer.
        public static DataTable GetPaymentDetail(object[][] criterion)
        {
            lock (Store.Sync)
            {
                var orders = ReportOrder.All();
                var t = new PaymentDataSet.PaymentDataTable();
                object flag = Reports.Arg(criterion, "IsFlag");
                foreach (var p in Store.Get<PaymentDataSet>().Payment.Select().Select(p => Tuple.Create(p, orders.FirstOrDefault(o => o.ID.Equals(p["OrderID"])))))
                {
                    var c = Reports.Find("Customer", p.Item2?.CustomerID);
                    if (!Reports.In(Reports.Date(p), Reports.Arg(criterion, "FromDate"), Reports.Arg(criterion, "ToDate")) || !Reports.Is(p.Item2?.BranchID, Reports.Arg(criterion, "BranchID"))
                        || !Reports.Is(p.Item1["OrderType"], Reports.Arg(criterion, "OrderType")) || !Reports.Like(p.Item2?.Number, Reports.Arg(criterion, "ReceivingOrderNumber"))
                        || !Reports.Like(c?["Mobile"], Reports.Arg(criterion, "Mobile")) || !Reports.Like(c?["CardNumber"], Reports.Arg(criterion, "CardNumber")) || !Reports.Is(!false.Equals(p.Item1["IsFlag"]), flag))
                        continue;
                    var r = t.Rows.Add(p.Item1.ItemArray);
                    r["CreatedDate"] = Reports.Date(p) ?? (object)DBNull.Value;
                    r["ReceivingOrderNumber"] = p.Item2?.Number;
                    if (r["PayText"] + "" == "") r["PayText"] = r["PayType"];
                }
                t.DefaultView.Sort = "CreatedDate";
                return t.DefaultView.ToTable();
            }
        }

        // 作废: the payment no longer counts.
        public static void UpdateIsFlagByPaymentID(Guid paymentId)
        {
            lock (Store.Sync)
            {
                var p = Store.Get<PaymentDataSet>().Payment.Rows.Find(paymentId);
                if (p == null) return;
                p["IsFlag"] = false;
                p.Table.AcceptChanges();
                Store.Save();
            }
        }

        // 营业额结算表: one summary row a day with takings, the days' running total in SubTotal.
        public static DataTable GetSalesSummary(DateTime fromDate, DateTime toDate, Guid? branchId)
        {
            lock (Store.Sync)
            {
                var orders = ReportOrder.All();
                var t = new PaymentDataSet.SalesSummaryDataTable();
                decimal total = 0;
                for (var d = fromDate.Date; d <= toDate.Date; d = d.AddDays(1))
                {
                    var r = Reports.Summary(t, orders, d, d, branchId);
                    if (r.ItemArray.All(v => v is DBNull || Reports.Num(v) == 0)) continue;
                    r["OrderDate"] = d;
                    r["SubTotal"] = total += Reports.Num(r["SubAmount"]);
                    t.Rows.Add(r);
                }
                return Reports.Plain(t);
            }
        }

        // 会员卡消费记录: the recharges and member-card payments of the days given, in time order.
        public static DataTable GetRechargeAndPay(object[][] criterion)
        {
            lock (Store.Sync)
            {
                object from = Reports.Arg(criterion, "FromDate"), to = Reports.Arg(criterion, "ToDate"), branch = Reports.Arg(criterion, "BranchID");
                var t = Reports.Table("RechargeAndPay", "Date:DateTime,TypeText,Number,CardNumber,CustomerName,RechargeAmount:Decimal,PresentedAmount:Decimal,PayAmount:Decimal,BranchName");
                foreach (var x in Store.Get<CustomerDataSet>().Recharge.Select().Where(x => Reports.In(x["RechargedDate"], from, to) && Reports.Is(x["RechargeBranchID"], branch)))
                    t.Rows.Add(x["RechargedDate"], Reports.Num(x["IsFlag"]) < 0 ? "退卡" : "充值", x["RechargeNumber"], Reports.Name("Customer", x["CustomerID"], "CardNumber"), Reports.Name("Customer", x["CustomerID"]),
                        x["Amount"], x["PresentedAmount"], 0, Reports.Name("Branch", x["RechargeBranchID"]));
                foreach (var p in Reports.Payments(ReportOrder.All()).Where(p => p.Item2 != null && Reports.Num(p.Item1["Amount_MemberCard"]) != 0 && Reports.In(Reports.Date(p), from, to) && Reports.Is(p.Item2.BranchID, branch)))
                    t.Rows.Add(Reports.Date(p), "消费", p.Item2.Number, Reports.Name("Customer", p.Item2.CustomerID, "CardNumber"), Reports.Name("Customer", p.Item2.CustomerID), 0, 0,
                        p.Item1["Amount_MemberCard"], Reports.Name("Branch", p.Item2.BranchID));
                t.DefaultView.Sort = "Date";
                return t.DefaultView.ToTable();
            }
        }
    }

    public static partial class ReceivingOrderService
    {
        // 分店营业汇总表: one summary row a branch over the days given.
        public static DataTable GetSalesSummary(Guid? branchId, DateTime fromDate, DateTime toDate)
        {
            lock (Store.Sync)
            {
                var orders = ReportOrder.All();
                var t = new PaymentDataSet.SalesSummaryDataTable();
                foreach (DataRow b in Store.Get<BranchDataSet>().Branch.Select().Where(b => Reports.Is(b["BranchID"], branchId)))
                {
                    var r = Reports.Summary(t, orders, fromDate, toDate, b["BranchID"]);
                    r["BranchName"] = b["BranchName"];
                    t.Rows.Add(r);
                }
                return Reports.Plain(t);
            }
        }

        // 营业记录: each order of the days given with its payments by kind.
        public static DataTable GetSalesRecordDetail(object[][] criterion)
        {
            lock (Store.Sync)
            {
                var orders = ReportOrder.All();
                var pays = Reports.Payments(orders);
                var t = Store.Set("ReceivingOrderDataSet").Tables["SalesRecordDetail"].Clone();
                foreach (var o in orders.Where(o => Reports.In(o.Date, Reports.Arg(criterion, "FromDate"), Reports.Arg(criterion, "ToDate")) && Reports.Is(o.BranchID, Reports.Arg(criterion, "BranchID")) && Reports.Is(o.Type, Reports.Arg(criterion, "OrderType"))).OrderBy(o => o.Date).ThenBy(o => o.Number))
                {
                    var ps = pays.Where(p => p.Item2 == o).Select(p => p.Item1).ToList();
                    Func<string, decimal> sum = c => ps.Sum(p => Reports.Num(p[c]));
                    t.Rows.Add(o.ID, o.Number, o.BranchID, Reports.Name("Branch", o.BranchID), o.Date, o.SubTotal, o.UnPaid, sum("Amount_Cash"), sum("Amount_MemberCard"), sum("Amount_Coupon"), sum("Amount_Credit"), sum("Amount"), o.Qty);
                }
                return Reports.Plain(t);
            }
        }

        // 会员回头率: the counts and takings of all and of returning customers (no row when there were none).
        public static DataTable GetReturnCustomerRate(DateTime fromDate, DateTime toDate, Guid branchId)
        {
            lock (Store.Sync)
            {
                var cs = Reports.Customers(fromDate, toDate, branchId);
                var t = Reports.Table("ReturnCustomerRate", "CustomerCount:Int32,ReturnCustomerCount:Int32,SubTotal:Decimal,ReturnCustomerSubTotal:Decimal");
                var all = cs.SelectMany(c => c.Item2).Sum(o => o.SubTotal);
                if (cs.Count > 0 && all != 0) t.Rows.Add(cs.Count, cs.Count(c => c.Item3), all, cs.Where(c => c.Item3).SelectMany(c => c.Item2).Sum(o => o.SubTotal));
                return t;
            }
        }

        // The returning customers with their orders on the days given.
        public static DataTable GetReturnCustomerTable(DateTime fromDate, DateTime toDate, Guid branchId)
        {
            lock (Store.Sync)
            {
                var t = Reports.Table("ReturnCustomer", "CustomerNumber,CustomerName,Mobile,OrderCount:Int32,SubTotal:Decimal");
                foreach (var c in Reports.Customers(fromDate, toDate, branchId).Where(c => c.Item3))
                    t.Rows.Add(c.Item1?["CustomerNumber"], c.Item1?["CustomerName"], c.Item1?["Mobile"], c.Item2.Count, c.Item2.Sum(o => o.SubTotal));
                return t;
            }
        }

        // 个人业绩: each user's takings (the orders he made, of the type given) by month of the year.
        public static DataTable GetPersonalPerformance(int year, Guid branchId, string OrderType)
        {
            lock (Store.Sync)
            {
                var t = Reports.Table("PersonalPerformance", "UserName," + string.Join(",", Enumerable.Range(1, 12).Select(m => "Month" + m + ":Decimal")) + ",Total:Decimal");
                foreach (var g in ReportOrder.All().Where(o => o.Date.Year == year && (branchId == Guid.Empty || branchId.Equals(o.BranchID)) && Reports.Is(o.Type, OrderType == "" ? null : OrderType)).GroupBy(o => o.UserID))
                {
                    var r = t.Rows.Add(Reports.Name("User", g.Key));
                    for (int m = 1; m <= 12; m++) r["Month" + m] = g.Where(o => o.Date.Month == m).Sum(o => o.SubTotal);
                    r["Total"] = g.Sum(o => o.SubTotal);
                }
                return t;
            }
        }

        // 员工分工明细: the services done by each employee on the items of the orders of the days given.
        public static DataTable GetEmployeePerformanceDetail(object[][] criterion)
        {
            lock (Store.Sync)
            {
                var ds = Store.Set("ReceivingOrderDataSet").Tables;
                var orders = ReportOrder.All();
                var items = Store.Rows(ds["ReceivingItem"]);
                var t = Reports.Plain(Store.Rows(ds["ReceivingService"], s => Reports.Is(s["EmployeeID"], Reports.Arg(criterion, "EmployeeID"))));
                foreach (DataRow s in t.Select())
                {
                    var i = items.Rows.Find(s["ReceivingItemID"]);
                    var o = orders.FirstOrDefault(x => i != null && x.ID.Equals(i["ReceivingOrderID"]));
                    if (s["DividingDate"] is DBNull && o != null) s["DividingDate"] = o.Date;
                    foreach (var c in new[] { "BarCode", "BrandName", "GoodsName" }) if (s[c] is DBNull && i != null) s[c] = i[c];
                    if (o == null || !Reports.In(s["DividingDate"], Reports.Arg(criterion, "FromDate"), Reports.Arg(criterion, "ToDate")) || !Reports.Is(o.BranchID, Reports.Arg(criterion, "BranchID"))) s.Delete();
                }
                t.AcceptChanges();
                return t;
            }
        }

        // 服务维护汇总: the items of the orders of the days given, counted and summed by service type.
        public static DataTable GetServiceTypeSummary(object[][] criterion)
        {
            lock (Store.Sync)
            {
                var orders = ReportOrder.All().Where(o => o.Type == "ReceivingOrder" && Reports.In(o.Date, Reports.Arg(criterion, "FromDate"), Reports.Arg(criterion, "ToDate")) && Reports.Is(o.BranchID, Reports.Arg(criterion, "BranchID"))).ToList();
                var items = Store.Rows(Store.Set("ReceivingOrderDataSet").Tables["ReceivingItem"], i => orders.Any(o => o.ID.Equals(i["ReceivingOrderID"])));
                var t = Reports.Table("ServiceTypeSummary", "ServiceTypeName,Qty:Decimal,Amount:Decimal");
                foreach (var g in items.Select().GroupBy(i => (i["ServiceTypeName"] is DBNull ? i["ServiceTypeChildName"] : i["ServiceTypeName"]) + "").OrderBy(g => g.Key, StringComparer.Ordinal))
                    t.Rows.Add(g.Key, g.Sum(i => Reports.Num(i["Qty"])), g.Sum(i => Reports.Num(i["LineTotal"])));
                return t;
            }
        }
    }

    public static partial class CustomerService
    {
        // 会员充值明细: the recharges of the days given at the branch, with the member's card and name.
        public static DataTable GetCustomerRechargeDetail(object[][] criterion)
        {
            lock (Store.Sync)
            {
                var t = Reports.Plain(Store.Rows(Store.Get<CustomerDataSet>().Recharge, x => Reports.In(x["RechargedDate"], Reports.Arg(criterion, "FromDate"), Reports.Arg(criterion, "ToDate")) && Reports.Is(x["RechargeBranchID"], Reports.Arg(criterion, "BranchID"))));
                t.Columns.Add("CardNumber");
                t.Columns.Add("CustomerName");
                foreach (DataRow x in t.Rows)
                {
                    x["CardNumber"] = Reports.Name("Customer", x["CustomerID"], "CardNumber");
                    x["CustomerName"] = Reports.Name("Customer", x["CustomerID"]);
                }
                return t;
            }
        }
    }
}
