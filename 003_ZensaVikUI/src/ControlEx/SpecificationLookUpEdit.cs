/*
 * Binds the specification list fetched from the specification web service to this lookup editor.
 * SpecificationName is the shown text and SpecificationID is the edit value.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace ZensaVik.UI.ControlEx
{
    public class SpecificationLookUpEdit : LookUpEditEx
    {

        public override void DataBind()
        {
            DataEntity.SpecificationDataSet.SpecificationDataTable SpecificationDT = null;
            // A new client is opened and disposed on every DataBind call, so each refresh is a
            // fresh service round trip.
            using (Info.SpecificationWS.SpecificationServiceClient client = new Info.SpecificationWS.SpecificationServiceClient())
            {
                SpecificationDT = client.GetSpecification();
            }
            Properties.DataSource = SpecificationDT;
            Properties.DisplayMember = "SpecificationName";
            Properties.ValueMember = "SpecificationID";

            // This guard keeps a single name column when the editor is bound repeatedly.
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo SpecificationName
                    = new LookUpColumnInfo("SpecificationName", "名称",
                    20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
                Properties.Columns.Add(SpecificationName);
            }

            base.DataBind();
        }
    }
}
