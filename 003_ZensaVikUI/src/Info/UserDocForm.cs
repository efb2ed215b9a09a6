/*
 * Edits a single user record through a UserDataSet owned by UserMode, overriding DocForm's
 * ValidateData, Save, New and IsDataChanged. The constructor creates or loads the dataset based on
 * the edit mode. Load then fills the branch and role lookups and binds the controls to the first
 * row of the User table. Validation stops at the first failing rule, marks that column and shows a
 * warning. Save writes the user and then the role selection for the row's UserID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 用户
    /// </summary>
    public class UserDocForm : DocForm
    {
        /// <summary>
        /// Every method reads row 0 of UserDS.User, so that table must already hold a row when Load
        /// runs.
        /// </summary>
        private UserMode _UserMode = new UserMode();
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl1;
        private TextEdit _UserNumberTextEdit;
        private LabelControl labelControl2;
        private TextEdit _NameTextEdit;
        private LabelControl _PasswordLabelControl;
        private TextEdit _PasswordTextEdit;
        private LabelControl _VerifyPasswordLabelControl;
        private TextEdit _VerifyPasswordTextEdit;
        private CheckEdit _IsActiveCheckEdit;
        private BindingSource _UserBindingSource;
        private LabelControl labelControl3;
        private BranchLookUpEdit _BranchLookUpEdit;
        private LabelControl labelControl4;
        private RoleLookUpEdit _RoleLookUpEdit;
        private System.ComponentModel.IContainer components = null;

        public UserDocForm()
            : base("User")
        {
            InitializeComponent();
        }

        public UserDocForm(Guid userID, DocEditMode docEditMode)
            : this()
        {
            // In New mode, userID is ignored and NewUserDataSet supplies the row. In Edit and
            // Browse modes, the row with this ID is loaded.
            this._DocEditMode = docEditMode;
            if (this._DocEditMode == DocEditMode.New) 
            {
                _UserMode.NewUserDataSet();
            }
            else if (this._DocEditMode == DocEditMode.Edit
                || this._DocEditMode == DocEditMode.Browse)
            {
                _UserMode.GetUserDataSet(userID);
                // When the signed-in user number is "admin", the account box is read-only in Edit
                // and Browse modes.
                if (Context.UserNumber == "admin")
                {
                    _UserNumberTextEdit.Properties.ReadOnly = true;
                }
            }
        }

        protected override bool ValidateData()
        {
            String msg = "";
            // Ends the pending binding edit so that text typed but not yet committed is in the row
            // before it is checked.
            _UserBindingSource.EndEdit();
            UserDataSet.UserDataTable userTable = _UserMode.UserDS.User;
            UserDataSet.UserRow userRow = userTable[0];

            // 用户帐号是否输入
            userRow.SetColumnError(userTable.UserNumberColumn, "");
            // Whitespace counts as empty: "  " trims to "" and is rejected.
            if (userRow.IsUserNumberNull() || userRow.UserNumber.Trim() == "")
            {
                msg = "要求输入用户帐号。";
                userRow.SetColumnError(userTable.UserNumberColumn, msg);
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            userRow.SetColumnError(userTable.UserNumberColumn, "");

            // 判断是否已经存在相同的用户帐号，新增或修改帐号
            if (userRow.RowState == DataRowState.Added             
                || (userRow.RowState == DataRowState.Modified
                    && String.Concat(userRow["UserNumber", DataRowVersion.Original]) != userRow.UserNumber))
            {
                // Uniqueness is checked only for added rows, or when the account differs from the
                // original value. Renaming "u01" to "u02" checks "u02". An unchanged "u01" skips
                // the check, so the row does not match itself. String.Concat turns a DBNull
                // original into "".
                if (UserMode.ExistUser(userRow.UserNumber))
                {
                    msg = "已经存在相同的用户帐号。";
                    userRow.SetColumnError(userTable.UserNumberColumn, msg);
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // 用户姓名是否输入
            userRow.SetColumnError(userTable.UserNameColumn, "");
            if (userRow.IsUserNameNull() || userRow.UserName.Trim() == "")
            {
                msg = "要求输入用户姓名。";
                userRow.SetColumnError(userTable.UserNameColumn, msg);
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Password rules apply only to added rows, which matches Load hiding the password
            // boxes in Edit and Browse modes.
            if (userRow.RowState == DataRowState.Added)
            {
                // 密码是否输入
                userRow.SetColumnError(userTable.PasswordColumn, "");
                // Unlike the account and name, the password is not trimmed, so a password of
                // spaces passes.
                if (userRow.IsPasswordNull() || userRow.Password == "")
                {
                    msg = "要求输入密码。";
                    userRow.SetColumnError(userTable.PasswordColumn, msg);
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // 两次密码是否匹配
                userRow.SetColumnError(userTable.PasswordColumn, "");
                // The confirmation box is not data-bound; its text is compared directly with the
                // bound Password value.
                if (userRow.Password != _VerifyPasswordTextEdit.Text)
                {
                    msg = "验证密码和密码不匹配。";
                    userRow.SetColumnError(userTable.PasswordColumn, msg);
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        protected override bool Save()
        {
            // The user data is updated first; the role control is then saved with the row's
            // UserID. Errors are not caught here, so this returns true whenever both calls
            // complete.
            _UserMode.Update();
            _RoleLookUpEdit.Save(_UserMode.UserDS.User[0].UserID);
            ShowMessage("更新成功!");
            return true;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void UserDocForm_Load(object sender, EventArgs e)
        {
            _MainPanel.Dock = DockStyle.Fill;
            if (this._DocEditMode == DocEditMode.Edit
                || this._DocEditMode == DocEditMode.Browse)
            {
                _PasswordLabelControl.Visible = false;
                _VerifyPasswordLabelControl.Visible = false;
                _PasswordTextEdit.Visible = false;
                _VerifyPasswordTextEdit.Visible = false;
            }

            // Both lookups are filled before the binding source gets its DataSource, so they have
            // their lists when the row's values are pushed into them.
            _BranchLookUpEdit.DataBind();
            _RoleLookUpEdit.DataBind(_UserMode.UserDS.User[0].UserID);
            _UserBindingSource.DataSource = _UserMode.UserDS.User;
        }

        protected override void New()
        {
            // Opens a separate form in New mode under the same MDI parent. The constructor ignores
            // the fresh GUID in that mode.
            new UserDocForm(Guid.NewGuid(), DocEditMode.New)
            {
                MdiParent = this.MdiParent
            }.Show();
        }

        protected override bool IsDataChanged()
        {
            // Ends the pending edit first so that uncommitted control edits count as changes.
            _UserBindingSource.EndEdit();
            return ZensaVik.DataEntity.Common.HasChangesReally(_UserMode.UserDS);
        }

        #region 设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._UserNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._UserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._PasswordLabelControl = new DevExpress.XtraEditors.LabelControl();
            this._PasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._VerifyPasswordLabelControl = new DevExpress.XtraEditors.LabelControl();
            this._VerifyPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this._IsActiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._BranchLookUpEdit = new ZensaVik.UI.ControlEx.BranchLookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this._RoleLookUpEdit = new ZensaVik.UI.ControlEx.RoleLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this._DetailXtraTabControl)).BeginInit();
            this._MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FocusedTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Doc_RibbonControl)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UserNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._VerifyPasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._IsActiveCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _DetailXtraTabControl
            // 
            this._DetailXtraTabControl.Location = new System.Drawing.Point(0, 461);
            this._DetailXtraTabControl.Size = new System.Drawing.Size(646, 41);
            this._DetailXtraTabControl.Visible = false;
            // 
            // _MainPanel
            // 
            this._MainPanel.Controls.Add(this.tableLayoutPanel1);
            this._MainPanel.Size = new System.Drawing.Size(646, 342);
            this._MainPanel.Controls.SetChildIndex(this._FocusedTextEdit, 0);
            this._MainPanel.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            // 
            // _Doc_RibbonControl
            // 
            this._Doc_RibbonControl.Size = new System.Drawing.Size(646, 119);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.49398F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.50603F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._UserNumberTextEdit, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._NameTextEdit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this._PasswordLabelControl, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this._PasswordTextEdit, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this._VerifyPasswordLabelControl, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this._VerifyPasswordTextEdit, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this._IsActiveCheckEdit, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this._BranchLookUpEdit, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this._RoleLookUpEdit, 1, 6);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 27);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(498, 262);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl1.Location = new System.Drawing.Point(54, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "用户帐号：";
            // 
            // _UserNumberTextEdit
            // 
            this._UserNumberTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._UserNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._UserBindingSource, "UserNumber", true));
            this._UserNumberTextEdit.Location = new System.Drawing.Point(120, 6);
            this._UserNumberTextEdit.Name = "_UserNumberTextEdit";
            this._UserNumberTextEdit.Size = new System.Drawing.Size(375, 21);
            this._UserNumberTextEdit.TabIndex = 1;
            // 
            // _UserBindingSource
            // 
            this._UserBindingSource.DataMember = "User";
            this._UserBindingSource.DataSource = typeof(ZensaVik.DataEntity.UserDataSet);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl2.Location = new System.Drawing.Point(54, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "用户姓名：";
            // 
            // _NameTextEdit
            // 
            this._NameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._UserBindingSource, "UserName", true));
            this._NameTextEdit.Location = new System.Drawing.Point(120, 38);
            this._NameTextEdit.Name = "_NameTextEdit";
            this._NameTextEdit.Size = new System.Drawing.Size(375, 21);
            this._NameTextEdit.TabIndex = 1;
            // 
            // _PasswordLabelControl
            // 
            this._PasswordLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._PasswordLabelControl.Location = new System.Drawing.Point(78, 132);
            this._PasswordLabelControl.Name = "_PasswordLabelControl";
            this._PasswordLabelControl.Size = new System.Drawing.Size(36, 14);
            this._PasswordLabelControl.TabIndex = 0;
            this._PasswordLabelControl.Text = "密码：";
            // 
            // _PasswordTextEdit
            // 
            this._PasswordTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._PasswordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._UserBindingSource, "Password", true));
            this._PasswordTextEdit.Location = new System.Drawing.Point(120, 128);
            this._PasswordTextEdit.Name = "_PasswordTextEdit";
            this._PasswordTextEdit.Properties.PasswordChar = '*';
            this._PasswordTextEdit.Size = new System.Drawing.Size(375, 21);
            this._PasswordTextEdit.TabIndex = 1;
            // 
            // _VerifyPasswordLabelControl
            // 
            this._VerifyPasswordLabelControl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._VerifyPasswordLabelControl.Location = new System.Drawing.Point(54, 166);
            this._VerifyPasswordLabelControl.Name = "_VerifyPasswordLabelControl";
            this._VerifyPasswordLabelControl.Size = new System.Drawing.Size(60, 14);
            this._VerifyPasswordLabelControl.TabIndex = 0;
            this._VerifyPasswordLabelControl.Text = "验证密码：";
            // 
            // _VerifyPasswordTextEdit
            // 
            this._VerifyPasswordTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._VerifyPasswordTextEdit.Location = new System.Drawing.Point(120, 162);
            this._VerifyPasswordTextEdit.Name = "_VerifyPasswordTextEdit";
            this._VerifyPasswordTextEdit.Properties.PasswordChar = '*';
            this._VerifyPasswordTextEdit.Size = new System.Drawing.Size(375, 21);
            this._VerifyPasswordTextEdit.TabIndex = 1;
            // 
            // _IsActiveCheckEdit
            // 
            this._IsActiveCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._UserBindingSource, "IsActive", true));
            this._IsActiveCheckEdit.Location = new System.Drawing.Point(120, 68);
            this._IsActiveCheckEdit.Name = "_IsActiveCheckEdit";
            this._IsActiveCheckEdit.Properties.Caption = "有效的";
            this._IsActiveCheckEdit.Size = new System.Drawing.Size(87, 19);
            this._IsActiveCheckEdit.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl3.Location = new System.Drawing.Point(78, 101);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "分店：";
            // 
            // _BranchLookUpEdit
            // 
            this._BranchLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._UserBindingSource, "BranchID", true));
            this._BranchLookUpEdit.Location = new System.Drawing.Point(120, 96);
            this._BranchLookUpEdit.Name = "_BranchLookUpEdit";
            this._BranchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._BranchLookUpEdit.Size = new System.Drawing.Size(375, 21);
            this._BranchLookUpEdit.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "角色：";
            // 
            // _RoleLookUpEdit
            // 
            this._RoleLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._RoleLookUpEdit.Name = "_RoleLookUpEdit";
            this._RoleLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._RoleLookUpEdit.Size = new System.Drawing.Size(375, 21);
            this._RoleLookUpEdit.TabIndex = 5;
            // 
            // UserDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 502);
            this.Name = "UserDocForm";
            this.Text = "用户";
            this.Load += new System.EventHandler(this.UserDocForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._DetailXtraTabControl)).EndInit();
            this._MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._FocusedTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Doc_RibbonControl)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UserNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._VerifyPasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._IsActiveCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._BranchLookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
