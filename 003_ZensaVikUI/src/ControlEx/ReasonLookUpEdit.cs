/*
 * Lookup editor whose DataBind fetches all reasons from the reason service, shows ReasonName and
 * stores ReasonID as the value.
 */
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.ReasonWS;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ZensaVik.UI.ControlEx
{
    public class ReasonLookUpEdit : LookUpEditEx
    {

        public override void DataBind()
        {
            ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable tableReason = null;
            using (ReasonServiceClient eClient = new ReasonServiceClient())
            {
                tableReason = eClient.GetReason();
            }
            Properties.DataSource = tableReason;
            Properties.DisplayMember = "ReasonName";
            Properties.ValueMember = "ReasonID";
            // The column check stops repeated DataBind calls from adding a duplicate 名称 column.
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo col = new LookUpColumnInfo("ReasonName", "名称", 20);
                Properties.Columns.Add(col);
            }
            // The base DataBind runs only after the data source and members are set.
            base.DataBind();
        }
    }
}
