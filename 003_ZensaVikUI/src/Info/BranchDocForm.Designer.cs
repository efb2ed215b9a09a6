namespace ZensaVik.UI.Info
{
    partial class BranchDocForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            printNameLookUpEdit3 = new ZensaVik.UI.ControlEx.PrintNameLookUpEdit();
            printNameLookUpEdit2 = new ZensaVik.UI.ControlEx.PrintNameLookUpEdit();
            printNameLookUpEdit1 = new ZensaVik.UI.ControlEx.PrintNameLookUpEdit();
            textEdit17 = new DevExpress.XtraEditors.TextEdit();
            _BranchBindingSource = new System.Windows.Forms.BindingSource(components);
            textEdit16 = new DevExpress.XtraEditors.TextEdit();
            textEdit15 = new DevExpress.XtraEditors.TextEdit();
            textEdit14 = new DevExpress.XtraEditors.TextEdit();
            textEdit12 = new DevExpress.XtraEditors.TextEdit();
            textEdit11 = new DevExpress.XtraEditors.TextEdit();
            textEdit6 = new DevExpress.XtraEditors.TextEdit();
            textEdit10 = new DevExpress.XtraEditors.TextEdit();
            textEdit9 = new DevExpress.XtraEditors.TextEdit();
            textEdit5 = new DevExpress.XtraEditors.TextEdit();
            _IsStop_CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            textEdit4 = new DevExpress.XtraEditors.TextEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            _IsFranchisee_CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._DetailXtraTabControl)).BeginInit();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FocusedTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Doc_RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(printNameLookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(printNameLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(printNameLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_IsStop_CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_IsFranchisee_CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            this.SuspendLayout();
            // 
            // _DetailXtraTabControl
            // 
            this._DetailXtraTabControl.Location = new System.Drawing.Point(0, 482);
            this._DetailXtraTabControl.Size = new System.Drawing.Size(750, 0);
            this._DetailXtraTabControl.Visible = false;
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(layoutControl1);
            this._MainPanel.Size = new System.Drawing.Size(750, 363);
            this._MainPanel.Controls.SetChildIndex(this._FocusedTextEdit, 0);
            this._MainPanel.Controls.SetChildIndex(layoutControl1, 0);
            // 
            // _Doc_RibbonControl
            // 
            this._Doc_RibbonControl.Size = new System.Drawing.Size(750, 119);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(printNameLookUpEdit3);
            layoutControl1.Controls.Add(printNameLookUpEdit2);
            layoutControl1.Controls.Add(printNameLookUpEdit1);
            layoutControl1.Controls.Add(textEdit17);
            layoutControl1.Controls.Add(textEdit16);
            layoutControl1.Controls.Add(textEdit15);
            layoutControl1.Controls.Add(textEdit14);
            layoutControl1.Controls.Add(textEdit12);
            layoutControl1.Controls.Add(textEdit11);
            layoutControl1.Controls.Add(textEdit6);
            layoutControl1.Controls.Add(textEdit10);
            layoutControl1.Controls.Add(textEdit9);
            layoutControl1.Controls.Add(textEdit5);
            layoutControl1.Controls.Add(_IsStop_CheckEdit);
            layoutControl1.Controls.Add(textEdit4);
            layoutControl1.Controls.Add(textEdit3);
            layoutControl1.Controls.Add(textEdit2);
            layoutControl1.Controls.Add(_IsFranchisee_CheckEdit);
            layoutControl1.Controls.Add(textEdit1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(750, 363);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // printNameLookUpEdit3
            // 
            printNameLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "ServicePrinterName", true));
            printNameLookUpEdit3.Location = new System.Drawing.Point(484, 137);
            printNameLookUpEdit3.MenuManager = this._Doc_RibbonControl;
            printNameLookUpEdit3.Name = "printNameLookUpEdit3";
            printNameLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            printNameLookUpEdit3.Size = new System.Drawing.Size(254, 21);
            printNameLookUpEdit3.StyleController = layoutControl1;
            printNameLookUpEdit3.TabIndex = 25;
            // 
            // printNameLookUpEdit2
            // 
            printNameLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "LabelPrinterName", true));
            printNameLookUpEdit2.Location = new System.Drawing.Point(484, 112);
            printNameLookUpEdit2.MenuManager = this._Doc_RibbonControl;
            printNameLookUpEdit2.Name = "printNameLookUpEdit2";
            printNameLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            printNameLookUpEdit2.Size = new System.Drawing.Size(254, 21);
            printNameLookUpEdit2.StyleController = layoutControl1;
            printNameLookUpEdit2.TabIndex = 24;
            // 
            // printNameLookUpEdit1
            // 
            printNameLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "TicketPrinterName", true));
            printNameLookUpEdit1.Location = new System.Drawing.Point(136, 112);
            printNameLookUpEdit1.MenuManager = this._Doc_RibbonControl;
            printNameLookUpEdit1.Name = "printNameLookUpEdit1";
            printNameLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            printNameLookUpEdit1.Size = new System.Drawing.Size(220, 21);
            printNameLookUpEdit1.StyleController = layoutControl1;
            printNameLookUpEdit1.TabIndex = 23;
            // 
            // textEdit17
            // 
            textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "WebAddress", true));
            textEdit17.Location = new System.Drawing.Point(484, 62);
            textEdit17.MenuManager = this._Doc_RibbonControl;
            textEdit17.Name = "textEdit17";
            textEdit17.Size = new System.Drawing.Size(254, 21);
            textEdit17.StyleController = layoutControl1;
            textEdit17.TabIndex = 22;
            // 
            // _BranchBindingSource
            // 
            this._BranchBindingSource.DataMember = "Branch";
            this._BranchBindingSource.DataSource = typeof(ZensaVik.DataEntity.BranchDataSet);
            // 
            // textEdit16
            // 
            textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "PhotoSoftwarePath", true));
            textEdit16.Location = new System.Drawing.Point(136, 162);
            textEdit16.MenuManager = this._Doc_RibbonControl;
            textEdit16.Name = "textEdit16";
            textEdit16.Size = new System.Drawing.Size(602, 21);
            textEdit16.StyleController = layoutControl1;
            textEdit16.TabIndex = 21;
            // 
            // textEdit15
            // 
            textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "GetMessagePhone", true));
            textEdit15.Location = new System.Drawing.Point(484, 87);
            textEdit15.MenuManager = this._Doc_RibbonControl;
            textEdit15.Name = "textEdit15";
            textEdit15.Size = new System.Drawing.Size(254, 21);
            textEdit15.StyleController = layoutControl1;
            textEdit15.TabIndex = 20;
            // 
            // textEdit14
            // 
            textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "CareDays", true));
            textEdit14.Location = new System.Drawing.Point(136, 87);
            textEdit14.MenuManager = this._Doc_RibbonControl;
            textEdit14.Name = "textEdit14";
            textEdit14.Size = new System.Drawing.Size(220, 21);
            textEdit14.StyleController = layoutControl1;
            textEdit14.TabIndex = 19;
            // 
            // textEdit12
            // 
            textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "KeshiComNumber", true));
            textEdit12.Location = new System.Drawing.Point(136, 137);
            textEdit12.MenuManager = this._Doc_RibbonControl;
            textEdit12.Name = "textEdit12";
            textEdit12.Size = new System.Drawing.Size(220, 21);
            textEdit12.StyleController = layoutControl1;
            textEdit12.TabIndex = 13;
            // 
            // textEdit11
            // 
            textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "LatestLoginDate", true));
            textEdit11.Location = new System.Drawing.Point(501, 268);
            textEdit11.MenuManager = this._Doc_RibbonControl;
            textEdit11.Name = "textEdit11";
            textEdit11.Properties.ReadOnly = true;
            textEdit11.Size = new System.Drawing.Size(225, 21);
            textEdit11.StyleController = layoutControl1;
            textEdit11.TabIndex = 16;
            // 
            // textEdit6
            // 
            textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "LatestComputerName", true));
            textEdit6.Location = new System.Drawing.Point(148, 243);
            textEdit6.MenuManager = this._Doc_RibbonControl;
            textEdit6.Name = "textEdit6";
            textEdit6.Properties.ReadOnly = true;
            textEdit6.Size = new System.Drawing.Size(225, 21);
            textEdit6.StyleController = layoutControl1;
            textEdit6.TabIndex = 15;
            // 
            // textEdit10
            // 
            textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "LatestIP", true));
            textEdit10.Location = new System.Drawing.Point(148, 268);
            textEdit10.Name = "textEdit10";
            textEdit10.Properties.ReadOnly = true;
            textEdit10.Size = new System.Drawing.Size(225, 21);
            textEdit10.StyleController = layoutControl1;
            textEdit10.TabIndex = 12;
            // 
            // textEdit9
            // 
            textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "LatestMAC", true));
            textEdit9.Location = new System.Drawing.Point(501, 243);
            textEdit9.MenuManager = this._Doc_RibbonControl;
            textEdit9.Name = "textEdit9";
            textEdit9.Properties.ReadOnly = true;
            textEdit9.Size = new System.Drawing.Size(225, 21);
            textEdit9.StyleController = layoutControl1;
            textEdit9.TabIndex = 14;
            // 
            // textEdit5
            // 
            textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "MAC", true));
            textEdit5.Location = new System.Drawing.Point(136, 62);
            textEdit5.Name = "textEdit5";
            textEdit5.Size = new System.Drawing.Size(220, 21);
            textEdit5.StyleController = layoutControl1;
            textEdit5.TabIndex = 10;
            // 
            // _IsStop_CheckEdit
            // 
            _IsStop_CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "IsStop", true));
            _IsStop_CheckEdit.Location = new System.Drawing.Point(360, 187);
            _IsStop_CheckEdit.Name = "_IsStop_CheckEdit";
            _IsStop_CheckEdit.Properties.Caption = "停用";
            _IsStop_CheckEdit.Size = new System.Drawing.Size(378, 19);
            _IsStop_CheckEdit.StyleController = layoutControl1;
            _IsStop_CheckEdit.TabIndex = 8;
            // 
            // textEdit4
            // 
            textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "Address", true));
            textEdit4.Location = new System.Drawing.Point(484, 37);
            textEdit4.Name = "textEdit4";
            textEdit4.Size = new System.Drawing.Size(254, 21);
            textEdit4.StyleController = layoutControl1;
            textEdit4.TabIndex = 7;
            // 
            // textEdit3
            // 
            textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "Phone", true));
            textEdit3.Location = new System.Drawing.Point(136, 37);
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new System.Drawing.Size(220, 21);
            textEdit3.StyleController = layoutControl1;
            textEdit3.TabIndex = 6;
            // 
            // textEdit2
            // 
            textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "BranchName", true));
            textEdit2.Location = new System.Drawing.Point(484, 12);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new System.Drawing.Size(254, 21);
            textEdit2.StyleController = layoutControl1;
            textEdit2.TabIndex = 5;
            // 
            // _IsFranchisee_CheckEdit
            // 
            _IsFranchisee_CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "IsFranchisee", true));
            _IsFranchisee_CheckEdit.Location = new System.Drawing.Point(12, 187);
            _IsFranchisee_CheckEdit.Name = "_IsFranchisee_CheckEdit";
            _IsFranchisee_CheckEdit.Properties.Caption = "是加盟商";
            _IsFranchisee_CheckEdit.Size = new System.Drawing.Size(344, 19);
            _IsFranchisee_CheckEdit.StyleController = layoutControl1;
            _IsFranchisee_CheckEdit.TabIndex = 9;
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", _BranchBindingSource, "BranchNumber", true));
            textEdit1.Location = new System.Drawing.Point(136, 12);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.MaxLength = 3;
            textEdit1.Size = new System.Drawing.Size(220, 21);
            textEdit1.StyleController = layoutControl1;
            textEdit1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlItem1, layoutControlItem5, layoutControlItem6, layoutControlItem4, layoutControlItem2, layoutControlItem3, layoutControlItem7, layoutControlGroup2, layoutControlItem15, layoutControlItem17, layoutControlItem18, layoutControlItem19, layoutControlItem14, layoutControlItem9, layoutControlItem10, layoutControlItem16 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(750, 363);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 293);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(730, 50);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = textEdit1;
            layoutControlItem1.CustomizationFormText = "分店编号：";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(348, 25);
            layoutControlItem1.Text = "分店编号：";
            layoutControlItem1.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = _IsStop_CheckEdit;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(348, 175);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(382, 23);
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = _IsFranchisee_CheckEdit;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(0, 175);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(348, 23);
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = textEdit4;
            layoutControlItem4.CustomizationFormText = "地址：";
            layoutControlItem4.Location = new System.Drawing.Point(348, 25);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(382, 25);
            layoutControlItem4.Text = "地址：";
            layoutControlItem4.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEdit2;
            layoutControlItem2.CustomizationFormText = "分店名称：";
            layoutControlItem2.Location = new System.Drawing.Point(348, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(382, 25);
            layoutControlItem2.Text = "分店名称：";
            layoutControlItem2.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textEdit3;
            layoutControlItem3.CustomizationFormText = "联系电话：";
            layoutControlItem3.Location = new System.Drawing.Point(0, 25);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(348, 25);
            layoutControlItem3.Text = "联系电话：";
            layoutControlItem3.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = textEdit5;
            layoutControlItem7.CustomizationFormText = "授权MAC：";
            layoutControlItem7.Location = new System.Drawing.Point(0, 50);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(348, 25);
            layoutControlItem7.Text = "授权MAC：";
            layoutControlItem7.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "最近访问信息";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem11, layoutControlItem12, layoutControlItem8, layoutControlItem13 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 198);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(730, 95);
            layoutControlGroup2.Text = "最近访问信息";
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = textEdit9;
            layoutControlItem11.CustomizationFormText = "MAC：";
            layoutControlItem11.Location = new System.Drawing.Point(353, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(353, 25);
            layoutControlItem11.Text = "MAC：";
            layoutControlItem11.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = textEdit10;
            layoutControlItem12.CustomizationFormText = "最近IP地址：";
            layoutControlItem12.Location = new System.Drawing.Point(0, 25);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(353, 25);
            layoutControlItem12.Text = "最近IP地址：";
            layoutControlItem12.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = textEdit6;
            layoutControlItem8.CustomizationFormText = "计算机名称：";
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(353, 25);
            layoutControlItem8.Text = "计算机名称：";
            layoutControlItem8.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = textEdit11;
            layoutControlItem13.CustomizationFormText = "登录时间：";
            layoutControlItem13.Location = new System.Drawing.Point(353, 25);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(353, 25);
            layoutControlItem13.Text = "登录时间：";
            layoutControlItem13.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = textEdit12;
            layoutControlItem15.CustomizationFormText = "可视卡端口号:";
            layoutControlItem15.Location = new System.Drawing.Point(0, 125);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(348, 25);
            layoutControlItem15.Text = "可视卡端口号:";
            layoutControlItem15.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = textEdit14;
            layoutControlItem17.CustomizationFormText = "预计护理天数（天）：";
            layoutControlItem17.Location = new System.Drawing.Point(0, 75);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(348, 25);
            layoutControlItem17.Text = "预计护理天数（天）：";
            layoutControlItem17.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = textEdit15;
            layoutControlItem18.CustomizationFormText = "接收短信号码：";
            layoutControlItem18.Location = new System.Drawing.Point(348, 75);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(382, 25);
            layoutControlItem18.Text = "接收短信号码：";
            layoutControlItem18.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = textEdit16;
            layoutControlItem19.CustomizationFormText = "拍照软件路径：";
            layoutControlItem19.Location = new System.Drawing.Point(0, 150);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(730, 25);
            layoutControlItem19.Text = "拍照软件路径：";
            layoutControlItem19.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = textEdit17;
            layoutControlItem14.CustomizationFormText = "网址：";
            layoutControlItem14.Location = new System.Drawing.Point(348, 50);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(382, 25);
            layoutControlItem14.Text = "网址：";
            layoutControlItem14.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = printNameLookUpEdit1;
            layoutControlItem9.CustomizationFormText = "小票打印机：";
            layoutControlItem9.Location = new System.Drawing.Point(0, 100);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(348, 25);
            layoutControlItem9.Text = "小票打印机：";
            layoutControlItem9.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = printNameLookUpEdit2;
            layoutControlItem10.CustomizationFormText = "条码打印机：";
            layoutControlItem10.Location = new System.Drawing.Point(348, 100);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(382, 25);
            layoutControlItem10.Text = "条码打印机：";
            layoutControlItem10.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = printNameLookUpEdit3;
            layoutControlItem16.CustomizationFormText = "服务单打印机：";
            layoutControlItem16.Location = new System.Drawing.Point(348, 125);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(382, 25);
            layoutControlItem16.Text = "服务单打印机：";
            layoutControlItem16.TextSize = new System.Drawing.Size(120, 14);
            // 
            // BranchDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 482);
            this.Name = "BranchDocForm";
            this.Text = "分店";
            this.Load += new System.EventHandler(this.BranchDocForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._DetailXtraTabControl)).EndInit();
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._FocusedTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Doc_RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(printNameLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(printNameLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(printNameLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_IsStop_CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_IsFranchisee_CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private ZensaVik.UI.ControlEx.PrintNameLookUpEdit printNameLookUpEdit3;
        private ZensaVik.UI.ControlEx.PrintNameLookUpEdit printNameLookUpEdit2;
        private ZensaVik.UI.ControlEx.PrintNameLookUpEdit printNameLookUpEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.CheckEdit _IsStop_CheckEdit;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.CheckEdit _IsFranchisee_CheckEdit;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.BindingSource _BranchBindingSource;

    }
}
