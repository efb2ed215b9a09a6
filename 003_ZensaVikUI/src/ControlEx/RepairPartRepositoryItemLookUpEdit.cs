// Stands in for the missing RepairPartRepositoryItemLookUpEdit: repair parts in a grid cell, with a "新建" button opening RepairPartForm.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.RepairPartWS;

namespace ZensaVik.UI.ControlEx
{
    public class RepairPartRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        private EditorButton _AddNew_EditorButton;

        /// <summary>
        /// Call once after construction. A second call adds a second "新建" button and handler, and
        /// one click would then open RepairPartForm twice.
        /// </summary>
        public void CreateButton()
        {
            this._AddNew_EditorButton = new EditorButton();
            this._AddNew_EditorButton.ToolTip = "新建";
            this._AddNew_EditorButton.Tag = "新建";
            this.Buttons.AddRange(new EditorButton[] { this._AddNew_EditorButton });
            this.ButtonClick += new ButtonPressedEventHandler(RepairPartRepositoryItemLookUpEdit_ButtonClick);
        }

        public override void DataBind()
        {
            RepairPartDataSet.RepairPartDataTable table = null;
            using (RepairPartServiceClient service = new RepairPartServiceClient())
            {
                // A fresh table is loaded on each call, so DataBind also serves as the refresh
                // after a part is added.
                table = service.GetRepairPart();
            }
            this.DataSource = table;
            this.DisplayMember = "RepairPartName";
            this.ValueMember = "RepairPartID";
            if (this.Columns.Count == 0)
                this.Columns.Add(new LookUpColumnInfo("RepairPartName", "名称", 20));
            base.DataBind();
        }

        private void RepairPartRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the button tagged "新建" reacts. string.Concat maps a null tag to "", so the
            // other buttons do nothing here.
            if (string.Concat(e.Button.Tag) == "新建")
            {
                Info.RepairPartForm form = new Info.RepairPartForm();
                form.IsColsed = true;
                form.ShowDialog();
                this.DataBind();
                // If RepairPartForm returns an id, the focused cell's editor (the sender) is set
                // to the new part.
                if (form.RepairPartID.HasValue)
                    (sender as LookUpEdit).EditValue = form.RepairPartID;
                // Focus moves forward and then back, leaving and re-entering the cell.
                SendKeys.Send("{TAB}");
                SendKeys.Send("+{TAB}");
            }
        }
    }
}
