/*
 * Loads the condition list from the condition web service and binds it to this lookup editor.
 * ConditionName is the shown text and ConditionID is the stored value.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace ZensaVik.UI.ControlEx
{
    public class ConditionLookUpEdit : LookUpEditEx
    {
       
        public override void DataBind()
        {
            DataEntity.ConditionDataSet.ConditionDataTable ConditionDT = null;
            // The service client lives only for this single fetch.
            using (Info.ConditionWS.ConditionServiceClient client = new Info.ConditionWS.ConditionServiceClient())
            {
                ConditionDT = client.GetCondition();
            }
            Properties.DataSource = ConditionDT;
            Properties.DisplayMember = "ConditionName";
            Properties.ValueMember = "ConditionID";

            // The column is added only when none exist, so calling DataBind again to refresh the
            // data does not add a second name column.
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo ConditionName
                    = new LookUpColumnInfo("ConditionName", "名称",
                    20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
                Properties.Columns.Add(ConditionName);
            }

            base.DataBind();
        }
    }
}
