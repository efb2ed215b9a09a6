/*
 * Shows a payment detail report. The form's editors collect filter values, and Search turns them
 * into name/value pairs for the payment service. The DataTable that comes back is bound to the
 * grid through _PaymentBindingSource. Load and the four quick-range buttons fill the date editors
 * and then call Search, so each query passes the same parameter checks. The ribbon's invalid
 * action sends the current row's PaymentID to the service and then runs Search again to refresh
 * the grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZensaVik.UI.Permission;
using DevExpress.XtraBars;
using ZensaVik.UI.Business.PaymentWS;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Report
{
    public partial class PaymentDetailForm : ZensaVik.UI.Main.ListForm
    {
        public PaymentDetailForm()
        {
            InitializeComponent();
        }

        public PaymentDetailForm(ZensaVik.UI.Main.ListEditMode listEditMode)
            : this()
        {
            // Report is the only mode accepted; any other mode throws, and Report mode demands the
            // PaymentDetailReport List permission.
            _ListEditMode = listEditMode;
            // Hands the report grid to the base ListForm field.
            _ListGridControlEx = gridControlEx1;
            if (_ListEditMode == ZensaVik.UI.Main.ListEditMode.Report)
            {
                ZensaVik.UI.Permission.PrincipalPermissionEx permission = new ZensaVik.UI.Permission.PrincipalPermissionEx("PaymentDetailReport", "List");
                permission.Demand();
            }
            else
            {
                throw new Exception("仅仅允许ListEditMode为Report。");
            }
        }


        /// <summary>
        /// 明细表
        /// </summary>
        public DataTable table1 = new DataTable();

        /// <summary>
        /// 分店
        /// </summary>
        private string branchName = "";

        #region Events

       
        /// <summary>
        /// PaymentDetailForm_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PaymentDetailForm_Load(object sender, EventArgs e)
        {
            // Both lookups are bound first, so the branch id assigned below is set on a lookup
            // that already has its list.
            _OrderTypeLookUpEdit.DataBind();
            _BranchLookUpEdit.DataBind();
            // Any branch number other than 000 and 004 is fixed to the current BranchID and made
            // read-only, so that user can only query their own branch.
            if (Context.BranchNumber != "000" && Context.BranchNumber != "004")
            {
                _BranchLookUpEdit.EditValue = Context.BranchID;
                _BranchLookUpEdit.Properties.ReadOnly = true;
            }
            // The start defaults to the first of the current month as a yyyy-MM-01 string, which
            // Search parses with Convert.ToDateTime; the end keeps the current time of day.
            _FromDateEdit.EditValue =DateTime.Now.ToString("yyyy-MM-01");
            _ToDateEdit.EditValue = DateTime.Now;

            this.Search();
        }

        /// <summary>
        /// 查询
        /// </summary>
        protected override void Search()
        {
            // Each filter is added as a two-element object array {name, value}, and those names
            // are what GetPaymentDetail receives.
            ArrayList list = new ArrayList();

            #region 参数

            // Appending an empty string turns null into an empty string, so null and blank both
            // count as missing; a missing date shows a message and returns before the service
            // call, leaving the grid as it was.
            if (_FromDateEdit.EditValue + "" != "")
            {
                list.Add(new Object[] { "FromDate", fromDate = Convert.ToDateTime(_FromDateEdit.EditValue) });
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择开始时间！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (_ToDateEdit.EditValue + "" != "")
            {
                list.Add(new Object[] { "ToDate", toDate = Convert.ToDateTime(_ToDateEdit.EditValue) });
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束时间！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (_BranchLookUpEdit.EditValue + "" != "")
            {
                // The assignment inside the array also stores the branch in a field, and EditValue
                // is cast straight to Guid; an empty branch clears both fields and sends no
                // BranchID.
                list.Add(new Object[] { "BranchID", branchId = (Guid)_BranchLookUpEdit.EditValue });
                branchName = _BranchLookUpEdit.Text;
            }
            else
            {
                branchId = null;
                branchName = "";
            }
            // The order type editor's layout item is set to Never visible, but any value it holds
            // is still sent.
            if (_OrderTypeLookUpEdit.EditValue + "" != "")
            {
                list.Add(new Object[] { "OrderType", _OrderTypeLookUpEdit.EditValue + "" });
            }

            if (_ReceivingOrderNumberTextEdit.EditValue + "" != "")
            {
                list.Add(new Object[] { "ReceivingOrderNumber", _ReceivingOrderNumberTextEdit.EditValue });
            }

            if (_MobileTextEdit.EditValue + "" != "")
            {
                list.Add(new Object[] { "Mobile", _MobileTextEdit.EditValue });
            }

            if (_CardNumberTextEdit.EditValue + "" != "")
            {
                list.Add(new Object[] { "CardNumber", _CardNumberTextEdit.EditValue });
            }

            // IsFlag is always sent, true when the box is checked; the designer starts it checked.
            if (this.checkEdit1.Checked)
            {
                list.Add(new Object[] { "IsFlag", true });
            }
            else
            {
                list.Add(new Object[] { "IsFlag", false });
            }
            
            #endregion

            // The service takes a jagged array; for example, a month query with only the dates
            // filled gives three entries: FromDate, ToDate and IsFlag.
            object[][] objs = (object[][])list.ToArray(typeof(object[]));

            // The client is disposed after each call, and the returned table replaces table1 and
            // becomes the grid's data source.
            using (PaymentServiceClient service = new PaymentServiceClient())
            {
                table1 = service.GetPaymentDetail(objs);
            }

            _PaymentBindingSource.DataSource = table1;
        }


        /// <summary>
        /// 打印
        /// </summary>
        protected override void Print()
        {
            gridControlEx1.ShowPrintPreview();
        }

        #endregion

        #region 快捷查询方法

        private void _DateTimeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void _SearchTodaySimpleButton_Click(object sender, EventArgs e)
        {
            _FromDateEdit.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            _ToDateEdit.EditValue = DateTime.Now;
            this.Search();
        }

        private void _SearchWeekSimpleButton_Click(object sender, EventArgs e)
        {
            // DayOfWeek counts Sunday as 0, so the week starts on Sunday: on a Wednesday 3 days
            // are subtracted, and on a Sunday the range starts that same day.
            _FromDateEdit.EditValue = DateTime.Now.AddDays(-(int)DateTime.Now.DayOfWeek).ToString("yyyy-MM-dd");
            _ToDateEdit.EditValue = DateTime.Now;

            this.Search();
        }

        private void _SearchMonthSimpleButton_Click(object sender, EventArgs e)
        {
            _FromDateEdit.EditValue = DateTime.Now.ToString("yyyy-MM-01");
            _ToDateEdit.EditValue = DateTime.Now;

            this.Search();
        }

        private void _SearchYearSimpleButton_Click(object sender, EventArgs e)
        {
            _FromDateEdit.EditValue = DateTime.Now.ToString("yyyy-01-01");
            _ToDateEdit.EditValue = DateTime.Now;

            this.Search();
        }
        #endregion

        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime fromDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime toDate;

        /// <summary>
        /// 分店
        /// </summary>
        private Guid? branchId;

        #region 行内操作按钮
        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [PrincipalPermissionEx(System.Security.Permissions.SecurityAction.Demand, Module = "PaymentDetail", Operation = "Invalid")]
        private void InvalidBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Current is null when the grid has no rows, and in that case a warning is shown
            // instead.
            DataRowView drv = (DataRowView)_PaymentBindingSource.Current;
            if (drv != null)
            {
                Guid paymentID = (Guid)drv["PaymentID"];
                // Button2 makes No the default button, so pressing Enter does not confirm.
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("确定要作废当前的结算记录吗？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    using (PaymentServiceClient service = new PaymentServiceClient())
                    {
                        service.UpdateIsFlagByPaymentID(paymentID);
                    }
                    // Search reads the filters again and reloads the grid after the update.
                    this.Search();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("当前没有记录！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            }

        }
        #endregion
    }
}
