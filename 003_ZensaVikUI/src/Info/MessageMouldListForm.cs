/*
 * Lists every message mould the service's Search returns, with no filter, and opens
 * MessageMouldDocForm to add or edit. Closing a document form or deleting a mould re-runs the
 * search so the grid stays current.
 */
using System;
using System.Windows.Forms;
using ZensaVik.UI.Info.MessageMouldWS;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 短信模板: the message moulds (the mould service's Search); New and Edit open MessageMouldDocForm.
    /// </summary>
    public class MessageMouldListForm : ListForm
    {
        public MessageMouldListForm()
            : base("MessageMould")
        {
            Text = "短信模板";
            _ListBindingSource = new BindingSource();
            _ListGridControlEx = InfoScreen.Grid(_MainPanel, _ListBindingSource, false, "MouldCode", "模板代码", "Content", "短信内容");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Search();
        }

        protected override void Search()
        {
            // A new client is opened for each call and disposed as soon as its result is in hand.
            using (MessageMouldServiceClient client = new MessageMouldServiceClient())
            {
                _ListBindingSource.DataSource = client.Search();
            }
        }

        protected override void New()
        {
            Open(0, DocEditMode.New);
        }

        protected override void Edit()
        {
            // Moulds are keyed by an int MessageMouldID rather than a Guid, so New passes 0 and
            // Edit casts the current row's id to int.
            Open((int)CurrentRow["MessageMouldID"], DocEditMode.Edit);
        }

        protected override void Delete()
        {
            using (MessageMouldServiceClient client = new MessageMouldServiceClient())
            {
                client.Delete((int)CurrentRow["MessageMouldID"]);
            }
            Search();
        }

        private void Open(int mouldID, DocEditMode docEditMode)
        {
            MessageMouldDocForm form = new MessageMouldDocForm(mouldID, docEditMode) { MdiParent = MdiParent };
            form.FormClosed += delegate { Search(); };
            form.Show();
        }
    }
}
