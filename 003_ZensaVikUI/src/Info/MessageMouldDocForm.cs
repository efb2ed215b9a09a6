/*
 * Edits one message mould on a document screen. For New the constructor builds a one-row dataset
 * locally, and for Edit it fetches the dataset by id; either way it binds the mould code and
 * content editors. Save sends the dataset to the mould service and accepts the returned copy only
 * when the service reports no message.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.MessageMouldWS;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 短信模板: one message mould, the text queued under its code (BranchReceived: an item back at the branch);
    /// {顾客}, {时间}, {物品条码} and {门店} in it are filled in when a message is made from it.
    /// </summary>
    public class MessageMouldDocForm : DocForm
    {
        private MessageMouldDataSet _MessageMouldDS;
        private BindingSource _MessageMouldBindingSource = new BindingSource();

        public MessageMouldDocForm(int mouldID, DocEditMode docEditMode)
            : base("MessageMould")
        {
            _DocEditMode = docEditMode;
            Text = "短信模板";
            if (docEditMode == DocEditMode.New)
            {
                // The server numbers the new mould when it is saved.
                _MessageMouldDS = new MessageMouldDataSet();
                MessageMouldDataSet.MessageMouldRow row = _MessageMouldDS.MessageMould.NewMessageMouldRow();
                row.MessageMouldID = 0;
                _MessageMouldDS.MessageMould.AddMessageMouldRow(row);
            }
            else
                using (MessageMouldServiceClient client = new MessageMouldServiceClient())
                {
                    _MessageMouldDS = client.GetMessageMouldDataSet(mouldID);
                }
            _MessageMouldBindingSource.DataSource = _MessageMouldDS.MessageMould;
            _MainPanel.Dock = DockStyle.Fill;
            _DetailXtraTabControl.Visible = false;
            InfoScreen.Field(_MainPanel, 0, "模板代码：", new TextEdit(), _MessageMouldBindingSource, "MouldCode");
            InfoScreen.Field(_MainPanel, 1, "短信内容：", new MemoEdit { Height = 100 }, _MessageMouldBindingSource, "Content");
        }

        protected override bool Save()
        {
            _MessageMouldBindingSource.EndEdit();
            string message;
            MessageMouldDataSet saved;
            using (MessageMouldServiceClient client = new MessageMouldServiceClient())
            {
                // The service answers through an out string: empty means saved, and anything else
                // is the reason it was not.
                saved = client.Update(out message, _MessageMouldDS);
            }
            // Only on success is the local dataset cleared and refilled from the returned copy,
            // which keeps the same object bound. On failure the user's edits stay as they were,
            // the message is shown instead of 保存成功, and false is returned.
            if (message == "")
            {
                _MessageMouldDS.Clear();
                _MessageMouldDS.Merge(saved);
            }
            ShowMessage(message == "" ? "保存成功！" : message);
            return message == "";
        }

        protected override void New()
        {
            // A fresh form for another new mould opens alongside this one, in the same MDI parent.
            new MessageMouldDocForm(0, DocEditMode.New) { MdiParent = MdiParent }.Show();
        }

        protected override bool IsDataChanged()
        {
            _MessageMouldBindingSource.EndEdit();
            return Common.HasChangesReally(_MessageMouldDS);
        }
    }
}
