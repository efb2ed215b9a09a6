/*
 * Lets the user pick service types for an item. ShowDialog(checkRows) fetches every service type
 * from the service, fills the checklist with items already checked, and shows the form. OK then
 * copies each checked type into ServiceTable, which the caller reads after the dialog returns OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Main;
using ZensaVik.UI.Info.ServiceTypeWS;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// Checklist of service types for an item line; the services the line already has are checked. After OK,
    /// ServiceTable holds the checked types (ServiceTypeID, ServiceTypeName, UnitPrice) in list order.
    /// </summary>
    public class ServiceTypeSelectedForm : OptionForm
    {
        private DevExpress.XtraEditors.CheckedListBoxControl _ServiceType_CheckedListBoxControl;
        private DataTable _ServiceTable;

        public ServiceTypeSelectedForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this._ServiceType_CheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            // The size comes first: the anchored controls keep their distances to the edges of the size they are placed in.
            this.ClientSize = new System.Drawing.Size(420, 375);
            this._ServiceType_CheckedListBoxControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._ServiceType_CheckedListBoxControl.CheckOnClick = true;
            this._ServiceType_CheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
            this._ServiceType_CheckedListBoxControl.Name = "_ServiceType_CheckedListBoxControl";
            this._ServiceType_CheckedListBoxControl.Size = new System.Drawing.Size(420, 330);
            this._OKSimpleButton.Anchor = this._CancelSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._OKSimpleButton.Location = new System.Drawing.Point(240, 340);
            this._CancelSimpleButton.Location = new System.Drawing.Point(330, 340);
            this.AcceptButton = this._OKSimpleButton;
            this.CancelButton = this._CancelSimpleButton;
            this.Controls.Add(this._ServiceType_CheckedListBoxControl);
            this.Name = "ServiceTypeSelectedForm";
            this.Text = "服务类型选择";
        }

        public DataTable ServiceTable
        {
            get { return this._ServiceTable; }
        }

        /// <summary>
        /// Lists every service type with its price, checking those whose ServiceTypeID one of checkRows holds.
        /// </summary>
        public DialogResult ShowDialog(DataRow[] checkRows)
        {
            DataTable serviceTypeTable;
            using (ServiceTypeServiceClient client = new ServiceTypeServiceClient())
            {
                serviceTypeTable = client.GetServiceType();
            }
            // Clone copies only the columns, so ServiceTable starts empty and takes rows with the
            // same schema as the fetched table.
            this._ServiceTable = serviceTypeTable.Clone();
            foreach (DataRow row in serviceTypeTable.Rows)
            {
                CheckedListBoxItem item = new CheckedListBoxItem();
                // The fetched row is kept as the item's value so OK can copy all its fields.
                item.Value = row;
                item.Description = row["ServiceTypeName"] + "  " + row["UnitPrice"];
                // Types are matched by ServiceTypeID with Equals, and an empty checkRows leaves
                // every item unchecked.
                item.CheckState = checkRows.Any(r => r["ServiceTypeID"].Equals(row["ServiceTypeID"])) ? CheckState.Checked : CheckState.Unchecked;
                this._ServiceType_CheckedListBoxControl.Items.Add(item);
            }
            return this.ShowDialog();
        }

        protected override void OK()
        {
            foreach (CheckedListBoxItem item in this._ServiceType_CheckedListBoxControl.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    DataRow row = this._ServiceTable.Rows.Add(((DataRow)item.Value).ItemArray);
                    // A null price is stored as 0, so the caller's Convert.ToDecimal on UnitPrice
                    // gets a number and adds 0 to the item's total.
                    if (row["UnitPrice"] is DBNull) row["UnitPrice"] = 0m;
                }
            }
            base.OK();
        }
    }
}
