/*
 * Loads every unit from the unit web service into a lookup editor that shows UnitName and stores
 * UnitID. It adds one name column and then defers to the base DataBind.
 */
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Info.UnitWS;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

using System.Windows.Forms;

using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.DataEntity;
using ZensaVik.UI.Work;

namespace ZensaVik.UI.ControlEx
{
    public class UnitLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            UnitDataSet.UnitDataTable table = null;
            using (UnitServiceClient ws = new UnitServiceClient())
            {
                table = ws.GetUnit();
            }
            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "UnitName";
            this.Properties.ValueMember = "UnitID";

            // The drop-down shows just the unit name, in a column of width 20.
            LookUpColumnInfo secondСoluManagemanetNo = new LookUpColumnInfo("UnitName", "名称", 20);
            this.Properties.Columns.Add(secondСoluManagemanetNo);

            base.DataBind();
        }
    }
}
