using System.ComponentModel;

namespace ZensaVik.UI.Business
{
    partial class SalesPayForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._OkSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._CancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this._MoLing_CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this._ChangeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._OutstandingBalanceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._ChargeCouponTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._ChargePointTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._ChargeCreditTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._MoLing_TextEdit = new DevExpress.XtraEditors.TextEdit();
            this._ChargeMemberCardTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._ChargeCashTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._IsPrintedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this._PaymentTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this._CrashTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this._MoLing_CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChangeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._OutstandingBalanceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargeCouponTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargePointTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargeCreditTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MoLing_TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargeMemberCardTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargeCashTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._IsPrintedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentTypeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CrashTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _OkSimpleButton
            // 
            this._OkSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this._OkSimpleButton.Appearance.Options.UseFont = true;
            this._OkSimpleButton.Location = new System.Drawing.Point(380, 463);
            this._OkSimpleButton.Name = "_OkSimpleButton";
            this._OkSimpleButton.Size = new System.Drawing.Size(121, 40);
            this._OkSimpleButton.TabIndex = 6;
            this._OkSimpleButton.Text = "确定收费(&O)";
            this._OkSimpleButton.Click += new System.EventHandler(this._OkSimpleButton_Click);
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this._CancelSimpleButton.Appearance.Options.UseFont = true;
            this._CancelSimpleButton.Location = new System.Drawing.Point(517, 463);
            this._CancelSimpleButton.Name = "_CancelSimpleButton";
            this._CancelSimpleButton.Size = new System.Drawing.Size(121, 40);
            this._CancelSimpleButton.TabIndex = 7;
            this._CancelSimpleButton.Text = "关闭窗口(&C)";
            this._CancelSimpleButton.Click += new System.EventHandler(this._CancelSimpleButton_Click);
            // 
            // _MoLing_CheckEdit
            // 
            this._MoLing_CheckEdit.Location = new System.Drawing.Point(14, 55);
            this._MoLing_CheckEdit.Name = "_MoLing_CheckEdit";
            this._MoLing_CheckEdit.Properties.Appearance.Font = new System.Drawing.Font("SimHei", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._MoLing_CheckEdit.Properties.Appearance.Options.UseFont = true;
            this._MoLing_CheckEdit.Properties.Caption = "抹零(&L)：";
            this._MoLing_CheckEdit.Size = new System.Drawing.Size(152, 34);
            this._MoLing_CheckEdit.TabIndex = 9;
            this._MoLing_CheckEdit.CheckedChanged += new System.EventHandler(this._MoLing_CheckEdit_CheckedChanged);
            // 
            // _ChangeTextEdit
            // 
            this._ChangeTextEdit.Location = new System.Drawing.Point(200, 356);
            this._ChangeTextEdit.Name = "_ChangeTextEdit";
            this._ChangeTextEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
            this._ChangeTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this._ChangeTextEdit.Properties.Appearance.Options.UseFont = true;
            this._ChangeTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this._ChangeTextEdit.Properties.DisplayFormat.FormatString = "C2";
            this._ChangeTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ChangeTextEdit.Properties.Mask.BeepOnError = true;
            this._ChangeTextEdit.Properties.Mask.EditMask = "c";
            this._ChangeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._ChangeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._ChangeTextEdit.Properties.ReadOnly = true;
            this._ChangeTextEdit.Size = new System.Drawing.Size(438, 30);
            this._ChangeTextEdit.TabIndex = 4;
            // 
            // _OutstandingBalanceTextEdit
            // 
            this._OutstandingBalanceTextEdit.EditValue = "";
            this._OutstandingBalanceTextEdit.Location = new System.Drawing.Point(200, 12);
            this._OutstandingBalanceTextEdit.Name = "_OutstandingBalanceTextEdit";
            this._OutstandingBalanceTextEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
            this._OutstandingBalanceTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this._OutstandingBalanceTextEdit.Properties.Appearance.Options.UseFont = true;
            this._OutstandingBalanceTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this._OutstandingBalanceTextEdit.Properties.DisplayFormat.FormatString = "c";
            this._OutstandingBalanceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._OutstandingBalanceTextEdit.Properties.Mask.BeepOnError = true;
            this._OutstandingBalanceTextEdit.Properties.Mask.EditMask = "c";
            this._OutstandingBalanceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._OutstandingBalanceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._OutstandingBalanceTextEdit.Properties.ReadOnly = true;
            this._OutstandingBalanceTextEdit.Size = new System.Drawing.Size(438, 30);
            this._OutstandingBalanceTextEdit.TabIndex = 8;
            // 
            // _ChargeCouponTextEdit
            // 
            this._ChargeCouponTextEdit.Location = new System.Drawing.Point(200, 270);
            this._ChargeCouponTextEdit.Name = "_ChargeCouponTextEdit";
            this._ChargeCouponTextEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
            this._ChargeCouponTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this._ChargeCouponTextEdit.Properties.Appearance.Options.UseFont = true;
            this._ChargeCouponTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this._ChargeCouponTextEdit.Properties.DisplayFormat.FormatString = "C2";
            this._ChargeCouponTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ChargeCouponTextEdit.Properties.Mask.BeepOnError = true;
            this._ChargeCouponTextEdit.Properties.Mask.EditMask = "c";
            this._ChargeCouponTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._ChargeCouponTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._ChargeCouponTextEdit.Size = new System.Drawing.Size(438, 30);
            this._ChargeCouponTextEdit.TabIndex = 3;
            // 
            // _ChargePointTextEdit
            // 
            this._ChargePointTextEdit.Location = new System.Drawing.Point(200, 313);
            this._ChargePointTextEdit.Name = "_ChargePointTextEdit";
            this._ChargePointTextEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
            this._ChargePointTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this._ChargePointTextEdit.Properties.Appearance.Options.UseFont = true;
            this._ChargePointTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this._ChargePointTextEdit.Properties.DisplayFormat.FormatString = "c";
            this._ChargePointTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ChargePointTextEdit.Size = new System.Drawing.Size(438, 30);
            this._ChargePointTextEdit.TabIndex = 10;
            // 
            // _ChargeCreditTextEdit
            // 
            this._ChargeCreditTextEdit.Location = new System.Drawing.Point(200, 227);
            this._ChargeCreditTextEdit.Name = "_ChargeCreditTextEdit";
            this._ChargeCreditTextEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
            this._ChargeCreditTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this._ChargeCreditTextEdit.Properties.Appearance.Options.UseFont = true;
            this._ChargeCreditTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this._ChargeCreditTextEdit.Properties.DisplayFormat.FormatString = "C2";
            this._ChargeCreditTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ChargeCreditTextEdit.Properties.Mask.BeepOnError = true;
            this._ChargeCreditTextEdit.Properties.Mask.EditMask = "c";
            this._ChargeCreditTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._ChargeCreditTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._ChargeCreditTextEdit.Size = new System.Drawing.Size(438, 30);
            this._ChargeCreditTextEdit.TabIndex = 2;
            // 
            // _MoLing_TextEdit
            // 
            this._MoLing_TextEdit.Location = new System.Drawing.Point(200, 55);
            this._MoLing_TextEdit.Name = "_MoLing_TextEdit";
            this._MoLing_TextEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
            this._MoLing_TextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this._MoLing_TextEdit.Properties.Appearance.Options.UseFont = true;
            this._MoLing_TextEdit.Properties.Appearance.Options.UseForeColor = true;
            this._MoLing_TextEdit.Properties.DisplayFormat.FormatString = "C2";
            this._MoLing_TextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._MoLing_TextEdit.Properties.Mask.BeepOnError = true;
            this._MoLing_TextEdit.Properties.Mask.EditMask = "c";
            this._MoLing_TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._MoLing_TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._MoLing_TextEdit.Properties.ReadOnly = true;
            this._MoLing_TextEdit.Size = new System.Drawing.Size(438, 30);
            this._MoLing_TextEdit.TabIndex = 4;
            // 
            // _ChargeMemberCardTextEdit
            // 
            this._ChargeMemberCardTextEdit.Location = new System.Drawing.Point(200, 184);
            this._ChargeMemberCardTextEdit.Name = "_ChargeMemberCardTextEdit";
            this._ChargeMemberCardTextEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
            this._ChargeMemberCardTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this._ChargeMemberCardTextEdit.Properties.Appearance.Options.UseFont = true;
            this._ChargeMemberCardTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this._ChargeMemberCardTextEdit.Properties.DisplayFormat.FormatString = "C2";
            this._ChargeMemberCardTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ChargeMemberCardTextEdit.Properties.Mask.BeepOnError = true;
            this._ChargeMemberCardTextEdit.Properties.Mask.EditMask = "c";
            this._ChargeMemberCardTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._ChargeMemberCardTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._ChargeMemberCardTextEdit.Size = new System.Drawing.Size(438, 30);
            this._ChargeMemberCardTextEdit.TabIndex = 1;
            // 
            // _ChargeCashTextEdit
            // 
            this._ChargeCashTextEdit.Location = new System.Drawing.Point(200, 141);
            this._ChargeCashTextEdit.Name = "_ChargeCashTextEdit";
            this._ChargeCashTextEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
            this._ChargeCashTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this._ChargeCashTextEdit.Properties.Appearance.Options.UseFont = true;
            this._ChargeCashTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this._ChargeCashTextEdit.Properties.DisplayFormat.FormatString = "c";
            this._ChargeCashTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ChargeCashTextEdit.Properties.Mask.BeepOnError = true;
            this._ChargeCashTextEdit.Properties.Mask.EditMask = "c";
            this._ChargeCashTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._ChargeCashTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._ChargeCashTextEdit.Size = new System.Drawing.Size(438, 30);
            this._ChargeCashTextEdit.TabIndex = 0;
            // 
            // _IsPrintedCheckEdit
            // 
            this._IsPrintedCheckEdit.EditValue = true;
            this._IsPrintedCheckEdit.Location = new System.Drawing.Point(12, 461);
            this._IsPrintedCheckEdit.Name = "_IsPrintedCheckEdit";
            this._IsPrintedCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._IsPrintedCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._IsPrintedCheckEdit.Properties.Appearance.Options.UseFont = true;
            this._IsPrintedCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this._IsPrintedCheckEdit.Properties.Caption = "收费后打印";
            this._IsPrintedCheckEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._IsPrintedCheckEdit.Size = new System.Drawing.Size(136, 21);
            this._IsPrintedCheckEdit.TabIndex = 10;
            // 
            // _PaymentTypeRadioGroup
            // 
            this._PaymentTypeRadioGroup.Location = new System.Drawing.Point(12, 401);
            this._PaymentTypeRadioGroup.Name = "_PaymentTypeRadioGroup";
            this._PaymentTypeRadioGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this._PaymentTypeRadioGroup.Properties.Appearance.Options.UseFont = true;
            this._PaymentTypeRadioGroup.Properties.Columns = 6;
            this._PaymentTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Cash", "现金(&1)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("MemberCard", "会员卡(&2)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CreditCard", "信用卡(&3)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CashCoupon", "代金券(&4)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PointCoupon", "积分兑换(&5)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Union", "联合方式(&6)")});
            this._PaymentTypeRadioGroup.Size = new System.Drawing.Size(637, 48);
            this._PaymentTypeRadioGroup.TabIndex = 6;
            this._PaymentTypeRadioGroup.SelectedIndexChanged += new System.EventHandler(this._PaymentTypeRadioGroup_SelectedIndexChanged);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("SimHei", 21.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 29);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "应收金额：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("SimHei", 21.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(14, 144);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 29);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "现金付费：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("SimHei", 21.75F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(14, 186);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(180, 29);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "会员卡付费：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("SimHei", 21.75F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(14, 228);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(180, 29);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "信用卡付费：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("SimHei", 21.75F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(14, 270);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(180, 29);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "代金券付费：";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("SimHei", 21.75F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(14, 312);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(150, 29);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "积分抵销：";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("SimHei", 21.75F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(16, 354);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(150, 29);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "找回金额：";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("SimHei", 21.75F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(14, 102);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(150, 29);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "实收现金：";
            // 
            // _CrashTextEdit
            // 
            this._CrashTextEdit.Location = new System.Drawing.Point(200, 98);
            this._CrashTextEdit.Name = "_CrashTextEdit";
            this._CrashTextEdit.Properties.Appearance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold);
            this._CrashTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this._CrashTextEdit.Properties.Appearance.Options.UseFont = true;
            this._CrashTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this._CrashTextEdit.Properties.DisplayFormat.FormatString = "c";
            this._CrashTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._CrashTextEdit.Properties.Mask.BeepOnError = true;
            this._CrashTextEdit.Properties.Mask.EditMask = "c";
            this._CrashTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._CrashTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._CrashTextEdit.Size = new System.Drawing.Size(438, 30);
            this._CrashTextEdit.TabIndex = 18;
            this._CrashTextEdit.EditValueChanged += new System.EventHandler(this._CrashTextEdit_EditValueChanged);
            // 
            // SalesPayForm
            // 
            this.AcceptButton = this._OkSimpleButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(681, 550);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this._CrashTextEdit);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this._ChangeTextEdit);
            this.Controls.Add(this._MoLing_CheckEdit);
            this.Controls.Add(this._ChargePointTextEdit);
            this.Controls.Add(this._ChargeCouponTextEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._ChargeCreditTextEdit);
            this.Controls.Add(this._OutstandingBalanceTextEdit);
            this.Controls.Add(this._ChargeMemberCardTextEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._ChargeCashTextEdit);
            this.Controls.Add(this._PaymentTypeRadioGroup);
            this.Controls.Add(this._MoLing_TextEdit);
            this.Controls.Add(this._CancelSimpleButton);
            this.Controls.Add(this._OkSimpleButton);
            this.Controls.Add(this._IsPrintedCheckEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesPayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收费";
            this.Load += new System.EventHandler(this.PayForm_Load);
            this.Activated += new System.EventHandler(this.PayForm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this._MoLing_CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChangeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._OutstandingBalanceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargeCouponTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargePointTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargeCreditTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MoLing_TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargeMemberCardTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ChargeCashTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._IsPrintedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PaymentTypeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CrashTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton _OkSimpleButton;
        private DevExpress.XtraEditors.SimpleButton _CancelSimpleButton;
        private DevExpress.XtraEditors.TextEdit _ChargeCashTextEdit;
        private DevExpress.XtraEditors.TextEdit _ChargeMemberCardTextEdit;
        private DevExpress.XtraEditors.TextEdit _OutstandingBalanceTextEdit;
        private DevExpress.XtraEditors.TextEdit _ChargeCouponTextEdit;
        private DevExpress.XtraEditors.TextEdit _ChargeCreditTextEdit;
        private DevExpress.XtraEditors.RadioGroup _PaymentTypeRadioGroup;
        private DevExpress.XtraEditors.TextEdit _ChangeTextEdit;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.CheckEdit _MoLing_CheckEdit;
        private DevExpress.XtraEditors.TextEdit _MoLing_TextEdit;
        private DevExpress.XtraEditors.TextEdit _ChargePointTextEdit;
        public DevExpress.XtraEditors.CheckEdit _IsPrintedCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit _CrashTextEdit;
    }
}
