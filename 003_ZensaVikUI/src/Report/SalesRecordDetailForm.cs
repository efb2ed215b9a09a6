/*
 * Shows a sales record report in a grid. On load it binds the order type and branch pickers,
 * defaults the range to the start of this month through now, and searches. Search turns the filter
 * editors into name/value pairs, calls the receiving order service and binds the returned table to
 * the grid through bindingSource1. Each quick-range button sets both date editors and then runs
 * the same Search.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Report
{
    public partial class SalesRecordDetailForm : ZensaVik.UI.Main.ListForm
    {
        public System.Data.DataTable table1 = new System.Data.DataTable();
        private string branchName = "";
        private DateTime fromDate;
        private DateTime toDate;
        private Guid? branchId;

        public SalesRecordDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only Report mode is accepted, and only after the ReportCenter/SalesRecordDetailReport
        /// permission demand succeeds; any other mode throws.
        /// </summary>
        public SalesRecordDetailForm(ZensaVik.UI.Main.ListEditMode listEditMode)
            : this()
        {
            _ListEditMode = listEditMode;
            _ListGridControlEx = gridControlEx1;
            switch (_ListEditMode)
            {
                case Main.ListEditMode.Report:
                    ZensaVik.UI.Permission.PrincipalPermissionEx princpal = new ZensaVik.UI.Permission.PrincipalPermissionEx("ReportCenter", "SalesRecordDetailReport");
                    princpal.Demand();

                    break;
                default:
                    throw new Exception("仅仅允许ListEditMode为Report。");
            }
        }

        private void SalesRecordDetailForm_Load(object sender, EventArgs e)
        {
            _OrderTypeLookUpEdit.DataBind();
            _BranchLookUpEdit.DataBind();
            // For any branch number other than these two, the picker is fixed to the signed-in
            // branch and made read-only, so every search filters by that branch.
            if (Context.BranchNumber != "000" && Context.BranchNumber != "004")
            {
                _BranchLookUpEdit.EditValue = Context.BranchID;
                _BranchLookUpEdit.Properties.ReadOnly = true;
            }
            // The editor is given a string naming the first day of this month; Search later turns
            // it into a DateTime with Convert.ToDateTime.
            _FromDateEdit.EditValue = DateTime.Now.ToString("yyyy-MM-01");
            _ToDateEdit.EditValue = DateTime.Now;
            Search();
        }

        protected override void Search()
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            // Appending "" turns a null EditValue into an empty string, so null and empty both
            // count as unset. A missing date shows a message and returns before the service is
            // called.
            if ((_FromDateEdit.EditValue + "") != "")
            {
                list.Add(new object[] { "FromDate", fromDate = Convert.ToDateTime(_FromDateEdit.EditValue) });
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择开始时间！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if ((_ToDateEdit.EditValue + "") != "")
            {
                list.Add(new object[] { "ToDate", toDate = Convert.ToDateTime(_ToDateEdit.EditValue) });
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束时间！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if ((_BranchLookUpEdit.EditValue + "") != "")
            {
                // The cast expects the picker's value to be a Guid. The id and display name are
                // kept in fields and cleared when no branch is chosen.
                list.Add(new object[] { "BranchID", branchId = (Guid?)_BranchLookUpEdit.EditValue });
                branchName = _BranchLookUpEdit.Text;
            }
            else
            {
                branchId = null;
                branchName = "";
            }
            // Order type is sent only when one is chosen; its layout item is hidden (Visibility
            // Never).
            if ((_OrderTypeLookUpEdit.EditValue + "") != "")
            {
                list.Add(new object[] { "OrderType", _OrderTypeLookUpEdit.EditValue + "" });
            }
            // Each entry is a two-element name/value array, and ToArray(typeof(object[])) gives
            // the object[][] the service call takes.
            object[][] parameters = (object[][])list.ToArray(typeof(object[]));

            // The client is disposed after the call. If the call throws, the binding keeps the
            // previous table.
            using (Business.ReceivingOrderWS.ReceivingOrderServiceClient client = new Business.ReceivingOrderWS.ReceivingOrderServiceClient())
            {
                table1 = client.GetSalesRecordDetail(parameters);
            }
            bindingSource1.DataSource = table1;
        }

        protected override void Print()
        {
            gridControlEx1.ShowPrintPreview();
        }

        private void _DateTimeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void _SearchTodaySimpleButton_Click(object sender, EventArgs e)
        {
            // Today runs from midnight to the current time.
            _FromDateEdit.EditValue = DateTime.Today;
            _ToDateEdit.EditValue = DateTime.Now;
            Search();
        }

        private void _SearchWeekSimpleButton_Click(object sender, EventArgs e)
        {
            // DayOfWeek counts Sunday as 0, so on a Wednesday (3) it goes back 3 days to Sunday.
            // The "yyyy-MM-dd" format drops the time, so the range starts at midnight.
            _FromDateEdit.EditValue = DateTime.Now.AddDays(-(float)DateTime.Now.DayOfWeek).ToString("yyyy-MM-dd");
            _ToDateEdit.EditValue = DateTime.Now;
            Search();
        }

        private void _SearchMonthSimpleButton_Click(object sender, EventArgs e)
        {
            _FromDateEdit.EditValue = DateTime.Now.ToString("yyyy-MM-01");
            _ToDateEdit.EditValue = DateTime.Now;
            Search();
        }

        private void _SearchYearSimpleButton_Click(object sender, EventArgs e)
        {
            // The year range starts on January 1 of the current year.
            _FromDateEdit.EditValue = DateTime.Now.ToString("yyyy-01-01");
            _ToDateEdit.EditValue = DateTime.Now;
            Search();
        }
    }
}
