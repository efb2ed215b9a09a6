/*
 * Loads goods material rows from a service client into this lookup editor. The editor displays the
 * material name, while the selected value is the material ID. The dropdown lists the number and
 * then the name, and typing autocompletes against the first column.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.GoodsMaterial.GoodsMaterialWS;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsMaterialLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            GoodsMaterialDataSet.GoodsMaterialDataTable table = null;

            using (GoodsMaterialServiceClient client = new GoodsMaterialServiceClient())
            {
                table = client.GetDate();
            }

            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "GoodsMaterialName";
            this.Properties.ValueMember = "GoodsMaterialID";


            // This check stops repeated DataBind calls from adding the two columns again. Any
            // columns already present are kept as they are.
            if (this.Properties.Columns.Count == 0)
            {
                LookUpColumnInfo colNumber = new LookUpColumnInfo("GoodsMaterialNumber", "物料编号", 20);
                this.Properties.Columns.Add(colNumber);

                LookUpColumnInfo colName = new LookUpColumnInfo("GoodsMaterialName", "物料名称", 20);
                this.Properties.Columns.Add(colName);
            }
            // When the columns were added here, index 0 is the number column, so autocomplete
            // matches typed text against material numbers rather than names.
            this.Properties.AutoSearchColumnIndex = 0;
            this.Properties.SearchMode = SearchMode.AutoComplete;

            base.DataBind();
        }
    }
}
