/*
 * Shows a per-branch sales summary for a date range. On load it binds the branch picker and,
 * unless Context.BranchNumber is "000" or "004", fixes it read-only to Context.BranchID. It then
 * sets the range from the first of the current month to now and runs Search. Search checks both
 * dates, reads the optional branch, fetches a DataTable from the receiving-order service and binds
 * it to the grid. The quick-range buttons only rewrite the two date editors and call Search; Print
 * works from the last fetched table.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZensaVik.UI.Main;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.DataEntity;
using DevExpress.XtraPrinting;
using ZensaVik.UI.Permission;

namespace ZensaVik.UI.Report
{
    /// <summary>
    /// 营业汇总表
    /// </summary>
    public partial class SalesSummaryForm : ListForm
    {
        DateTime fromDate;
        DateTime toDate;
        Guid? branchId;

        public System.Data.DataTable table1 = new System.Data.DataTable();

        string branchName = "";

        public SalesSummaryForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only Report mode is accepted: any other mode throws, and Report mode demands the
        /// ReportCenter/SalesSummaryReport permission while the form is being constructed.
        /// </summary>
        public SalesSummaryForm(ListEditMode listEditMode): this()
        {
            _ListEditMode = listEditMode;
            _ListGridControlEx = gridControlEx1;


            if (_ListEditMode == ListEditMode.Report)
            {
                PrincipalPermissionEx permissionEx = new PrincipalPermissionEx("ReportCenter", "SalesSummaryReport");
                permissionEx.Demand();
            }
            else
            {
                throw new Exception("仅仅允许ListEditMode为Report。");
            }

        }


        #region --> 加载基础数据 <--

        private void SalesSummaryForm_Load(object sender, EventArgs e)
        {
            _BranchLookUpEdit.DataBind();
            if (Context.BranchNumber != "000" && Context.BranchNumber != "004")
            {
                _BranchLookUpEdit.EditValue = Context.BranchID;
                _BranchLookUpEdit.Properties.ReadOnly = true;
            }

            // The start is stored as a "yyyy-MM-01" string rather than a DateTime; Search turns it
            // back into a date with Convert.ToDateTime. On the 17th of a month, for example, the
            // range starts on day 1 of that month.
            _FromDateEdit.EditValue = DateTime.Now.ToString("yyyy-MM-01");
            _ToDateEdit.EditValue = DateTime.Now;

            Search();
        }

        #endregion

        #region --> 搜索 <--
        protected override void Search()
        {
           System.Collections.ArrayList arg = new System.Collections.ArrayList();
           // Appending "" turns a null EditValue into an empty string, so a null or a blank value
           // both count as missing. The method then returns without calling the service, and the
           // previous table stays bound.
           if (_FromDateEdit.EditValue + "" != "")
           {
               fromDate = Convert.ToDateTime(_FromDateEdit.EditValue);
           }
           else
           {
               DevExpress.XtraEditors.XtraMessageBox.Show("请选择开始时间！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
               return;
           }
            if (_ToDateEdit.EditValue + "" != "")
            {
                toDate = Convert.ToDateTime(_ToDateEdit.EditValue);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择结束时间！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if(_BranchLookUpEdit.EditValue+"" != "")
            {
                // The cast expects the lookup to hold a Guid. With no branch chosen, branchId
                // stays null and is passed to the service unchanged.
                branchId = (Guid)_BranchLookUpEdit.EditValue;
                branchName = _BranchLookUpEdit.Text;
            }
            else
            {
                branchId = null;
                branchName = "";
            }

                using (ZensaVik.UI.Business.ReceivingOrderWS.ReceivingOrderServiceClient proxy = new ZensaVik.UI.Business.ReceivingOrderWS.ReceivingOrderServiceClient())
                {
                    // table1 is replaced on every successful search, so Print always checks the
                    // most recent result.
                    table1 =proxy.GetSalesSummary(branchId, fromDate, toDate);
                }
                this.bindingSource1.DataSource = table1;
        }
        #endregion
        #region --> 打印 <--

        protected override void Print()
        {
            // The preview opens only when the last search returned rows; an empty result shows a
            // message instead.
            if (table1.Rows.Count > 0)
            {
                gridControlEx1.ShowPrintPreview();
                
                return;
            }
            else
            {

                XtraMessageBox.Show("没有可以打印的数据！");
            }
        }


        #endregion        
        #region 查询按钮
        private void _DateTimeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }



        private void _SearchTodaySimpleButton_Click(object sender, EventArgs e)
        {
            _FromDateEdit.EditValue = System.DateTime.Now.ToString("yyyy-MM-dd");
            _ToDateEdit.EditValue = System.DateTime.Now;
            Search();
        }

        private void _SearchWeekSimpleButton_Click(object sender, EventArgs e)
        {
            // DayOfWeek numbers Sunday as 0, so the week starts on Sunday. On a Wednesday (3) the
            // start moves back 3 days; on a Sunday it moves back 0, which gives today only.
            _FromDateEdit.EditValue = System.DateTime.Now.AddDays(-(int)System.DateTime.Now.DayOfWeek).ToString("yyyy-MM-dd");
            _ToDateEdit.EditValue = System.DateTime.Now;
            Search();
        }

        private void _SearchMonthSimpleButton_Click(object sender, EventArgs e)
        {
            _FromDateEdit.EditValue = System.DateTime.Now.ToString("yyyy-MM-01");
            _ToDateEdit.EditValue = System.DateTime.Now;
            Search();
        }

        private void _SearchYearSimpleButton_Click(object sender, EventArgs e)
        {
            // The start is January 1 of the current year, and the end is the current moment.
            _FromDateEdit.EditValue = System.DateTime.Now.ToString("yyyy-01-01");
            _ToDateEdit.EditValue = System.DateTime.Now;
            Search();
        }
        #endregion
    }
}
