/*
 * Binds grid-cell lookups to goods colors from the same color service and can add a 新建 button to
 * them. Pressing that button opens the color form modally and reloads the list so a newly saved
 * color appears. It then sets the in-place editor to the ID the form returns. CreateButton must be
 * called before the button or its click handler exist.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZensaVik.UI.Info.GoodsColorWS;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info;
using System.Windows.Forms;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsColorRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        /// <summary>
        /// Set only by CreateButton; its Tag text is what the click handler matches.
        /// </summary>
        private EditorButton _AddNew_EditorButton;

        public void CreateButton()
        {
            _AddNew_EditorButton = new EditorButton();
            _AddNew_EditorButton.ToolTip = "新建";
            _AddNew_EditorButton.Tag = "新建";

            this.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
                    _AddNew_EditorButton});

            this.ButtonClick += new ButtonPressedEventHandler(GoodsColorRepositoryItemLookUpEdit_ButtonClick);
        }

        public override void DataBind()
        {
            GoodsColorDataSet.GoodsColorDataTable data;
            using (GoodsColorServiceClient service = new GoodsColorServiceClient())
            {
                data = service.GetGoodsColor();
            }
            this.Properties.DataSource = data;
            this.Properties.DisplayMember = "GoodsColorName";
            this.Properties.ValueMember = "GoodsColorID";

            // The guard stops repeated DataBind calls, including the one after the form closes,
            // from adding the name column again.
            if (this.Properties.Columns.Count == 0)
            {
                LookUpColumnInfo GoodsColorNameColInfo = new LookUpColumnInfo("GoodsColorName", "名称", 20,
                    DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, ColumnSortOrder.None);
                this.Properties.Columns.Add(GoodsColorNameColInfo);
            }
        }

        void GoodsColorRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Appending an empty string turns a null Tag into text, so untagged buttons fail the
            // match.
            if (e.Button.Tag + "" == "新建")
            {
                GoodsColorForm form = new GoodsColorForm();
                form.IsColsed = true;
                form.ShowDialog();

                this.DataBind();

                // A null ID leaves the current value unchanged.
                if (form.GoodsColorID != null)
                {
                    LookUpEdit goodsColorLookUpEdit = sender as LookUpEdit;
                    goodsColorLookUpEdit.EditValue = form.GoodsColorID;
                }

                // Tab then Shift+Tab moves focus away from the editor and back to it.
                SendKeys.Send("{TAB}");
                SendKeys.Send("+{TAB}");
            }
        }
    }
}
