/*
 * Builds and shows DevExpress XtraReports for the receiving, sales, delivery, recharge, refund,
 * barcode, status and statistics forms, and opens the report designer for their layouts. Each
 * print method creates a report object and loads a saved .repx layout from the Report folder under
 * the application base directory when that file exists. It then prepares the data: it numbers
 * detail rows, sums payment columns, formats money and dates, and copies the caller's datasets
 * where needed. It binds that data and fills named labels on the report. Finally it previews or
 * prints, depending on a preview flag or an empty printer name. The designer methods load the same
 * layout files, so a layout saved from the designer is used by the matching print method on its
 * next call.
 */
using System;
using System.Data;
using System.IO;
using ZensaVik.DataEntity;

namespace ZensaVik.Report.Business
{
    /// <summary>
    /// Holds no fields, so each call builds its own report object and data. The only shared state
    /// is the static DevExpress PreviewLocalizer.Active, which several methods replace with a new
    /// MyLocalizer. Methods that take a dataset sometimes write into the caller's rows and
    /// sometimes into a copy; the comments below note which, because the caller sees the changed
    /// rows afterwards.
    /// </summary>
    public class BusinessReportPrint
    {
        // 收货单小票
        public void PrintRecevingItemReciectReport(ZensaVik.DataEntity.ReceivingOrderDataSet ReceivingOrderDS, bool isPreview, string printerName, decimal balanceAmount, string address,string phone,ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable paymentDT,decimal paidAmount, decimal unPaidAmount, string web)
        {
            // PreviewLocalizer.Active is static, so this localizer stays in force for the rest of
            // the process. Previews opened later by methods that never set it still use these
            // Chinese texts once any method has set it.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            ReceivingItemRecieptXtraReport report = new ReceivingItemRecieptXtraReport();

            // The layout path is the application base directory plus
            // Report\ReceivingItemRecieptXtraReport.repx. It does not depend on the current
            // working directory, so a shortcut with another start folder still finds the file.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingItemRecieptXtraReport.repx");
            // Without the .repx file the report keeps the layout compiled into
            // ReceivingItemRecieptXtraReport, and no message is shown. A layout saved by
            // DesignerRecevingItemReciectReport to this path takes effect on the next print.
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            // SerialNumber is written into the caller's ReceivingItem rows, not into a copy, in
            // their current order starting at 1. For three items, SerialNumber becomes 1, 2 and 3.
            int i = 1;
            foreach (System.Data.DataRow row in ReceivingOrderDS.Tables["ReceivingItem"].Rows)
            {
                row["SerialNumber"] = i;
                // PrintRemark starts as the service type name, and each non-empty column adds a
                // labelled segment. For example, a service name of 干洗 with colour 黑 and brand X
                // gives "干洗    颜色：黑   品牌：X". If ServiceTypeChildName is DBNull, the concatenation
                // uses its empty text, so the remark then starts with the spaces of the first
                // segment.
                row["PrintRemark"] = row["ServiceTypeChildName"];
                // A DBNull column returns an empty string from ToString, so null and empty values
                // both skip their segment. Only non-empty text adds a label.
                if (row["GoodsColorName"].ToString() != "")
                {
                    row["PrintRemark"] = row["PrintRemark"] + "    颜色：" + row["GoodsColorName"];
                }
                if (row["BrandName"].ToString() != "")
                {
                    row["PrintRemark"] = row["PrintRemark"] + "   品牌：" + row["BrandName"];
                }
                if (row["AttachmentText"].ToString() != "")
                {
                    row["PrintRemark"] = row["PrintRemark"] + "    附件：" + row["AttachmentText"];  
                }
                if (row["FlawText"].ToString() != "")
                {
                    row["PrintRemark"] = row["PrintRemark"] + "    瑕疵：" + row["FlawText"];
                }
                if (row["BadEffectText"].ToString() != "")
                {
                    row["PrintRemark"] = row["PrintRemark"] + "    不良效果：" + row["BadEffectText"];
                }
                row.EndEdit();
                i++;
            }
            // AcceptChanges commits SerialNumber and PrintRemark in the caller's ReceivingOrderDS,
            // so those rows no longer show as modified. A later data-adapter update from this
            // dataset would not see them as changes.
            ReceivingOrderDS.AcceptChanges();



            // The five amounts stay 0 when paymentDT has no rows. In that case amountText stays
            // empty and the unpaid message below is used.
            decimal amountCash = 0;
            decimal amountMemberCard = 0;
            decimal amountCredit = 0;
            decimal amountCoupon = 0;
            decimal amountPoint = 0;
            string amountText = "";
            // Each Compute call sums one column over all rows of paymentDT. If every value in a
            // column is DBNull, Compute returns DBNull and Convert.ToDecimal throws, so the rows
            // need a number, even 0, in each of these five columns.
            if (paymentDT.Rows.Count > 0)
            {
                amountCash = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Cash)", ""));
                amountMemberCard = Convert.ToDecimal(paymentDT.Compute("sum(Amount_MemberCard)", ""));
                amountCredit = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Credit)", ""));
                amountCoupon = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Coupon)", ""));
                amountPoint = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Point)", ""));
                // The text always starts with 付款方式：, and a segment is added only for a positive
                // sum, in the order cash, member card, bank card, coupon, points. For example,
                // cash 50 and member card 30 give 付款方式： then 现金 50元, then a space and 会员卡 30元.
                // Points carry no 元 suffix.
                amountText += "付款方式：";
                amountText += (amountCash > 0) ? "现金：" + amountCash.ToString("G0") + "元" : "";
                amountText += (amountMemberCard > 0) ? " 会员卡：" + amountMemberCard.ToString("G0") + "元" : "";
                amountText += (amountCredit > 0) ? " 银行卡：" + amountCredit.ToString("G0") + "元" : "";
                amountText += (amountCoupon > 0) ? " 代金券：" + amountCoupon.ToString("G0") + "元" : "";
                amountText += (amountPoint > 0) ? " 积分：" + amountPoint.ToString("G0") : "";
            }
            // The unpaid message appears only when paymentDT has no rows. If rows exist but every
            // sum is 0 or less, the text is just 付款方式： with no segments, and this branch is
            // skipped.
            if (amountText == "")
            {
                amountText = "该单据未付款。";
            }
            report._PaymentDetailXrLabel.Text = amountText;

            //  付款比例
            string payText = "原价:" + ReceivingOrderDS.ReceivingOrder[0].OriginalAmount.ToString("C2") + "元 应收;" + ReceivingOrderDS.ReceivingOrder[0].SubTotal.ToString("G0") + "元 已收:" + paidAmount.ToString("G0") + "元 未收:" + unPaidAmount.ToString("G0") + "元";
            // payText reads ReceivingOrder[0], so the dataset must hold at least one order row or
            // this throws. Paid and unpaid amounts come from the caller and are not checked
            // against SubTotal here.
            report._PayxrLabel.Text = payText;



            // Context.CustomerCorporationName is read when the report is built, so changing it
            // later does not affect a report already shown.
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;
            // The report receives the dataset twice: through its own DS property and as
            // DataSource. DataMember "ReceivingOrder" makes the order table the report's main
            // rows, so the ReceivingItem rows numbered above are reached through that table.
            report.DS = ReceivingOrderDS;
            report.DataSource = ReceivingOrderDS;
            report.DataMember = "ReceivingOrder";

            // These labels are set after DataSource, and each takes the caller's values as given;
            // a null address or phone gives an empty label.
            report._WebxrLabel.Text = web;
            report._balanceAmountxrLabel1.Text = balanceAmount.ToString("C2");
            report._BranchAddress_XrLabel.Text = address;            // 店铺地址
            report._BranchPhone_xrLabel.Text = phone;

            // An empty or null printerName opens the interactive preview and returns. Any other
            // value sets PrinterName and prints directly with no dialog. The isPreview argument
            // has no part in this choice.
            if (string.IsNullOrEmpty(printerName))
            {
                report.ShowPreview();
                return;
            }

            report.PrinterName = printerName;
            report.Print();
        }

        // 会员充值明细
        public void PrintCustomerRechargeDetailReport(System.Data.DataTable table1, string branchName, bool isPreview)
        {
            // Takes a ready DataTable and binds it whole; no rows are numbered or changed here.
            // The layout file is shared with DesignerCustomerRechargeDetailXtraReport.
            CustomerRechargeDetailXtraReport report = new CustomerRechargeDetailXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\CustomerRechargeDetailXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            // Only the branch label is filled in code. All other fields come from the table
            // columns named in the layout.
            report.DataSource = table1;
            report._BranchXrLabel.Text = branchName;

            // When isPreview is false, Print goes to the report's current PrinterName, because no
            // printer name is passed to this method.
            if (isPreview)
            {
                report.ShowPreview();
            }
            else
            {
                report.Print();
            }

        }
        // 营收统计详细,统计汇总
        public void PrintReceivingOrderSummaryReport(System.Data.DataTable table1, bool isPreview)
        {
            // Binds table1 as is, so the summary figures on the form come from the layout's
            // expressions over those rows and not from code here.
            ReceivingOrderSummaryXtraReport report = new ReceivingOrderSummaryXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingOrderSummaryXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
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
        // 回头客户统计 
        public void PrintReturnedCustomerRateReport(System.Data.DataTable ReturnedRate,System.Data.DataTable ReturnedDetail, string branchName, DateTime fromDate, DateTime toDate)
        {
            // Uses two tables: ReturnedDetail is the row source for the detail band, and
            // ReturnedRate supplies only the summary cells filled below.
            ReturnedCustomerRateXtraReport report = new ReturnedCustomerRateXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReturnedCustomerRateXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report.DataSource = ReturnedDetail;


            // Only the first row of ReturnedRate is read; any more rows are ignored. An empty
            // table leaves every summary cell at its layout default text.
            if (ReturnedRate.Rows.Count > 0)
            {
                DataRow drow = ReturnedRate.Rows[0];
                // Convert.ToDecimal throws on DBNull, so all four count and total columns of that
                // first row need a value.
                decimal returnCustomerCount = Convert.ToDecimal(drow["ReturnCustomerCount"]);
                decimal customerCount = Convert.ToDecimal(drow["CustomerCount"]);
                // A CustomerCount of zero gives a rate of 0. For example, 30 returning customers out
                // of 120 give 0.25, which P2 shows as 25.00%.
                decimal returnedRate = customerCount == 0 ? 0 : returnCustomerCount / customerCount;

                decimal returnedSubTotal = Convert.ToDecimal(drow["ReturnCustomerSubTotal"]);
                decimal subTotal = Convert.ToDecimal(drow["SubTotal"]);
                // The same rule applies to SubTotal, where zero gives a rate of 0. For example, 4,500
                // out of 18,000 gives 0.25, shown as 25.00%.
                decimal salesRate = subTotal == 0 ? 0 : returnedSubTotal / subTotal;

                
                // Counts use g0, amounts use C2 and the two rates use P2, so the rates computed
                // above print as percentages with two decimals.
                report._ReturnedCustomerCountCell.Text = returnCustomerCount.ToString("g0");
                report._CustomerCountCell.Text = customerCount.ToString("g0");
                report._ReturnedCustomerRateCell.Text = returnedRate.ToString("P2");
                report._ReturnedCustomerSubTotalCell.Text = returnedSubTotal.ToString("C2");
                report._SubTotalCell.Text = subTotal.ToString("C2");
                report._SalesRateCell.Text = salesRate.ToString("P2");
            }

            report._BranchXrLabel.Text = branchName;
            // The range prints as two yyyy/MM/dd dates joined by 至. The dates come only from the
            // arguments, not from the data.
            report._DateXrLabel.Text = fromDate.ToString("yyyy/MM/dd") + " 至 " + toDate.ToString("yyyy/MM/dd");
            // This report always opens the preview; there is no printer argument or direct-print
            // path.
            report.ShowPreview();
            return;
        }
        // 员工绩效
        public void PrintPersonalPerformanceReport(System.Data.DataTable table1,int year,string branchName)
        {
            // The year argument appears only in the heading label. It does not filter table1,
            // which must already hold that year's rows.
            PersonalPerformanceXtraReport report = new PersonalPerformanceXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\PersonalPerformanceXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report.DataSource = table1;

            // The heading is the year number followed by a space and 年.
            report._YearXrLabel.Text = year.ToString() + " 年";
            report._BranchXrLabel.Text = branchName;
            report.ShowPreview();
        }
        // 充值及提现明细
        public void PrintRechargeAndPayReport(System.Data.DataTable table1, string branchName)
        {
            // Binds table1 and adds a title made from the branch name plus a fixed suffix; the
            // report is previewed only.
            RechargeAndPayXtraReport report = new RechargeAndPayXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeAndPayXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report.DataSource = table1;

            // With an empty branch name the title starts with a space followed by the fixed
            // suffix.
            report._TitleXrLabel.Text = branchName + " 会员消费记录表";
            report.ShowPreview();
        }
        // 会员市场费用统计
        public void PrintMendianFCReport(System.Data.DataTable table1, string branchName,DateTime fromDate,DateTime toDate)
        {
            // Binds table1 and labels the branch and the date range in yyyy-MM-dd form; the dates
            // are display only and do not filter the rows.
            MendianFCXtraReport report = new MendianFCXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\MendianFCXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report.DataSource = table1;

            report._BranchXrLabel.Text = branchName;
            report._DateXrLabel.Text = fromDate.ToString("yyyy-MM-dd") + " 至 " + toDate.ToString("yyyy-MM-dd");
            report.ShowPreview();
        }
        // 销售日报表
        public void PrintSalesSummaryByDateReport(System.Data.DataTable table1, string branchName, DateTime fromDate, DateTime toDate)
        {
            // Same pattern as the fee statistics report, but the range uses the Chinese year,
            // month and day format.
            SalesSummaryByDateXtraReport report = new SalesSummaryByDateXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesSummaryByDateXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report.DataSource = table1;

            report._BranchXrLabel.Text = branchName;
            // Each date is written with 年, 月 and 日 between its parts, and the two dates are joined
            // by 至.
            report._DateXrLabel.Text = fromDate.ToString("yyyy年MM月dd日") + " 至 " + toDate.ToString("yyyy年MM月dd日");
            report.ShowPreview();
        }
        // 条码
        public void PrintBarCode(ZensaVik.DataEntity.ReceivingOrderDataSet receivingDS, ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingItemRow itemRow, bool isPreview, string printerName)
        {
            // Builds a label for one item. A separate dataset is filled so the caller's
            // ReceivingOrderDataSet keeps all its item rows.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            BarCodeXtraReport report = new BarCodeXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\BarCodeXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }

            
            // A fresh typed ReceivingOrderDataSet supplies the schema. Merging copies of the two
            // tables brings in the order header and every item without sharing rows with
            // receivingDS.
            ZensaVik.DataEntity.ReceivingOrderDataSet dataset2 = new ZensaVik.DataEntity.ReceivingOrderDataSet();

            dataset2.ReceivingOrder.Merge(receivingDS.ReceivingOrder.Copy());
            dataset2.ReceivingItem.Merge(receivingDS.ReceivingItem.Copy());
            
            // Rows are compared by the text of ReceivingItemID. Every row whose ID differs from
            // itemRow is marked deleted, and any row with the same ID stays, so an order with
            // items 11, 12 and 13 printed for item 12 keeps only item 12.
            foreach (ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingItemRow row in dataset2.ReceivingItem)
            {
                if (row["ReceivingItemID"].ToString() != itemRow.ReceivingItemID.ToString())
                {
                    row.Delete();
                }
            }
            // AcceptChanges removes the rows marked deleted from the table, so the bound report
            // sees only the remaining item and the order header.
            dataset2.AcceptChanges();


            report.DataSource = dataset2;

            // As with the receipt, an empty printerName previews and any other value prints
            // straight to that printer; isPreview does not take part.
            if (string.IsNullOrEmpty(printerName))
            {
                report.ShowPreview();
                return;
            }
            report.PrinterName = printerName;
            report.Print();
        }
        // 销售记录明细
        public void PrintSalesRecordDetailReport(System.Data.DataTable table1, string branchName, DateTime fromDate, DateTime toDate)
        {
            // Binds table1 and labels only the date range; no branch label is set here, unlike the
            // daily sales report.
            SalesRecordDetailXtraReport report = new SalesRecordDetailXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesRecordDetailXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report.DataSource = table1;

            report._DateXrLabel.Text = fromDate.ToString("yyyy年MM月dd日") + " 至 " + toDate.ToString("yyyy年MM月dd日");
            report.ShowPreview();
            return;
        }
        // 收衣单二联
        public void PrintReceivingServiceOrderReport(ZensaVik.DataEntity.ReceivingOrderDataSet ReceivingOrderDS, ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable paymentDT, bool IsPreview, string printerName
, decimal paidAmount
, decimal unPaidAmount
, decimal balanceAmount
, decimal orderAmount)
        {
            // Prints the two-part service order from a copy of the caller's dataset. The payment
            // summary comes from paymentDT, and the balances come from the decimal arguments.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            ReceivingServiceOrder2XtraReport report = new ReceivingServiceOrder2XtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingServiceOrder2XtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName + "-服务单";
            // DataSet.Copy duplicates schema and rows, so the serial numbers set next change only
            // this copy, not ReceivingOrderDS.
            DataSet ds = ReceivingOrderDS.Copy();


            // Items are numbered 1, 2, 3 and so on in the copy's row order. The copy is then given
            // to the report as both DataSource and DS.
            int i = 1;
            foreach (System.Data.DataRow row in ds.Tables["ReceivingItem"].Rows)
            {
                row["SerialNumber"] = i;
                row.EndEdit();
                i++;
            }

            report.DataSource = ds;
            report.DS = ds;
            // Paid and unpaid amounts are printed as passed, in currency format with two decimals;
            // nothing here derives them from the payment rows.
            report._PaidAmountXrLabel.Text = paidAmount.ToString("C2");
            report._UnPaidAmountXrLabel.Text = unPaidAmount.ToString("C2");

            // All sums stay 0 when paymentDT is empty, and then the payment label is set to an
            // empty string rather than a not-paid message.
            decimal amountCash = 0;
            decimal amountMemberCard = 0;
            decimal amountCredit = 0;
            decimal amountCoupon = 0;
            decimal amountPoint = 0;
            decimal amountMoling = 0;
            decimal amountInPoint = 0;

            decimal dueCash = 0;
            decimal backCash = 0;
            string amountText = "";
            if (paymentDT.Rows.Count > 0)
            {
                amountCash = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Cash)", ""));
                amountMemberCard = Convert.ToDecimal(paymentDT.Compute("sum(Amount_MemberCard)", ""));
                amountCredit = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Credit)", ""));
                amountCoupon = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Coupon)", ""));
                amountPoint = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Point)", ""));
                amountMoling = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Moling)", ""));
                amountInPoint = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Point)", ""));

                // Pay_Cash and Back_Cash are summed like the amount columns and throw the same way
                // if a whole column is DBNull.
                dueCash = Convert.ToDecimal(paymentDT.Compute("sum(Pay_Cash)", ""));
                backCash = Convert.ToDecimal(paymentDT.Compute("sum(Back_Cash)", ""));

                // Segments are joined in a fixed order and only for positive sums. Some have
                // leading spaces and some do not, so the points, rounding and change segments run
                // straight on from the one before. For example, cash paid 100, cash charge 80 and
                // change 20 give the 实收现金, 现金付费 and 找回金额 parts back to back.
                amountText += dueCash > 0 ? "实收现金" + dueCash.ToString("C2") : "";
                amountText += amountCash > 0 ? "现金付费：" + amountCash.ToString("C2") : "";
                amountText += amountMemberCard > 0 ? "   会员卡：" + amountMemberCard.ToString("C2") : "";
                amountText += amountCredit > 0 ? "   银行卡：" + amountCredit.ToString("C2") : "";
                amountText += amountCoupon > 0 ? "   代金券：" + amountCoupon.ToString("C2") : "";
                amountText += amountInPoint > 0 ? "积分：" + amountInPoint.ToString("C2") : "";
                amountText += amountMoling > 0 ? "抹零：" + amountMoling.ToString("C2") : "";
                amountText += backCash > 0 ? "找回金额：" + backCash.ToString("C2") : "";
            }
            report._PaymentDetailXrLabel.Text = amountText;

            // The earlier balance is the current balance plus this order's amount. For example,
            // balanceAmount 200 and orderAmount 80 print 200 as the balance and 280 as the
            // previous balance.
            decimal balanceAmountX = balanceAmount;
            decimal lastBalanceAmountX = balanceAmountX + orderAmount;
            report._BalanceAmountXrLabel.Text = balanceAmountX.ToString("C2");
            report._LastBalanceXrLabel.Text = lastBalanceAmountX.ToString("C2");
            // An empty printerName previews; otherwise the report goes straight to that printer.
            // IsPreview is not read.
            if (string.IsNullOrEmpty(printerName))
            {
                report.ShowPreview();
                return;
            }
            report.PrinterName = printerName;
            report.Print();
        }
        // 收衣单一联
        public void PrintReceivingServiceOrder1Report(ZensaVik.DataEntity.ReceivingOrderDataSet ReceivingOrderDS, bool IsPreview, string printerName, int PrintNumber)
        {
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();

            // First pass over the caller's ReceivingItem rows: it numbers them in place and adds
            // up quantity and line total for the summary labels.
            int i = 1;
            int QtyTotal = 0;
            decimal SumTotal = 0;
            foreach (System.Data.DataRow row in ReceivingOrderDS.Tables["ReceivingItem"].Rows)
            {
                // SerialNumber is written into the caller's rows, since no copy is made in this
                // method.
                row["SerialNumber"] = i;

                // A row with DBNull Qty adds to neither total. A row with a Qty needs a LineTotal,
                // because Convert.ToDecimal throws on DBNull. For example, rows with Qty 2 and 3
                // and LineTotals 30 and 45 give 5 and 75.
                if (row["Qty"] != DBNull.Value)
                {
                    // Convert.ToInt32 rounds a fractional Qty to the nearest integer, with ties
                    // going to the even number, before it is added.
                    QtyTotal += Convert.ToInt32(row["Qty"]);
                    // LineTotal is added as a decimal, so its fractional amount is kept. The sum
                    // is then printed with C2.
                    SumTotal += Convert.ToDecimal(row["LineTotal"]);
                }

                row.EndEdit();
                i++;
            }

            ReceivingServiceOrderXtraReport report = new ReceivingServiceOrderXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingServiceOrderXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }

            // The report is bound to the caller's dataset as is, with the serial numbers just
            // written.
            report.DataSource = ReceivingOrderDS;

            // The header row is the first ReceivingOrder row; an empty table throws here. Card
            // number and mobile are checked for null, but CustomerName, ReceivedDate, DueDate and
            // ReceivingOrderNumber are read through typed getters, which throw on DBNull.
            ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingOrderRow ReceivingOrderRow = (ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingOrderRow)ReceivingOrderDS.Tables["ReceivingOrder"].Rows[0];
            report._CardNumberxrLabel.Text = ReceivingOrderRow.IsCardNumberNull() ? "" : ReceivingOrderRow.CardNumber;
            report._CustomerNamexrLabel.Text = ReceivingOrderRow.CustomerName;
            report._CustomerPhonexrLabel.Text = ReceivingOrderRow.IsMobileNull() ? "" : ReceivingOrderRow.Mobile;
            // Both dates use DateTime.ToString with no format, so their text follows the current
            // culture and includes the time.
            report._ReceivingDatexrLabel.Text = ReceivingOrderRow.ReceivedDate.ToString();
            report._DueDatexrLabel.Text = ReceivingOrderRow.DueDate.ToString();
            // The delivery address is chosen in this order: deliver-branch name first, then
            // door-delivery address, then express address. If all three are null the label is
            // empty.
            string SentAddress = "";
            if (!ReceivingOrderRow.IsDeliverBranchNameNull())
            {
                SentAddress = ReceivingOrderRow.DeliverBranchName;
            }
            else
            {
                if (!ReceivingOrderRow.IsDeliveryToDoorAddressNull())
                {
                    SentAddress = ReceivingOrderRow.DeliveryToDoorAddress;
                }
                else
                {
                    if (!ReceivingOrderRow.IsFastDeliveryAddressNull())
                    {
                        SentAddress = ReceivingOrderRow.FastDeliveryAddress;
                    }
                }
            }
            report._SentAddressxrLabel.Text = SentAddress;
            // These two summary labels come from the first loop, not from the slot values below.
            report._NumberxrLabel.Text = QtyTotal.ToString();
            report._SumTotalxrLabel.Text = SumTotal.ToString("C2");
            report._OrderNumberxrLabel.Text = ReceivingOrderRow.ReceivingOrderNumber;
            // PrintNumber is the index of the first of five consecutive item slots on this form.
            // For example, PrintNumber 5 fills slots 1 to 5 with items 5 to 9. A slot past the last
            // ReceivingItem row stays empty.
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                report._ServiceTypexrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }

            // Each later slot moves one item further before its bound check, so an order with
            // fewer items than the starting index plus five leaves the trailing slots at their
            // layout text.
            PrintNumber = PrintNumber + 1;
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                report._ServiceTypexrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel2.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }

            PrintNumber = PrintNumber + 1;
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                report._ServiceTypexrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel3.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }

            PrintNumber = PrintNumber + 1;
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                report._ServiceTypexrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel4.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }

            PrintNumber = PrintNumber + 1;
            if (PrintNumber < ReceivingOrderDS.ReceivingItem.Count)
            {
                report._ServiceTypexrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsServiceTypeChildNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].ServiceTypeChildName;
                report._BarCodexrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBarCodeNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BarCode;
                report._QtyXrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsQtyNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Qty.ToString("G0");
                report._PricexrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsUnitPriceNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].UnitPrice.ToString("C2");
                report._ColorxrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsGoodsColorNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].GoodsColorName;
                report._BrandxrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsBrandNameNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].BrandName;
                report._RemarkxrLabel5.Text = ReceivingOrderDS.ReceivingItem[PrintNumber].IsRemarkNull() ? "" : ReceivingOrderDS.ReceivingItem[PrintNumber].Remark;
            }
            // An empty printerName previews; otherwise the form prints directly on that printer.
            // IsPreview is not read.
            if (string.IsNullOrEmpty(printerName))
            {
                report.ShowPreview();
                return;
            }
            report.PrinterName = printerName;
            report.Print();
        }
        // 流程单
        public void PrintReceivingProcedureOrderXtraReport(ZensaVik.DataEntity.ReceivingOrderDataSet ReceivingOrderDS, ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingItemRow itemRow, byte[] picData1, byte[] picData2, byte[] picData3, bool IsPreview, string printerName)
        {
            // Builds a one-row ReceivingProcedureOrderDataSet for a single item, taking header
            // fields from the order and detail fields from itemRow. The report binds to that new
            // dataset, not to ReceivingOrderDS.
            ReceivingProcedureOrderDataSet ProcedureDS = new ReceivingProcedureOrderDataSet();
            ReceivingProcedureOrderXtraReport report = new ReceivingProcedureOrderXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingProcedureOrderXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            // The title is the corporation name followed by 流程单 with no separator. The designer
            // version of this report adds a dash before it.
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName + "流程单"; ;

            // NewReceivingProcedureOrderDTRow creates a detached row. It reaches the table and the
            // report only when AddReceivingProcedureOrderDTRow is called after all fields are set.
            ReceivingProcedureOrderDataSet.ReceivingProcedureOrderDTRow row = ProcedureDS.ReceivingProcedureOrderDT.NewReceivingProcedureOrderDTRow();

            // 主要信息
            ZensaVik.DataEntity.ReceivingOrderDataSet.ReceivingOrderRow ReceivingOrderRow = ReceivingOrderDS.ReceivingOrder[0];
            // Fields read through typed properties, such as Mobile and CreatedUserName, must be
            // non-null because typed getters throw on DBNull. Fields read through the indexer with
            // ToString, such as Phone, DeliveryTypeText and FastDeliveryAddress, turn DBNull into
            // an empty string.
            row.ReceivingOrderNumber = ReceivingOrderRow.ReceivingOrderNumber;
            row.BranchName = ReceivingOrderRow.BranchName;
            row.BranchPhoneNumber = ReceivingOrderRow["Phone"].ToString();
            row.CreatedUserName = ReceivingOrderRow.CreatedUserName;
            row.ReceivedDate = ReceivingOrderRow.ReceivedDate;
            row.DueDate = ReceivingOrderRow.DueDate;
            row.DeliveryTypeText = ReceivingOrderRow["DeliveryTypeText"].ToString();
            row.CustomerName = ReceivingOrderRow.CustomerName;
            row.Mobile = ReceivingOrderRow.Mobile;
            row.FastDeliveryAddress = ReceivingOrderRow["FastDeliveryAddress"].ToString();


            // 明细数据
            row.BarCode = itemRow.BarCode;
            // The description joins the non-null parts with plus signs. For example, size L,
            // colour 红 and goods 外套 with no brand give "L+红+外套". If the goods name is null the
            // text ends with a plus sign.
            row.Description = "";
            row.Description += (itemRow.IsSpecificationNameNull()) ? "" : itemRow.SpecificationName + "+";
            row.Description += (itemRow.IsGoodsColorNameNull()) ? "" : itemRow.GoodsColorName + "+";
            row.Description += (itemRow.IsBrandNameNull()) ? "" : itemRow.BrandName + "+";
            row.Description += (itemRow.IsGoodsNameNull()) ? "" : itemRow.GoodsName;
            // These three detail fields use the indexer, so a DBNull value becomes an empty string
            // instead of throwing.
            row.ServiceType = itemRow["ServiceTypeChildName"].ToString();
            row.FlawText = itemRow["FlawText"].ToString();
            row.BadEffectText = itemRow["BadEffectText"].ToString();


            // The three byte arrays are stored as given, and the report draws them from the
            // picture columns. A null array leaves that picture column unset.
            row.Picture1 = picData1;
            row.Picture2 = picData2;
            row.Picture3 = picData3;


            ProcedureDS.ReceivingProcedureOrderDT.AddReceivingProcedureOrderDTRow(row);


            // The data source is the new one-row dataset, so the report shows exactly one item.
            report.DataSource = ProcedureDS;

            // Unlike the receipt methods, this one uses IsPreview. When it is false, the report
            // prints to printerName, even when that name is empty.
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
        // 洗涤星级单
        public void PrintStatusOrderReport(ZensaVik.DataEntity.StatusOrderDataSet statusOrderDS)
        {
            // Numbers the caller's StatusOrderDetail rows in place from 1, binds the whole
            // dataset, and shows the preview.
            StatusOrderXtraReport report = new StatusOrderXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\StatusOrderXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }

            int i = 1;
            foreach (ZensaVik.DataEntity.StatusOrderDataSet.StatusOrderDetailRow row in statusOrderDS.StatusOrderDetail)
            {
                // Number is assigned through the typed row, so the caller's rows stay modified
                // after this method returns.
                row.Number = i;
                i++;
            }

            report.DataSource = statusOrderDS;

            report.ShowPreview();
        }
        // 商品换货单
        public void PrintGoodsExchangeOrderReport(ZensaVik.DataEntity.GoodsExchangeOrderDataSet exchangeOrderDS)
        {
            // Same steps as the status order: it numbers the exchange detail rows in the caller's
            // dataset, binds them, and previews.
            GoodsExchangeOrderXtraReport report = new GoodsExchangeOrderXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\GoodsExchangeOrderXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }

            int i = 1;
            foreach (ZensaVik.DataEntity.GoodsExchangeOrderDataSet.GoodsExchangeOrderDetailRow row in exchangeOrderDS.GoodsExchangeOrderDetail)
            {
                row.Number = i;
                i++;
            }

            report.DataSource = exchangeOrderDS;

            report.ShowPreview();
        }
        // 会员充值小票
        public void PrintRechargeRecieptReport(ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable customerDT, decimal amount, decimal presentedAmount, decimal balanceAmount, string paymentType, string rechargeNumber)
        {
            // Fills a recharge receipt from the first customer row and the amounts passed in.
            // There is no data binding here; every value goes into a label.
            RechargeRecieptXtraReport report = new RechargeRecieptXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeRecieptXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            // customerDT must hold at least one row. CardNumber, CustomerName and
            // CustomerLevelName are read without null checks, so they need values.
            ZensaVik.DataEntity.CustomerDataSet.CustomerRow customerRow = customerDT[0];
            report._RechargeNumberXrLabel.Text = rechargeNumber;
            report._CardNumberXrLabel.Text = customerRow.CardNumber;
            report._CustomerNameXrLabel.Text = customerRow.CustomerName;
            report._MobileXrLabel.Text = customerRow.IsMobileNull() ? "" : customerRow.Mobile;
            report._AddressXrLabel.Text = customerRow.IsAddressNull() ? "" : customerRow.Address;
            report._CustomerLevelXrLabel.Text = customerRow.CustomerLevelName;
            // A null discount prints 无折扣. Otherwise P0 shows the discount as a whole percent, so
            // 0.85 is shown as 85.
            report._DiscountXrLabel.Text = customerRow.IsDiscountNull() ? "无折扣" : customerRow.Discount.ToString("p0");
            // The balance before recharge is worked back from the new balance. For example,
            // balance 600 after a recharge of 500 with 50 bonus gives 50 before.
            report._LastBalanceAmountXrLabel.Text = (balanceAmount - amount - presentedAmount).ToString("C2");
            report._AmountXrLabel.Text = amount.ToString("C2");
            report._PresentedAmountXrLabel.Text = presentedAmount.ToString("C2");
            report._BalanceAmountXrLabel.Text = balanceAmount.ToString("C2");
            report._UserNameXrLabel.Text = ZensaVik.DataEntity.Context.UserName;
            report._PayTypeXrLabel.Text = paymentType;

            // Only the preview opens here; printing is left to the preview window.
            report.ShowPreview();
        }
        // 会员充值单
        public void PrintRechargeReport(ZensaVik.DataEntity.CustomerDataSet.CustomerDataTable customerDT, decimal amount, decimal presentedAmount, decimal balanceAmount, string paymentType, string rechargeNumber)
        {
            // Same fields and arithmetic as the recharge receipt, written to the full-page
            // recharge layout.
            RechargeXtraReport report = new RechargeXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            ZensaVik.DataEntity.CustomerDataSet.CustomerRow customerRow = customerDT[0];
            report._RechargeNumberXrLabel.Text = rechargeNumber;
            report._CardNumberXrLabel.Text = customerRow.CardNumber;
            report._CustomerNameXrLabel.Text = customerRow.CustomerName;
            report._MobileXrLabel.Text = customerRow.IsMobileNull() ? "" : customerRow.Mobile;
            report._AddressXrLabel.Text = customerRow.IsAddressNull() ? "" : customerRow.Address;           
            report._CustomerLevelXrLabel.Text = customerRow.CustomerLevelName;
            report._DiscountXrLabel.Text = customerRow.IsDiscountNull() ? "无折扣" : customerRow.Discount.ToString("p0");
            report._LastBalanceAmountXrLabel.Text = (balanceAmount - amount - presentedAmount).ToString("C2");
            report._AmountXrLabel.Text = amount.ToString("C2");
            report._PresentedAmountXrLabel.Text = presentedAmount.ToString("C2");
            report._BalanceAmountXrLabel.Text = balanceAmount.ToString("C2");
            report._UserNameXrLabel.Text = ZensaVik.DataEntity.Context.UserName;
            report._PayTypeXrLabel.Text = paymentType;

            report.ShowPreview();
        }
        // 退款小票
        public void PrintReimburseRecieptReport(string cardNumber, string rechargeNumber, string customerName, decimal Amount, string reason, string reimburseType, string servicePrinterName)
        {
            // Fills the refund receipt from plain arguments. The refund type code is turned into a
            // Chinese payment name.
            ReimburseRecieptXtraReport report = new ReimburseRecieptXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReimburseRecieptXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            // Only the four codes Cash, MemberCard, CreditCard and Coupon are matched, and the
            // match is case-sensitive. Any other value, including null, leaves the type label at
            // its layout text.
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
            report._UserNameXrLabel.Text = ZensaVik.DataEntity.Context.UserName;

            // PrinterName is set before the preview, so printing from the preview window goes to
            // servicePrinterName.
            report.PrinterName = servicePrinterName;
            report.ShowPreview();
        }
        // 退款单
        public void PrintReimburseReport(string cardNumber, string rechargeNumber, string customerName, decimal Amount, string reason, string reimburseType, string servicePrinterName)
        {
            // Same fields and switch as the refund receipt, written to the full-page refund
            // layout.
            ReimburseXtraReport report = new ReimburseXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReimburseXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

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
            report._UserNameXrLabel.Text = ZensaVik.DataEntity.Context.UserName;

            report.PrinterName = servicePrinterName;
            report.ShowPreview();
        }
        // 送货（提货）单
        public void PrintDeliveryOrder(ZensaVik.DataEntity.DeliverOrderDataSet DeliverDS)
        {
            // Copies the delivery dataset so the Number values set below stay out of the caller's
            // rows.
            System.Data.DataSet ds = DeliverDS.Copy();

            int i = 1;
            // DeliverItem rows in the copy are numbered from 1 in their current order.
            foreach (System.Data.DataRow row in ds.Tables["DeliverItem"].Rows)
            {
                row["Number"] = i;

                row.EndEdit();
                i++;
            }

            DeliveryOrderXtraReport report = new DeliveryOrderXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DeliveryOrderXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }

            report.DataSource = ds;

            report.ShowPreview();


        }
        // 送货（提货）单小票
        public void PrintDeliveryOrderReciept(ZensaVik.DataEntity.DeliverOrderDataSet DeliverDS)
        {
            // Works the same way as the full delivery order: the items in a copy are numbered and
            // the copy is bound as the data source.
            System.Data.DataSet ds = DeliverDS.Copy();

            int i = 1;
            foreach (System.Data.DataRow row in ds.Tables["DeliverItem"].Rows)
            {
                row["Number"] = i;
                
                row.EndEdit();
                i++;
            }

            DeliveryOrderRecieptXtraReport report = new DeliveryOrderRecieptXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DeliveryOrderRecieptXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }

            report.DataSource = ds;

            // DS gets the caller's DeliverDS, while DataSource is the numbered copy. Anything the
            // report reads through DS sees rows without the Number values set above.
            report.DS = DeliverDS;

            report.ShowPreview();


        }
        // 销售单
        public void PrintSalesOrderReport(ZensaVik.DataEntity.SalesOrderDataSet SalesOrderDS,
ZensaVik.DataEntity.PaymentDataSet.PaymentDataTable paymentDT, bool IsPreview, string printerName
, decimal paidAmount
, decimal unPaidAmount
, decimal balanceAmount
, decimal orderAmount)
        {
            // Prints a sales order from a copy of SalesOrderDS. It numbers the sales items, sums
            // the four payment columns, and derives the previous balance in the same way as the
            // service order.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            SalesOrderXtraReport report = new SalesOrderXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesOrderXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName + "-销售单";
            // The copy keeps SerialNumber changes out of the caller's SalesOrderDataSet.
            DataSet ds = SalesOrderDS.Copy();


            int i = 1;
            foreach (System.Data.DataRow row in ds.Tables["SalesItem"].Rows)
            {
                row["SerialNumber"] = i;
                row.EndEdit();
                i++;
            }
             
            report.DataSource = ds;
            report.DS = ds;
            report._PaidAmountXrLabel.Text = paidAmount.ToString("C2");
            report._UnPaidAmountXrLabel.Text = unPaidAmount.ToString("C2");

            decimal amountCash = 0;
            decimal amountMemberCard = 0;
            decimal amountCredit = 0;
            decimal amountCoupon = 0;
            string amountText = "";
            // Only cash, member card, bank card and coupon are summed and shown. Each sum must not
            // be DBNull across the whole column, or Convert.ToDecimal throws.
            if (paymentDT.Rows.Count > 0)
            {
                amountCash = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Cash)", ""));
                amountMemberCard = Convert.ToDecimal(paymentDT.Compute("sum(Amount_MemberCard)", ""));
                amountCredit = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Credit)", ""));
                amountCoupon = Convert.ToDecimal(paymentDT.Compute("sum(Amount_Coupon)", ""));
                // The cash segment has no leading space and the others begin with three spaces.
                // For example, cash 40 and coupon 10 give 现金 40 followed by 代金券 10.
                amountText += (amountCash > 0) ? "现金：" + amountCash.ToString("C2") : "";
                amountText += (amountMemberCard > 0) ? "   会员卡：" + amountMemberCard.ToString("C2") : "";
                amountText += (amountCredit > 0) ? "   银行卡：" + amountCredit.ToString("C2") : "";
                amountText += (amountCoupon > 0) ? "   代金券：" + amountCoupon.ToString("C2") : "";
            }
            report._PaymentDetailXrLabel.Text = amountText;

            // For example, a balance of 150 and an order amount of 50 print 150 and 200.
            decimal balanceAmountX = balanceAmount;
            decimal lastBalanceAmountX = balanceAmountX + orderAmount;
            report._BalanceAmountXrLabel.Text = balanceAmountX.ToString("C2");
            report._LastBalanceXrLabel.Text = lastBalanceAmountX.ToString("C2");
            // This method uses IsPreview. When it is false, the report prints to printerName as
            // given.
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
        // 销售单小票
        public void PrintSalesOrderReciectReport(ZensaVik.DataEntity.SalesOrderDataSet SalesOrderDS, bool isPreview, decimal subPoints, string type, string printerName,DateTime receivedDate,string branchPhone)
        {
            // Binds the caller's SalesOrderDataSet directly, with no copy and no numbering, and
            // fills only a few labels in code.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            SalesOrderRecieptXtraReport report = new SalesOrderRecieptXtraReport();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesOrderRecieptXtraReport.repx");
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            // As with the receiving receipt, the dataset goes to both DS and DataSource, and
            // SalesOrder is the main table.
            report.DS = SalesOrderDS;
            report.DataSource = SalesOrderDS;
            report.DataMember = "SalesOrder";


            report._TypeXrLabel.Text = type;
            // subPoints is printed in G0 form under the sum-points label.
            report._SumPointsXrLabel.Text = subPoints.ToString("G0");
            // Points are shown as valid until two years after receivedDate, in yyyy-MM-dd form. A
            // received date on 29 February moves to 28 February two years later.
            report._PointValidDateXrLabel.Text = receivedDate.AddYears(2).ToString("yyyy-MM-dd");
            report._BranchPhone_XrLabel.Text = branchPhone;

           


            // PrinterName is set before the choice, so both the preview's print command and the
            // direct Print use printerName.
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
        /// Opens the end-user report designer on the saved layout when the .repx exists. Otherwise
        /// it shows a message and opens the built-in layout. Saving from the designer to the same
        /// path changes what PrintCustomerRechargeDetailReport loads.
        /// </summary>
        public void DesignerCustomerRechargeDetailXtraReport(string printerName)
        {
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\CustomerRechargeDetailXtraReport.repx");
            // When the file exists, the message is not shown and the report is built and loaded
            // inside this branch. The else branch builds its own instance.
            if (File.Exists(path))
            {
                CustomerRechargeDetailXtraReport report = new CustomerRechargeDetailXtraReport();
                report.LoadLayout(path);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                // The message box is modal, so the designer opens only after the user closes it.
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                CustomerRechargeDetailXtraReport report = new CustomerRechargeDetailXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }
        /// <summary>
        /// Same pattern as the recharge-detail designer, for the returned-customer layout file.
        /// </summary>
        public void DesignerReturnedCustomerRateXtraReport(string printerName)
        {
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReturnedCustomerRateXtraReport.repx");
            if (File.Exists(path))
            {
                ReturnedCustomerRateXtraReport report = new ReturnedCustomerRateXtraReport();
                report.LoadLayout(path);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                ReturnedCustomerRateXtraReport report = new ReturnedCustomerRateXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }

        }
        /// <summary>
        /// Same pattern for the performance layout. No data or labels are set, so the designer
        /// shows the bare layout.
        /// </summary>
        public void DesignerPersonalPerformanceXtraReport(string printerName)
        {
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\PersonalPerformanceXtraReport.repx");
            if (File.Exists(path))
            {
                PersonalPerformanceXtraReport report = new PersonalPerformanceXtraReport();
                report.LoadLayout(path);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                PersonalPerformanceXtraReport report = new PersonalPerformanceXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }

        }
        /// <summary>
        /// Same pattern for the recharge-and-pay layout file.
        /// </summary>
        public void DesignerRechargeAndPayXtraReport(string printerName)
        {
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeAndPayXtraReport.repx");
            if (File.Exists(path))
            {
                RechargeAndPayXtraReport report = new RechargeAndPayXtraReport();
                report.LoadLayout(path);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                RechargeAndPayXtraReport report = new RechargeAndPayXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }
        /// <summary>
        /// Same pattern for the marketing fee layout file.
        /// </summary>
        public void DesignerMendianFCXtraReport(string printerName)
        {
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\MendianFCXtraReport.repx");
            if (File.Exists(path))
            {
                MendianFCXtraReport report = new MendianFCXtraReport();
                report.LoadLayout(path);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                MendianFCXtraReport report = new MendianFCXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }
        /// <summary>
        /// Same pattern for the daily sales layout file.
        /// </summary>
        public void DesignerSalesSummaryByDateXtraReport(string printerName)
        {
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesSummaryByDateXtraReport.repx");
            if (File.Exists(path))
            {
                SalesSummaryByDateXtraReport report = new SalesSummaryByDateXtraReport();
                report.LoadLayout(path);
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
                SalesSummaryByDateXtraReport report = new SalesSummaryByDateXtraReport();
                report.PrinterName = printerName;
                report.ShowDesigner();
            }
        }
        public void DesignerSalesRecordDetailXtraReport(string printerName)
        {
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesRecordDetailXtraReport.repx");
            // Here the report is created once before the file check. Loading the layout replaces
            // its built-in design, and both branches reach the same designer call.
            SalesRecordDetailXtraReport report = new SalesRecordDetailXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 收衣单二联
        public void DesignerReceivingServiceOrder2XtraReport(string printerName)
        {
            // Opens the designer for the same layout file that PrintReceivingServiceOrderReport
            // loads.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingServiceOrder2XtraReport.repx");
            ReceivingServiceOrder2XtraReport report = new ReceivingServiceOrder2XtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }

            report.PrinterName = printerName;
            report.ShowDesigner();

        }
        // 流程单
        public void DesignerReceivingProcedureOrderXtraReport(string printerName)
        {
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingProcedureOrderXtraReport.repx");
            ReceivingProcedureOrderXtraReport report = new ReceivingProcedureOrderXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            // The title label is set after loading, so the designer shows the current corporation
            // name followed by -流程单.
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName + "-流程单";

            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 洗涤星级单
        public void DesignerStatusOrderReport(string printerName)
        {
            // Designer for the status order layout; no data is bound, so detail fields show only
            // their layout bindings.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\StatusOrderXtraReport.repx");
            StatusOrderXtraReport report = new StatusOrderXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            
            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 商品换货单
        public void DesignerGoodsExchangeOrderReport(string printerName)
        {
            // Designer for the exchange order layout, built the same way as the status order
            // designer.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\GoodsExchangeOrderXtraReport.repx");
            GoodsExchangeOrderXtraReport report = new GoodsExchangeOrderXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }

            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        // 会员充值小票
        public void DesignerRechargeRecieptReport(string printerName)
        {
            // The corporation name is set after the layout loads, so it replaces whatever text the
            // saved layout holds in that label.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeRecieptXtraReport.repx");
            RechargeRecieptXtraReport report = new RechargeRecieptXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 会员充值单
        public void DesignerRechargeReport(string printerName)
        {
            // Same as the recharge receipt designer, for the full-page recharge layout.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\RechargeXtraReport.repx");
            RechargeXtraReport report = new RechargeXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 退款小票
        public void DesignerReimburseRecieptReport(string printerName)
        {
            // The designer for the refund receipt layout sets only the corporation name.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReimburseRecieptXtraReport.repx");
            ReimburseRecieptXtraReport report = new ReimburseRecieptXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 退款单
        public void DesignerReimburseReport(string printerName)
        {
            // The designer for the full-page refund layout sets only the corporation name.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReimburseXtraReport.repx");
            ReimburseXtraReport report = new ReimburseXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 送货（提货）单
        public void DesignerDeliveryOrder(string printerName)
        {
            // Opens the designer on the delivery order layout that PrintDeliveryOrder loads, with
            // the corporation name filled in.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DeliveryOrderXtraReport.repx");
            DeliveryOrderXtraReport report = new DeliveryOrderXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 送货（提货）单小票
        public void DesignerDeliveryOrderReciept(string printerName)
        {
            // Opens the designer on the delivery receipt layout that PrintDeliveryOrderReciept
            // loads.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\DeliveryOrderRecieptXtraReport.repx");
            DeliveryOrderRecieptXtraReport report = new DeliveryOrderRecieptXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }

            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 销售单
        public void DesignerSalesOrderReport(string printerName)
        {
            // The title gets the -销售单 suffix here, as in PrintSalesOrderReport, so the designer
            // shows the same heading as the printed form.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesOrderXtraReport.repx");
            SalesOrderXtraReport report = new SalesOrderXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName + "-销售单";

            report.PrinterName = printerName;
            report.ShowDesigner();
        }
        // 销售单小票
        public void DesignerSalesOrderReciectReport(string printerName)
        {
            // This and the receiving receipt designer use a message that names a receipt layout.
            // Apart from that they follow the same pattern.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\SalesOrderRecieptXtraReport.repx");
            SalesOrderRecieptXtraReport report = new SalesOrderRecieptXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("小票设计文档，不存在！打开系统默认报表。");
            }

            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;
            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        // 条码
        public void DesignerBarCode(string printerName)
        {
            // Designer for the barcode label layout used by PrintBarCode. No labels are set in
            // code.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\BarCodeXtraReport.repx");
            BarCodeXtraReport report = new BarCodeXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("设计文档，不存在！打开系统默认报表。");
            }

            report.PrinterName = printerName;
            report.ShowDesigner();
        }

        // 收货单小票
        public void DesignerRecevingItemReciectReport(string printerName)
        {
            // Designer for the layout loaded by PrintRecevingItemReciectReport. Only the
            // corporation name label is set before opening.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new MyLocalizer();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Report\ReceivingItemRecieptXtraReport.repx");
            ReceivingItemRecieptXtraReport report = new ReceivingItemRecieptXtraReport();
            if (File.Exists(path))
            {
                report.LoadLayout(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("小票设计文档，不存在！打开系统默认报表。");
            }
            report._CustomerCorporationNameXrLabel.Text = ZensaVik.DataEntity.Context.CustomerCorporationName;

            report.PrinterName = printerName;
            report.ShowDesigner();
        }


        /// <summary>
        /// Nested preview localizer that the print and designer methods install through
        /// PreviewLocalizer.Active. It replaces selected preview texts with fixed Chinese strings
        /// and leaves every other text to the base localizer.
        /// </summary>
        public class MyLocalizer : DevExpress.XtraPrinting.Localization.PreviewLocalizer
        {
            public override string GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId id)
            {
                // The enum is switched on its integer value, so each case depends on the numeric
                // values of PreviewStringId in the DevExpress build in use. A value that no case
                // lists falls through to the default.
                switch ((int)id)
                {
                    // Some ids return an empty string or the same text as other ids. Each case is
                    // independent, so changing one string affects only that id.
                    case 117: return string.Empty;
                    case 248: return "主菜单";
                    case 249: return "状态条";
                    case 247: return "工具条";
                    case 4: return "应用";
                    case 1: return "取消";
                    case 3: return "帮助";
                    case 2: return "确定";
                    case 246: return "来自";
                    case 270: return "输出模式：";
                    case 273: return "不同的文件";
                    case 271: return "排成一列";
                    case 272: return "逐页排成一列";
                    case 279: return "页面边界颜色：";
                    case 278: return "页面边界宽度：";
                    case 277: return "页面范围：";
                    case 276: return "删除回车";
                    case 275: return "标题：";
                    case 296: return "导出模式：";
                    case 299: return "不同的文件";
                    case 297: return "单个文件";
                    case 298: return "单文件页的页";
                    case 303: return "图象格式：";
                    case 302: return "页面边框颜色：";
                    case 301: return "页面边框宽度：";
                    case 300: return "页面范围：";
                    case 304: return "分辨率 （dpi）：";
                    case 305: return "压缩格式";
                    case 256: return "压缩格式";
                    case 266: return "应用软件：";
                    case 265: return "作者：";
                    case 269: return "关键字：";
                    case 268: return "主题：";
                    case 267: return "标题：";
                    case 259: return "图象质量：";
                    case 263: return "高";
                    case 264: return "最高";
                    case 261: return "低";
                    case 260: return "最低";
                    case 262: return "中等";
                    case 258: return "不插入这些字体：";
                    case 255: return "页面范围：";
                    case 257: return "打开显示打印对话框";
                    case 280: return "导出模式：";
                    case 281: return "单个文件";
                    case 282: return "单文件页的页";
                    case 284: return "出口水印";
                    case 283: return "页面范围：";
                    case 287: return "编码：";
                    case 289: return "文本导出模式：";
                    case 291: return "文本";
                    case 290: return "价值";
                    case 288: return "引号字符串分隔符";
                    case 285: return "文本分隔器：";
                    case 286: return "TAB";
                    case 294: return "出口超链接";
                    case 295: return "工作表的名称：";
                    case 292: return "显示栅格线";
                    case 293: return "以相应格式输出值";
                    case 306: return "页面范围：";
                    case 312: return "Csv输出选项";
                    case 314: return "Html输出选项";
                    case 313: return "图象输出选项";
                    case 315: return "Mht输出选项";
                    case 317: return "原有格式选项";
                    case 308: return "Pdf输出选项";
                    case 316: return "Rtf输出选项";
                    case 311: return "文本输出选项";
                    case 309: return "Xls输出选项";
                    case 310: return "XLSX 导出选项";
                    case 318: return "XPS 导出选项";
                    case 307: return "选择一个文件夹保存输出文档：";
                    case 148: return "下页边距";
                    case 145: return "英寸";
                    case 149: return "左页边距";
                    case 146: return "毫米";
                    case 150: return "右页边距";
                    case 147: return "上页边距";
                    case 234: return "颜色...";
                    case 223: return "背景...";
                    case 62: return "CSV文件";
                    case 229: return "退出";
                    case 227: return "输出到";
                    case 221: return "文件";
                    case 60: return "图象文件";
                    case 71: return "HTML文件";
                    case 64: return "MHT文件";
                    case 57: return "页面布局";
                    case 224: return "页面调整";
                    case 56: return "PDF文件";
                    case 225: return "打印...";
                    case 226: return "打印";
                    case 69: return "RTF文件";
                    case 228: return "以...格式发送";
                    case 59: return "文本文件";
                    case 222: return "视图";
                    case 232: return "继续";
                    case 233: return "朝向";
                    case 231: return "状态条";
                    case 230: return "工具条";
                    case 235: return "水印...";
                    case 66: return "Excel文件";
                    case 67: return "XLSX 文件";
                    case 236: return "页面宽度";
                    case 237: return "文本宽度";
                    case 239: return "两页";
                    case 238: return "整个页面";
                    case 108: return "页面";
                    case 137: return "输出文件过大。请尝试减少图像分辨率，或选择另一个出口模式。";
                    case 135: return "输出文件过大。尽量减少它的页数，或将它拆分成多个文档。";
                    case 136: return "输出文件是创建一个 JPEG 文件太大。请选择另一个图像格式或另一个出口模式。";
                    case 123: return "这个进程无法读取文件;//'{0};//'，因为它正在被另一个进程使用。";
                    case 127: return "控件太小无法显示条码。";
                    case 144: return "打印";
                    case 110: return "建立文档...";
                    case 116: return "警告！";
                    case 109: return "该文档不包含任何页。";
                    case 124: return "文件;//'{0};//'被设置为只读，再试一次使用不同的文件名。";
                    case 119: return "字体大小不能设置为0或者负数。";
                    case 118: return "这不是有效的页面范围";
                    case 121: return "数字大小必须界于{0}，{1}之间。";
                    case 130: return "不能超过 1033 个字节的二进制数据。";
                    case 128: return "文本中有无效字符。";
                    case 129: return "无效的文本格式";
                    case 122: return "这不是一个有效的度量值。";
                    case 112: return "没有安装打印机。";
                    case 134: return "文档无法导出到流中的 DifferentFiles 模式。而是使用 SingleFile 或 SingleFilePageByPage 模式。";
                    case 120: return "尚不支持该字体";
                    case 125: return "你想打开该文件吗？";
                    case 126: return "输出";
                    case 131: return "完成对整个文档的搜索";
                    case 133: return "准备就绪";
                    case 132: return "总共发现：";
                    case 111: return "网络打印机无法使用。";
                    case 115: return "当前打印机不支持所选择页面大小。一定要继续吗？";
                    case 113: return "打印机的名字是无效的。请检查打印机的设置。";
                    case 114: return "在打印文档时出错。";
                    case 139: return "创建的 XLS 文件是 XLS 格式，太大的因为它包含超过 256 列。请尝试使用中兑换 XLSX 格式，来代替。";
                    case 138: return "创建的 XLS 文件是 XLS 格式，太大的因为它包含超过 65536 行。请尝试使用中兑换 XLSX 格式，来代替。";
                    case 141: return "创建中兑换 XLSX 文件是中兑换 XLSX 格式，太大的因为它包含多个 16384 列。请尝试减少您的报表中的列的数量，并再次将报表导出到中兑换 XLSX。";
                    case 140: return "创建中兑换 XLSX 文件是 XLSX 格式，太大的因为它包含多个 1048576 行。请尝试减少您的报表中的行并再次将报表导出到 XLSX。";
                    case 506: return "预览文档文件 （* {0})|* {0} 所有文件 (*.*） ;//' *.*";
                    case 507: return "打开";
                    case 242: return "[已打印数据]";
                    case 240: return "[第 # 页]";
                    case 241: return "[第 # 页，共 # 页]";
                    case 243: return "[打印耗时]";
                    case 244: return "[用户名]";
                    case 6: return "预览";
                    case 350: return "关闭打印预览";
                    case 411: return "关闭该文档的打印预览";
                    case 380: return "关闭打印预览";
                    case 332: return "选项";
                    case 394: return "打开可打印的组件编辑器对话框，并可以改变打印选项。";
                    case 363: return "选项";
                    case 327: return "书签";
                    case 389: return "打开文档结构图为你导航文档的结构。";
                    case 358: return "文档结构图";
                    case 336: return "页眉/页脚";
                    case 398: return "编辑该文档的页眉和页脚";
                    case 367: return "页眉和页脚";
                    case 426: return "CSV文件";
                    case 442: return "逗号分隔值文本";
                    case 478: return "将该文档以CSV格式输出并保存到磁盘文件上。";
                    case 461: return "以CSV格式输出";
                    case 348: return "输出";
                    case 409: return "将当前文档以一个可用的格式输出，并将其保存到磁盘文件上。";
                    case 378: return "输出...";
                    case 428: return "图象文件";
                    case 447: return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
                    case 483: return "将该文档以图象格式输出并保存到磁盘文件上。";
                    case 466: return "以图象格式输出";
                    case 421: return "HTML文件";
                    case 440: return "Web页面";
                    case 476: return "将该文档以HTML格式输出并保存到磁盘文件上。";
                    case 459: return "以HTML格式输出";
                    case 422: return "MHT文件";
                    case 443: return "单一文件的Web页";
                    case 479: return "将该文档以MHT格式输出并保存到磁盘文件上。";
                    case 462: return "以MHT格式输出";
                    case 420: return "PDF文件";
                    case 439: return "Adobe便携式文档格式";
                    case 475: return "将该文档以PDF格式输出并保存到磁盘文件上。";
                    case 458: return "以PDF格式输出";
                    case 423: return "RTF文件";
                    case 446: return "多本文格式";
                    case 482: return "将该文档以RTF格式输出并保存到磁盘文件上。";
                    case 465: return "以RTF格式输出";
                    case 427: return "文本文件";
                    case 441: return "纯文本";
                    case 477: return "将该文档以文本格式输出并保存到磁盘文件上。";
                    case 460: return "以文本格式输出";
                    case 424: return "Excel文件";
                    case 444: return "Microsoft Excel工作薄";
                    case 480: return "将该文档以XLS格式输出并保存到磁盘文件上。";
                    case 463: return "以XLS格式输出";
                    case 425: return "XLSX 文件";
                    case 445: return "Microsoft Excel 2007 工作簿";
                    case 481: return "将文档导出到XLSX，并将其保存到磁盘上的文件。";
                    case 464: return "导出到XLSX";
                    case 429: return "XPS 文件";
                    case 448: return "XPS";
                    case 346: return "页面颜色";
                    case 407: return "为文档页面背景选择颜色。";
                    case 376: return "背景颜色";
                    case 329: return "查找";
                    case 391: return "显示查找对话框，查找文档中的文本。";
                    case 360: return "查找";
                    case 504: return "上:  {0}  下:  {1}  左:   {2}  右:     {3}";
                    case 496: return "中等";
                    case 502: return "中等";
                    case 495: return "窄";
                    case 501: return "窄";
                    case 494: return "正常";
                    case 500: return "正常";
                    case 497: return "宽";
                    case 503: return "宽";
                    case 493: return "横向";
                    case 499: return "";
                    case 492: return "纵向";
                    case 498: return "";
                    case 505: return "{0} x {1}";
                    case 331: return "抓取工具";
                    case 393: return "调用抓取工具手动拖拽查看页面。";
                    case 362: return "抓取工具";
                    case 337: return "放大";
                    case 399: return "调用放大镜工具";
                    case 368: return "放大镜";
                    case 345: return "多页";
                    case 406: return "选择页面布局以便在预览中排放文档页面。";
                    case 375: return "多页查看";
                    case 357: return "打开";
                    case 419: return "打开文档。";
                    case 388: return "打开 (Ctrl + O)";
                    case 324: return "页面背景";
                    case 326: return "文档";
                    case 325: return "输出";
                    case 322: return "导航";
                    case 321: return "页面调整";
                    case 417: return "显示页面调整对话框。";
                    case 386: return "页面调整";
                    case 320: return "打印";
                    case 323: return "缩放";
                    case 354: return "页边距";
                    case 415: return "为整个文档选择页边距大小。点击定制页边距为文档应用指定的页边距大小。";
                    case 384: return "页边距";
                    case 352: return "方位";
                    case 413: return "在纵向和横向布局之间转换页面。";
                    case 382: return "页面方向";
                    case 335: return "定制页边距...";
                    case 397: return "显示页面调整对话框。";
                    case 366: return "页面调整";
                    case 319: return "打印预览";
                    case 353: return "大小";
                    case 414: return "选择文档的页面大小。";
                    case 383: return "页面大小";
                    case 328: return "参数";
                    case 390: return "打开参数窗格中，允许您为报表参数输入值。";
                    case 359: return "参数";
                    case 330: return "指针";
                    case 392: return "显示鼠标指针。";
                    case 361: return "鼠标指针";
                    case 333: return "打印";
                    case 395: return "在打印前选择打印机，打印份数以及其他打印选项。";
                    case 364: return "打印(Ctrl+P)";
                    case 334: return "快速打印";
                    case 396: return "将文档不作任何修改直接送往默认打印机。";
                    case 365: return "快速打印";
                    case 356: return "保存";
                    case 418: return "保存该文档。";
                    case 387: return "保存 (Ctrl + S)";
                    case 351: return "比例";
                    case 412: return "按实际大小的百分比伸展或收缩打印输出。";
                    case 381: return "比例";
                    case 435: return "CSV文件";
                    case 451: return "逗号分隔值文本";
                    case 486: return "以CSV格式输出文档，并且将其附到电子邮件中。";
                    case 469: return "在电子邮件中以CSV格式发送";
                    case 349: return "在电子邮件中以...格式发送";
                    case 410: return "以一种可用格式输出当前文档，并且将其附到电子邮件中。";
                    case 379: return "在电子邮件中以...格式发送";
                    case 437: return "图象文件";
                    case 456: return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
                    case 491: return "以图象格式输出文档，并且将其附到电子邮件中。";
                    case 474: return "在电子邮件中以图象格式发送";
                    case 431: return "MHT文件";
                    case 452: return "单文件网页";
                    case 487: return "以MHT格式输出文档，并且将其附到电子邮件中。";
                    case 470: return "在电子邮件中以MHT格式发送";
                    case 430: return "PDF文件";
                    case 449: return "Adobe便携式文档格式";
                    case 484: return "以PDF格式输出文档，并且将其附到电子邮件中。";
                    case 467: return "在电子邮件中以PDF格式发送";
                    case 432: return "RTF文件";
                    case 455: return "多文本格式";
                    case 490: return "以RTF格式输出文档，并且将其附到电子邮件中。";
                    case 473: return "在电子邮件中以RTF格式发送";
                    case 436: return "文本文件";
                    case 450: return "纯文本";
                    case 485: return "以文本格式输出文档，并且将其附到电子邮件中。";
                    case 468: return "在电子邮件中以文本格式发送";
                    case 433: return "Excel文件";
                    case 453: return "Microsoft Excel工作薄";
                    case 488: return "以XLS格式输出文档，并且将其附到电子邮件中。";
                    case 471: return "在电子邮件中以XLS格式发送";
                    case 434: return "XLSX 文件";
                    case 454: return "Microsoft Excel 2007 工作簿";
                    case 489: return "将文档导出到 XLSX，并将其附加到电子邮件。";
                    case 472: return "电子邮件作为 XLSX";
                    case 438: return "XPS 文件";
                    case 457: return "XPS";
                    case 341: return "第一页";
                    case 402: return "查看文档第一页。";
                    case 371: return "第一页(Ctrl+Home)";
                    case 344: return "最后一页";
                    case 405: return "查看文档最后一页。";
                    case 374: return "最后一页(Ctrl+End)";
                    case 343: return "下一页";
                    case 404: return "查看文档下一页。";
                    case 373: return "下一页(PageDown)";
                    case 342: return "上一页";
                    case 403: return "查看文档上一页。";
                    case 372: return "上一页(PageUp)";
                    case 347: return "水印";
                    case 408: return "在页面的目录后插入文本或者图象的镜象。这通常用于指示一个文档被特殊处理过。";
                    case 377: return "水印";
                    case 355: return "缩放";
                    case 416: return "改变文档预览的缩放等级。";
                    case 385: return "缩放";
                    case 339: return "精确度：";
                    case 340: return "放大";
                    case 401: return "放大以便得到文档的近视图。";
                    case 370: return "放大";
                    case 338: return "缩小";
                    case 400: return "缩小以便在一个减小的尺寸上看到页面的更多部分。";
                    case 369: return "缩小";
                    case 73: return "BMP比特图格式";
                    case 217: return "CSV文档";
                    case 83: return "EMF 增强的视窗图元元件";
                    case 75: return "GIF图形交换格式";
                    case 212: return "HTML文档";
                    case 77: return "JPEG可交换文件格式";
                    case 213: return "MHT文档";
                    case 219: return "原有格式";
                    case 211: return "PDF文档";
                    case 79: return "PNG流式网络图形格式";
                    case 214: return "多文本文档";
                    case 81: return "TIFF标签图像文件格式";
                    case 218: return "文本文档";
                    case 85: return "WMF 视窗图元文件";
                    case 215: return "Excel文档";
                    case 216: return "XLSX 文档";
                    case 220: return "XPS 文档";
                    case 210: return "存储为";
                    case 92: return "{0}在 {1}之中";
                    case 90: return "空";
                    case 88: return "第 {0} 页 共 {1} 页";
                    case 93: return "停止";
                    case 89: return "缩放比例：";
                    case 251: return "调整至：";
                    case 253: return "调整到";
                    case 250: return "缩放比例";
                    case 252: return "%正常大小";
                    case 254: return "页面范围";
                    case 179: return "页面";
                    case 153: return "箭头";
                    case 172: return "回归倾斜线";
                    case 155: return "向下箭头";
                    case 176: return "大括号";
                    case 177: return "括号";
                    case 175: return "交叉";
                    case 169: return "8 点星形";
                    case 152: return "椭圆形";
                    case 167: return "5 点星形";
                    case 166: return "4 点星形";
                    case 162: return "六角形";
                    case 173: return "水平线";
                    case 156: return "向左箭头";
                    case 170: return "线条";
                    case 163: return "八角形";
                    case 161: return "五角形";
                    case 158: return "多边形";
                    case 151: return "长方形";
                    case 157: return "向右箭头";
                    case 168: return "6 点星形";
                    case 171: return "斜线";
                    case 160: return "正方形";
                    case 164: return "星形";
                    case 165: return "3 点星形";
                    case 154: return "向上箭头";
                    case 159: return "三角形";
                    case 174: return "垂直线";
                    case 36: return "背景";
                    case 38: return "关闭预览";
                    case 8: return "定制";
                    case 40: return "页眉和页脚";
                    case 44: return "输出文档...";
                    case 26: return "第一页";
                    case 42: return "抓取工具";
                    case 32: return "最后一页";
                    case 16: return "放大镜";
                    case 48: return "文档结构图";
                    case 34: return "显示多页";
                    case 30: return "下一页";
                    case 53: return "打开文档";
                    case 14: return "页面调整";
                    case 49: return "参数";
                    case 28: return "上一页";
                    case 10: return "打印";
                    case 12: return "快速打印";
                    case 54: return "保存文档";
                    case 52: return "比例";
                    case 24: return "搜索";
                    case 46: return "通过电子邮件发送...";
                    case 51: return "水印";
                    case 22: return "缩放";
                    case 18: return "放大";
                    case 20: return "缩小";
                    case 197: return "后向倾斜";
                    case 198: return "前向倾斜";
                    case 195: return "水平的";
                    case 196: return "垂直的";
                    case 203: return "居中";
                    case 202: return "左";
                    case 204: return "右";
                    case 182: return "裁剪";
                    case 181: return "拉伸";
                    case 183: return "缩放";
                    case 207: return "全部";
                    case 208: return "页面";
                    case 180: return "选择图片";
                    case 199: return "底部";
                    case 200: return "中间";
                    case 201: return "上部";
                    case 184: return "尽快";
                    case 185: return "机密";
                    case 186: return "复制";
                    case 187: return "不复制";
                    case 188: return "草图";
                    case 189: return "评价";
                    case 190: return "创新";
                    case 191: return "个人";
                    case 192: return "示例";
                    case 193: return "最高机密";
                    case 194: return "紧迫";
                    case 206: return "后方";
                    case 205: return "前方";
                    default:
                        // Any id without a case here keeps the text supplied by the base
                        // PreviewLocalizer.
                        return base.GetLocalizedString(id);
                }
            }

        }


    }

}
