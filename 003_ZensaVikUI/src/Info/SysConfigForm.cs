/*
 * Lets the user view and edit system settings that are held by a remote configuration service,
 * plus two values kept in local user settings. On load, each service key is fetched into its
 * editor, the local values are read from Properties.Settings, and the background picture is
 * downloaded. On OK, the picture size and numeric fields are checked, every key is written back
 * and the picture is uploaded. Rounding, send type and company name are then copied into
 * DataEntity.Context, local settings are saved and the form closes. Each block of service calls
 * opens and disposes its own SysConfigServiceClient.
 */
using System;
using System.Collections.Generic;

namespace ZensaVik.UI.Info
{
    using System.Drawing;
    using System.Windows.Forms;

    using ZensaVik.UI.Main;

    /// <summary>
    /// Plugs into OptionForm by overriding OK; the OK and cancel buttons it positions come from
    /// that base form.
    /// </summary>
    public class SysConfigForm : OptionForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit _BirthdaySendHour_ComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _EventSendHour_ComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit _MessageMachinePort_ComboBoxEdit;
        private DevExpress.XtraEditors.MemoEdit _BirthdayMessageContent_MemoEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit _MinConsumeAmountTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit _MessageNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Sits directly on the form beside layoutControl1, not inside it, so it has no layout
        /// item.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit _BackgroundPictureEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup _MessageSendTyperadioGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.RadioGroup _PrintRadioGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit _UsedPwCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit _BarCodeCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit _RoundingcheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit _NametextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit _DeliverOfterPaycheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private System.ComponentModel.IContainer components = null;

        public SysConfigForm()
        {
            this.InitializeComponent();
        }

        private void SysConfigForm_Load(object sender, EventArgs e)
        {
            // All keys are read through one client that is disposed when the block ends.
            // Convert.ToBoolean and Convert.ToDecimal throw if a stored value cannot be parsed,
            // which stops the load part-way.
            using (SysConfigWS.SysConfigServiceClient client = new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient())
            {
                //发送会员生日短信时间
                this._BirthdaySendHour_ComboBoxEdit.EditValue = Convert.ToInt32(client.GetConfigValue("BirthdaySendHour"));
                //发送事件活动短信时间
                this._EventSendHour_ComboBoxEdit.EditValue = Convert.ToInt32(client.GetConfigValue("EventSendHour"));
                //会员生日短信内容
                this._BirthdayMessageContent_MemoEdit.EditValue = client.GetConfigValue("BirthdayMessageContent") + "";
                //短信猫Com
                this._MessageMachinePort_ComboBoxEdit.EditValue = Convert.ToInt32(client.GetConfigValue("MessageMachinePort"));
                //有效会员消费金额
                this._MinConsumeAmountTextEdit.EditValue = Convert.ToDecimal(client.GetConfigValue("MinConsumeAmount"));
                //短信中心号码
                this._MessageNumberTextEdit.EditValue = client.GetConfigValue("MessageNumber");
                //短信发送方式
                this._MessageSendTyperadioGroup.EditValue = client.GetConfigValue("MessageSendType");    
                //打印单据
                this._PrintRadioGroup.EditValue = client.GetConfigValue("PrintType");
                //移交物品使用密码
                this._UsedPwCheckEdit.Checked = Convert.ToBoolean(client.GetConfigValue("UsedPassWord"));
                //开单物品条码
                this._BarCodeCheckEdit.Checked = Convert.ToBoolean(client.GetConfigValue("AutoBarCode"));
                //开单总金额
                this._RoundingcheckEdit.Checked = Convert.ToBoolean(client.GetConfigValue("Rounding"));
            }

            //小票抬头
            this._NametextEdit.Text = Properties.Settings.Default.Name;

            // This flag and the receipt header name come from per-user settings, not the service,
            // so they can differ between machines.
            this._DeliverOfterPaycheckEdit.Checked = Properties.Settings.Default.DeliverOfterPay;
            
            // The stream is left open on purpose: a GDI+ image made by Image.FromStream needs its
            // stream for as long as the image is used.
            System.IO.MemoryStream ms = GetBackgroundPicture();
            this._BackgroundPictureEdit.Image = System.Drawing.Image.FromStream(ms);
        }

        public static System.IO.MemoryStream GetBackgroundPicture()
        {
            // Refreshes the shared company name from local settings before fetching, so every
            // caller of this static method also updates that context value.
            DataEntity.Context.CustomerCorporationName = Properties.Settings.Default.Name;
            using (SysConfigWS.SysConfigServiceClient client = new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient())
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(client.GetBackgroundPicData());
                // The decoded image is discarded. The call only makes bytes that are not a valid
                // image throw here, before a stream is handed out.
                System.Drawing.Image.FromStream(ms);
                // The caller owns the returned stream and must keep it alive while any image built
                // from it is in use.
                return ms;
            }
        }

        public static long GetBackgroundPictureLength()
        {
            using (SysConfigWS.SysConfigServiceClient client = new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient())
            {
                return client.GetBackgroundPicDataLength();
            }
        }

        protected override void OK()
        {
            // Stays null when the picture editor is empty, and that null is what SaveFile
            // receives.
            byte[] buffer = null;
            if (this._BackgroundPictureEdit.Image != null)
            {
                buffer = new ZensaVik.UI.Info.PictureMode().ConvertToBytes(this._BackgroundPictureEdit.Image);
                // 102400 is 100 × 1024 bytes. A 150,000-byte encoding is rejected, while exactly
                // 102,400 bytes passes. The early return leaves the form open with nothing saved.
                if (buffer.Length > 102400)
                {
                    MessageBox.Show("上传的图片不能大于100K");
                    return;
                }
            }

            int birthdaySednHour;
            int eventSednHour;
            int messageMachinePort;
            decimal minConsumeAmount;
            // Convert turns a null EditValue into 0, but text such as "" or "abc" raises
            // FormatException. For example, the hour item "08" becomes 8.
            try
            {
                //发送会员生日短信时间
                birthdaySednHour = Convert.ToInt32(this._BirthdaySendHour_ComboBoxEdit.EditValue);
                //发送事件活动短信时间
                eventSednHour = Convert.ToInt32(this._EventSendHour_ComboBoxEdit.EditValue);
                //短信猫Com
                messageMachinePort = Convert.ToInt32(this._MessageMachinePort_ComboBoxEdit.EditValue);
                //有效会员消费金额
                minConsumeAmount = Convert.ToDecimal(this._MinConsumeAmountTextEdit.EditValue);
            }
            catch (FormatException)
            {
                MessageBox.Show("请输入有效的数字");
                // Returning before any service call keeps a bad entry from partially updating the
                // configuration.
                return;
            }
            //会员生日短信内容
            string birthdayMessageConten = this._BirthdayMessageContent_MemoEdit.EditValue + "";
            //短信中心号码
            string messageNumber = this._MessageNumberTextEdit.Text;
            //短信发送方式
            string messageSendType = this._MessageSendTyperadioGroup.EditValue + "";
            //打印单据
            string printType = this._PrintRadioGroup.EditValue + "";
            //移交物品使用密码
            bool usedPW=this._UsedPwCheckEdit .Checked;
            //开单物品条码
            bool isBarCode = this._BarCodeCheckEdit.Checked;
            //开单总金额
            bool isRounding = this._RoundingcheckEdit.Checked;

            // Keys are written one call at a time. If a call throws, the keys already sent stay
            // changed, and local settings, base.OK and Close are all skipped.
            using (SysConfigWS.SysConfigServiceClient client = new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient())
            {
                client.UpdateConfigValue("BirthdaySendHour", birthdaySednHour);
                client.UpdateConfigValue("EventSendHour", eventSednHour);
                client.UpdateConfigValue("BirthdayMessageContent", birthdayMessageConten);
                client.UpdateConfigValue("MessageMachinePort", messageMachinePort);
                client.UpdateConfigValue("MinConsumeAmount", minConsumeAmount);
                client.UpdateConfigValue("MessageNumber", messageNumber);
                client.UpdateConfigValue("MessageSendType", messageSendType);
                client.UpdateConfigValue("PrintType", printType);
                client.UpdateConfigValue("UsedPassWord", usedPW);
                client.UpdateConfigValue("AutoBarCode", isBarCode);
                client.UpdateConfigValue("Rounding", isRounding);
                // Copying these into the shared context lets other code that reads
                // DataEntity.Context use the new values without reloading them.
                DataEntity.Context.Rounding = isRounding;
                DataEntity.Context.MessageSendType = messageSendType;
                // The upload happens after the key updates, using the size-checked buffer built at
                // the top of OK.
                client.SaveFile(buffer, "BgImage.png");
            }

            //小票抬头
            Properties.Settings.Default.Name = this._NametextEdit.Text;
            Properties.Settings.Default.DeliverOfterPay = this._DeliverOfterPaycheckEdit.Checked;
            // Keeps the shared company name in step with the header just entered, matching what
            // GetBackgroundPicture sets.
            DataEntity.Context.CustomerCorporationName = Properties.Settings.Default.Name;

            // Without Save, the two local values would last only until the application exits.
            Properties.Settings.Default.Save();
            
            // Reached only after every check and service call has succeeded.
            base.OK();
            this.Close();
        }

        private void _BackgroupdPictureButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and sets the starting values: print "Service", send type "SMSCat", and
        /// both password and barcode boxes checked. The hour lists run "00" to "23" and the port
        /// list runs "1" to "10". The load handler replaces these values with what the service
        /// returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._NametextEdit = new DevExpress.XtraEditors.TextEdit();
            this._RoundingcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this._BarCodeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this._UsedPwCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this._PrintRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this._MessageSendTyperadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this._MessageNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._MinConsumeAmountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._MessageMachinePort_ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._BirthdayMessageContent_MemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this._BirthdaySendHour_ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._EventSendHour_ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this._BackgroundPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._DeliverOfterPaycheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._NametextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._RoundingcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BarCodeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UsedPwCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PrintRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageSendTyperadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MinConsumeAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageMachinePort_ComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BirthdayMessageContent_MemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BirthdaySendHour_ComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._EventSendHour_ComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BackgroundPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._DeliverOfterPaycheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._CancelSimpleButton.Location = new System.Drawing.Point(543, 80);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._OKSimpleButton.Location = new System.Drawing.Point(543, 30);
            this._OKSimpleButton.Size = new System.Drawing.Size(91, 27);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._DeliverOfterPaycheckEdit);
            this.layoutControl1.Controls.Add(this._NametextEdit);
            this.layoutControl1.Controls.Add(this._RoundingcheckEdit);
            this.layoutControl1.Controls.Add(this._BarCodeCheckEdit);
            this.layoutControl1.Controls.Add(this._UsedPwCheckEdit);
            this.layoutControl1.Controls.Add(this._PrintRadioGroup);
            this.layoutControl1.Controls.Add(this._MessageSendTyperadioGroup);
            this.layoutControl1.Controls.Add(this._MessageNumberTextEdit);
            this.layoutControl1.Controls.Add(this._MinConsumeAmountTextEdit);
            this.layoutControl1.Controls.Add(this._MessageMachinePort_ComboBoxEdit);
            this.layoutControl1.Controls.Add(this._BirthdayMessageContent_MemoEdit);
            this.layoutControl1.Controls.Add(this._BirthdaySendHour_ComboBoxEdit);
            this.layoutControl1.Controls.Add(this._EventSendHour_ComboBoxEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(471, 425);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _NametextEdit
            // 
            this._NametextEdit.Location = new System.Drawing.Point(148, 392);
            this._NametextEdit.Name = "_NametextEdit";
            this._NametextEdit.Size = new System.Drawing.Size(311, 21);
            this._NametextEdit.StyleController = this.layoutControl1;
            this._NametextEdit.TabIndex = 13;
            // 
            // _RoundingcheckEdit
            // 
            this._RoundingcheckEdit.Location = new System.Drawing.Point(148, 369);
            this._RoundingcheckEdit.Name = "_RoundingcheckEdit";
            this._RoundingcheckEdit.Properties.Caption = "四舍五入";
            this._RoundingcheckEdit.Size = new System.Drawing.Size(85, 19);
            this._RoundingcheckEdit.StyleController = this.layoutControl1;
            this._RoundingcheckEdit.TabIndex = 12;
            // 
            // _BarCodeCheckEdit
            // 
            this._BarCodeCheckEdit.EditValue = true;
            this._BarCodeCheckEdit.Location = new System.Drawing.Point(373, 346);
            this._BarCodeCheckEdit.Name = "_BarCodeCheckEdit";
            this._BarCodeCheckEdit.Properties.Caption = "自动生成";
            this._BarCodeCheckEdit.Size = new System.Drawing.Size(86, 19);
            this._BarCodeCheckEdit.StyleController = this.layoutControl1;
            this._BarCodeCheckEdit.TabIndex = 11;
            // 
            // _UsedPwCheckEdit
            // 
            this._UsedPwCheckEdit.EditValue = true;
            this._UsedPwCheckEdit.Location = new System.Drawing.Point(148, 346);
            this._UsedPwCheckEdit.Name = "_UsedPwCheckEdit";
            this._UsedPwCheckEdit.Properties.Caption = "使用";
            this._UsedPwCheckEdit.Size = new System.Drawing.Size(85, 19);
            this._UsedPwCheckEdit.StyleController = this.layoutControl1;
            this._UsedPwCheckEdit.TabIndex = 10;
            // 
            // _PrintRadioGroup
            // 
            this._PrintRadioGroup.EditValue = "Service";
            this._PrintRadioGroup.Location = new System.Drawing.Point(148, 317);
            this._PrintRadioGroup.Name = "_PrintRadioGroup";
            this._PrintRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Service", "服务单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Reciept", "小票")});
            this._PrintRadioGroup.Size = new System.Drawing.Size(311, 25);
            this._PrintRadioGroup.StyleController = this.layoutControl1;
            this._PrintRadioGroup.TabIndex = 9;
            // 
            // _MessageSendTyperadioGroup
            // 
            this._MessageSendTyperadioGroup.EditValue = "SMSCat";
            this._MessageSendTyperadioGroup.Location = new System.Drawing.Point(148, 288);
            this._MessageSendTyperadioGroup.Name = "_MessageSendTyperadioGroup";
            this._MessageSendTyperadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SMSCat", "短信猫"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SMSPlatform", "短信平台")});
            this._MessageSendTyperadioGroup.Size = new System.Drawing.Size(311, 25);
            this._MessageSendTyperadioGroup.StyleController = this.layoutControl1;
            this._MessageSendTyperadioGroup.TabIndex = 7;
            // 
            // _MessageNumberTextEdit
            // 
            this._MessageNumberTextEdit.Location = new System.Drawing.Point(148, 238);
            this._MessageNumberTextEdit.Name = "_MessageNumberTextEdit";
            this._MessageNumberTextEdit.Size = new System.Drawing.Size(311, 21);
            this._MessageNumberTextEdit.StyleController = this.layoutControl1;
            this._MessageNumberTextEdit.TabIndex = 8;
            // 
            // _MinConsumeAmountTextEdit
            // 
            this._MinConsumeAmountTextEdit.Location = new System.Drawing.Point(148, 263);
            this._MinConsumeAmountTextEdit.Name = "_MinConsumeAmountTextEdit";
            this._MinConsumeAmountTextEdit.Size = new System.Drawing.Size(311, 21);
            this._MinConsumeAmountTextEdit.StyleController = this.layoutControl1;
            this._MinConsumeAmountTextEdit.TabIndex = 7;
            // 
            // _MessageMachinePort_ComboBoxEdit
            // 
            this._MessageMachinePort_ComboBoxEdit.Location = new System.Drawing.Point(148, 213);
            this._MessageMachinePort_ComboBoxEdit.Name = "_MessageMachinePort_ComboBoxEdit";
            this._MessageMachinePort_ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._MessageMachinePort_ComboBoxEdit.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this._MessageMachinePort_ComboBoxEdit.Size = new System.Drawing.Size(311, 21);
            this._MessageMachinePort_ComboBoxEdit.StyleController = this.layoutControl1;
            this._MessageMachinePort_ComboBoxEdit.TabIndex = 6;
            // 
            // _BirthdayMessageContent_MemoEdit
            // 
            this._BirthdayMessageContent_MemoEdit.Location = new System.Drawing.Point(148, 62);
            this._BirthdayMessageContent_MemoEdit.Name = "_BirthdayMessageContent_MemoEdit";
            this._BirthdayMessageContent_MemoEdit.Size = new System.Drawing.Size(311, 147);
            this._BirthdayMessageContent_MemoEdit.StyleController = this.layoutControl1;
            this._BirthdayMessageContent_MemoEdit.TabIndex = 5;
            // 
            // _BirthdaySendHour_ComboBoxEdit
            // 
            this._BirthdaySendHour_ComboBoxEdit.Location = new System.Drawing.Point(148, 12);
            this._BirthdaySendHour_ComboBoxEdit.Name = "_BirthdaySendHour_ComboBoxEdit";
            this._BirthdaySendHour_ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._BirthdaySendHour_ComboBoxEdit.Properties.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this._BirthdaySendHour_ComboBoxEdit.Size = new System.Drawing.Size(311, 21);
            this._BirthdaySendHour_ComboBoxEdit.StyleController = this.layoutControl1;
            this._BirthdaySendHour_ComboBoxEdit.TabIndex = 4;
            // 
            // _EventSendHour_ComboBoxEdit
            // 
            this._EventSendHour_ComboBoxEdit.Location = new System.Drawing.Point(148, 37);
            this._EventSendHour_ComboBoxEdit.Name = "_EventSendHour_ComboBoxEdit";
            this._EventSendHour_ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._EventSendHour_ComboBoxEdit.Properties.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this._EventSendHour_ComboBoxEdit.Size = new System.Drawing.Size(311, 21);
            this._EventSendHour_ComboBoxEdit.StyleController = this.layoutControl1;
            this._EventSendHour_ComboBoxEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(471, 425);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._BirthdaySendHour_ComboBoxEdit;
            this.layoutControlItem1.CustomizationFormText = "发送会员生日短信时间：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(451, 25);
            this.layoutControlItem1.Text = "发送会员生日短信时间：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._EventSendHour_ComboBoxEdit;
            this.layoutControlItem2.CustomizationFormText = "发送事件活动短信时间：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(451, 25);
            this.layoutControlItem2.Text = "发送事件活动短信时间：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._BirthdayMessageContent_MemoEdit;
            this.layoutControlItem3.CustomizationFormText = "会员生日短信内容：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(451, 151);
            this.layoutControlItem3.Text = "会员生日短信内容：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._MessageMachinePort_ComboBoxEdit;
            this.layoutControlItem4.CustomizationFormText = "短信猫Com：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(451, 25);
            this.layoutControlItem4.Text = "短信猫Com：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._MinConsumeAmountTextEdit;
            this.layoutControlItem5.CustomizationFormText = "有效会员消费金额：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 251);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(451, 25);
            this.layoutControlItem5.Text = "有效会员消费金额：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._MessageNumberTextEdit;
            this.layoutControlItem6.CustomizationFormText = "短信中心号码：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 226);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(451, 25);
            this.layoutControlItem6.Text = "短信中心号码：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._MessageSendTyperadioGroup;
            this.layoutControlItem7.CustomizationFormText = "短信发送方式：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(451, 29);
            this.layoutControlItem7.Text = "短信发送方式：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this._PrintRadioGroup;
            this.layoutControlItem8.CustomizationFormText = "打印单据：";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 305);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(451, 29);
            this.layoutControlItem8.Text = "打印单据：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._UsedPwCheckEdit;
            this.layoutControlItem9.CustomizationFormText = "移交物品使用密码：";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(225, 23);
            this.layoutControlItem9.Text = "移交物品使用密码：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this._BarCodeCheckEdit;
            this.layoutControlItem10.CustomizationFormText = "开单物品条码：";
            this.layoutControlItem10.Location = new System.Drawing.Point(225, 334);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem10.Text = "开单物品条码：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this._RoundingcheckEdit;
            this.layoutControlItem11.CustomizationFormText = "开单总金额：";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 357);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(225, 23);
            this.layoutControlItem11.Text = "开单总金额：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this._NametextEdit;
            this.layoutControlItem12.CustomizationFormText = "小票抬头：";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 380);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(451, 25);
            this.layoutControlItem12.Text = "小票抬头：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(132, 14);
            // 
            // _BackgroundPictureEdit
            // 
            this._BackgroundPictureEdit.Location = new System.Drawing.Point(465, 146);
            this._BackgroundPictureEdit.Name = "_BackgroundPictureEdit";
            this._BackgroundPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this._BackgroundPictureEdit.Size = new System.Drawing.Size(186, 150);
            this._BackgroundPictureEdit.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(468, 303);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "背景图片";
            // 
            // _DeliverOfterPaycheckEdit
            // 
            this._DeliverOfterPaycheckEdit.Location = new System.Drawing.Point(237, 369);
            this._DeliverOfterPaycheckEdit.Name = "_DeliverOfterPaycheckEdit";
            this._DeliverOfterPaycheckEdit.Properties.Caption = "结算后取物";
            this._DeliverOfterPaycheckEdit.Size = new System.Drawing.Size(222, 19);
            this._DeliverOfterPaycheckEdit.StyleController = this.layoutControl1;
            this._DeliverOfterPaycheckEdit.TabIndex = 14;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this._DeliverOfterPaycheckEdit;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(225, 357);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // SysConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 425);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._BackgroundPictureEdit);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SysConfigForm";
            this.Text = "系统配置";
            this.Load += new System.EventHandler(this.SysConfigForm_Load);
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this._BackgroundPictureEdit, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._NametextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._RoundingcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BarCodeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UsedPwCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PrintRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageSendTyperadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MinConsumeAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MessageMachinePort_ComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BirthdayMessageContent_MemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BirthdaySendHour_ComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._EventSendHour_ComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BackgroundPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._DeliverOfterPaycheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
