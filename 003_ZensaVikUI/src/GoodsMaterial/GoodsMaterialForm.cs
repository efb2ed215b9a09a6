/*
 * Loads the goods material table from the service client when the form opens, binds it to the
 * grid, and sends the edited table back through the same client on save. IsValidated and Save
 * override the base form's members. Appending from the grid navigator adds a row with the next
 * sequential "GM" number instead of the grid's default blank row. The _GoodsMaterialDS table is
 * shared by every method and stays the object the grid shows.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using DevExpress.Accessibility;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.GoodsMaterial.GoodsMaterialWS;
using ZensaVik.UI.Main;
using DevExpress.XtraGrid.Views.Base;
namespace ZensaVik.UI.GoodsMaterial
{
    public partial class GoodsMaterialForm : SystemInfoForm
    {
        /// <summary>
        /// Starts as an empty table so it is never null before Load replaces it with the service
        /// result.
        /// </summary>
        private GoodsMaterialDataSet.GoodsMaterialDataTable _GoodsMaterialDS = new GoodsMaterialDataSet.GoodsMaterialDataTable();
        public GoodsMaterialForm():base("GoodsMaterial")
        {
            InitializeComponent();
        }
       

        private void GoodsMaterialForm_Load(object sender, EventArgs e)
        {
            UnitRepositoryItemLookUpEdit unitlue = new UnitRepositoryItemLookUpEdit();
            unitlue.DataBind();
            colUnitID.ColumnEdit = unitlue;

            using (GoodsMaterialServiceClient client = new GoodsMaterialServiceClient())
            {
                _GoodsMaterialDS = client.GetDate();

            }

            // Points the binding source at the loaded table, replacing the design-time typed
            // dataset source.
            _GoodsMaterialBindingSource.DataSource = _GoodsMaterialDS;
        }

        protected override bool IsValidated()
        {
            if (Common.IsEmpty(_GoodsMaterialDS, "GoodsMaterialName"))
            {
                XtraMessageBox.Show("验证不能通过，物料名称不能为空！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
          
            if (Common.IsEmpty(_GoodsMaterialDS, "UnitID"))
            {
                XtraMessageBox.Show("验证不能通过，单位不能为空！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!Common.IsUnique(_GoodsMaterialDS, "GoodsMaterialName"))
            {
                XtraMessageBox.Show("验证不能通过，物料名称不能重复！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }           
          
            return true;
        }

        protected override void Save()
        {
            GoodsMaterialDataSet.GoodsMaterialDataTable dt = new GoodsMaterialDataSet.GoodsMaterialDataTable();


            using (GoodsMaterialServiceClient client = new GoodsMaterialServiceClient())
            {
                dt = client.Upate(_GoodsMaterialDS);
            }
            // Clearing and merging keeps the same table instance, so the binding source stays
            // attached and the grid shows the returned rows.
            _GoodsMaterialDS.Clear();
            _GoodsMaterialDS.Merge(dt);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            _FocusTextEdit.Focus();
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                string strFomate = "GM{0}";
                // On an empty table or with no "GM" numbers, MAX yields DBNull, whose text is
                // empty, so the first case gives GM000001.
                object objLastCode = _GoodsMaterialDS.Compute("MAX(GoodsMaterialNumber)", " GoodsMaterialNumber like 'GM%'");
                string newCode;
                if (string.IsNullOrEmpty(objLastCode.ToString()))
                {
                    newCode = string.Format(strFomate, "000001");

                }
                else
                {
                    // Example: "GM000041" gives "000041", then 42, padded to "000042", so the new
                    // number is "GM000042".
                    newCode = objLastCode.ToString().Substring(2);
                    newCode =( Convert.ToInt32(newCode) + 1).ToString().PadLeft(6,'0');
                    newCode = string.Format(strFomate, newCode);
                }

                GoodsMaterialDataSet.GoodsMaterialRow row = _GoodsMaterialDS.NewGoodsMaterialRow();
                row["GoodsMaterialNumber"] = newCode;
                _GoodsMaterialDS.AddGoodsMaterialRow(row);
                // Marks the click handled so the grid adds no second row of its own.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

     
    }
}
