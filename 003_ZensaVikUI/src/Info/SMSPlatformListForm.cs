/*
 * Lists SMS platform accounts from SMSPlatformMode.Search in a grid and opens SMSPlatformDocForm
 * to add or edit one. Loading, deleting and closing a document form each end in Search, which
 * replaces the binding source's data with a fresh result instead of patching rows.
 */
using System;
using System.Windows.Forms;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 短信平台: the SMS platform accounts (SMSPlatformMode.Search); New and Edit open SMSPlatformDocForm.
    /// </summary>
    public class SMSPlatformListForm : ListForm
    {
        public SMSPlatformListForm()
            : base("SMSPlatform")
        {
            Text = "短信平台";
            _ListBindingSource = new BindingSource();
            _ListGridControlEx = InfoScreen.Grid(_MainPanel, _ListBindingSource, false, "unitID", "企业编号", "UserName", "用户名", "IsUsed", "启用", "SendMessageUrl", "发送短信地址");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Search();
        }

        protected override void Search()
        {
            _ListBindingSource.DataSource = SMSPlatformMode.Search();
        }

        protected override void New()
        {
            Open(0, DocEditMode.New);
        }

        protected override void Edit()
        {
            Open((int)CurrentRow["SMSPlatformID"], DocEditMode.Edit);
        }

        protected override void Delete()
        {
            // The account is removed on the server and the whole list is then reloaded, instead of
            // removing the row locally.
            SMSPlatformMode.Delete((int)CurrentRow["SMSPlatformID"]);
            Search();
        }

        private void Open(int smsPlatformID, DocEditMode docEditMode)
        {
            SMSPlatformDocForm form = new SMSPlatformDocForm(smsPlatformID, docEditMode) { MdiParent = MdiParent };
            // The list is refreshed whenever the document closes, whether or not it was saved, so
            // saved changes appear without pressing 刷新.
            form.FormClosed += delegate { Search(); };
            form.Show();
        }
    }
}
