/*
 * A repository item for in-place unit lookups, bound to the unit list with UnitName shown and
 * UnitID stored. CreateButton adds a new-unit button. Clicking it opens UnitForm modally and
 * reloads the unit list so the new row is present. It then selects the new unit in the editor that
 * was clicked.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using ZensaVik.UI.Info.UnitWS;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.BranchWS;


using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info;
using ZensaVik.UI.Work;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ZensaVik.UI.ControlEx
{
    public class UnitRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        private EditorButton _AddNew_EditorButton;

        public void CreateButton()
        {
            _AddNew_EditorButton = new EditorButton();
            _AddNew_EditorButton.ToolTip = "新建";
            _AddNew_EditorButton.Tag = "新建";
            this.Buttons.AddRange(new EditorButton[] { _AddNew_EditorButton });
            this.ButtonClick += new ButtonPressedEventHandler(GoodsRepositoryItemLookUpEdit_ButtonClick);
        }

        public override void DataBind()
        {
            UnitDataSet.UnitDataTable table = null;
            using (UnitServiceClient ws = new UnitServiceClient()) {
                table = ws.GetUnit();
            }
            this.DataSource = table;
            this.DisplayMember = "UnitName";
            this.ValueMember = "UnitID";

            // The count check stops repeated DataBind calls, such as the one after adding a unit,
            // from adding a second name column.
            if (this.Columns.Count == 0) {
                LookUpColumnInfo secondСoluManagemanetNo = new LookUpColumnInfo("UnitName", "名称", 20);
                this.Columns.Add(secondСoluManagemanetNo);
            }
        }

        private void GoodsRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Appending "" turns a null Tag into "", so the comparison cannot throw. Any other
            // button does nothing here.
            if (e.Button.Tag + "" == "新建") {
                UnitForm frm = new UnitForm();
                frm.IsColsed = true;
                frm.ShowDialog();
                // Rebinding must come before setting EditValue below, or the new UnitID would not
                // yet be in the data source.
                this.DataBind();

                if (frm.UnitID != null) {
                    // The sender is the editor instance hosting this item, so the value goes to
                    // that cell's editor and not to the shared item.
                    LookUpEdit lue = sender as LookUpEdit;
                    lue.EditValue = (Guid)frm.UnitID;
                }

                SendKeys.Send("{TAB}");
                SendKeys.Send("+{TAB}");
            }
        }
    }
}
