/*
 * Shows a sales summary by date for one branch, or for none chosen, over a date range. The
 * constructor demands a report permission. Load binds the branch list, may lock it to the current
 * branch, sets the range to the current month and runs Search. Search reads the two date editors
 * and the branch editor into fields, asks the payment service for a table and binds it to the
 * grid's binding source. Each quick-range button writes the editors first and then calls Search,
 * so the editors are the only input to every query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;
using ZensaVik.UI.Permission;
using ZensaVik.UI.Main;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Report
{
    /// <summary>
    /// 营业额结算表
    /// </summary>
    public partial class SalesSummaryByDateForm : ZensaVik.UI.Main.ListForm
    {
        /// <summary>
        /// Holds the table from the last completed Search and is replaced on each one.
        /// </summary>
        public System.Data.DataTable table1 = new DataTable();
        String branchName = "";
        private DateTime fromDate;
        private DateTime toDate;
        /// <summary>
        /// Null means no branch is chosen, and it is passed to the service as null.
        /// </summary>
        private Guid? branchId;
        /// <summary>
        /// 构造函数
        /// </summary>
        public SalesSummaryByDateForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="listEditMode"></param>
        public SalesSummaryByDateForm(ZensaVik.UI.Main.ListEditMode listEditMode)
            : this()
        {
            this._ListEditMode = listEditMode;
            this._ListGridControlEx = this.gridControlEx1;
            //获得权限
            if (this._ListEditMode == ZensaVik.UI.Main.ListEditMode.Report)
            {
                // The check runs in the constructor, so an instance is only built after Demand
                // returns in Report mode; any other mode throws instead.
                ZensaVik.UI.Permission.PrincipalPermissionEx permission =
                    new ZensaVik.UI.Permission.PrincipalPermissionEx("ReportCenter", "SalesSummaryByDateReport");
                permission.Demand();
            }
            else
            {
                throw new Exception("仅仅允许ListEditMode为Report。");
            }
        }

        #region 事件

        /// <summary>
        /// 窗体Load时加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaleSummaryByDateForm_Load(object sender, EventArgs e)
        {
            this._BranchLookUpEdit.DataBind();

            // For any branch number other than these two, the lookup is fixed to the context's own
            // branch and made read-only; for these two the user may pick any branch or none.
            if (ZensaVik.DataEntity.Context.BranchNumber != "000" && ZensaVik.DataEntity.Context.BranchNumber != "004")
            {
                this._BranchLookUpEdit.EditValue = ZensaVik.DataEntity.Context.BranchID;
                this._BranchLookUpEdit.Properties.ReadOnly = true;
            }

            // The start is set as a string in yyyy-MM-01 form, the first day of this month, and
            // Search turns it back into a date with Convert.ToDateTime.
            this._FromDateEdit.EditValue=System.DateTime.Now.ToString("yyyy-MM-01");
            this._ToDateEdit.EditValue = DateTime.Now;            
            this.Search();
        }
   
        #endregion

        #region 方法

        /// <summary>
        /// 查询
        /// </summary>
        protected override void Search()
        {
            // An empty editor gives an empty string here, so the query stops with a message before
            // any service call, and the fields keep their previous values.
            if (Convert.ToString(this._FromDateEdit.EditValue) != "")
            {
                fromDate = Convert.ToDateTime(this._FromDateEdit.EditValue);
            }
            else
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("请选择开始时间！",
                        this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                return;

            }
            if (Convert.ToString(this._ToDateEdit.EditValue) != "")
            {
                toDate = Convert.ToDateTime(this._ToDateEdit.EditValue);
            }
            else
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束时间！",
                        this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                return;

            }
            if (Convert.ToString(this._BranchLookUpEdit.EditValue) != "")
            {
                // The cast requires the lookup's edit value to be a Guid whenever it is not empty.
                branchId = (Guid)this._BranchLookUpEdit.EditValue;
                branchName = this._BranchLookUpEdit.Text;
            }
            else
            {
               
                branchId = null;
                branchName = "";
            }
            using (ZensaVik.UI.Business.PaymentWS.PaymentServiceClient client = new ZensaVik.UI.Business.PaymentWS.PaymentServiceClient())
            {
                // The using block disposes the client after the call, and only then is the new
                // table bound.
                table1 = client.GetSalesSummary(fromDate, toDate, branchId);
            }
            bindingSource1.DataSource = table1;
        }

        /// <summary>
        /// 打印。
        /// </summary>
        protected override void Print()
        {
            this.gridControlEx1.ShowPrintPreview();
        }
        #endregion

        private void _DateTimeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
           

        }

        private void _SearchTodaySimpleButton_Click(object sender, EventArgs e)
        {
            // The start is midnight today; the end takes the current time.
            this._FromDateEdit.EditValue = System.DateTime.Today;
            this._ToDateEdit.EditValue = System.DateTime.Now;
            this.Search();
        }
        private void _SearchWeekSimpleButton_Click(object sender, EventArgs e)
        {
            // DayOfWeek is 0 for Sunday, so the start falls back to the latest Sunday: on a
            // Wednesday (3) it goes back three days. The yyyy-MM-dd format drops the time, so the
            // range starts at midnight.
            this._FromDateEdit.EditValue =System.DateTime.Now.AddDays(-(int)System.DateTime.Now.DayOfWeek).ToString("yyyy-MM-dd"); ;
            this._ToDateEdit.EditValue = System.DateTime.Now;
            this.Search();
        }
        private void _SearchMonthSimpleButton_Click(object sender, EventArgs e)
        { 
           this._FromDateEdit.EditValue=System.DateTime.Now.ToString("yyyy-MM-01");
            this._ToDateEdit.EditValue = System.DateTime.Now;
            this.Search();
        }
        private void _SearchYearSimpleButton_Click(object sender, EventArgs e)
        {
            // The start is January 1 of the current year, and the end is the current time.
            this._FromDateEdit.EditValue = System.DateTime.Now.ToString("yyyy-01-01");
            this._ToDateEdit.EditValue = System.DateTime.Now;
            this.Search();
        }
    }

}
