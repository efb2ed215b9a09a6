/*
 * Closes the business day for the current branch. The constructor demands the closing-account edit
 * permission before anything else. It then shows the branch name and date, and a grid of that
 * day's sales summary by order type and payment kind. OK writes one closing row for the branch and
 * date, unless a closing already exists, in which case it warns and stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business;
using ZensaVik.UI.Main;
using ZensaVik.UI.Permission;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 门店结帐: the day's sales of the current branch; OK closes the day, once.
    /// </summary>
    public class ClosingAccountForm : OptionForm
    {
        private ClosingAccountMode _ClosingAccountMode = new ClosingAccountMode();
        /// <summary>
        /// Fixed when the form is built; the header, the summary and the closing all use this date.
        /// </summary>
        private DateTime _OrderDate = DateTime.Today;

        public ClosingAccountForm()
        {
            new PrincipalPermissionEx("ClosingAccount", "Edit").Demand();
            Text = "门店结帐";
            ClientSize = new Size(600, 330);
            Controls.Add(new LabelControl { Text = "分店：" + Context.BranchName + "    营业日期：" + _OrderDate.ToString("yyyy-MM-dd"), Location = new Point(12, 12) });
            Panel panel = new Panel { Bounds = new Rectangle(12, 36, 576, 240) };
            Controls.Add(panel);
            // The summary is loaded once here and is not refreshed while the form is open.
            UserListForm.NewGrid(panel, new ReceivingOrderMode().GetSaleSummaryByDateAndBranchID(Context.BranchID, _OrderDate),
                "OrderType", "类型", "Amount", "金额", "Amount_Cash", "现金", "Amount_MemberCard", "会员卡", "Amount_Credit", "刷卡");
            _OKSimpleButton.Text = "结帐(&O)";
            _OKSimpleButton.Location = new Point(400, 290);
            _CancelSimpleButton.Location = new Point(500, 290);
        }

        protected override void OK()
        {
            if (_ClosingAccountMode.HasClosed(Context.BranchID, _OrderDate))
            {
                MessageBox.Show("今天已经结帐，不能重复结帐。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returns without base.OK, so the dialog stays open.
                return;
            }
            ClosingAccountDataSet.ClosingAccountDataTable table = new ClosingAccountDataSet.ClosingAccountDataTable();
            table.AddClosingAccountRow(Guid.NewGuid(), Context.BranchID, _OrderDate);
            _ClosingAccountMode.Update(table);
            MessageBox.Show("结帐成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Called only after the row is saved and confirmed, so the dialog closes with OK.
            base.OK();
        }
    }
}
