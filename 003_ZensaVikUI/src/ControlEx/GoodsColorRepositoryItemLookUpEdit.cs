/*
 * A grid repository lookup over goods colors that binds its list from the goods-color web service.
 * Once CreateButton has run, it also offers a new-color button. Clicking that button opens the
 * color form as a dialog, rebinds the list so a color just created is present, and selects that
 * color in the editor that raised the click.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info.GoodsColorWS;
using ZensaVik.DataEntity;
using System.Windows.Forms;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsColorRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        private EditorButton _AddNew_EditorButton;
        public void CreateButton()
        {
            this._AddNew_EditorButton = new EditorButton();
            this._AddNew_EditorButton.ToolTip = "新建";
            this._AddNew_EditorButton.Tag = "新建";
            this.Properties.Buttons.AddRange(new EditorButton[] { this._AddNew_EditorButton });
            this.ButtonClick += new ButtonPressedEventHandler(GoodsColorRepositoryItemLookUpEdit_ButtonClick);
        }

        public override void DataBind()
        {
            GoodsColorDataSet.GoodsColorDataTable table = null;
            using (GoodsColorServiceClient client = new GoodsColorServiceClient()) {
                table = client.GetGoodsColor();
            }

            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "GoodsColorName";
            this.Properties.ValueMember = "GoodsColorID";

            // The guard stops rebinding after each new color from adding a second name column.
            if (this.Properties.Columns.Count == 0)
            {
                LookUpColumnInfo col = new LookUpColumnInfo("GoodsColorName", "名称", 20);
                this.Properties.Columns.Add(col);
            }
        }

        private void GoodsColorRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // string.Concat turns a null Tag into an empty string, so buttons without a tag are
            // ignored instead of throwing.
            if (string.Concat(e.Button.Tag) == "新建") {

                Info.GoodsColorForm form = new ZensaVik.UI.Info.GoodsColorForm();
                form.IsColsed = true;
                form.ShowDialog();
                // The list is rebound before the new ID is assigned, so that ID already has a
                // matching row in the data source.
                this.DataBind();

                if (form.GoodsColorID != null) {
                    LookUpEdit btn = sender as LookUpEdit;
                    btn.EditValue = form.GoodsColorID;
                }

                SendKeys.Send("{TAB}");
                SendKeys.Send("+{TAB}");
            }
        }
    }
}
