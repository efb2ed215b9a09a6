/*
 * Edits a tree of storage locations whose rows link to a parent through ParentID. The rows are
 * loaded from the location service when the form loads and are shown in a tree list through a
 * binding source. On load the form also adds three ribbon buttons: add sibling, add child and
 * delete. Each button demands the Edit operation on the MaterialLocation module. Changes stay in
 * the local data set until the IsValidated and Save overrides run. Save sends the whole data set
 * and replaces the local rows with the service's copy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;
using ZensaVik.UI.GoodsMaterial.MaterialLocationWS;
using ZensaVik.UI.Permission;
using ZensaVik.UI.Business;
using System.Security.Permissions;
using DevExpress.XtraBars;

namespace ZensaVik.UI.GoodsMaterial
{
    public partial class MaterialLocationForm : SystemInfoForm
    {
        /// <summary>
        /// The empty instance is replaced on load. The button handlers, validation and Save all
        /// work on the loaded instance.
        /// </summary>
        MaterialLocationDataSet _MaterialLocationDS = new MaterialLocationDataSet();

        public MaterialLocationForm()
            : base("MaterialLocation")
        {
            InitializeComponent();
        }

        private void MaterialLocationForm_Load(object sender, EventArgs e)
        {
            using (MaterialLocationServiceClient myService = new MaterialLocationServiceClient())
            {
                _MaterialLocationDS = myService.GetDate();
            }

            // The binding source is repointed from the designer's data set type to the loaded
            // table, so the tree shows the fetched rows.
            _MaterialLocationbindingSource.DataSource = _MaterialLocationDS.MaterialLocation;


            #region 控制权限

            // The buttons are built in code and added to ribbonPageGroup1. The permission
            // attributes are on their handlers, so the check runs when a button is clicked, not
            // when it is shown.
            DevExpress.XtraBars.BarButtonItem _AddBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            _AddBarButtonItem.Caption = "增加同级";
            _AddBarButtonItem.LargeGlyph = Properties.Resources.ServiceType_Add_32x32;
            _AddBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            ribbonPageGroup1.ItemLinks.Add(_AddBarButtonItem);
            _AddBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._AddBarButtonItem_ItemClick);

            DevExpress.XtraBars.BarButtonItem _ChildBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            _ChildBarButtonItem.Caption = "增加下降";
            _ChildBarButtonItem.LargeGlyph = Properties.Resources.ServiceType_Add_32x32;
            _ChildBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            ribbonPageGroup1.ItemLinks.Add(_ChildBarButtonItem);
            _ChildBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._ChildBarButtonItem_ItemClick);

            DevExpress.XtraBars.BarButtonItem _DeleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            _DeleteBarButtonItem.Caption = "删除";
            _DeleteBarButtonItem.LargeGlyph = Properties.Resources.Delete_32x32;
            _DeleteBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            ribbonPageGroup1.ItemLinks.Add(_DeleteBarButtonItem);
            _DeleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._DeleteBarButtonItem_ItemClick);

            #endregion

        }

        [PrincipalPermissionEx(SecurityAction.Demand, Module = "MaterialLocation", Operation = "Edit")]
        private void _AddBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new sibling takes the current row's ParentID. For example, a current row with
            // ParentID 5 gives a new row with ParentID 5. With no current row, or with a root row
            // whose ParentID is DBNull, the new row stays at the root.
            object value = DBNull.Value;
            if (_MaterialLocationbindingSource.Current != null)
            {
                DataRowView row = (DataRowView)_MaterialLocationbindingSource.Current;
                value = row["ParentID"];
            }

            MaterialLocationDataSet.MaterialLocationRow newRow = _MaterialLocationDS.MaterialLocation.NewMaterialLocationRow();
            if (value != DBNull.Value)
            {
                // The cast assumes ParentID holds an int. Any other boxed type throws
                // InvalidCastException.
                newRow.ParentID = (int)value;
            }
            // The row exists only locally until Save sends it.
            _MaterialLocationDS.MaterialLocation.AddMaterialLocationRow(newRow);
        }

        [PrincipalPermissionEx(SecurityAction.Demand, Module = "MaterialLocation", Operation = "Edit")]
        private void _ChildBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new child points at the current row's own key. For example, a current row with
            // MaterialLocationID 7 gives a new row with ParentID 7. With no current row, the new
            // row becomes a root.
            object value = DBNull.Value;
            if (_MaterialLocationbindingSource.Current != null)
            {
                DataRowView row = (DataRowView)_MaterialLocationbindingSource.Current;
                value = row["MaterialLocationID"];
            }

            MaterialLocationDataSet.MaterialLocationRow newRow = _MaterialLocationDS.MaterialLocation.NewMaterialLocationRow();
            if (value != DBNull.Value)
            {
                newRow.ParentID = (int)value;
            }
            _MaterialLocationDS.MaterialLocation.AddMaterialLocationRow(newRow);
        }

        [PrincipalPermissionEx(SecurityAction.Demand, Module = "MaterialLocation", Operation = "Edit")]
        private void _DeleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_MaterialLocationbindingSource.Current != null)
            {
                DataRowView row = (DataRowView)_MaterialLocationbindingSource.Current;
                // DataRow deletion removes a row that was added and never saved outright. A loaded
                // row is instead marked Deleted for Save to send. Rows whose ParentID points at it
                // are not touched here.
                row.Delete();
            }


        }


        protected override bool IsValidated()
        {
            // EndEdit commits the edit still pending in the focused row, so the checks below see
            // the typed name.
            _MaterialLocationbindingSource.EndEdit();
            if (Common.IsEmpty(_MaterialLocationDS.MaterialLocation, "MaterialLocationName"))
            {
                XtraMessageBox.Show("验证不能通过：仓库名称不能为空。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Uniqueness is tested on the whole MaterialLocation table through Common.IsUnique,
            // not on one branch of the tree.
            if (!Common.IsUnique(_MaterialLocationDS.MaterialLocation, "MaterialLocationName"))
            {
                XtraMessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        protected override void Save()
        {
            MaterialLocationDataSet ds;
            using (MaterialLocationServiceClient service = new MaterialLocationServiceClient())
            {
                // The whole data set goes to the service, and the service returns the version to
                // keep locally.
                ds = service.Upate(_MaterialLocationDS);
            }
            // Clear and Merge refill the same instance instead of reassigning the field. This
            // keeps the binding source and tree list bound to the table they already use.
            _MaterialLocationDS.Clear();
            _MaterialLocationDS.Merge(ds);
        }


    }
}
