/*
 * Lists events filtered by name and opens EventDocForm for adding or editing. OnLoad runs a first
 * Search, which filters by the text in the name box. Each closed document form and each delete
 * triggers another search, so the grid shows current rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 事件活动: the events EventMode.Serach finds by name; New and Edit open EventDocForm.
    /// </summary>
    public class EventListForm : ListForm
    {
        private TextEdit _EventName_TextEdit = new TextEdit { Location = new Point(10, 50), Width = 150 };

        public EventListForm()
            : base("Event")
        {
            Text = "事件活动";
            _ListBindingSource = new BindingSource();
            // The columns come in field/caption pairs, so these eight strings give four read-only
            // columns.
            _ListGridControlEx = InfoScreen.Grid(_MainPanel, _ListBindingSource, false, "EventName", "活动名称", "EventDate", "活动日期", "Content", "短信内容", "CreatedUserName", "创建人");
            _RightGroupPanel.Controls.Add(new LabelControl { Text = "活动名称：", Location = new Point(10, 30) });
            _RightGroupPanel.Controls.Add(_EventName_TextEdit);
            // The label sits at y 30 and the name box at y 50, so the search button moves down to
            // y 80 below them.
            _SearchSimpleButton.Location = new Point(10, 80);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Search();
        }

        protected override void Search()
        {
            // Criteria are pairs of field name and value; typing "  Spring " sends the single pair
            // EventName/"Spring".
            _ListBindingSource.DataSource = EventMode.Serach(new object[][] { new object[] { "EventName", _EventName_TextEdit.Text.Trim() } });
        }

        protected override void New()
        {
            Open(Guid.NewGuid(), DocEditMode.New);
        }

        protected override void Edit()
        {
            Open((Guid)CurrentRow["EventID"], DocEditMode.Edit);
        }

        protected override void Delete()
        {
            string message = EventMode.Delete((Guid)CurrentRow["EventID"]);
            // An empty string means the delete has nothing to report; any other text is shown as a
            // warning, and the list is searched again either way.
            if (message != "")
                XtraMessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Search();
        }

        private void Open(Guid eventID, DocEditMode docEditMode)
        {
            EventDocForm form = new EventDocForm(eventID, docEditMode) { MdiParent = MdiParent };
            form.FormClosed += delegate { Search(); };
            form.Show();
        }
    }
}
