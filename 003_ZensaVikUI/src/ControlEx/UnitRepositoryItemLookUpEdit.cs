/*
 * A grid-cell unit lookup with an add-new button. CreateButton adds the button and hooks up the
 * click handler, and DataBind reloads all units from the unit service. A click on the button opens
 * UnitForm modally and rebinds the list so a newly created unit appears. If the form reports a
 * UnitID, the clicked editor is set to it.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;
using DevExpress.Utils;
using DevExpress.Data;
using System.Windows.Forms;
using ZensaVik.UI.Info.UnitWS;

namespace ZensaVik.UI.ControlEx{
    public class UnitRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx{
        private DevExpress.XtraEditors.Controls.EditorButton _AddNew_EditorButton;

        public void CreateButton() {
            this._AddNew_EditorButton = new DevExpress.XtraEditors.Controls.EditorButton();
            this._AddNew_EditorButton.ToolTip = "新建";
            this._AddNew_EditorButton.Tag = "新建";
            this.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { this._AddNew_EditorButton});
            this.ButtonClick += new ButtonPressedEventHandler(GoodsRepositoryItemLookUpEdit_ButtonClick);
        }

        public override void DataBind() {
            UnitDataSet.UnitDataTable table = null;
            using (UnitServiceClient service = new UnitServiceClient()) {
                table = service.GetUnit();
            }
            this.DataSource = table;
            this.DisplayMember = "UnitName";
            this.ValueMember = "UnitID";
            if (this.Columns.Count == 0) {
                LookUpColumnInfo info = new LookUpColumnInfo("UnitName", "名称", 20, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None);
                this.Columns.Add(info);
            }
        }

        private void GoodsRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // string.Concat turns a null Tag into an empty string, so a button without a Tag fails
            // the comparison instead of throwing.
            if (string.Concat(e.Button.Tag) == "新建") {
                UnitForm form = new UnitForm();
                form.IsColsed = true;
                form.ShowDialog();
                // The rebind runs before EditValue is set, so the new UnitID is already in the
                // data source when the lookup resolves its display text.
                this.DataBind();
                if (form.UnitID.HasValue){
                    DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
                    edit.EditValue = form.UnitID;
                }
                SendKeys.Send("{TAB}");//物理键盘的Tab键
                SendKeys.Send("+{TAB}");//物理键盘的shift+Tab键
            }
        }
    }
}
