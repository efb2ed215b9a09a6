/*
 * Builds DevExpress XtraReports for receipts, order forms, statistics tables and barcode labels,
 * and opens their layouts in the end-user designer. Most print methods follow one path: create the
 * typed report, load Report\<ReportClass>.repx from the application base directory when that file
 * exists, bind a DataSet or DataTable, fill named labels with text computed from parameters,
 * Context or payment sums, and then call ShowPreview or Print. Several methods first number detail
 * rows or sum payment columns before binding. The designer methods open the same .repx file and
 * show a message box when it is absent. Methods that assign PreviewLocalizer.Active install
 * MyLocalizer through a static property, so it stays in force for any later report, including
 * those built by methods that never set it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using ZensaVik.DataEntity;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraPrinting.Preview;

namespace ZensaVik.Report.Business
{
    /// <summary>
    /// Declares no fields. Each method builds and discards its own report instance, so calls share
    /// state only through PreviewLocalizer.Active, Context and the datasets callers pass in. Some
    /// of those datasets are changed in place.
    /// </summary>
    public class BusinessReportPrint
    {
        /// <summary>
        /// 接收单小票
        /// </summary>
        /// <param name="isPreview"></param>
        /// <param name="ReceivingOrderDS"></param>
        public void PrintRecevingItemReciectReport(ReceivingOrderDataSet ReceivingOrderDS, bool isPreview,string printerName,decimal balanceAmount,string address,string phone,PaymentDataSet.PaymentDataTable paymentDT, decimal paidAmount, decimal unPaidAmount, string web)
        {
            // PreviewLocalizer.Active is static, so this new MyLocalizer replaces the localizer
            // for every preview and print dialog in the process, not only this receipt.
            PreviewLocalizer.Active = new MyLocalizer();

            ReceivingItemRecieptXtraReport receivingReport = new ReceivingItemRecieptXtraReport();
            // The layout path is resolved against AppDomain.CurrentDomain.BaseDirectory, not the
            // working directory, so the Report folder has to sit beside the executable. The
            // backslash separator is written into the literal.
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingItemRecieptXtraReport.repx");
            //判断模板是否存在，先load模板
            if (File.Exists(reportFile))
            {
                // LoadLayout swaps in the layout saved in the .repx file. When the file is
                // missing, the report silently keeps the layout built into its class, and no
                // message is shown here, unlike the designer methods. The labels below are filled
                // only after this step.
                receivingReport.LoadLayout(reportFile);
            }
            // The numbering and remark loop writes straight into the caller's ReceivingOrderDS, so
            // the SerialNumber and PrintRemark values stay in that dataset after the receipt is
            // printed. The ReceivingItem table must have both columns or the indexer throws.
            int number = 1;
            foreach (DataRow itemRow in ReceivingOrderDS.Tables["ReceivingItem"].Rows)
            {
                itemRow["SerialNumber"] = number;
                // Object-plus-string concatenation turns a DBNull column into empty text, so a
                // missing colour or brand leaves only its label. For example, ServiceTypeChildName
                // "Coat", GoodsColorName "Red" and BrandName "B" give "Coat    颜色：Red   品牌：B".
                itemRow["PrintRemark"] = itemRow["ServiceTypeChildName"] + "    颜色：" + itemRow["GoodsColorName"] + @"   品牌：" + itemRow["BrandName"];
                // Appending "" makes DBNull and an empty string compare equal to "", so the
                // attachment, flaw and bad-effect segments are each added only when the column
                // holds visible text. With FlawText "torn" and the other two empty, only "
                // 瑕疵：torn" is appended.
                if ((itemRow["AttachmentText"] + "") != "")
                {
                    itemRow["PrintRemark"] += "    " + "附件：" + itemRow["AttachmentText"];
                }
                if ((itemRow["FlawText"] + "") != "")
                {
                    itemRow["PrintRemark"] += "    " + "瑕疵：" + itemRow["FlawText"];
                }
                if ((itemRow["BadEffectText"] + "") != "")
                {
                    itemRow["PrintRemark"] += "    " + "不良效果：" + itemRow["BadEffectText"];
                }
                // EndEdit ends any edit the indexer assignments opened, so the row's proposed
                // values become current before the report or AcceptChanges reads them.
                itemRow.EndEdit();
                number++;

            }
            // AcceptChanges commits every pending change in the whole caller dataset, not only the
            // SerialNumber and PrintRemark edits. Rows the caller had added, modified or deleted
            // lose that state here, and deleted rows are removed.
            ReceivingOrderDS.AcceptChanges();

            //付费详情
            decimal paidAmount_Cash = 0;
            decimal paidAmount_MemberCard = 0;
            decimal paidAmount_Credit = 0;
            decimal paidAmount_Coupona = 0;
            decimal paidAmount_Point = 0;
            // paymentDetail collects one segment per payment method whose summed amount is above
            // zero. The order is fixed: cash, member card, bank card, coupon, points.
            string paymentDetail = "";
            // The row-count guard keeps Compute off an empty table. Each summed column must still
            // hold at least one non-null value, because Compute returns DBNull for an all-null sum
            // and Convert.ToDecimal throws on DBNull.
            if (paymentDT.Rows.Count > 0)
            {
                // Compute with an empty filter sums the column over all rows of paymentDT. Two
                // payment rows with Amount_Cash 30 and 20 give paidAmount_Cash = 50.
                paidAmount_Cash = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Cash)", ""));
                paidAmount_MemberCard = Convert.ToDecimal(paymentDT.Compute("sum(Amount_MemberCard)", ""));
                paidAmount_Credit = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Credit)", ""));
                paidAmount_Coupona = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Coupon)", ""));
                paidAmount_Point = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Point)", ""));

                // Only positive sums produce text, so zero or negative amounts are left out. The
                // G0 format prints the amount with no currency symbol, and the points segment gets
                // no 元 suffix. For example, cash 50 and member card 70 give "现金：50元 会员卡：70元".
                paymentDetail += paidAmount_Cash > 0 ? "现金：" + paidAmount_Cash.ToString("G0")+"元" : "";
                paymentDetail += paidAmount_MemberCard > 0 ? " 会员卡：" + paidAmount_MemberCard.ToString("G0")+"元" : "";
                paymentDetail += paidAmount_Credit > 0 ? " 银行卡：" + paidAmount_Credit.ToString("G0")+"元" : "";
                paymentDetail += paidAmount_Coupona > 0 ? " 代金券：" + paidAmount_Coupona.ToString("G0")+"元" : "";
                paymentDetail += paidAmount_Point > 0 ? " 积分：" + paidAmount_Point.ToString("G0")  : "";
            }

            // The fallback text is used for an empty paymentDT and also when every summed amount
            // is zero or negative, since both leave paymentDetail empty.
            if (paymentDetail == "") paymentDetail = "该单据未付款。";
            receivingReport._PaymentDetailXrLabel.Text = paymentDetail;

            // ReceivingOrder[0] needs at least one order row or the indexer throws. paidAmount and
            // unPaidAmount are printed as passed in and are not checked against SubTotal. A
            // SubTotal of 120 with 100 paid and 20 unpaid prints "应收：120元 已收：100元 未收：20元".
            string payText = "应收：" + ReceivingOrderDS.ReceivingOrder[0].SubTotal.ToString("G0") + "元 已收：" + paidAmount.ToString("G0") + "元 未收：" + unPaidAmount.ToString("G0") + "元";
            receivingReport._PayxrLabel.Text = payText;

            receivingReport._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            // The report gets the dataset both through its DS property and as DataSource.
            // DataMember "ReceivingOrder" makes the report iterate the order table, while the item
            // rows edited above live in ReceivingItem in the same dataset.
            receivingReport.DS = ReceivingOrderDS;
            receivingReport.DataSource = ReceivingOrderDS;
            receivingReport.DataMember = "ReceivingOrder";
            receivingReport._WebxrLabel.Text = web;
            // The balance is the only amount on this receipt shown with C2, so it carries the
            // current culture's currency symbol and two decimals. The other amounts use G0 and the
            // 元 suffix.
            receivingReport._balanceAmountxrLabel1.Text = balanceAmount.ToString("C2");
            receivingReport._BranchAddress_XrLabel.Text = address;
            receivingReport._BranchPhone_xrLabel.Text = phone;

            // Preview versus print is decided by printerName alone. A null or empty name opens the
            // preview window, and any other name sends the receipt straight to that printer with
            // no dialog.
            if (string.IsNullOrEmpty(printerName))
            {
                receivingReport.ShowPreview();
            }
            else
            {
                receivingReport.PrinterName = printerName;
                receivingReport.Print();
            }
        }

        /// <summary>
        /// 储值明细
        /// </summary>
        /// <param name="table1"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="isPreview"></param>
        public void PrintCustomerRechargeDetailReport(DataTable table1, string branchName, bool isPreview)
        {
            // Follows the shared pattern without setting PreviewLocalizer.Active, so the preview
            // uses whichever localizer an earlier call installed, or the library default if none
            // has run.
            CustomerRechargeDetailXtraReport report = new CustomerRechargeDetailXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\CustomerRechargeDetailXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            // The DataTable is bound as is, with no numbering or totals computed here, so its
            // columns must match the field names the loaded or built-in layout expects.
            report.DataSource = table1;
            report._BranchXrLabel.Text = branchName;
            // Here isPreview chooses between ShowPreview and Print(). Print runs without setting
            // PrinterName, so the output goes to whatever printer the report already names, or the
            // system default.
            if (isPreview)
            {
                report.ShowPreview();
            }
            else
            {
                report.Print();
            }
        }

        /// <summary>
        /// 收入汇总
        /// </summary>
        /// <param name="table1"></param>
        /// <param name="isPreview"></param>
        public void PrintReceivingOrderSummaryReport(DataTable table1, bool isPreview)
        {
            // Same pattern as the recharge detail report, without a branch label. Only the table
            // and the isPreview flag shape the output.
            ReceivingOrderSummaryXtraReport report = new ReceivingOrderSummaryXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingOrderSummaryXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            // Any totals on the summary come from the layout's own bindings over table1. Nothing
            // is summed in this method.
            report.DataSource = table1;
            if (isPreview)
            {
                report.ShowPreview();
            }
            else
            {
                report.Print();
            }
        }

        /// <summary>
        /// 回头率统计
        /// </summary>
        /// <param name="query"></param>
        /// <param name="isPreview"></param>
        public void PrintReturnedCustomerRateReport(DataTable ReturnedRate, DataTable ReturnedDetail, string branchName, DateTime fromDate, DateTime toDate)
        {
            // Two tables feed this report. ReturnedDetail becomes the data source for the detail
            // rows, and only the first row of ReturnedRate fills the header cells.
            ReturnedCustomerRateXtraReport report = new ReturnedCustomerRateXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReturnedCustomerRateXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            // Binding the detail table before the header cells are filled has no effect on them,
            // because the cells below are set as plain text, not bound fields.
            report.DataSource = ReturnedDetail;
            report._BranchXrLabel.Text = branchName;
            // In a custom DateTime format, "/" is replaced by the current culture's date
            // separator, so the range may print with dashes or dots. " 至 " sits between the two
            // dates.
            report._DateXrLabel.Text = fromDate.ToString("yyyy/MM/dd")+" 至 "+toDate.ToString("yyyy/MM/dd");
            //表头
            if (ReturnedRate.Rows.Count > 0)
            {
                // Only row 0 of ReturnedRate is read. When the table is empty, the six header
                // cells keep whatever text the layout gave them.
                DataRow dr = ReturnedRate.Rows[0];
                // Convert.ToDecimal throws on DBNull, so ReturnCustomerCount, CustomerCount,
                // ReturnCustomerSubTotal and SubTotal must all be non-null in that first row.
                decimal returnCustomerCount = Convert.ToDecimal(dr["ReturnCustomerCount"]);
                decimal customerCount = Convert.ToDecimal(dr["CustomerCount"]);
                // Both ratios divide by the summary's totals; a zero CustomerCount or SubTotal
                // shows its ratio as zero.
                decimal returnedRate = customerCount == 0 ? 0 : returnCustomerCount / customerCount;
                decimal returnedSubTotal = Convert.ToDecimal(dr["ReturnCustomerSubTotal"]);
                decimal subTotal = Convert.ToDecimal(dr["SubTotal"]);
                decimal salesRate = subTotal == 0 ? 0 : returnedSubTotal / subTotal;
                // Counts use g0 and show no decimals for whole values. The ratios use P2, which
                // multiplies by 100: 30 returning customers out of 120 give 0.25 and print as
                // 25.00 %, with the percent sign placed by the culture.
                report._ReturnedCustomerCountCell.Text = returnCustomerCount.ToString("g0");
                report._CustomerCountCell.Text = customerCount.ToString("g0");
                report._ReturnedCustomerRateCell.Text = returnedRate.ToString("P2");
                report._ReturnedCustomerSubTotalCell.Text = returnedSubTotal.ToString("C2");
                report._SubTotalCell.Text = subTotal.ToString("C2");
                report._SalesRateCell.Text = salesRate.ToString("P2");
            }
                // This report has no print branch and always opens the preview.
                report.ShowPreview();
        }

        /// <summary>
        /// 个人业绩统计表
        /// </summary>
        /// <param name="table1"></param>
        /// <param name="year"></param>
        /// <param name="branchName"></param>
        public void PrintPersonalPerformanceReport(DataTable table1, int year, string branchName)
        {
            // Always previews, with the year and branch as header labels and table1 as the data
            // source.
            PersonalPerformanceXtraReport report = new PersonalPerformanceXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\PersonalPerformanceXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            report.DataSource = table1;
            // The year is printed as digits followed by a space and 年, so a year N shows as "N 年"
            // with no culture formatting applied.
            report._YearXrLabel.Text = year.ToString()+" 年";
            report._BranchXrLabel.Text = branchName;
                report.ShowPreview();
        }

        /// <summary>
        /// 储值消费表
        /// </summary>
        /// <param name="table1"></param>
        /// <param name="branchName"></param>
        public void PrintRechargeAndPayReport(DataTable table1, string branchName)
        {
            // Always previews. The branch name is not given its own label but is put into the
            // title text.
            RechargeAndPayXtraReport report = new RechargeAndPayXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeAndPayXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            report.DataSource = table1;
            // The title is the branch name followed by the fixed " 会员消费记录表" text. A null
            // branchName concatenates as empty, leaving only the fixed part.
            report._TitleXrLabel.Text = branchName + " 会员消费记录表";
            report.ShowPreview();

        }

        /// <summary>
        /// 门店增减表
        /// </summary>
        /// <param name="table1"></param>
        /// <param name="branchName"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        public void PrintMendianFCReport(DataTable table1, string branchName, DateTime fromDate, DateTime toDate)
        {
            // Always previews table1 with the branch and a date range in the header.
            MendianFCXtraReport report = new MendianFCXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\MendianFCXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            report.DataSource = table1;
            report._BranchXrLabel.Text = branchName;
            // Dashes here are literal characters in the format string, so this range prints the
            // same under any culture, unlike the "/" format used by the returned-customer report.
            report._DateXrLabel.Text = fromDate.ToString("yyyy-MM-dd") + " 至 " + toDate.ToString("yyyy-MM-dd");
            report.ShowPreview();
        }

        /// <summary>
        /// 日产量统计报表
        /// </summary>
        /// <param name="table1"></param>
        /// <param name="branchName"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        public void PrintSalesSummaryByDateReport(DataTable table1, string branchName, DateTime fromDate, DateTime toDate)
        {
            // Always previews table1 with the branch and a date range in the header.
            SalesSummaryByDateXtraReport report = new SalesSummaryByDateXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesSummaryByDateXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            report.DataSource = table1;
            report._BranchXrLabel.Text = branchName;
            // The CJK characters in the format are not format specifiers and are copied literally
            // around the year, month and day digits.
            report._DateXrLabel.Text = fromDate.ToString("yyyy年MM月dd日") + " 至 " + toDate.ToString("yyyy年MM月dd日");
            report.ShowPreview();
        }

        /// <summary>
        /// 打印销售条形码
        /// </summary>
        /// <param name="orderDS"></param>
        /// <param name="dr"></param>
        /// <param name="isPreview"></param>
        public void PrintBarCode(ReceivingOrderDataSet receivingDS, ReceivingOrderDataSet.ReceivingItemRow  itemRow, bool isPreview,string printerName)
        {
            // Prints one label for one item. The order header comes from the dataset's first
            // ReceivingOrder row, and the item-specific fields come from itemRow.
            PreviewLocalizer.Active = new MyLocalizer();

            BarCodeXtraReport report = new BarCodeXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\BarCodeXtraReport.repx");
            //判断模板是否存在，先load模板
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }

            // Both dates are read from ReceivingOrder[0], so the order table must have a row.
            // itemRow is never looked up in receivingDS, so the caller must pass an item that
            // belongs to that order.
            report._ReceivedDateXrLabel.Text = receivingDS.ReceivingOrder[0].ReceivedDate.ToString("yyyy-MM-dd");
            report._DueDateXrLabel.Text = receivingDS.ReceivingOrder[0].DueDate.ToString("yyyy-MM-dd");
            // The typed accessors ServiceTypeChildName and BarCode throw when the column is
            // DBNull, so the item must have both set before a label can be produced.
            report._ServiceTypeNameXrLabel.Text = itemRow.ServiceTypeChildName;
            report._BranchNameXrLabel.Text = receivingDS.ReceivingOrder[0].BranchName;
            // The barcode control receives the raw BarCode string. Encoding and symbology come
            // from the layout.
            report._XrBarCode.Text = itemRow.BarCode;

            // As on the receipt, an empty or null printerName opens the preview; otherwise the
            // label prints directly on the named printer.
            if (string.IsNullOrEmpty(printerName))
            {
                report.ShowPreview();
            }
            else
            {
                report.PrinterName = printerName;
                report.Print();
            }
        }

        /// <summary>
        /// 销售统计明细
        /// </summary>
        /// <param name="query"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="isPreview"></param>
        public void PrintSalesRecordDetailReport(DataTable table1, string branchName, DateTime fromDate, DateTime toDate)
        {
            // Always previews table1. Only the date range label is filled here.
            SalesRecordDetailXtraReport report = new SalesRecordDetailXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesRecordDetailXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            report.DataSource = table1;
            // The range uses the same literal CJK date pattern as the daily summary report.
            report._DateXrLabel.Text = fromDate.ToString("yyyy年MM月dd日") + " 至 " + toDate.ToString("yyyy年MM月dd日");
            report.ShowPreview();
        }

        /// <summary>
        /// 接收单
        /// </summary>
        /// <param name="ReceivingOrderDS"></param>
        /// <param name="IsPreview"></param>
        /// <param name="printerName"></param>
        public void PrintReceivingServiceOrderReport(ReceivingOrderDataSet ReceivingOrderDS, PaymentDataSet.PaymentDataTable paymentDT, bool IsPreview, string printerName,decimal paidAmount,decimal unPaidAmount, decimal balanceAmount,decimal orderAmount)
        {
            // Works on a copy of the dataset, so the serial numbers assigned below never reach the
            // caller's data. The receipt method above, by contrast, edits the caller's dataset
            // directly.
            PreviewLocalizer.Active = new MyLocalizer();

            ReceivingServiceOrder2XtraReport report = new ReceivingServiceOrder2XtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingServiceOrder2XtraReport.repx");
            //判断模板是否存在
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            //表头
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName + "-服务单";
           
            //序号
            DataSet ds = ReceivingOrderDS.Copy();
            // The counter starts at 1 and follows the row order of the copied ReceivingItem table.
            // Three items get serial numbers 1, 2 and 3.
            int i = 1;
            foreach (DataRow dr in ds.Tables["ReceivingItem"].Rows)
            {
                dr["SerialNumber"] = i;
                dr.EndEdit();
                i++;
            }

            // Both DataSource and DS point at the numbered copy, so layout bindings and any code
            // in the report class that reads DS see the same serial numbers.
            report.DataSource = ds;
            report.DS = ds;
            
            // Paid and unpaid totals come from the caller and are shown with C2. They are not
            // derived from paymentDT.
            report._PaidAmountXrLabel.Text = paidAmount.ToString("C2");
            report._UnPaidAmountXrLabel.Text = unPaidAmount.ToString("C2");
            //付费详情
            decimal paidAmount_Cash = 0;
            decimal paidAmount_MemberCard = 0;
            decimal paidAmount_Credit = 0;
            decimal paidAmount_Coupon = 0;
            decimal paidAmount_Moling = 0;
            decimal paidAmount_Point = 0;
            string paymentDetail = "";
            decimal paidchange = 0;
            decimal paidbackchange = 0;
            // The same guard and DBNull precondition apply as on the receipt. Eight columns are
            // summed here, including Amount_Moling, Pay_Cash and Back_Cash, and each needs a
            // non-null value in some row.
            if (paymentDT.Rows.Count > 0)
            {
                paidAmount_Cash = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Cash)", ""));
                paidAmount_MemberCard = Convert.ToDecimal(paymentDT.Compute("sum(Amount_MemberCard)", ""));
                paidAmount_Credit = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Credit)", ""));
                paidAmount_Coupon = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Coupon)", ""));
                paidAmount_Moling = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Moling)", ""));
                paidAmount_Point = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Point)", ""));
                // Pay_Cash and Back_Cash are summed separately from Amount_Cash, so the text can
                // show cash handed over, the cash applied to the bill, and cash handed back as
                // three separate figures.
                paidchange = Convert.ToDecimal(paymentDT.Compute("sum(Pay_Cash)", ""));
                paidbackchange = Convert.ToDecimal(paymentDT.Compute("sum(Back_Cash)", ""));

                // Segments are joined in this order: cash received, cash payment, member card,
                // bank card, coupon, points, rounding-off, change returned. Only some carry
                // leading spaces. For example, Pay_Cash 100, Amount_Cash 85 and Back_Cash 15 give
                // the received, cash and change segments one after another.
                paymentDetail += paidchange > 0 ? "实收现金" + paidchange.ToString("C2") : "";
                paymentDetail += paidAmount_Cash > 0 ? "现金付费：" + paidAmount_Cash.ToString("C2") : "";
                paymentDetail += paidAmount_MemberCard > 0 ? "   会员卡：" + paidAmount_MemberCard.ToString("C2") : "";
                paymentDetail += paidAmount_Credit > 0 ? "   银行卡：" + paidAmount_Credit.ToString("C2") : "";
                paymentDetail += paidAmount_Coupon > 0 ? "   代金券：" + paidAmount_Coupon.ToString("C2") : "";
                paymentDetail += paidAmount_Point > 0 ? "积分：" + paidAmount_Point.ToString("C2") : "";
                paymentDetail += paidAmount_Moling > 0 ? "抹零：" + paidAmount_Moling.ToString("C2") : "";
                paymentDetail += paidbackchange > 0 ? "找回金额：" + paidbackchange.ToString("C2") : "";
            }
            // Unlike the receipt, no fallback text is set, so an unpaid order leaves the
            // payment-detail label empty.
            report._PaymentDetailXrLabel.Text = paymentDetail;
            //余额计算
            decimal originalbalance = balanceAmount;
            // The second balance is the passed balanceAmount plus orderAmount, with no check
            // against the payment rows. A balance of 200 and an orderAmount of 50 print 200 and
            // 250 in C2.
            decimal lastbalanceAmount = originalbalance + orderAmount;
            report._BalanceAmountXrLabel.Text = originalbalance.ToString("C2");
            report._LastBalanceXrLabel.Text = lastbalanceAmount.ToString("C2");

            // Output is chosen by printerName: empty or null previews, anything else prints
            // directly.
            if (string.IsNullOrEmpty(printerName))
            {
                report.ShowPreview();
            }
            else
            {
                report.PrinterName = printerName;
                report.Print();
            }
        }

        /// <summary>
        /// Fills a fixed form with up to five item slots. Slot 1 starts at item index PrintNumber,
        /// and the header and totals cover the whole order. The caller's ReceivingItem rows get
        /// SerialNumber values in place, with no copy, and the output follows printerName.
        /// </summary>
        public void PrintReceivingServiceOrder1Report(ReceivingOrderDataSet ReceivingOrderDS, bool IsPreview, string printerName,int PrintNumber)
        {
            PreviewLocalizer.Active = new MyLocalizer();
            // number drives SerialNumber for every row, while numbers and sumtotal only add up
            // rows whose Qty is set.
            int number = 1;
            //序号
            int numbers = 0;
            decimal sumtotal = 0;
            // The loop runs over the caller's dataset, so the serial numbers remain there
            // afterwards. Unlike the receipt method, AcceptChanges is not called, so edited rows
            // stay Modified.
            foreach (DataRow dr in ReceivingOrderDS.Tables["ReceivingItem"].Rows)
            {
                dr["SerialNumber"] = number;
                // A row with null Qty adds nothing to either total, including its LineTotal. For
                // Qty 2 with LineTotal 30, a null-Qty row, and Qty 1 with LineTotal 15, numbers
                // becomes 3 and sumtotal 45. LineTotal must be non-null whenever Qty is set, or
                // Convert.ToDecimal throws.
                if (dr["Qty"] != System.DBNull.Value)
                {
                    numbers += Convert.ToInt32(dr["Qty"]);
                    sumtotal += Convert.ToDecimal(dr["LineTotal"]);
                }
                dr.EndEdit();
                number++;
            }
            // The totals are computed before the report and its layout are created. They are
            // independent of the layout and use every row, not just the five shown.
            ReceivingServiceOrderXtraReport report = new ReceivingServiceOrderXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingServiceOrderXtraReport.repx");
            //判断模板是否存在，先load模板
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            //加载部件
            report.DataSource = ReceivingOrderDS;
            // The "as" cast gives null when row 0 is not a typed ReceivingOrderRow, and the next
            // line would then throw. An empty order table throws at Rows[0].
            ReceivingOrderDataSet.ReceivingOrderRow OrderRow = ReceivingOrderDS.Tables["ReceivingOrder"].Rows[0] as ReceivingOrderDataSet.ReceivingOrderRow;
            // Optional columns go through their IsXxxNull checks and become empty text.
            // CustomerName, ReceivedDate, DueDate and ReceivingOrderNumber are read without
            // checks, so they must be non-null.
            report._CardNumberxrLabel.Text = OrderRow.IsCardNumberNull() ? "" : OrderRow.CardNumber;
            report._CustomerNamexrLabel.Text = OrderRow.CustomerName;
            report._CustomerPhonexrLabel.Text = OrderRow.IsMobileNull() ? "" : OrderRow.Mobile;
            // DateTime.ToString() with no format uses the current culture's short date plus long
            // time, so these labels include a time of day, unlike the date-only formats used
            // elsewhere.
            report._ReceivingDatexrLabel.Text = OrderRow.ReceivedDate.ToString();
            report._DueDatexrLabel.Text = OrderRow.DueDate.ToString();
            // The delivery target is chosen in priority order: deliver branch name, then door
            // address, then express-delivery address. If DeliverBranchName is set, the two
            // addresses are ignored even when filled. If all three are null, the label is empty.
            string sentaddress = "";
            if (!OrderRow.IsDeliverBranchNameNull())
            {
                sentaddress = OrderRow.DeliverBranchName;
            }
            else if (!OrderRow.IsDeliveryToDoorAddressNull())
            {
                sentaddress = OrderRow.DeliveryToDoorAddress;
            }
            else if (!OrderRow.IsFastDeliveryAddressNull())
            {
                sentaddress = OrderRow.FastDeliveryAddress;
            }
            report._SentAddressxrLabel.Text = sentaddress;
            // The total quantity is printed with plain ToString, and the amount total with C2.
            report._NumberxrLabel.Text = numbers.ToString();
            report._SumTotalxrLabel.Text = sumtotal.ToString("C2");
            report._OrderNumberxrLabel.Text = OrderRow.ReceivingOrderNumber;
            // The item block reads five consecutive ReceivingItem rows, starting at PrintNumber
            // and advancing it by one after each block; for PrintNumber = 0 that is rows 0 to 4,
            // filling label sets 1 to 5. A set past the last row stays empty.
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                // Each slot takes the same seven fields. Quantity uses G0 and price uses C2, and
                // any null column becomes empty text, so a partly filled item still prints its
                // other fields.
                report._ServiceTypexrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }
            // PrintNumber is a by-value parameter, so these increments only move the slot cursor
            // inside this call. The caller's value stays the same and must be advanced by 5 to
            // print the next page of items.
            PrintNumber++;
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                report._ServiceTypexrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }
            PrintNumber++;
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                report._ServiceTypexrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }
            PrintNumber++;
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                report._ServiceTypexrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }
            PrintNumber++;
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                report._ServiceTypexrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ?
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ? 
                    "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }
                // An empty or null printerName previews, and anything else prints directly to that
                // printer.
                if (string.IsNullOrEmpty(printerName))
                {
                    report.ShowPreview();
                }
                else
                {
                    report.PrinterName = printerName;
                    report.Print();
                }
        }

        /// <summary>
        /// 流程单
        /// </summary>
        /// <param name="ReceivingOrderDS"></param>
        /// <param name="IsPreview"></param>
        /// <param name="printerName"></param>
        public void PrintReceivingProcedureOrderXtraReport(ReceivingOrderDataSet ReceivingOrderDS,ReceivingOrderDataSet.ReceivingItemRow itemRow, byte[] picData1, byte[] picData2, byte[] picData3, bool IsPreview, string printerName)
        {
            // Builds a one-row dataset of its own instead of binding the receiving dataset, so the
            // layout binds to ReceivingProcedureOrderDT fields.
            ReceivingProcedureOrderDataSet ds = new ReceivingProcedureOrderDataSet();
            ReceivingProcedureOrderXtraReport report = new ReceivingProcedureOrderXtraReport();
            // The layout path used here is named after the report class, so it is the same file
            // the designer method opens.
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingProcedureOrderXtraReport.repx");
            //判断模板是否存在，先load模板
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            //表头
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName + "流程单";

            // The new row is detached until it is added further down. Its columns are filled
            // first, and the row only joins the table once it is complete.
            ReceivingProcedureOrderDataSet.ReceivingProcedureOrderDTRow dtRow = ds.ReceivingProcedureOrderDT.NewReceivingProcedureOrderDTRow();
            ReceivingOrderDataSet.ReceivingOrderRow row = ReceivingOrderDS.ReceivingOrder[0];
            dtRow.ReceivingOrderNumber = row.ReceivingOrderNumber;
            dtRow.BranchName = row.BranchName;
            // Reading Phone, DeliveryTypeText and FastDeliveryAddress through the indexer and
            // appending "" turns DBNull into empty text, while the typed properties on the
            // neighbouring lines throw if their column is null.
            dtRow.BranchPhoneNumber = row["Phone"] + "";
            dtRow.CreatedUserName = row.CreatedUserName;
            dtRow.ReceivedDate = row.ReceivedDate;
           
            dtRow.DueDate = row.DueDate;
            dtRow.DeliveryTypeText = row["DeliveryTypeText"] + "";
            dtRow.CustomerName = row.CustomerName;
            // row.Mobile is a typed accessor with no IsMobileNull check here, so an order without
            // a mobile number throws, whereas the other methods print empty text for it.
            dtRow.Mobile = row.Mobile;
            dtRow.FastDeliveryAddress = row["FastDeliveryAddress"] + "";
            dtRow.BarCode = itemRow.BarCode;
            //描述
            dtRow.Description = "";
            // Present parts are joined with "+" and null parts are skipped along with their
            // separator. SpecificationName "S", GoodsColorName "Red", a null BrandName and
            // GoodsName "Coat" give "S+Red+Coat".
            dtRow.Description += itemRow.IsSpecificationNameNull() ? "" : itemRow.SpecificationName + "+";
            dtRow.Description += itemRow.IsGoodsColorNameNull() ? "" : itemRow.GoodsColorName + "+";
            dtRow.Description += itemRow.IsBrandNameNull() ? "" : itemRow.BrandName + "+";
            dtRow.Description += itemRow.IsGoodsNameNull() ? "" : itemRow.GoodsName;
            //服务种类
            dtRow.ServiceType = itemRow["ServiceTypeChildName"] + "";
            dtRow.FlawText = itemRow["FlawText"] + "";
            dtRow.BadEffectText = itemRow["BadEffectText"] + "";
            // The three byte arrays are stored as they are, and the layout's picture controls read
            // them from these columns.
            dtRow.Picture1 = picData1;
            dtRow.Picture2 = picData2;
            dtRow.Picture3 = picData3;

            // Adding the row is the last step. Binding the dataset before this would give the
            // report an empty table.
            ds.ReceivingProcedureOrderDT.AddReceivingProcedureOrderDTRow(dtRow);

            report.DataSource = ds;

            // IsPreview chooses the branch here. The print branch assigns printerName as passed,
            // with no empty check.
            if (IsPreview)
            {
                report.ShowPreview();
            }
            else
            {
                    report.PrinterName = printerName;
                    report.Print();
            }
        }

        /// <summary>
        /// 状态单
        /// </summary>
        /// <param name="statusOrderDS"></param>
        public void PrintStatusOrderReport(StatusOrderDataSet statusOrderDS)
        {
            // Always previews. Detail rows are numbered on the caller's dataset before binding.
            StatusOrderXtraReport report = new StatusOrderXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\StatusOrderXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            // Number is set through the typed row in table order starting at 1, so the caller's
            // StatusOrderDetail rows keep these numbers and become Modified.
            int i = 1;
            foreach (StatusOrderDataSet.StatusOrderDetailRow row in statusOrderDS.StatusOrderDetail)
            {
                row.Number = i;
                i++;
            }
            report.DataSource = statusOrderDS;
            // The whole dataset is bound without a DataMember, so which table drives the detail
            // band is decided by the layout.
            report.ShowPreview();
        }

        /// <summary>
        /// 换货单
        /// </summary>
        /// <param name="exchangeOrderDS"></param>
        public void PrintGoodsExchangeOrderReport(GoodsExchangeOrderDataSet exchangeOrderDS)
        {
            // Same shape as the status order: number detail rows in place, bind the dataset,
            // always preview.
            GoodsExchangeOrderXtraReport report = new GoodsExchangeOrderXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\GoodsExchangeOrderXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            // Numbering starts at 1 in table order and writes into the caller's
            // GoodsExchangeOrderDetail rows.
            int i = 1;
            foreach (GoodsExchangeOrderDataSet.GoodsExchangeOrderDetailRow row in exchangeOrderDS.GoodsExchangeOrderDetail)
            {
                row.Number = i;
                i++;
            }
            report.DataSource = exchangeOrderDS;
            report.ShowPreview();
        }

        /// <summary>
        /// 储值小票
        /// </summary>
        /// <param name="customerDT"></param>
        /// <param name="amount"></param>
        /// <param name="presentedAmount"></param>
        /// <param name="balanceAmount"></param>
        /// <param name="paymentType"></param>
        /// <param name="rechargeNumber"></param>
        public void PrintRechargeRecieptReport(ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable customerDT, decimal amount, decimal presentedAmount, decimal balanceAmount,string paymentType,string rechargeNumber)
        {
            // Builds the recharge slip from the first customer row and the amounts passed in, and
            // always previews it.
            RechargeRecieptXtraReport report = new RechargeRecieptXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeRecieptXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            //表头
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            //表身
            ZensaVik.DataEntity.CustomerDataSet.CustomerRow row = customerDT[0];
            // customerDT[0] requires at least one row. CardNumber, CustomerName and
            // CustomerLevelName are read through typed accessors without null checks and throw
            // when null.
            report._RechargeNumberXrLabel.Text = rechargeNumber;
            report._CardNumberXrLabel.Text = row.CardNumber;
            report._CustomerNameXrLabel.Text = row.CustomerName;
            report._MobileXrLabel.Text = row.IsMobileNull() ? "" : row.Mobile;
            report._AddressXrLabel.Text = row.IsAddressNull() ? "" : row.Address;
            report._CustomerLevelXrLabel.Text = row.CustomerLevelName;
            // A null Discount prints the fixed no-discount text. Otherwise p0 scales by 100 with
            // no decimals, so a Discount of 0.85 prints as 85 %.
            report._DiscountXrLabel.Text = row.IsDiscountNull() ? "无折扣" : row.Discount.ToString("p0");
            // The previous balance is worked backwards from the new one. balanceAmount 600, amount
            // 500 and presentedAmount 50 give 50.00 in C2. balanceAmount must already include this
            // recharge and its bonus.
            report._LastBalanceAmountXrLabel.Text = (balanceAmount - amount - presentedAmount).ToString("C2");
            report._AmountXrLabel.Text = amount.ToString("C2");
            report._PresentedAmountXrLabel.Text = presentedAmount.ToString("C2");
            report._BalanceAmountXrLabel.Text = balanceAmount.ToString("C2");
            // The operator name comes from Context.UserName, not from a parameter, so it reflects
            // whoever Context holds at print time.
            report._UserNameXrLabel.Text = Context.UserName;
            report._PayTypeXrLabel.Text = paymentType;
                // No print branch exists here, so the slip always opens in preview.
                report.ShowPreview();
        }

        /// <summary>
        /// 储值单
        /// </summary>
        /// <param name="customerDT"></param>
        /// <param name="amount"></param>
        /// <param name="presentedAmount"></param>
        /// <param name="balanceAmount"></param>
        /// <param name="paymentType"></param>
        public void PrintRechargeReport(ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable customerDT, decimal amount, decimal presentedAmount, decimal balanceAmount,string paymentType, string rechargeNumber)
        {
            // Same fields and arithmetic as the recharge slip, but loaded into the full-page
            // recharge layout, and always previewed.
            RechargeXtraReport report = new RechargeXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            //表头
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            //表身
            ZensaVik.DataEntity.CustomerDataSet.CustomerRow row = customerDT[0];
            report._RechargeNumberXrLabel.Text = rechargeNumber;
            report._CardNumberXrLabel.Text = row.CardNumber;
            report._CustomerNameXrLabel.Text = row.CustomerName;
            report._MobileXrLabel.Text = row.IsMobileNull() ? "" : row.Mobile;
            report._AddressXrLabel.Text = row.IsAddressNull() ? "" : row.Address;
            report._CustomerLevelXrLabel.Text = row.CustomerLevelName;
            report._DiscountXrLabel.Text = row.IsDiscountNull() ? "无折扣" : row.Discount.ToString("p0");
            // Previous balance = balanceAmount − amount − presentedAmount, the same
            // back-calculation as the slip.
            report._LastBalanceAmountXrLabel.Text = (balanceAmount - amount - presentedAmount).ToString("C2");
            report._AmountXrLabel.Text = amount.ToString("C2");
            report._PresentedAmountXrLabel.Text = presentedAmount.ToString("C2");
            report._BalanceAmountXrLabel.Text = balanceAmount.ToString("C2");
            report._UserNameXrLabel.Text = Context.UserName;
            report._PayTypeXrLabel.Text = paymentType;
            report.ShowPreview();
        }

        /// <summary>
        /// 退款小票
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="rechargeNumber"></param>
        /// <param name="customerName"></param>
        /// <param name="Amount"></param>
        /// <param name="reason"></param>
        /// <param name="reimburseType"></param>
        public void PrintReimburseRecieptReport(string cardNumber, string rechargeNumber, string customerName, decimal Amount, string reason, string reimburseType,string servicePrinterName)
        {
            // Fills the refund slip from plain parameters, with no dataset bound, and previews it
            // with the service printer preselected.
            ReimburseRecieptXtraReport report = new ReimburseRecieptXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReimburseRecieptXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            // Only four type codes are mapped, and matching is exact and case-sensitive. Any other
            // value, including null, leaves the type label with its layout text.
            switch (reimburseType)
            {
                case "Cash":
                    report._ReimburseTypeNameXrLabel.Text = "现金";
                    break;
                case "MemberCard":
                    report._ReimburseTypeNameXrLabel.Text = "会员卡";
                    break;
                case "CreditCard":
                    report._ReimburseTypeNameXrLabel.Text = "银行卡";
                    break;
                case "Coupon":
                    report._ReimburseTypeNameXrLabel.Text = "代金券";
                    break;
            }
            report._CardNumberXrLabel.Text = cardNumber;
            report._CustomerNameXrLabel.Text = customerName;
            report._RechargeNumberXrLabel.Text = rechargeNumber;
            report._ReimbureseReasonXrLabel.Text = reason;
            report._ReimburseAmountXrLabel.Text = Amount.ToString("C2");
            // PrinterName is assigned before ShowPreview, so printing from the preview window
            // targets the service printer.
            report.PrinterName = servicePrinterName;
            report.ShowPreview();
        }

        /// <summary>
        /// 退款单
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="rechargeNumber"></param>
        /// <param name="customerName"></param>
        /// <param name="Amount"></param>
        /// <param name="reason"></param>
        /// <param name="reimburseType"></param>
        public void PrintReimburseReport(string cardNumber, string rechargeNumber, string customerName, decimal Amount, string reason, string reimburseType, string servicePrinterName)
        {
            // Identical field mapping to the refund slip, loaded into the full-page refund layout.
            ReimburseXtraReport report = new ReimburseXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReimburseXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            // Same four-code, case-sensitive mapping. An unmatched code leaves the label
            // unchanged.
            switch (reimburseType)
            {
                case "Cash":
                    report._ReimburseTypeNameXrLabel.Text = "现金";
                    break;
                case "MemberCard":
                    report._ReimburseTypeNameXrLabel.Text = "会员卡";
                    break;
                case "CreditCard":
                    report._ReimburseTypeNameXrLabel.Text = "银行卡";
                    break;
                case "Coupon":
                    report._ReimburseTypeNameXrLabel.Text = "代金券";
                    break;
            }
            report._CardNumberXrLabel.Text = cardNumber;
            report._CustomerNameXrLabel.Text = customerName;
            report._RechargeNumberXrLabel.Text = rechargeNumber;
            report._ReimbureseReasonXrLabel.Text = reason;
            report._ReimburseAmountXrLabel.Text = Amount.ToString("C2");
            report.PrinterName = servicePrinterName;
            report.ShowPreview();
        }

        /// <summary>
        /// 出货单
        /// </summary>
        /// <param name="DeliverDS"></param>
        public void PrintDeliveryOrder(DeliverOrderDataSet DeliverDS)
        {
            // Numbers a copy, so the caller's DeliverItem rows are left alone.
            DataSet ds = DeliverDS.Copy();
            int index = 1;
            foreach (DataRow dr in ds.Tables["DeliverItem"].Rows)
            {
                // Number runs from 1 in the copy's DeliverItem row order. Two items get 1 and 2.
                dr["Number"] = index;
                dr.EndEdit();
                index++;
            }

            DeliveryOrderXtraReport report = new DeliveryOrderXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DeliveryOrderXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }

            // The numbered copy is bound as the only data source, and the report always previews.
            report.DataSource = ds;
            
            report.ShowPreview();
        }

        /// <summary>
        /// 配送出货单小票
        /// </summary>
        /// <param name="DeliverDS"></param>
        public void PrintDeliveryOrderReciept(DeliverOrderDataSet DeliverDS)
        {
            // Same copy-and-number step as the delivery order, for the receipt layout.
            DataSet ds = DeliverDS.Copy();
            int index = 1;
            foreach (DataRow dr in ds.Tables["DeliverItem"].Rows)
            {
                dr["Number"] = index;
                dr.EndEdit();
                index++;
            }

            DeliveryOrderRecieptXtraReport report = new DeliveryOrderRecieptXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DeliveryOrderRecieptXtraReport.repx");
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }

            report.DataSource = ds;
            // DataSource gets the numbered copy, while DS gets the caller's dataset. Code in the
            // report that reads DS sees the Number values as the caller left them, not the ones
            // assigned above.
            report.DS = DeliverDS;

                report.ShowPreview();
        }

        /// <summary>
        /// 销售单
        /// </summary>
        /// <param name="SalesOrderDS"></param>
        /// <param name="IsPreview"></param>
        public void PrintSalesOrderReport(SalesOrderDataSet SalesOrderDS, PaymentDataSet.PaymentDataTable paymentDT, bool IsPreview, string printerName,decimal paidAmount, decimal unPaidAmount, decimal balanceAmount, decimal orderAmount)
        {
            // The sales counterpart of the receiving service order: the caller's dataset is
            // copied, SalesItem rows are numbered, and payments are summed into one text line.
            PreviewLocalizer.Active = new MyLocalizer();

            SalesOrderXtraReport report = new SalesOrderXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesOrderXtraReport.repx");
            //判断模板是否存在
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            //表头
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName + "-销售单";

            //序号
            DataSet ds = SalesOrderDS.Copy();
            // Serial numbers start at 1 on the copied SalesItem table, so the caller's rows are
            // not touched.
            int i = 1;
            foreach (DataRow dr in ds.Tables["SalesItem"].Rows)
            {
                dr["SerialNumber"] = i;
                dr.EndEdit();
                i++;
            }

            // Both DataSource and DS point at the numbered copy.
            report.DataSource = ds;
            report.DS = ds;

            report._PaidAmountXrLabel.Text = paidAmount.ToString("C2");
            report._UnPaidAmountXrLabel.Text = unPaidAmount.ToString("C2");
            //付费详情
            decimal paidAmount_Cash = 0;
            decimal paidAmount_MemberCard = 0;
            decimal paidAmount_Credit = 0;
            decimal paidAmount_Coupon = 0;
            string paymentDetail = "";
            // Only four payment columns are summed, and each needs a non-null value in some row
            // once the table has rows.
            if (paymentDT.Rows.Count > 0)
            {
                paidAmount_Cash = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Cash)", ""));
                paidAmount_MemberCard = Convert.ToDecimal(paymentDT.Compute("sum(Amount_MemberCard)", ""));
                paidAmount_Credit = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Credit)", ""));
                paidAmount_Coupon = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Coupon)", ""));

                // Positive sums only, in C2, in the order cash, member card, bank card, coupon.
                // With no positive sum, the label stays empty.
                paymentDetail += paidAmount_Cash > 0 ? "现金：" + paidAmount_Cash.ToString("C2") : "";
                paymentDetail += paidAmount_MemberCard > 0 ? "   会员卡：" + paidAmount_MemberCard.ToString("C2") : "";
                paymentDetail += paidAmount_Credit > 0 ? "   银行卡：" + paidAmount_Credit.ToString("C2") : "";
                paymentDetail += paidAmount_Coupon > 0 ? "   代金券：" + paidAmount_Coupon.ToString("C2") : "";
            }
            report._PaymentDetailXrLabel.Text = paymentDetail;
            //余额计算
            decimal originalbalance = balanceAmount;
            // Same balance arithmetic as the service order. A balance of 80 and an orderAmount of
            // 20 print 80 and 100.
            decimal lastbalanceAmount = originalbalance + orderAmount;
            report._BalanceAmountXrLabel.Text = originalbalance.ToString("C2");
            report._LastBalanceXrLabel.Text = lastbalanceAmount.ToString("C2");

            // IsPreview decides the branch, and the print branch uses printerName as given.
            if (IsPreview)
            {
                report.ShowPreview();
            }
            else
            {
                    report.PrinterName = printerName;
                    report.Print();
            }
        }

        /// <summary>
        /// 销售小票
        /// </summary>
        /// <param name="SalesOrderDS"></param>
        /// <param name="isPreview"></param>
        /// <param name="printerName"></param>
        public void PrintSalesOrderReciectReport(SalesOrderDataSet SalesOrderDS, bool isPreview, decimal subPoints, string type, string printerName, DateTime receivedDate,string branchPhone)
        {
            // Binds the caller's SalesOrderDS directly, with no copy or numbering, and adds the
            // points and contact labels.
            PreviewLocalizer.Active = new MyLocalizer();

            SalesOrderRecieptXtraReport report = new SalesOrderRecieptXtraReport();
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesOrderRecieptXtraReport.repx");
            //判断模板是否存在，先load模板
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }

            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            report.DS = SalesOrderDS;
            report.DataSource = SalesOrderDS;
            report.DataMember = "SalesOrder";

            report._TypeXrLabel.Text = type;
            // subPoints is printed with G0 and no unit.
            report._SumPointsXrLabel.Text = subPoints.ToString("G0");
            // The points expiry shown is two calendar years after receivedDate, formatted with
            // literal dashes.
            report._PointValidDateXrLabel.Text = receivedDate.AddYears(2).ToString("yyyy-MM-dd");
            report._BranchPhone_XrLabel.Text = branchPhone;

                    // PrinterName is set before the branch, so the preview path also has the
                    // printer preselected.
                    report.PrinterName = printerName;
            if (isPreview)
            {
                report.ShowPreview();
            }
            else
            {
                    report.Print();
            }
        }

        /// <summary>
        /// 设计-储值明细
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerCustomerRechargeDetailXtraReport(string printerName)
        {
            // The first six designer methods create the report inside each branch. Both branches
            // end in the designer, the missing-file one with the class's built-in layout after the
            // message.
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\CustomerRechargeDetailXtraReport.repx");
            // The file checked is the same Report\ path the matching print method loads, so a
            // layout edited and saved there becomes what the print method uses.
            if (File.Exists(reportFile))
            {
                CustomerRechargeDetailXtraReport report = new CustomerRechargeDetailXtraReport();
                report.LoadLayout(reportFile);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                // The message box blocks until it is dismissed, and only then does the designer
                // open.
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                CustomerRechargeDetailXtraReport report = new CustomerRechargeDetailXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }

        /// <summary>
        /// 设计-回头率统计
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerReturnedCustomerRateXtraReport(string printerName)
        {
            // Same two-branch structure as the recharge-detail designer. No header text is filled
            // in, so the designer shows the layout's own placeholders.
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReturnedCustomerRateXtraReport.repx");
            
            if (File.Exists(reportFile))
            {
                ReturnedCustomerRateXtraReport report = new ReturnedCustomerRateXtraReport();
                report.LoadLayout(reportFile);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                ReturnedCustomerRateXtraReport report = new ReturnedCustomerRateXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }

        /// <summary>
        /// 设计-个人业绩统计表
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerPersonalPerformanceXtraReport(string printerName)
        {
            // Opens the personal performance layout in the designer, falling back to the built-in
            // layout after a message.
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\PersonalPerformanceXtraReport.repx");
            if (File.Exists(reportFile))
            {
                PersonalPerformanceXtraReport report = new PersonalPerformanceXtraReport();
                report.LoadLayout(reportFile);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                PersonalPerformanceXtraReport report = new PersonalPerformanceXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }

        /// <summary>
        /// 设计-消费储值表
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerRechargeAndPayXtraReport(string printerName)
        {
            // Opens the recharge-and-pay layout. The title label keeps its design-time text, since
            // branchName is added only at print time.
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeAndPayXtraReport.repx");
            
            if (File.Exists(reportFile))
            {
                RechargeAndPayXtraReport report = new RechargeAndPayXtraReport();
                report.LoadLayout(reportFile);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                RechargeAndPayXtraReport report = new RechargeAndPayXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }

        /// <summary>
        /// 设计-门店增减
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerMendianFCXtraReport(string printerName)
        {
            // Opens the branch increase/decrease layout in the designer, falling back to the
            // built-in layout after a message.
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\MendianFCXtraReport.repx");
            
            if (File.Exists(reportFile))
            {
                MendianFCXtraReport report = new MendianFCXtraReport();
                report.LoadLayout(reportFile);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                MendianFCXtraReport report = new MendianFCXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }

        /// <summary>
        /// 设计-日产量统计
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerSalesSummaryByDateXtraReport(string printerName)
        {
            // Opens the daily summary layout in the designer, falling back to the built-in layout
            // after a message.
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesSummaryByDateXtraReport.repx");
            
            if (File.Exists(reportFile))
            {
                SalesSummaryByDateXtraReport report = new SalesSummaryByDateXtraReport();
                report.LoadLayout(reportFile);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                SalesSummaryByDateXtraReport report = new SalesSummaryByDateXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }

        /// <summary>
        /// 设计-销售统计
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerSalesRecordDetailXtraReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesRecordDetailXtraReport.repx");
            // From here on the designer methods create the report once before the file check. A
            // missing file only adds the message, and the shared tail sets the printer and opens
            // the designer.
            SalesRecordDetailXtraReport report = new SalesRecordDetailXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-接收单
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerReceivingServiceOrder2XtraReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            // Opens the service order layout, the same file the service order print method loads.
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingServiceOrder2XtraReport.repx");
            ReceivingServiceOrder2XtraReport report = new ReceivingServiceOrder2XtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-流程单
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerReceivingProcedureOrderXtraReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingProcedureOrderXtraReport.repx");
            ReceivingProcedureOrderXtraReport report = new ReceivingProcedureOrderXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            // The header label is filled before the designer opens, so the corporation name is
            // visible while editing. The separator differs from the print method's own header
            // text.
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName + "-流程单";
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-状态单
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerStatusOrderReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            // Opens the status order layout in the designer.
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\StatusOrderXtraReport.repx");
            StatusOrderXtraReport report = new StatusOrderXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-换货单
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerGoodsExchangeOrderReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            // Opens the goods exchange layout in the designer.
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\GoodsExchangeOrderXtraReport.repx");
            GoodsExchangeOrderXtraReport report = new GoodsExchangeOrderXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-储值小票
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerRechargeRecieptReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeRecieptXtraReport.repx");
            RechargeRecieptXtraReport report = new RechargeRecieptXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            // The corporation name is filled in so the designer shows the header as it will print.
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-储值单
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerRechargeReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeXtraReport.repx");
            RechargeXtraReport report = new RechargeXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            // The corporation name is filled in so the designer shows the header as it will print.
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-退款小票
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerReimburseRecieptReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReimburseRecieptXtraReport.repx");
            ReimburseRecieptXtraReport report = new ReimburseRecieptXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            // The header is filled here too. The refund type and amount labels keep their
            // design-time text.
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-退款单
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerReimburseReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReimburseXtraReport.repx");
            ReimburseXtraReport report = new ReimburseXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            // Same header fill as the refund slip designer, for the full-page layout.
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-出货单
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerDeliveryOrder(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DeliveryOrderXtraReport.repx");
            DeliveryOrderXtraReport report = new DeliveryOrderXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            // The delivery order print method never sets this label, so the text shown here exists
            // only in the designer session.
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-出货单小票
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerDeliveryOrderReciept(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DeliveryOrderRecieptXtraReport.repx");
            DeliveryOrderRecieptXtraReport report = new DeliveryOrderRecieptXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            // As with the delivery order, the print method leaves this header to the layout or to
            // DS, and only the designer sets it.
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-销售单
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerSalesOrderReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesOrderXtraReport.repx");
            SalesOrderXtraReport report = new SalesOrderXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            // Uses the same "-销售单" suffix the sales order print method puts in its header.
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName + "-销售单";
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-销售小票
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerSalesOrderReciectReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesOrderRecieptXtraReport.repx");
            SalesOrderRecieptXtraReport report = new SalesOrderRecieptXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                // Same fallback as the other designers, with a message wording that names the
                // receipt layout.
                MessageBox.Show("小票设计文档，不存在！打开系统默认报表。");
            }
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-销售条形码
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerBarCode(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            // Opens the barcode label layout. No sample values are filled in, so the barcode
            // control shows its design-time text.
            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\BarCodeXtraReport.repx");
            BarCodeXtraReport report = new BarCodeXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// 设计-接收单小票
        /// </summary>
        /// <param name="printerName"></param>
        public void DesignerRecevingItemReciectReport(string printerName)
        {
            PreviewLocalizer.Active = new MyLocalizer();

            string reportFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingItemRecieptXtraReport.repx");
            ReceivingItemRecieptXtraReport report = new ReceivingItemRecieptXtraReport();
            if (File.Exists(reportFile))
            {
                report.LoadLayout(reportFile);
            }
            else
            {
                MessageBox.Show("小票设计文档，不存在！打开系统默认报表。");
            }
            // The corporation name is filled in to match what the receiving receipt prints in its
            // header.
            report._CustomerCorporationNameXrLabel.Text = Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        /// <summary>
        /// A localizer that changes one preview string and passes all others to the base
        /// PreviewLocalizer. It takes effect only after the methods above assign an instance to
        /// PreviewLocalizer.Active.
        /// </summary>
        public class MyLocalizer : PreviewLocalizer
        {
            public override string GetLocalizedString(PreviewStringId id)
            {
                // PageSetupForm_NoPrinters returns an empty string, so the page-setup message
                // shown when no printer is installed has no text. Every other id keeps the default
                // wording from the base class.
                switch (id)
                {
                    case PreviewStringId.PageSetupForm_NoPrinters:
                        return string.Empty;

                    default:
                        return base.GetLocalizedString(id);
                }
            }
        }
    }
}
