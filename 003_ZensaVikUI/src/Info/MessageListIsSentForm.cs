/*
 * Lists SMS message records in a grid and lets the user filter, edit, delete, send or reset them
 * through a message web service client. Search gathers the side-panel filter values into
 * name/value pairs and always adds an Unsend flag set to true. It then fetches a DataTable from
 * the service and binds it through _MessageBindingSource, which the base list form also receives.
 * Edit, Send and the reset action each check a row's IsSent value, treating DBNull like false.
 * Every data-changing action opens a fresh client per call, and all of them except Send rerun
 * Search afterwards to reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using ZensaVik.UI.Main;
using System.Data;
using ZensaVik.DataEntity;
using DevExpress.XtraBars;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info.MessageWS;
namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 短信列表窗口
    /// </summary>
    public class MessageListIsSentForm : ListForm
    {
        #region 字段及构造
        /// <summary>
        /// 短信表
        /// </summary>
        private DataTable _MessageTable;
        /// <summary>
        /// Created in InitializeComponent and handed to the base class as its list binding source;
        /// Search swaps its DataSource for each fetched table.
        /// </summary>
        private BindingSource _MessageBindingSource;

        public MessageListIsSentForm()
            : base("Message")
        {
            // Must run before the next line, because _MessageBindingSource is only created inside
            // InitializeComponent; assigning it earlier would pass null to the base form.
            InitializeComponent();

            this._ListBindingSource = _MessageBindingSource;

        }
        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the edit mode is
        /// stored.
        /// </summary>
        public MessageListIsSentForm(ZensaVik.UI.Main.ListEditMode listEditMode)
            : this()
        {
            this._ListEditMode = listEditMode;
        }
        #endregion

        #region 事件

        /// <summary>
        /// Wired to Load in InitializeComponent. Hides the base form's New, Edit and Print ribbon
        /// buttons, prepares the customer picker, and fills the grid once with an initial Search.
        /// </summary>
        private void GoodsListForm_Load(object sender, EventArgs e)
        {
            this._New_BarButtonItem.Visibility = BarItemVisibility.Never;
            this._Edit_BarButtonItem.Visibility = BarItemVisibility.Never;
            this._Print_BarButtonItem.Visibility = BarItemVisibility.Never;
            this._Customer_ButtonEdit.CreateButton();
            Search();
        }


        #endregion

        #region 方法
        /// <summary>
        /// 搜索
        /// </summary>
        protected override void Search()
        {
            // Each entry is a two-element array holding a filter name followed by its value; the
            // service receives them as a jagged array.
            List<Object[]> parameters = new List<Object[]>();
            object[] p = null;

            // 会员ID
            if (this._Customer_ButtonEdit.EditValue != null)
            {
                // A non-null EditValue is expected to be a Guid; any other type would throw on
                // this cast.
                Guid customerID = (Guid)this._Customer_ButtonEdit.EditValue;

                p = new object[2];
                p[0] = "CustomerID";
                p[1] = customerID;

                parameters.Add(p);
            }
            // 内容
            string content = this._Content_TextEdit.Text.Trim();
            // Trim makes a whitespace-only entry count as empty, so "  " adds no Content filter
            // while " abc " adds "abc".
            if (content != "")
            {
                p = new object[2];
                p[0] = "Content";
                p[1] = content;

                parameters.Add(p);
            }
            // 发送日期-起
            if (this._SentDateFrom_DateEdit.EditValue + "" != "")
            {
                // The preceding test works because null + "" yields "", so an empty date editor
                // adds no filter, while a chosen date turns into a non-empty string and its raw
                // EditValue is passed on.
                p = new object[2];
                p[0] = "SentDateFrom";
                p[1] = this._SentDateFrom_DateEdit.EditValue;

                parameters.Add(p);
            }
            // 发送日期-至
            if (this._SentDateTo_DateEdit.EditValue + "" != "")
            {
                p = new object[2];
                p[0] = "SentDateTo";
                p[1] = this._SentDateTo_DateEdit.EditValue;

                parameters.Add(p);
            }

            // Added unconditionally, so every search sends Unsend with the value true as its last
            // pair.
            p = new object[2];
            p[0] = "Unsend";
            p[1] = true;

            parameters.Add(p);
            
            object[][] searchParameters = parameters.ToArray();

            using (MessageServiceClient client = new MessageServiceClient())
            {
                // The result replaces _MessageTable, and the client is disposed as soon as the
                // call returns.
                _MessageTable = client.Search(searchParameters);
            }

            this._MessageBindingSource.DataSource = this._MessageTable;

            // Runs after rebinding so the base form works on the fresh data.
            base.Search();
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// After confirmation, collects the IDs of selected rows whose IsSent is true, skipping
        /// rows where it is DBNull or false, and passes them to SetMultiIsSendNull. With three rows
        /// selected and one of them sent, a single ID is passed; with none sent, an empty array is
        /// still sent. The grid is reloaded afterwards.
        /// </summary>
        private void _SetSent_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dialogResult = XtraMessageBox.Show("确定标记选中短信为未发送状态？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            List<Guid> messageIDList = new List<Guid>();
            // GetSelectedRows can return several handles because the view has MultiSelect enabled
            // in InitializeComponent.
            int[] rowIDs = this._Message_GridView.GetSelectedRows();
            DataRowView row;
            foreach (int rowID in rowIDs)
            {
                row = this._Message_GridView.GetRow(rowID) as DataRowView;

                if (row["IsSent"] == DBNull.Value || ! Convert.ToBoolean(row["IsSent"]))
                {
                    continue;
                }

                messageIDList.Add((Guid)row["MessageID"]);
            }
            Guid[] messageIDs = messageIDList.ToArray();

            using (MessageServiceClient client = new MessageServiceClient())
            {
                client.SetMultiIsSendNull(messageIDs);
            }

            Search();
        }

        protected override void Edit()
        {
            // Editing is only allowed for messages that are not sent. The dialog is pre-filled
            // from the current row, and only the content it returns is saved.
            DataRowView row = (DataRowView)this._MessageBindingSource.Current;
            if (row["IsSent"] == DBNull.Value || !Convert.ToBoolean(row["IsSent"]))
            {
                Guid messageID = (Guid)row["MessageID"];
                string customerNumber = row["CustomerNumber"].ToString();
                string customerName = row["CustomerName"].ToString();
                string content = row["Content"].ToString();

                MessageDocForm messageDocForm = new MessageDocForm();
                messageDocForm._CustomerNumberTextEdit.Text = customerNumber;
                messageDocForm._CustomerNameTextEdit.Text = customerName;
                messageDocForm._ContentMemoEdit.Text = content;

                if (messageDocForm.ShowDialog() == DialogResult.OK)
                {
                    // The trimmed content is written back under the same MessageID.
                    string newContent = messageDocForm._ContentMemoEdit.Text.Trim();

                    using (MessageServiceClient client = new MessageServiceClient())
                    {
                        client.UpdateContent(newContent, messageID);
                    }
                }

                // Reloads even when the dialog was cancelled.
                Search();
            }
            else
            {
                XtraMessageBox.Show("此信息已发送，不能再修改！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Removes every selected row by ID, without checking IsSent or asking for confirmation
        /// here, then reloads the grid.
        /// </summary>
        protected override void Delete()
        {
            List<Guid> messageIDList = new List<Guid>();
            int[] rowIDs = this._Message_GridView.GetSelectedRows();
            DataRowView row;
            foreach (int rowID in rowIDs)
            {
                row = this._Message_GridView.GetRow(rowID) as DataRowView;

                messageIDList.Add((Guid)row["MessageID"]);
            }
            Guid[] messageIDs = messageIDList.ToArray();

            using (MessageServiceClient client = new MessageServiceClient())
            {
                client.DeleteMultiMessage(messageIDs);
            }

            Search();
        }

        private void _SendBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends only the current row, not the whole selection.
            DataRowView row = (DataRowView)this._MessageBindingSource.Current;
            if (row == null)
            {
                XtraMessageBox.Show("请选择要发送的信息！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (row["IsSent"] == DBNull.Value || ! Convert.ToBoolean(row["IsSent"]))
            {
                Guid messageID = (Guid)row["MessageID"];

                using (MessageServiceClient client = new MessageServiceClient())
                {
                    // Fetches the full message record by ID rather than using the grid row, and
                    // passes that typed table to the sender.
                    DataEntity.MessageDataSet.MessageDataTable messageTable = client.GetMessageByID(messageID);

                    // The sending path is chosen by Context.MessageSendType: the value "SMSCat"
                    // uses MessageMode.Send, and any other value submits to the SMS platform. In
                    // both, an empty return string means success. On the SMSCat path a non-empty
                    // result shows nothing, while the platform path shows it as a warning.
                    if (ZensaVik.DataEntity.Context.MessageSendType == "SMSCat")
                    {
                        if (MessageMode.Send(messageTable) == "")
                        {
                            XtraMessageBox.Show("此信息发送成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        string returnStr = MessageMode.SentNewSMSPlatfom(messageTable);
                        if (returnStr == "")
                        {
                            XtraMessageBox.Show("此信息成功提交到短信平台！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            XtraMessageBox.Show(returnStr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("此信息已发送！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        #endregion

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 控件

        /// <summary>
        /// Owns components such as the binding source so that Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LayoutControl layoutControl1;
        private TextEdit _Content_TextEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private ControlEx.GridControlEx gridControl1;
        private GridView _Message_GridView;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colSentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
        private CustomerButtonEdit _Customer_ButtonEdit;
        private LayoutControlItem layoutControlItem6;
        private DateEdit _SentDateTo_DateEdit;
        private DateEdit _SentDateFrom_DateEdit;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem2;
        private BarButtonItem _SetSent_BarButtonItem;
        private BarButtonItem _SendBarButtonItem;
        /// <summary>
        /// Bound to IsSubmit and shown as the first column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsSubmit;
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Builds the layout: places the filter editors in the right panel, binds the grid to
        /// _MessageBindingSource with read-only columns, adds the two ribbon buttons, and attaches
        /// their click handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._MessageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._SentDateTo_DateEdit = new DevExpress.XtraEditors.DateEdit();
            this._SentDateFrom_DateEdit = new DevExpress.XtraEditors.DateEdit();
            this._Customer_ButtonEdit = new ZensaVik.UI.ControlEx.CustomerButtonEdit();
            this._Content_TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl1 = new ZensaVik.UI.ControlEx.GridControlEx();
            this._Message_GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSubmit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._SetSent_BarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._SendBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this._ListSplitContainer.Panel1.SuspendLayout();
            this._ListSplitContainer.Panel2.SuspendLayout();
            this._ListSplitContainer.SuspendLayout();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).BeginInit();
            this._RightGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateTo_DateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateTo_DateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateFrom_DateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateFrom_DateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Customer_ButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Content_TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Message_GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _ListSplitContainer
            // 
            this._ListSplitContainer.Size = new System.Drawing.Size(896, 378);
            this._ListSplitContainer.SplitterDistance = 676;
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.gridControl1);
            this._MainPanel.Size = new System.Drawing.Size(676, 378);
            // 
            // _RightGroupPanel
            // 
            this._RightGroupPanel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._RightGroupPanel.AppearanceCaption.Options.UseFont = true;
            this._RightGroupPanel.Controls.Add(this.layoutControl1);
            this._RightGroupPanel.Size = new System.Drawing.Size(215, 378);
            this._RightGroupPanel.Controls.SetChildIndex(this._SearchSimpleButton, 0);
            this._RightGroupPanel.Controls.SetChildIndex(this.layoutControl1, 0);
            // 
            // _SearchSimpleButton
            // 
            this._SearchSimpleButton.Location = new System.Drawing.Point(75, 201);
            // 
            // _List_RibbonControl
            // 
            this._List_RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._SetSent_BarButtonItem,
            this._SendBarButtonItem});
            this._List_RibbonControl.MaxItemId = 10;
            this._List_RibbonControl.Size = new System.Drawing.Size(896, 119);
            // 
            // _List_RibbonPageGroup
            // 
            this._List_RibbonPageGroup.ItemLinks.Add(this._SetSent_BarButtonItem);
            this._List_RibbonPageGroup.ItemLinks.Add(this._SendBarButtonItem);
            // 
            // _MessageBindingSource
            // 
            this._MessageBindingSource.DataMember = "Message";
            this._MessageBindingSource.DataSource = typeof(ZensaVik.DataEntity.MessageDataSet);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._SentDateTo_DateEdit);
            this.layoutControl1.Controls.Add(this._SentDateFrom_DateEdit);
            this.layoutControl1.Controls.Add(this._Customer_ButtonEdit);
            this.layoutControl1.Controls.Add(this._Content_TextEdit);
            this.layoutControl1.Location = new System.Drawing.Point(-1, 17);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(216, 165);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _SentDateTo_DateEdit
            // 
            this._SentDateTo_DateEdit.EditValue = null;
            this._SentDateTo_DateEdit.Location = new System.Drawing.Point(76, 87);
            this._SentDateTo_DateEdit.MenuManager = this._List_RibbonControl;
            this._SentDateTo_DateEdit.Name = "_SentDateTo_DateEdit";
            this._SentDateTo_DateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._SentDateTo_DateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._SentDateTo_DateEdit.Size = new System.Drawing.Size(128, 21);
            this._SentDateTo_DateEdit.StyleController = this.layoutControl1;
            this._SentDateTo_DateEdit.TabIndex = 13;
            // 
            // _SentDateFrom_DateEdit
            // 
            this._SentDateFrom_DateEdit.EditValue = null;
            this._SentDateFrom_DateEdit.Location = new System.Drawing.Point(76, 62);
            this._SentDateFrom_DateEdit.MenuManager = this._List_RibbonControl;
            this._SentDateFrom_DateEdit.Name = "_SentDateFrom_DateEdit";
            this._SentDateFrom_DateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._SentDateFrom_DateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._SentDateFrom_DateEdit.Size = new System.Drawing.Size(128, 21);
            this._SentDateFrom_DateEdit.StyleController = this.layoutControl1;
            this._SentDateFrom_DateEdit.TabIndex = 12;
            // 
            // _Customer_ButtonEdit
            // 
            this._Customer_ButtonEdit.CustomerName = null;
            this._Customer_ButtonEdit.CustomerNumber = null;
            this._Customer_ButtonEdit.Location = new System.Drawing.Point(76, 12);
            this._Customer_ButtonEdit.MenuManager = this._List_RibbonControl;
            this._Customer_ButtonEdit.Name = "_Customer_ButtonEdit";
            this._Customer_ButtonEdit.Size = new System.Drawing.Size(128, 21);
            this._Customer_ButtonEdit.StyleController = this.layoutControl1;
            this._Customer_ButtonEdit.TabIndex = 11;
            // 
            // _Content_TextEdit
            // 
            this._Content_TextEdit.Location = new System.Drawing.Point(76, 37);
            this._Content_TextEdit.Name = "_Content_TextEdit";
            this._Content_TextEdit.Size = new System.Drawing.Size(128, 21);
            this._Content_TextEdit.StyleController = this.layoutControl1;
            this._Content_TextEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(216, 165);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._Content_TextEdit;
            this.layoutControlItem1.CustomizationFormText = "内容：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(196, 25);
            this.layoutControlItem1.Text = "内容：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._Customer_ButtonEdit;
            this.layoutControlItem6.CustomizationFormText = "会员：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(196, 25);
            this.layoutControlItem6.Text = "会员：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._SentDateFrom_DateEdit;
            this.layoutControlItem7.CustomizationFormText = "发送日期：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(196, 25);
            this.layoutControlItem7.Text = "发送日期：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._SentDateTo_DateEdit;
            this.layoutControlItem2.CustomizationFormText = " ";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(196, 70);
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // gridControl1
            // 
            this.gridControl1.AllowDelete = false;
            this.gridControl1.DataSource = this._MessageBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Enabled = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this._Message_GridView;
            this.gridControl1.MenuManager = this._List_RibbonControl;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(676, 378);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._Message_GridView});
            // 
            // _Message_GridView
            // 
            this._Message_GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContent,
            this.colSentDate,
            this.colCustomerName,
            this.colCardNumber,
            this.colIsSubmit});
            this._Message_GridView.GridControl = this.gridControl1;
            this._Message_GridView.Name = "_Message_GridView";
            this._Message_GridView.OptionsSelection.MultiSelect = true;
            this._Message_GridView.OptionsView.ShowFooter = true;
            // 
            // colContent
            // 
            this.colContent.Caption = "内容";
            this.colContent.FieldName = "Content";
            this.colContent.Name = "colContent";
            this.colContent.OptionsColumn.AllowEdit = false;
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 3;
            this.colContent.Width = 143;
            // 
            // colSentDate
            // 
            this.colSentDate.Caption = "发送日期";
            this.colSentDate.FieldName = "SentDate";
            this.colSentDate.Name = "colSentDate";
            this.colSentDate.OptionsColumn.AllowEdit = false;
            this.colSentDate.Visible = true;
            this.colSentDate.VisibleIndex = 4;
            this.colSentDate.Width = 150;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "会员名称";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 143;
            // 
            // colCardNumber
            // 
            this.colCardNumber.Caption = "会员编号";
            this.colCardNumber.FieldName = "CustomerNumber";
            this.colCardNumber.Name = "colCardNumber";
            this.colCardNumber.OptionsColumn.AllowEdit = false;
            this.colCardNumber.Visible = true;
            this.colCardNumber.VisibleIndex = 1;
            this.colCardNumber.Width = 143;
            // 
            // colIsSubmit
            // 
            this.colIsSubmit.Caption = "提交到短信平台";
            this.colIsSubmit.FieldName = "IsSubmit";
            this.colIsSubmit.Name = "colIsSubmit";
            this.colIsSubmit.OptionsColumn.AllowEdit = false;
            this.colIsSubmit.Visible = true;
            this.colIsSubmit.VisibleIndex = 0;
            this.colIsSubmit.Width = 76;
            // 
            // _SetSent_BarButtonItem
            // 
            this._SetSent_BarButtonItem.Caption = "标记为未发送";
            this._SetSent_BarButtonItem.Id = 8;
            this._SetSent_BarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.OP;
            this._SetSent_BarButtonItem.Name = "_SetSent_BarButtonItem";
            this._SetSent_BarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SetSent_BarButtonItem_ItemClick);
            // 
            // _SendBarButtonItem
            // 
            this._SendBarButtonItem.Caption = "发送";
            this._SendBarButtonItem.Id = 9;
            this._SendBarButtonItem.LargeGlyph = global::ZensaVik.UI.Properties.Resources.SMS_32x32;
            this._SendBarButtonItem.Name = "_SendBarButtonItem";
            this._SendBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._SendBarButtonItem_ItemClick);
            // 
            // MessageListIsSentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 497);
            this.Name = "MessageListIsSentForm";
            this.Text = "已发送短信记录";
            this.Load += new System.EventHandler(this.GoodsListForm_Load);
            this._ListSplitContainer.Panel1.ResumeLayout(false);
            this._ListSplitContainer.Panel2.ResumeLayout(false);
            this._ListSplitContainer.ResumeLayout(false);
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._RightGroupPanel)).EndInit();
            this._RightGroupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._List_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._SentDateTo_DateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateTo_DateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateFrom_DateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SentDateFrom_DateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Customer_ButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Content_TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Message_GridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
