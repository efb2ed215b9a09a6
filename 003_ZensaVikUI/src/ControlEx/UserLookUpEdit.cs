/*
 * Fills a user lookup editor from the user web service, optionally limited to one branch, showing
 * user names and returning user IDs. The fetched table is wrapped in a filtered view before
 * binding. A name column is added on first use before the base DataBind runs.
 */
using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZensaVik.DataEntity;
using DevExpress.XtraGrid;
using ZensaVik.UI.Info.UserWS;
using System.Data;

namespace ZensaVik.UI.ControlEx
{
    public class UserLookUpEdit : LookUpEditEx
    {
        public void DataBind(Guid? branchId)
        {
            UserDataSet.UserRowSourceDataTable dt = null;
            using (UserServiceClient client = new UserServiceClient())
            {
                
                // A null branchId fetches every user row source, while any value fetches only that
                // branch's rows.
                if (branchId != null)
                {
                    dt = client.GetUserRowSourceByBranchID((Guid)branchId);   
                }
                else
                {
                    dt = client.GetUserRowSource();   
                }
            }
            // A filtered view of the table is bound, so the designer row is excluded from
            // the list shown.
            this.Properties.DataSource = new DataView((DataTable)dt, "UserNumber <> 'designer'", "", DataViewRowState.CurrentRows);
            this.Properties.DisplayMember = "UserName";
            this.Properties.ValueMember = "UserID";
            // Checking for existing columns keeps repeated binds, such as switching branch, from
            // stacking duplicate name columns.
            if (this.Properties.Columns.Count == 0)
            {
                LookUpColumnInfo lookUpColumnInfo = new LookUpColumnInfo("UserName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
                this.Properties.Columns.Add(lookUpColumnInfo);
            }
            base.DataBind();
        }
    }
}
