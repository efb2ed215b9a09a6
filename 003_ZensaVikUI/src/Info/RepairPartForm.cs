/*
 * Loads the repair-part table from the RepairPart web service, binds it to the grid, and sends the
 * whole table back through the service's Update when saving. Before a save, names must be filled
 * in and unique. Adding a row, either with the navigator's Append button or on Shown when IsColsed
 * is true, gives it a new Guid key, stores that key in RepairPartID and opens the name editor on
 * it. When IsColsed is true, a finished Save also closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZensaVik.UI.Info;
using ZensaVik.DataEntity;


namespace ZensaVik.UI.Info
{
    public partial class RepairPartForm : ZensaVik.UI.Main.SystemInfoForm
    {
        /// <summary>
        /// When true, the form adds an empty row as soon as it is shown and closes itself after a
        /// save.
        /// </summary>
        public bool IsColsed = false;
        /// <summary>
        /// Holds the key of the most recently added row, so a caller can read it after the form
        /// closes.
        /// </summary>
        public Guid? RepairPartID = null;
        private RepairPartDataSet.RepairPartDataTable _RepairPartTable = new RepairPartDataSet.RepairPartDataTable();

        public RepairPartForm():base("RepairPart")
        {
            InitializeComponent();
            
        }


        #region event
        private void RepairPartForm_Load(object sender, EventArgs e)
        {
            using (RepairPartWS.RepairPartServiceClient proxy = new RepairPartWS.RepairPartServiceClient())
            {
                _RepairPartTable = proxy.GetRepairPart();
            }
            // Rebinds the grid from the design-time typed schema to the table just loaded.
            _RepairPartBindingSource.DataSource = _RepairPartTable;
        }


        protected override bool IsValidated()
        {
            // Commits a pending grid edit to the row, so the check below sees the value just
            // typed.
            this._RepairPartBindingSource.EndEdit();
            if (Common.IsEmpty(_RepairPartTable, "RepairPartName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            //检查“名称”的唯一性
            if (!Common.IsUnique(_RepairPartTable, "RepairPartName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }



        protected override void Save()
        {
            RepairPartDataSet.RepairPartDataTable dt;
            using (RepairPartWS.RepairPartServiceClient proxy = new RepairPartWS.RepairPartServiceClient())
            {
                dt = proxy.Update(_RepairPartTable);
            }
            // Clearing and then merging keeps the same table instance that the binding source
            // holds, so the grid shows the returned rows without being rebound.
            _RepairPartTable.Clear();
            _RepairPartTable.Merge(dt);

            if (this.IsColsed)
            {
                Close();
            }
           
        }


        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Focus leaves the grid before a row is added.
            this._FocusTextEdit.Focus();
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {//新增
                RepairPartDataSet.RepairPartRow newRow = _RepairPartTable.NewRepairPartRow();
                newRow["RepairPartID"] = Guid.NewGuid();
                this.RepairPartID = new Guid(newRow["RepairPartID"].ToString());
                _RepairPartTable.Rows.Add(newRow);
                // The new row's grid handle is found from its key, whatever the view's sort.
                gridView1.FocusedRowHandle = gridView1.GetRowHandle(_RepairPartBindingSource.Find("RepairPartID", newRow["RepairPartID"]));
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                gridView1.ShowEditor();
                // Handling the event stops the navigator's own Append, so only the row built here
                // is added.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (this.IsColsed)
            {
                RepairPartDataSet.RepairPartRow newRow = _RepairPartTable.NewRepairPartRow();
                newRow["RepairPartID"] = Guid.NewGuid();
                this.RepairPartID = new Guid(newRow["RepairPartID"].ToString());
                _RepairPartTable.Rows.Add(newRow);
                gridView1.FocusedRowHandle = gridView1.GetRowHandle(_RepairPartBindingSource.Find("RepairPartID", newRow["RepairPartID"]));
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                gridView1.ShowEditor();
            }
        }


        #endregion

    }
}
