/*
 * Opens a report designer for one business report per public method. Every method runs the same
 * three steps in the same order: it demands an Edit permission keyed by the method's own name,
 * fetches the current branch from the branch service by Context.BranchID, then creates a
 * BusinessReportPrint and passes a report file name to its designer method of the same name. If
 * the demand throws, neither the service nor the designer is reached. The class keeps no fields,
 * so the methods can be called in any order and each call builds its own service client and print
 * object.
 */
using System;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.Report;
using ZensaVik.Report.Business;
using ZensaVik.UI.Info.DistributionWS;
using ZensaVik.UI.Info.InventoryWS;
using ZensaVik.UI.Info.LogisticsWS;
using ZensaVik.UI.Info.SystemLogsWS;
using ZensaVik.UI.Info.ProductWS;
using ZensaVik.UI.Info;
using ZensaVik.UI.Permission;
namespace ZensaVik.UI.Report
{
    /// <summary>
    /// 报表界面类
    /// </summary>
    public class DesignReport
    {
        #region 系统实现代码



        /// 设计条码报表
        /// <summary>
        /// 设计条码报表
        /// </summary>
        public void DesignBarCode()
        {
            // The permission key is this method's name as a literal paired with "Edit"; renaming
            // the method leaves the key unchanged, so the two must be kept in step by hand.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignBarCode", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            // The client lives only inside the using block, so it is disposed as soon as the
            // branch lookup returns and before the designer is opened.
            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // The file name is passed through unchanged; what is done with it is decided inside
            // BusinessReportPrint.
            _FormPrint.DesignerBarCode(ReportFileName);
     
        }

        /// 设计入库单报表
        /// <summary>
        /// 入库单报表
        /// </summary>
        public void DesignerRecevingItemReciectReport()
        {
            // Same order as the barcode designer: permission first, then the branch lookup, then
            // the designer.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerRecevingItemReciectReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                // Context.BranchID is read at call time, so the lookup follows whichever branch is
                // current when the method runs, and nothing is cached between calls.
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            _FormPrint.DesignerRecevingItemReciectReport(ReportFileName);
     
        }

        /// 设计订单收据报表
        /// <summary>
        /// 订单收据报表
        /// </summary>
        public void DesignerSalesOrderReciectReport()
        {
            // A separate key per report lets rights be granted for this receipt designer apart
            // from the plain sales order designer below.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerSalesOrderReciectReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // A new BusinessReportPrint is created on every call, so no print state carries over
            // from an earlier designer.
            _FormPrint.DesignerSalesOrderReciectReport(ReportFileName);
     
        }

        /// 设计订单报表
        /// <summary>
        /// 订单报表
        /// </summary>
        public void DesignerSalesOrderReport()
        {
            // The demand is the first statement, so nothing has been created or fetched if it
            // throws.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerSalesOrderReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // Only the designer method differs from the receipt variant above; the check and
            // lookup are identical.
            _FormPrint.DesignerSalesOrderReport(ReportFileName);
     
        }

        /// 设计订单货物登记表报表
        /// <summary>
        /// 订单货物登记表报表
        /// </summary>
        public void DesignerDeliveryOrder()
        {
            // Keyed by this method's own name, like every other method in the class.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerDeliveryOrder", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // Opens the delivery order designer through the BusinessReportPrint method of the same
            // name.
            _FormPrint.DesignerDeliveryOrder(ReportFileName);

        }

        /// 设计订单货物表报表
        /// <summary>
        /// 订单货物表报表
        /// </summary>
        public void DesignerDeliveryOrderReciept()
        {
            // The receipt variant of the delivery order designer has its own permission key,
            // distinct from the one above.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerDeliveryOrderReciept", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                // The service result replaces the freshly created empty dataset held in the local.
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            _FormPrint.DesignerDeliveryOrderReciept(ReportFileName);
     
        }

        /// 设计Reimburse收据报表
        /// <summary>
        /// Reimburse收据报表
        /// </summary>
        public void DesignerReimburseRecieptReport()
        {
            // The key string matches the method name letter for letter, including its spelling.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerReimburseRecieptReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // The designer method names on BusinessReportPrint mirror the method names here one to
            // one.
            _FormPrint.DesignerReimburseRecieptReport(ReportFileName);

        }

        /// 设计Recharge收据报表
        /// <summary>
        /// Recharge收据报表
        /// </summary>
        public void DesignerRechargeRecieptReport()
        {
            // Same steps as the reimburse receipt designer, under its own key.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerRechargeRecieptReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            // Disposing the client at the end of the using block also runs when the lookup throws,
            // so a failed call still releases it.
            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            _FormPrint.DesignerRechargeRecieptReport(ReportFileName);

        }

        /// 设计REIMBURSE表报表
        /// <summary>
        /// REIMBURSE表报表
        /// </summary>
        public void DesignerReimburseReport()
        {
            // The report designer and its receipt variant are checked under separate keys.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerReimburseReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // Called only after the branch lookup has returned without throwing.
            _FormPrint.DesignerReimburseReport(ReportFileName);

        }

        /// 设计Recharge表报表
        /// <summary>
        /// Recharge表报表
        /// </summary>
        public void DesignerRechargeReport()
        {
            // Checked under a key separate from the recharge receipt designer.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerRechargeReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // The file name is passed as is, exactly as in every other method here.
            _FormPrint.DesignerRechargeReport(ReportFileName);

        }

        /// 设计订单状态报表
        /// <summary>
        /// 订单状态报表
        /// </summary>
        public void DesignerStatusOrderReport()
        {
            // If Demand throws, the exception reaches the caller and the status order designer is
            // not opened.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerStatusOrderReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // Opens the status order designer through the BusinessReportPrint method of the same
            // name.
            _FormPrint.DesignerStatusOrderReport(ReportFileName);

        }

        /// 设计接收手术单报表
        /// <summary>
        /// 接收手术单报表
        /// </summary>
        public void DesignerReceivingProcedureOrderXtraReport()
        {
            // The key includes the XtraReport suffix because it repeats the full method name.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerReceivingProcedureOrderXtraReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // Passes the same file name value as the other designers in this class.
            _FormPrint.DesignerReceivingProcedureOrderXtraReport(ReportFileName);

        }

        /// 设计接受收据报表
        /// <summary>
        /// 接受出单据报表
        /// </summary>
        public void DesignerReceivingServiceOrder2XtraReport()
        {
            // The 2 in the key is part of the method name and must be kept there for the check to
            // match.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerReceivingServiceOrder2XtraReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // The designer method called here keeps the same 2 suffix as this method's name.
            _FormPrint.DesignerReceivingServiceOrder2XtraReport(ReportFileName);

        }

        /// 设计退貨客戶率報表
        /// <summary>
        /// 退貨客戶率報表
        /// </summary>
        public void DesignerReturnedCustomerRateXtraReport()
        {
            // The last designer in the class follows the same permission, lookup and designer
            // order as all the others.
            PrincipalPermissionEx permission = new PrincipalPermissionEx("DesignerReturnedCustomerRateXtraReport", "Edit");
            permission.Demand();
            BranchDataSet _BranchDataSet = new BranchDataSet();

            using (ZensaVik.UI.Info.BranchWS.BranchServiceClient _Branch = new ZensaVik.UI.Info.BranchWS.BranchServiceClient())
            {
                _BranchDataSet = _Branch.GetBranchByBranchID(Context.BranchID);                
            }
            String ReportFileName = "";

            BusinessReportPrint _FormPrint=new BusinessReportPrint();
            // A new print object per call, as in every method above, so no state is shared with
            // earlier calls.
            _FormPrint.DesignerReturnedCustomerRateXtraReport(ReportFileName);

        }

        #endregion

    }
}
