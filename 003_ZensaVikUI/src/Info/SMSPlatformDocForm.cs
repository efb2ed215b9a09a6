/*
 * Edits one SMS platform record and its error codes. The constructor loads or creates the dataset
 * through SMSPlatformMode, binds an editor for each header column, and adds an editable grid over
 * the SMSError table. Save, New and IsDataChanged override the DocForm hooks for this dataset.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 短信平台: one SMS platform through SMSPlatformMode: the account (unit, user, password) its SOAP service takes,
    /// whether it is the one in use, the URL templates of its HTTP API ({电话号码}, {短信内容} and {发送时间} are filled
    /// in when sending) and the error codes of its replies.
    /// </summary>
    public class SMSPlatformDocForm : DocForm
    {
        private SMSPlatformMode _SMSPlatformMode = new SMSPlatformMode();
        private BindingSource _SMSPlatformBindingSource = new BindingSource();

        public SMSPlatformDocForm(int smsPlatformID, DocEditMode docEditMode)
            : base("SMSPlatform")
        {
            _DocEditMode = docEditMode;
            Text = "短信平台";
            // New mode starts an empty dataset and ignores smsPlatformID; any other mode loads the
            // platform with that ID.
            if (docEditMode == DocEditMode.New)
                _SMSPlatformMode.NewSMSPlatformDataSet();
            else
                _SMSPlatformMode.GetSMSPlatformDataSet(smsPlatformID);
            SMSPlatformDataSet ds = _SMSPlatformMode.SMSPlatformDS;
            // An error code added in the grid belongs to this platform.
            ds.SMSError.TableNewRow += delegate(object sender, System.Data.DataTableNewRowEventArgs e)
            {
                e.Row["SMSErrorID"] = Guid.NewGuid();
                // The platform ID is read from HeaderRow when the row is created, so each code
                // added in the grid carries the ID of the header currently loaded.
                e.Row["SMSPlatformID"] = _SMSPlatformMode.HeaderRow.SMSPlatformID;
            };
            _SMSPlatformBindingSource.DataSource = ds.SMSPlatform;
            _MainPanel.Height = 230;
            // Each field sits on its own 30-pixel line; row 3, for example, puts its label at y
            // 105 and its editor at y 102.
            InfoScreen.Field(_MainPanel, 0, "企业编号：", new TextEdit(), _SMSPlatformBindingSource, "unitID");
            InfoScreen.Field(_MainPanel, 1, "用户名：", new TextEdit(), _SMSPlatformBindingSource, "UserName");
            InfoScreen.Field(_MainPanel, 2, "密码：", new TextEdit(), _SMSPlatformBindingSource, "Password");
            InfoScreen.Field(_MainPanel, 3, "启用：", new CheckEdit(), _SMSPlatformBindingSource, "IsUsed");
            InfoScreen.Field(_MainPanel, 4, "发送短信地址：", new TextEdit(), _SMSPlatformBindingSource, "SendMessageUrl");
            InfoScreen.Field(_MainPanel, 5, "状态报告地址：", new TextEdit(), _SMSPlatformBindingSource, "GetStatueUrl");
            InfoScreen.Field(_MainPanel, 6, "查询余额地址：", new TextEdit(), _SMSPlatformBindingSource, "GetBalanceUrl");
            XtraTabPage page = new XtraTabPage { Text = "错误代码" };
            _DetailXtraTabControl.TabPages.Add(page);
            // The embedded navigator supplies the grid's add and remove buttons for error codes.
            InfoScreen.Grid(page, ds.SMSError, true, "SMSErrorNumber", "错误代码", "SMSErrorState", "说明").UseEmbeddedNavigator = true;
        }

        protected override bool Save()
        {
            // EndEdit pushes a value still held in an editor into the row before Update runs. An
            // empty string from Update means success; any other text is shown as the error, and
            // the save reports failure.
            _SMSPlatformBindingSource.EndEdit();
            string message = _SMSPlatformMode.Update();
            ShowMessage(message == "" ? "保存成功！" : message);
            return message == "";
        }

        protected override void New()
        {
            new SMSPlatformDocForm(0, DocEditMode.New) { MdiParent = MdiParent }.Show();
        }

        protected override bool IsDataChanged()
        {
            // Committing the pending edit first makes a value that was typed but not yet left
            // count as a change.
            _SMSPlatformBindingSource.EndEdit();
            return Common.HasChangesReally(_SMSPlatformMode.SMSPlatformDS);
        }
    }
}
