/*
 * Repository lookup item for grid cells that binds to reasons the same way as the standalone
 * editor, and can add a 新建 button that opens ReasonForm and then rebinds, so a newly created
 * reason can be picked.
 */
using System.Collections.Generic;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info;
using ZensaVik.UI.Business;
using ZensaVik.UI.Info.ReasonWS;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ZensaVik.UI.ControlEx
{
    public class ReasonRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        private EditorButton _AddNew_EditorButton;

        /// <summary>
        /// CreateButton must be called explicitly; each call adds another button and subscribes the
        /// handler again, so two calls give two buttons and run the handler twice per click.
        /// </summary>
        public void CreateButton()
        {
            _AddNew_EditorButton = new EditorButton();
            _AddNew_EditorButton.ToolTip = "新建";
            _AddNew_EditorButton.Tag = "新建";
            Properties.Buttons.AddRange(new EditorButton[] { _AddNew_EditorButton });
            ButtonClick += new ButtonPressedEventHandler(ReasonRepositoryItemLookUpEdit_ButtonClick);
        }

        void ReasonRepositoryItemLookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // string.Concat turns a null Tag into an empty string, so buttons with no tag fall
            // through here without throwing.
            if (string.Concat(e.Button.Tag) == "新建")
            {
                ReasonForm fReason = new ReasonForm();
                fReason.ShowDialog();
                DataBind();
                // Tab then Shift+Tab moves focus away from the current editor and back to it after
                // the rebind.
                System.Windows.Forms.SendKeys.Send("{TAB}");
                System.Windows.Forms.SendKeys.Send("+{TAB}");

            }
        }

        public override void DataBind()
        {
            ZensaVik.DataEntity.ReasonDataSet.ReasonDataTable tableReason = null;
            using (ReasonServiceClient eClient = new ReasonServiceClient())
            {
                tableReason = eClient.GetReason();
            }
            Properties.DataSource = tableReason;
            Properties.DisplayMember = "ReasonName";
            Properties.ValueMember = "ReasonID";
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo col = new LookUpColumnInfo("ReasonName", "名称", 20);
                Properties.Columns.Add(col);
            }
            base.DataBind();
        }
    }
}
