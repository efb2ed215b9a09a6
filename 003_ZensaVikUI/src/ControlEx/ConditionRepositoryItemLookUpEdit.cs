/*
 * Lookup repository item for conditions, with an optional "new" button. CreateButton adds the
 * button and hooks its click. The click opens the condition form modally, then DataBind reloads
 * the condition table from the service so a just-created entry can be picked.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Windows.Forms;


namespace ZensaVik.UI.ControlEx
{
    public class ConditionRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        private EditorButton _AddNew_EditorButton;

        /// <summary>
        /// Call this once, because each call adds another button and another click handler.
        /// </summary>
        public void CreateButton()
        {
            //创建按钮
            _AddNew_EditorButton = new EditorButton();
            _AddNew_EditorButton.ToolTip = "新建";
            _AddNew_EditorButton.Tag = "新建";
            Properties.Buttons.AddRange(new EditorButton[] { _AddNew_EditorButton });

            ButtonClick += new ButtonPressedEventHandler(ConditionRepositoryItemLookUpEdit_ButtonClick);

        }

        void ConditionRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Appending an empty string turns a null Tag into "" so the comparison cannot throw;
            // buttons without this tag are ignored.
            if (e.Button.Tag + "" == "新建")
            {
                Info.ConditionForm from = new Info.ConditionForm();
                from.ShowDialog();
                // This runs after ShowDialog returns, so the list is fetched again whatever the
                // dialog did.
                DataBind();


                // Sends Tab then Shift+Tab to the active window, moving focus off the editor and
                // back onto it.
                SendKeys.Send("{TAB}");
                SendKeys.Send("+{TAB}");
            }
        }

        public override void DataBind()
        {
            DataEntity.ConditionDataSet.ConditionDataTable ConditionDT = null;
            using (Info.ConditionWS.ConditionServiceClient client = new Info.ConditionWS.ConditionServiceClient())
            {
                ConditionDT = client.GetCondition();
            }
            Properties.DataSource = ConditionDT;
            Properties.DisplayMember = "ConditionName";
            Properties.ValueMember = "ConditionID";

            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo ConditionName
                    = new LookUpColumnInfo("ConditionName", "名称",
                    20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
                Properties.Columns.Add(ConditionName);
            }

            base.DataBind();
        }
    }
}
