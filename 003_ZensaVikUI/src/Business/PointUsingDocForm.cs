/*
 * A points exchange document bound to PointUsingMode.PointUsingDT, which the constructor creates
 * or loads before the controls exist. ValidateData checks the header row in a fixed order: member,
 * content, positive points, then enough stored points. It reports only the first failure. Save
 * writes through the mode and leaves the form in Edit mode.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 积分兑换: the member found by card number or mobile (PointUsingMode fills the member and its points), the
    /// exchanged content (兑换内容) and the points it takes.
    /// </summary>
    public class PointUsingDocForm : DocForm
    {
        private PointUsingMode _PointUsingMode = new PointUsingMode();
        private BindingSource _PointUsingBindingSource = new BindingSource();
        private TextEdit _NumberTextEdit = new TextEdit(), _CardNumberTextEdit = new TextEdit(), _MobileTextEdit = new TextEdit(),
            _CustomerNameTextEdit = new TextEdit(), _StorePointsTextEdit = new TextEdit(), _PointsTextEdit = new TextEdit();
        private ReasonLookUpEdit _ReasonLookUpEdit = new ReasonLookUpEdit();

        public PointUsingDocForm(Guid pointUsingID, DocEditMode docEditMode)
            : base("Customer")
        {
            _DocEditMode = docEditMode;
            // The data must be loaded before InitializeComponent, which binds every edit to
            // PointUsingDT.
            if (_DocEditMode == DocEditMode.New)
                _PointUsingMode.NewPointUsingDataTable();
            else
                _PointUsingMode.GetPointUsingDataSet(pointUsingID);
            InitializeComponent();
        }

        /// <summary>
        /// Edits fall into two columns 250 pixels apart (i % 2) and 30-pixel rows (i / 2). For
        /// example, the seventh edit (i = 6) sits at (75, 102).
        /// </summary>
        private void InitializeComponent()
        {
            Text = "积分兑换";
            _Print_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            _PointUsingBindingSource.DataSource = _PointUsingMode.PointUsingDT;
            _ReasonLookUpEdit.DataBind();
            _NumberTextEdit.Properties.ReadOnly = _CustomerNameTextEdit.Properties.ReadOnly = _StorePointsTextEdit.Properties.ReadOnly = true;
            Control[] fields = { _NumberTextEdit, _CardNumberTextEdit, _MobileTextEdit, _CustomerNameTextEdit, _StorePointsTextEdit, _ReasonLookUpEdit, _PointsTextEdit };
            string[] columns = { "PointUsingNumber", "CardNumber", "Mobile", "CustomerName", "StorePoints", "ReasonID", "Points" };
            string[] captions = { "单号", "会员卡号", "手机号码", "会员名称", "可用积分", "兑换内容", "兑换积分" };
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = captions[i];
                label.SetBounds(12 + i % 2 * 250, 14 + i / 2 * 30, 60, 20);
                fields[i].SetBounds(75 + i % 2 * 250, 12 + i / 2 * 30, 160, 20);
                fields[i].DataBindings.Add(new Binding("EditValue", _PointUsingBindingSource, columns[i], true));
                _MainPanel.Controls.Add(label);
                _MainPanel.Controls.Add(fields[i]);
            }
            _MainPanel.Height = 130;
            _DetailXtraTabControl.Visible = false;
            ClientSize = new System.Drawing.Size(520, 290);
        }

        protected override bool ValidateData()
        {
            _PointUsingBindingSource.EndEdit();
            ZensaVik.DataEntity.PointUsingDataSet.PointUsingRow row = _PointUsingMode.HeaderRow;
            string error = null;
            // An empty customer name is taken as no member chosen.
            if (row.IsCustomerNameNull()) error = "请输入会员卡号或手机号码。";
            else if (row.IsReasonIDNull()) error = "请选择兑换内容。";
            else if (row.IsPointsNull() || row.Points <= 0) error = "兑换积分必须大于0。";
            else if (row.Points > (row.IsStorePointsNull() ? 0 : row.StorePoints)) error = "积分不足。";
            if (error == null) return true;
            MessageBox.Show(error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        protected override bool Save()
        {
            _PointUsingMode.Update();
            _DocEditMode = DocEditMode.Edit;
            ShowMessage("保存成功！");
            return true;
        }

        protected override void New()
        {
            // Opens a separate empty form instead of clearing this one.
            PointUsingDocForm form = new PointUsingDocForm(Guid.Empty, DocEditMode.New);
            form.MdiParent = this.MdiParent;
            form.Show();
        }

        protected override bool IsDataChanged()
        {
            // Commits a value still being typed so it counts as a change.
            _PointUsingBindingSource.EndEdit();
            // The mode looks the member's points up again when the saved exchange comes back.
            return ZensaVik.DataEntity.Common.HasChangesReally(_PointUsingMode.PointUsingDT, "StorePoints");
        }
    }
}
