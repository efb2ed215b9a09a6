/*
 * A grid-cell repository version of the location lookup. It binds the current branch's locations
 * from the location service and, through CreateButton, adds a button whose click opens
 * LocationForm as a modal dialog. The click handler is attached inside DataBind, not CreateButton,
 * so the button does nothing until DataBind has run.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;
using DevExpress.Utils;
using DevExpress.Data;
using ZensaVik.UI.Info.LocationWS;

namespace ZensaVik.UI.ControlEx{
    public class LocationRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx{
        private DevExpress.XtraEditors.Controls.EditorButton _Popup_EditorButton;

        public void CreateButton() {
            this.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._Popup_EditorButton = new DevExpress.XtraEditors.Controls.EditorButton();
            this._Popup_EditorButton.ToolTip = "新建";
            // The click handler recognises this button by its Tag, not by its tooltip.
            this._Popup_EditorButton.Tag = "新建";
            this.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { this._Popup_EditorButton});
        }

        public override void DataBind() {
            LocationDataSet.LocationDataTable table = null;
            using (LocationServiceClient service = new LocationServiceClient()) {
                Guid branchID = Context.BranchID;
                table = service.GetLocationByBranchId(branchID);
            }
            this.DataSource = table;
            this.DisplayMember = "LocationName";
            this.ValueMember = "LocationID";
            if (this.Columns.Count == 0) {
                LookUpColumnInfo info = new LookUpColumnInfo("LocationName", "存放柜号", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None);
                this.Columns.Add(info);
            }
            base.DataBind();
            this.ButtonClick +=new ButtonPressedEventHandler(LocationRepositoryItemLookUpEdit_ButtonClick);
        }

        private void LocationRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // The Tag is compared by reference with the literal, and it matches because the same
            // string constant was stored in CreateButton. Any other button leaves this handler
            // without effect.
            if (e.Button.Tag== (object)"新建") {
                LocationForm form = new LocationForm();
                form.ShowDialog();
            }
        }
    }
}
