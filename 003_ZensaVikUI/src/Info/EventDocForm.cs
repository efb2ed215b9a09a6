/*
 * Edits a single event record on a document screen. The constructor binds the Event table of a new
 * or loaded dataset to three editors laid out by InfoScreen.Field. Save commits the edits and
 * writes them through EventMode, and IsDataChanged reports pending edits.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 事件活动: one event (its name, day and text) through EventMode.
    /// </summary>
    public class EventDocForm : DocForm
    {
        private EventMode _EventMode = new EventMode();
        private BindingSource _EventBindingSource = new BindingSource();

        public EventDocForm(Guid eventID, DocEditMode docEditMode)
            : base("Event")
        {
            _DocEditMode = docEditMode;
            Text = "事件活动";
            // Edit mode loads the dataset for eventID, and New mode asks EventMode for a fresh
            // one; only its Event table is bound.
            _EventBindingSource.DataSource = (docEditMode == DocEditMode.New ? _EventMode.NewEventDataSet() : _EventMode.GetEventDataSet(eventID)).Event;
            _MainPanel.Dock = DockStyle.Fill;
            _DetailXtraTabControl.Visible = false;
            InfoScreen.Field(_MainPanel, 0, "活动名称：", new TextEdit(), _EventBindingSource, "EventName");
            InfoScreen.Field(_MainPanel, 1, "活动日期：", new DateEdit(), _EventBindingSource, "EventDate");
            InfoScreen.Field(_MainPanel, 2, "短信内容：", new MemoEdit { Height = 100 }, _EventBindingSource, "Content");
        }

        protected override bool Save()
        {
            // EndEdit must come first, or text still in an editor would not reach the dataset
            // before Update.
            _EventBindingSource.EndEdit();
            _EventMode.Update();
            ShowMessage("保存成功！");
            return true;
        }

        protected override void New()
        {
            // Opens a separate empty form in the same MDI parent; this form stays open.
            new EventDocForm(Guid.NewGuid(), DocEditMode.New) { MdiParent = MdiParent }.Show();
        }

        protected override bool IsDataChanged()
        {
            _EventBindingSource.EndEdit();
            return Common.HasChangesReally(_EventMode.EventDS);
        }
    }
}
