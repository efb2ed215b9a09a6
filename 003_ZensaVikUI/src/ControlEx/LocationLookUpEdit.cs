/*
 * A lookup editor that lists the storage locations of the current branch. DataBind asks the
 * location service for the rows matching Context.BranchID, shows LocationName and keeps LocationID
 * as the value. CreateButton is a separate call; it locks the text box so a value can only be
 * picked, and it adds one extra button.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Data;
using ZensaVik.UI.Info.LocationWS;


namespace ZensaVik.UI.ControlEx{
    public class LocationLookUpEdit : LookUpEditEx{
        private DevExpress.XtraEditors.Controls.EditorButton _Popup_EditorButton;

        public LocationLookUpEdit() {
        }

        public void CreateButton() {
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._Popup_EditorButton = new DevExpress.XtraEditors.Controls.EditorButton();
            this._Popup_EditorButton.ToolTip = "搜索会员";
            this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { this._Popup_EditorButton});
        }

        public override void DataBind() {
            LocationDataSet.LocationDataTable table = null;
            using (LocationServiceClient service = new LocationServiceClient()) {
                // The branch comes from the shared Context, so the list reflects whichever branch
                // is current when DataBind runs, and it must be called again after the branch
                // changes.
                Guid branchID = Context.BranchID;
                table = service.GetLocationByBranchId(branchID);
            }
            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "LocationName";
            this.Properties.ValueMember = "LocationID";
            if (this.Properties.Columns.Count == 0) {
                LookUpColumnInfo info = new LookUpColumnInfo("LocationName", "存放柜号", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None);
                this.Properties.Columns.Add(info);
            }
            base.DataBind();
        }

        /// <summary>
        /// Clicks on every button, including the one added by CreateButton, go straight to the base
        /// editor with no extra handling.
        /// </summary>
        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo) {
            base.OnClickButton(buttonInfo);
        }
    }
}
