/*
 * Each report below is a ReportListForm. It gives the base a title, the ReportCenter operation its
 * right is checked against, and its grid columns, and it overrides Query to call one web-service
 * client with either Criteria() or the parsed year, dates and branch. A report that overrides
 * Print sends the last result (table1) and branch name to BusinessReportPrint. One that does not
 * keeps the base grid print preview.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using ZensaVik.Report.Business;
using ZensaVik.UI.Business.PaymentWS;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Report
{
    /// <summary>
    /// 会员充值明细报表
    /// </summary>
    public class CustomerRechargeDetailForm : ReportListForm
    {
        /// <summary>
        /// Each "Field:标题" pair becomes one grid column; the field names must match the columns of
        /// the table that GetCustomerRechargeDetail returns.
        /// </summary>
        public CustomerRechargeDetailForm(ListEditMode listEditMode)
            : base(listEditMode, "会员充值明细报表", "CustomerRechargeDetailReport", "RechargeNumber:充值单号,RechargedDate:充值日期,RechargeBranchName:分店,CardNumber:卡号,CustomerName:姓名,Amount:充值金额,PresentedAmount:赠送金额,PaymentType:付款方式,RechargedUserName:经办人") { }

        protected override DataTable Query()
        {
            using (CustomerServiceClient client = new CustomerServiceClient()) return client.GetCustomerRechargeDetail(Criteria());
        }

        protected override void Print()
        {
            new BusinessReportPrint().PrintCustomerRechargeDetailReport(table1, branchName, true);
        }
    }

    /// <summary>
    /// 物品管理明细报表
    /// </summary>
    public class ReceivingItemDetailForm : ReportListForm
    {
        public ReceivingItemDetailForm(ListEditMode listEditMode)
            : base(listEditMode, "物品管理明细报表", "ReceivingItemDetailReport", "ReceivingOrderNumber:单号,ReceivedDate:收件日期,DueDate:取件日期,BarCode:条码,GoodsName:物品,BrandName:品牌,ServiceTypeChildName:服务,Qty:数量,LineTotal:金额,DeliverQty:已取数量,LocationName:存放柜号,CustomerName:顾客,Mobile:手机,BranchName:分店") { }

        protected override DataTable Query()
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient()) return client.GetReceivingItemDetail(Criteria());
        }
    }

    /// <summary>
    /// 会员回头率统计: the returning customers in the grid, the rates at the right.
    /// </summary>
    public class ReturnedCustomerRateForm : ReportListForm
    {
        private DataTable rateTable = new DataTable();
        private LabelControl _RateLabelControl = new LabelControl();

        /// <summary>
        /// The rate summary goes in a label added as an extra, uncaptioned criterion row. It sits
        /// under the branch row, and the search button moves down below it.
        /// </summary>
        public ReturnedCustomerRateForm(ListEditMode listEditMode)
            : base(listEditMode, "会员回头率统计", "ReturnedCustomerRateReport", "CustomerNumber:顾客编号,CustomerName:姓名,Mobile:手机,OrderCount:单数,SubTotal:金额")
        {
            Criterion("", _RateLabelControl);
            _RateLabelControl.AutoSize = true;
        }

        protected override DataTable Query()
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
            {
                // The rate table is kept in a field so Print can use the same figures the label
                // shows.
                rateTable = client.GetReturnCustomerRate(fromDate, toDate, BranchID);
                DataRow r = rateTable.Rows.Cast<DataRow>().FirstOrDefault();
                // Only the first row is read. With no rows the label is cleared. Both amounts are
                // formatted to two decimals, so 1234.5 shows as 1234.50.
                _RateLabelControl.Text = r == null ? "" : string.Format("顾客数 {0}，回头客数 {1}\r\n营业额 {2:0.00}，回头客营业额 {3:0.00}", r["CustomerCount"], r["ReturnCustomerCount"], r["SubTotal"], r["ReturnCustomerSubTotal"]);
                // The grid rows come from a second call with the same dates and branch.
                return client.GetReturnCustomerTable(fromDate, toDate, BranchID);
            }
        }

        protected override void Print()
        {
            new BusinessReportPrint().PrintReturnedCustomerRateReport(rateTable, table1, branchName, fromDate, toDate);
        }
    }

    /// <summary>
    /// 个人业绩统计: each user's takings by month of the year.
    /// </summary>
    public class PersonalPerformanceForm : ReportListForm
    {
        private OrderTypeLookUpEdit _OrderTypeLookUpEdit = new OrderTypeLookUpEdit();

        /// <summary>
        /// The column text is built as "UserName:员工,Month1:1月,…,Month12:12月,Total:合计", which makes
        /// 14 columns. The trailing true makes the base ask for a year instead of two dates.
        /// </summary>
        public PersonalPerformanceForm(ListEditMode listEditMode)
            : base(listEditMode, "个人业绩统计", "PersonalPerformanceReport", "UserName:员工," + string.Concat(Enumerable.Range(1, 12).Select(m => "Month" + m + ":" + m + "月,")) + "Total:合计", true)
        {
            Criterion("类型", _OrderTypeLookUpEdit);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The lookup is filled before base.OnLoad, because base.OnLoad ends with Search, and
            // Query reads this lookup's value.
            _OrderTypeLookUpEdit.DataBind();
            base.OnLoad(e);
        }

        protected override DataTable Query()
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
                return client.GetPersonalPerformance(year, BranchID, _OrderTypeLookUpEdit.EditValue + "");
        }

        protected override void Print()
        {
            // Print uses table1, year and branchName as left by the last successful Search.
            new BusinessReportPrint().PrintPersonalPerformanceReport(table1, year, branchName);
        }
    }

    /// <summary>
    /// 会员卡消费记录表
    /// </summary>
    public class RechargeAndPayForm : ReportListForm
    {
        public RechargeAndPayForm(ListEditMode listEditMode)
            : base(listEditMode, "会员卡消费记录表", "RechargeAndPayReport", "Date:日期,TypeText:类型,Number:单号,CardNumber:卡号,CustomerName:姓名,RechargeAmount:充值金额,PresentedAmount:赠送金额,PayAmount:消费金额,BranchName:分店") { }

        protected override DataTable Query()
        {
            using (PaymentServiceClient client = new PaymentServiceClient()) return client.GetRechargeAndPay(Criteria());
        }

        protected override void Print()
        {
            new BusinessReportPrint().PrintRechargeAndPayReport(table1, branchName);
        }
    }

    /// <summary>
    /// 员工分工明细
    /// </summary>
    public class EmployeePerformanceDetailForm : ReportListForm
    {
        public EmployeePerformanceDetailForm(ListEditMode listEditMode)
            : base(listEditMode, "员工分工明细", "EmployeePerformanceDetailReport", "DividingDate:日期,EmployeeName:员工,BarCode:条码,GoodsName:物品,BrandName:品牌,ServiceTypeName:服务,UnitPrice:单价,Deduct:提成比例,DeductAmount:提成金额") { }

        protected override DataTable Query()
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient()) return client.GetEmployeePerformanceDetail(Criteria());
        }
    }

    /// <summary>
    /// 服务维护汇总
    /// </summary>
    public class ServiceTypeSummaryForm : ReportListForm
    {
        public ServiceTypeSummaryForm(ListEditMode listEditMode)
            : base(listEditMode, "服务维护汇总", "ServiceTypeSummaryReport", "ServiceTypeName:服务类型,Qty:数量,Amount:金额") { }

        protected override DataTable Query()
        {
            using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient()) return client.GetServiceTypeSummary(Criteria());
        }
    }
}
