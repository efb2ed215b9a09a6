/*
 * Fills a status lookup editor from the status-type web service. DataBind wraps the returned table
 * in a filtered, sorted view and shows status names while storing status codes. It adds a single
 * name column when none exist yet, then calls the base DataBind.
 */
using System.Data;
using System.ServiceModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZensaVik.DataEntity;

namespace ZensaVik.UI.ControlEx
{
    public class StatusLookUpEdit : LookUpEditEx
    {
        #region 数据绑定
        /// <summary>
        /// 数据绑定
        /// </summary>
        public override void DataBind()
        {
            DataTable mDataTable = new DataTable();

            StatusTypeDataSet.StatusTypeDataTable mStatusTypeDataTable = null;
            using (ZensaVik.UI.Info.StatusTypeWS.StatusTypeServiceClient mStatusTypeServiceClient = new ZensaVik.UI.Info.StatusTypeWS.StatusTypeServiceClient())
            {
                mStatusTypeDataTable = mStatusTypeServiceClient.GetStatusType();
            }
            // A filtered view of the table, so the list shows only rows
            // whose Visible value reads 'true', ordered by StatusTypeID.
            Properties.DataSource = new DataView(mStatusTypeDataTable, "Visible = 'true'", "StatusTypeID ASC", DataViewRowState.CurrentRows);
            Properties.DisplayMember = "StatusTypeName";
            // The editor's value is StatusTypeCode, not StatusTypeID, so callers read and set
            // codes. The ID only sets the list order.
            Properties.ValueMember = "StatusTypeCode";

            // Only an empty column list gets the name column, so binding again does not duplicate
            // it.
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo mLookUpColumnInfo = new LookUpColumnInfo("StatusTypeName", "名称", 20);
                Properties.Columns.Add(mLookUpColumnInfo);
            }

            base.DataBind();
        }   
        #endregion
    }
}
