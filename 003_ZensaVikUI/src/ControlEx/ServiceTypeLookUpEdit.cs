/*
 * Two lookup editors, a standalone control and a grid repository item, each fetch all service
 * types from the ServiceTypeServiceClient web service. Each keeps only the rows whose IsAdditional
 * column matches the caller's flag, sorted by ServiceTypeName. The filtering happens on the
 * client, through a DataView over the fetched table, and that view becomes the data source instead
 * of the table. Both show ServiceTypeName, take ServiceTypeID as the value, and call the base
 * DataBind last.
 */
using ZensaVik.DataEntity;
using System.Data;
using DevExpress.XtraEditors.Repository;

namespace ZensaVik.UI.ControlEx
{
    public class ServiceTypeLookUpEdit : LookUpEditEx
    {
        /// <summary>
        /// This overloads rather than overrides the parameterless DataBind, so a call to DataBind()
        /// with no argument skips the fetch and filter here.
        /// </summary>
        public void DataBind(bool IsAdditional)
        {
            ServiceTypeDataSet.ServiceTypeDataTable serviceTypeTable = null;
            
            DataView viewType;
            string expression;

            using (Info.ServiceTypeWS.ServiceTypeServiceClient client =
                new ZensaVik.UI.Info.ServiceTypeWS.ServiceTypeServiceClient())
            {
                serviceTypeTable = client.GetServiceType();
                // Concatenating a bool gives "True" or "False", so the filter reads, for example,
                // IsAdditional = True, which DataView expressions accept as a boolean literal.
                expression = @"IsAdditional = " + IsAdditional;
                // CurrentRows leaves out rows marked deleted, and the view is sorted by name in
                // ascending order.
                viewType = new DataView(serviceTypeTable, expression,
                                        "ServiceTypeName", DataViewRowState.CurrentRows);
            }

            this.Properties.DataSource = viewType;
            this.Properties.DisplayMember = "ServiceTypeName";
            this.Properties.ValueMember = "ServiceTypeID";
            
            DevExpress.XtraEditors.Controls.LookUpColumnInfo col0 =
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ServiceTypeName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None);

            this.Properties.Columns.Add(col0);

            base.DataBind();

        }
    }

    public class ServiceTypeRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        public void DataBinding(bool IsAdditional)
        {
            ServiceTypeDataSet.ServiceTypeDataTable serviceTypeTable = null;
            DataView viewType;

            using (Info.ServiceTypeWS.ServiceTypeServiceClient client =
                new ZensaVik.UI.Info.ServiceTypeWS.ServiceTypeServiceClient())
            {
                serviceTypeTable = client.GetServiceType();
                string expression = @"IsAdditional = " + IsAdditional;
                viewType = new DataView(serviceTypeTable, expression,
                                        "ServiceTypeName", DataViewRowState.CurrentRows);
            }

            this.Properties.DataSource = viewType;
            this.Properties.DisplayMember = "ServiceTypeName";
            this.Properties.ValueMember = "ServiceTypeID";

            // Guarding on Columns.Count stops repeated DataBinding calls, such as switching the
            // flag, from adding a duplicate name column.
            if (this.Properties.Columns.Count == 0)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo col0 =
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ServiceTypeName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None);

                this.Properties.Columns.Add(col0);
            }

            base.DataBind();

        }
    }
}
