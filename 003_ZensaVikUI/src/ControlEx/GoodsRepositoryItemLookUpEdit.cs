/*
 * A grid repository item that looks up goods loaded from the goods service. CreateButton adds a
 * "新建" button whose click opens GoodsForm modally. The click then rebinds so a newly saved goods
 * row is in the list, selects that row in the editor and sends Tab then Shift+Tab.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.GoodsWS;
using DevExpress.XtraEditors;
using ZensaVik.UI.Info;
using System.Windows.Forms;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx 
    {
        private EditorButton _AddNew_EditorButton;
        /// <summary>
        /// Each call adds another button and another ButtonClick subscription, so one dialog would
        /// open per subscription.
        /// </summary>
        public void CreateButton()
        {
            _AddNew_EditorButton = new EditorButton();
            _AddNew_EditorButton.ToolTip = "新建";
            _AddNew_EditorButton.Tag = "新建";

            Buttons.AddRange(new EditorButton[] { _AddNew_EditorButton });

            this.ButtonClick += new ButtonPressedEventHandler(GoodsRepositoryItemLookUpEdit_ButtonClick);
        }

        public override void DataBind()
        {
            GoodsDataSet.GoodsDataTable tb = null;

            using (GoodsServiceClient myService = new GoodsServiceClient())
            {
                tb = myService.GetGoods();
            }

            Properties.DataSource = tb;

            Properties.DisplayMember = "GoodsName";
            Properties.ValueMember = "GoodsID";

            // The guard means rebinding after a new goods row is added does not add a second name
            // column.
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo GoodsName = new LookUpColumnInfo("GoodsName", "名称", 20);
                Properties.Columns.Add(GoodsName);
            }
        }

        private void GoodsRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // string.Concat turns a null Tag into an empty string, so buttons without a Tag, such
            // as the drop-down button, fall through without throwing.
            if (string.Concat(e.Button.Tag) == "新建")
            {
                GoodsForm frm = new GoodsForm();
                frm.IsColsed = true;
                frm.ShowDialog();
                // Rebinding happens before EditValue is set, so the new GoodsID is already among
                // the lookup values when it is assigned.
                DataBind();
                if (frm.GoodsID.HasValue)
                {
                    // The sender is expected to be the LookUpEdit that was created from this item.
                    LookUpEdit edit = sender as LookUpEdit;
                    edit.EditValue = frm.GoodsID;
                }
                SendKeys.Send("{TAB}");
                SendKeys.Send("+{TAB}");
            }
        }

    }
}
