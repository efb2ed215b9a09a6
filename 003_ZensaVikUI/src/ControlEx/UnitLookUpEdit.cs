/*
 * A lookup editor filled with every unit returned by the unit service. It displays UnitName and
 * stores UnitID as the edit value.
 */
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Data;
using ZensaVik.UI.Info.UnitWS;


namespace ZensaVik.UI.ControlEx{
    public class UnitLookUpEdit : LookUpEditEx{
        public override void DataBind() {
            UnitDataSet.UnitDataTable table = null;
            using (UnitServiceClient service = new UnitServiceClient()) {
                table = service.GetUnit();
            }
            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "UnitName";
            this.Properties.ValueMember = "UnitID";
            // A new column object is built and added on every DataBind call, and the existing
            // columns are not checked first.
            LookUpColumnInfo info = new LookUpColumnInfo("UnitName", "名称", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None);
            this.Properties.Columns.Add(info);
            base.DataBind();
        }

        public UnitLookUpEdit(){
        }
    }
}
