/*
 * Fills a lookup editor with customer rows from the customer web service, showing CustomerNumber
 * and storing CustomerID as the value. DataBind loads every customer. DataBindBranchID loads one
 * branch's customers unless the current context branch is one of two listed numbers. Both methods
 * then set up the same two columns and type-ahead search on the first column, and hand off to the
 * base DataBind.
 */
using System;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Info.CustomerWS;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

using System.Windows.Forms;

using ZensaVik.DataEntity;

namespace ZensaVik.UI.ControlEx
{
    public class CustomerLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            CustomerDataSet.CustomerDataTable table = null;
            using (CustomerServiceClient ws = new CustomerServiceClient()) {
                table = ws.GetCustomerDataTable();
            }
            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "CustomerNumber";
            this.Properties.ValueMember = "CustomerID";

            // Columns are added only when none exist, so calling a bind method again keeps exactly
            // two columns. The first column's caption differs between the two methods, so
            // whichever runs first fixes the captions for later calls.
            if (this.Properties.Columns.Count == 0) {
                LookUpColumnInfo secondСoluManagemanetNo = new LookUpColumnInfo("CustomerNumber", "会员编号", 20);
                this.Properties.Columns.Add(secondСoluManagemanetNo);
                secondСoluManagemanetNo = new LookUpColumnInfo("CustomerName", "名称", 20);
                this.Properties.Columns.Add(secondСoluManagemanetNo);
            }

            // Index 0 is the CustomerNumber column added above, so typed text is matched against
            // customer numbers.
            this.Properties.AutoSearchColumnIndex = 0;
            this.Properties.SearchMode = SearchMode.AutoComplete;
            base.DataBind();
        }

        public void DataBindBranchID(Guid branchId)
        {
            CustomerDataSet.CustomerDataTable table = null;
            using (CustomerServiceClient ws = new CustomerServiceClient()) {
                // When Context.BranchNumber is "000" or "004", the branchId argument is ignored
                // and every customer is loaded. Any other branch number gets only the rows for
                // branchId.
                if (Context.BranchNumber != "000" && Context.BranchNumber != "004") {
                    table = ws.GetDataByBranchId(branchId);
                } else {
                    table = ws.GetCustomerDataTable();
                }
            }
            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "CustomerNumber";
            this.Properties.ValueMember = "CustomerID";

            if (this.Properties.Columns.Count == 0) {
                LookUpColumnInfo secondСoluManagemanetNo = new LookUpColumnInfo("CustomerNumber", "系统编号", 20);
                this.Properties.Columns.Add(secondСoluManagemanetNo);
                secondСoluManagemanetNo = new LookUpColumnInfo("CustomerName", "名称", 20);
                this.Properties.Columns.Add(secondСoluManagemanetNo);
            }

            this.Properties.AutoSearchColumnIndex = 0;
            this.Properties.SearchMode = SearchMode.AutoComplete;
            base.DataBind();
        }
    }
}
