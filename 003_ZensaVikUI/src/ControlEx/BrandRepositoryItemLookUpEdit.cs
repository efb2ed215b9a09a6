// Stands in for the missing BrandRepositoryItemLookUpEdit: brands in a grid cell, with a "新建" button opening BrandForm.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.BrandWS;

namespace ZensaVik.UI.ControlEx
{
    public class BrandRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        private EditorButton _AddNew_EditorButton;

        /// <summary>
        /// Meant to run once. Each call adds another button and another click handler, so a second
        /// call would open BrandForm twice per click.
        /// </summary>
        public void CreateButton()
        {
            this._AddNew_EditorButton = new EditorButton();
            this._AddNew_EditorButton.ToolTip = "新建";
            this._AddNew_EditorButton.Tag = "新建";
            this.Buttons.AddRange(new EditorButton[] { this._AddNew_EditorButton });
            this.ButtonClick += new ButtonPressedEventHandler(BrandRepositoryItemLookUpEdit_ButtonClick);
        }

        public override void DataBind()
        {
            BrandDataSet.BrandDataTable table = null;
            using (BrandServiceClient service = new BrandServiceClient())
            {
                table = service.GetBrand();
            }
            this.DataSource = table;
            this.DisplayMember = "BrandName";
            this.ValueMember = "BrandID";
            if (this.Columns.Count == 0)
                this.Columns.Add(new LookUpColumnInfo("BrandName", "名称", 20));
            base.DataBind();
        }

        private void BrandRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The tag marks the new button. string.Concat turns a null tag into "", so the
            // drop-down's other buttons fall through.
            if (string.Concat(e.Button.Tag) == "新建")
            {
                Info.BrandForm form = new Info.BrandForm();
                form.IsColsed = true;
                form.ShowDialog();
                // The list is reloaded after the dialog so a brand added there can be chosen. The
                // cell's editor takes the new id only when BrandForm reports one.
                this.DataBind();
                if (form.BrandID.HasValue)
                    (sender as LookUpEdit).EditValue = form.BrandID;
                // Tab then Shift+Tab moves focus out of the cell and back into it.
                SendKeys.Send("{TAB}");
                SendKeys.Send("+{TAB}");
            }
        }
    }
}
