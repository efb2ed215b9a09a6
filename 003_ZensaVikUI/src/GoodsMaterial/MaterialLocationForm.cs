/*
 * A tree of material locations (warehouses) is edited here as rows of a local dataset table shown
 * in a tree list. On load the whole dataset is fetched from the service and bound, and ribbon
 * buttons are added to add a sibling, add a child or delete the current row. Edits stay local
 * until the base form's IsValidated and Save hooks run. IsValidated rejects empty or duplicate
 * names, and Save sends the whole dataset to the service and swaps the local rows for the returned
 * ones. The handlers carry the same permission attribute, Module "MaterialLocation" and Operation
 * "Edit".
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ZensaVik.DataEntity;
using ZensaVik.UI.GoodsMaterial.MaterialLocationWS;
using DevExpress.XtraEditors;
using ZensaVik.UI.Permission;

namespace ZensaVik.UI.GoodsMaterial
{
    public partial class MaterialLocationForm : ZensaVik.UI.Main.SystemInfoForm
    {
        /// <summary>
        /// This is the working copy. Load replaces the instance, and Save afterwards only swaps its
        /// contents, so the binding made at load keeps pointing at the same table.
        /// </summary>
        ZensaVik.DataEntity.MaterialLocationDataSet _MaterialLocationDS = new ZensaVik.DataEntity.MaterialLocationDataSet();
        /// <summary>
        /// The module name given to the base form matches the Module used by the permission
        /// attributes below.
        /// </summary>
        public MaterialLocationForm():base("MaterialLocation")
        {
            InitializeComponent();
        }

        private void MaterialLocationForm_Load(object sender, EventArgs e)
        {
            using (MaterialLocationServiceClient client = new MaterialLocationServiceClient())
            {
                _MaterialLocationDS = client.GetDate();

            }

            _MaterialLocationbindingSource.DataSource = _MaterialLocationDS.MaterialLocation;

            BarButtonItem _AddBarButtonItem = new BarButtonItem();
            _AddBarButtonItem.Caption = "增加同级";
            _AddBarButtonItem.LargeGlyph = ZensaVik.UI.Properties.Resources.ServiceType_Add_32x32;
            _AddBarButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.ribbonPageGroup1.ItemLinks.Add(_AddBarButtonItem);
            _AddBarButtonItem.ItemClick += new ItemClickEventHandler(_AddBarButtonItem_ItemClick);

            BarButtonItem _ChildBarButtonItem = new BarButtonItem();
            _ChildBarButtonItem.Caption = "增加下降";
            _ChildBarButtonItem.LargeGlyph = ZensaVik.UI.Properties.Resources.ServiceType_Add_32x32;
            _ChildBarButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.ribbonPageGroup1.ItemLinks.Add(_ChildBarButtonItem);
            _ChildBarButtonItem.ItemClick += new ItemClickEventHandler(_ChildBarButtonItem_ItemClick);

            BarButtonItem _DeleteBarButtonItem = new BarButtonItem();
            _DeleteBarButtonItem.Caption = "删除";
            _DeleteBarButtonItem.LargeGlyph = ZensaVik.UI.Properties.Resources.Delete_32x32;
            _DeleteBarButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.ribbonPageGroup1.ItemLinks.Add(_DeleteBarButtonItem);
            _DeleteBarButtonItem.ItemClick += new ItemClickEventHandler(_DeleteBarButtonItem_ItemClick);


        }
       
        /// <summary>
        /// 增加同级
        /// </summary>
        [PrincipalPermissionEx(System.Security.Permissions.SecurityAction.Demand,Module="MaterialLocation",Operation="Edit")]
        void _AddBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {

            // A sibling shares the current row's parent. If no row is selected, or the current row
            // is a root, the value stays DBNull and the new row becomes a root. For example, a
            // current ParentID of 3 gives the new row ParentID 3.
            object parentID = DBNull.Value;
            if (_MaterialLocationbindingSource.Current != null)
            {
                System.Data.DataRowView dr = _MaterialLocationbindingSource.Current as System.Data.DataRowView;
                parentID = dr["ParentID"];
            }

            ZensaVik.DataEntity.MaterialLocationDataSet.MaterialLocationRow row = _MaterialLocationDS.MaterialLocation.NewMaterialLocationRow();

            // When there is no parent, ParentID is left unset on the new row.
            if (parentID != DBNull.Value)
            {
                // The unbox expects ParentID to be stored as an int.
                row.ParentID =(int)parentID;
            }

            _MaterialLocationDS.MaterialLocation.AddMaterialLocationRow(row);
        }

        /// <summary>
        /// 增加下级
        /// </summary>
         [PrincipalPermissionEx(System.Security.Permissions.SecurityAction.Demand, Module = "MaterialLocation", Operation = "Edit")]
        void _ChildBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A child takes the current row's own ID as its parent. For example, a selected
            // location with ID 7 gives a new row with ParentID 7. With nothing selected the new
            // row becomes a root.
            object _MaterialLocationID = DBNull.Value;
            if (_MaterialLocationbindingSource.Current != null)
            {
                System.Data.DataRowView dr = _MaterialLocationbindingSource.Current as System.Data.DataRowView;
                _MaterialLocationID = dr["MaterialLocationID"];
            }

            ZensaVik.DataEntity.MaterialLocationDataSet.MaterialLocationRow row = _MaterialLocationDS.MaterialLocation.NewMaterialLocationRow();
            if (_MaterialLocationID != DBNull.Value)
            {
                row.ParentID = (int)_MaterialLocationID;
            }

            _MaterialLocationDS.MaterialLocation.AddMaterialLocationRow(row);


        }

        [PrincipalPermissionEx(System.Security.Permissions.SecurityAction.Demand, Module = "MaterialLocation", Operation = "Edit")]
        void _DeleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_MaterialLocationbindingSource.Current != null)
            {
                System.Data.DataRowView dr = _MaterialLocationbindingSource.Current as System.Data.DataRowView;
                // DataRowView.Delete drops a row that was added but never saved, and marks a
                // loaded row as Deleted so that Save sends the deletion. Child rows are not
                // touched here.
                dr.Delete();
            }
        }

        protected override bool IsValidated()
        {
            // EndEdit commits any cell still being edited to its row, so the checks below see the
            // value just typed.
            _MaterialLocationbindingSource.EndEdit();

            // The empty check runs before the uniqueness check. The first failure shows its
            // message and returns false.
            if (Common.IsEmpty(_MaterialLocationDS.MaterialLocation, "MaterialLocationName"))
            {
                XtraMessageBox.Show("验证不能通过：仓库名称不能为空。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!Common.IsUnique(_MaterialLocationDS.MaterialLocation, "MaterialLocationName"))
            {
                XtraMessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        protected override void Save()
        {
            ZensaVik.DataEntity.MaterialLocationDataSet _MaterialLocationDS2 = null;
            using (MaterialLocationServiceClient client = new MaterialLocationServiceClient())
            {
                // All rows, including added, changed and deleted ones, are sent in a single call,
                // and the service's copy of the dataset comes back.
                _MaterialLocationDS2 = client.Upate(_MaterialLocationDS);

            }
            // Clearing and then merging keeps the bound table instance and refills it with the
            // returned rows, so the tree shows the saved state.
            _MaterialLocationDS.Clear();
            _MaterialLocationDS.Merge(_MaterialLocationDS2);
        }
    }
}
