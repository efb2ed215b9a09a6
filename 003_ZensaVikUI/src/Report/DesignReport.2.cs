/*
 * Opens the report designer for one of fourteen printed layouts, each in its own public method
 * following the same steps. A method first demands the "Edit" permission under its own method
 * name. It then loads the current branch (Context.BranchID) from the branch service, picks a
 * printer name from that branch's first row, and passes the name to the matching
 * BusinessReportPrint designer call. The barcode designer and the two receipt designers for
 * receiving items and sales orders pass LabelPrinterName; the other eleven pass
 * ServicePrinterName. No state is kept between calls.
 */
using ZensaVik.DataEntity;
using ZensaVik.Report;
using ZensaVik.Report.Business;
using ZensaVik.UI.Permission;
using ZensaVik.UI.Info.BranchWS;

namespace ZensaVik.UI.Report
{
    /// <summary>
    /// 设计报表
    /// </summary>
    public class DesignReport
    {
        public void DesignBarCode()
        {
            // GetCurrentMethod().Name makes the permission key the method's own name, so renaming
            // this method changes which permission is demanded; the check comes before any service
            // call.
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name,"Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                // The empty data set made above is overwritten here, and the client is disposed
                // before the printer name is read.
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            // Branch[0] needs the service to return at least one row for Context.BranchID, or this
            // throws before any designer opens.
            string LabelPrinterName = BranchDS.Branch[0].LabelPrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerBarCode(LabelPrinterName);
        }

        public void DesignerRecevingItemReciectReport()
        {
            // The permission is keyed on this method's name, so it differs from the sales-order
            // receipt permission even though the steps match.
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            // This receipt designer takes the branch's label printer, not its service printer.
            string RecieptPrinterName = BranchDS.Branch[0].LabelPrinterName;
            BusinessReportPrint brp = new BusinessReportPrint();
            brp.DesignerRecevingItemReciectReport(RecieptPrinterName);
        }

        public void DesignerSalesOrderReciectReport()
        {
            // Same steps as the receiving-item receipt, with the permission named after this
            // method.
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            // Also the label printer, like the other receipt designer above it.
            string RecieptPrinterName = BranchDS.Branch[0].LabelPrinterName;
            BusinessReportPrint brp = new BusinessReportPrint();
            brp.DesignerSalesOrderReciectReport(RecieptPrinterName);
        }

        public void DesignerSalesOrderReport()
        {
            // From this method on, every designer takes the branch's service printer.
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            // A branch row without a service printer name is passed through unchanged; nothing
            // here checks the value.
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerSalesOrderReport(PrinterName);
        }

        /// <summary>
        /// The permission is demanded as DesignerDeliveryOrder before the branch is fetched.
        /// </summary>
        public void DesignerDeliveryOrder()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerDeliveryOrder(PrinterName);
        }

        /// <summary>
        /// The delivery-order receipt uses the service printer, unlike the two receipt designers
        /// above that take the label printer.
        /// </summary>
        public void DesignerDeliveryOrderReciept()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerDeliveryOrderReciept(PrinterName);
        }

        /// <summary>
        /// The permission is keyed as DesignerReimburseRecieptReport, spelling included, so a
        /// rename changes the key.
        /// </summary>
        public void DesignerReimburseRecieptReport()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerReimburseRecieptReport(PrinterName);
        }

        /// <summary>
        /// The recharge receipt also goes to the branch's service printer.
        /// </summary>
        public void DesignerRechargeRecieptReport()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerRechargeRecieptReport(PrinterName);
        }

        /// <summary>
        /// The reimburse report uses the same printer lookup as its receipt.
        /// </summary>
        public void DesignerReimburseReport()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerReimburseReport(PrinterName);
        }

        /// <summary>
        /// The recharge report follows the same fetch, pick and design order as the rest.
        /// </summary>
        public void DesignerRechargeReport()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerRechargeReport(PrinterName);
        }

        /// <summary>
        /// The permission is checked under DesignerStatusOrderReport before the service printer is
        /// looked up.
        /// </summary>
        public void DesignerStatusOrderReport()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerStatusOrderReport(PrinterName);
        }

        /// <summary>
        /// The service printer name is passed to the procedure-order Xtra report designer.
        /// </summary>
        public void DesignerReceivingProcedureOrderXtraReport()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerReceivingProcedureOrderXtraReport(PrinterName);
        }

        /// <summary>
        /// The designer name carries the 2 suffix, and so does the permission key taken from this
        /// method.
        /// </summary>
        public void DesignerReceivingServiceOrder2XtraReport()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerReceivingServiceOrder2XtraReport(PrinterName);
        }

        /// <summary>
        /// The last designer also uses the service printer of the current branch.
        /// </summary>
        public void DesignerReturnedCustomerRateXtraReport()
        {
            new PrincipalPermissionEx(System.Reflection.MethodBase.GetCurrentMethod().Name, "Edit").Demand();
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient client = new BranchServiceClient())
            {
                BranchDS = client.GetBranchByBranchID(Context.BranchID);
            }
            string PrinterName = BranchDS.Branch[0].ServicePrinterName;
            BusinessReportPrint l = new BusinessReportPrint();
            l.DesignerReturnedCustomerRateXtraReport(PrinterName);
        }
    }
}
