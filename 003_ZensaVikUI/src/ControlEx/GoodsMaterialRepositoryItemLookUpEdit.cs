/*
 * A repository-item version of the goods material lookup, for use as an editor inside other
 * controls, with two ways to bind it. Both methods fetch the full table from the service client,
 * store the ID as the value and add the number and name columns once. DataBind shows the name for
 * the chosen row, while DataBindNumber shows the material number. Either method can follow the
 * other because the column check skips re-adding, but the display member set last wins.
 */
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.GoodsMaterial.GoodsMaterialWS;
using DevExpress.XtraEditors.Repository;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsMaterialRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        public override void DataBind()
        {
            GoodsMaterialDataSet.GoodsMaterialDataTable table = null;

            // Each call opens a new client and fetches a fresh table, so rebinding reloads the
            // data from the service.
            using (GoodsMaterialServiceClient client = new GoodsMaterialServiceClient())
            {
                table = client.GetDate();
            }

            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "GoodsMaterialName";
            this.Properties.ValueMember = "GoodsMaterialID";


            if (this.Properties.Columns.Count == 0)
            {
                LookUpColumnInfo colNumber = new LookUpColumnInfo("GoodsMaterialNumber", "物料编号", 20);
                this.Properties.Columns.Add(colNumber);

                LookUpColumnInfo colName = new LookUpColumnInfo("GoodsMaterialName", "物料名称", 20);
                this.Properties.Columns.Add(colName);
            }
            this.Properties.AutoSearchColumnIndex = 0;
            this.Properties.SearchMode = SearchMode.AutoComplete;

            base.DataBind();
        }

        /// <summary>
        /// This works like DataBind, except that the text shown for a chosen row is its
        /// GoodsMaterialNumber instead of its name.
        /// </summary>
        public void DataBindNumber()
        {
            GoodsMaterialDataSet.GoodsMaterialDataTable table = null;

            using (GoodsMaterialServiceClient client = new GoodsMaterialServiceClient())
            {
                table = client.GetDate();
            }

            this.Properties.DataSource = table;
            // Only the display member differs from DataBind. The value member stays the ID, so
            // stored values match whichever method bound the item.
            this.Properties.DisplayMember = "GoodsMaterialNumber";
            this.Properties.ValueMember = "GoodsMaterialID";


            if (this.Properties.Columns.Count == 0)
            {
                LookUpColumnInfo colNumber = new LookUpColumnInfo("GoodsMaterialNumber", "物料编号", 20);
                this.Properties.Columns.Add(colNumber);

                LookUpColumnInfo colName = new LookUpColumnInfo("GoodsMaterialName", "物料名称", 20);
                this.Properties.Columns.Add(colName);
            }
            // Column 0 is the number column here, so autocomplete searches the same field that is
            // displayed.
            this.Properties.AutoSearchColumnIndex = 0;
            this.Properties.SearchMode = SearchMode.AutoComplete;

            base.DataBind();
        }
    }
}
