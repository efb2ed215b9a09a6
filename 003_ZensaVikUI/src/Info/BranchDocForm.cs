/*
 * Edits one branch record held in a BranchMode object, whose BranchDS dataset feeds the editors
 * through _BranchBindingSource. The constructor creates or loads that dataset, and the Load
 * handler fills the three printer lookups before pointing the binding source at the Branch table.
 * ValidateData and IsDataChanged both call EndEdit first so values still in the editors reach the
 * row; Save then writes through BranchMode.Update.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using ZensaVik.UI.Properties;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    public partial class BranchDocForm : DocForm
    {
        BranchMode _BranchMode = new BranchMode();

        public BranchDocForm()
            : base("Branch")
        {
            InitializeComponent();
        }

        public BranchDocForm(Guid branchID, DocEditMode docEditMode)
            : this()
        {
            _DocEditMode = docEditMode;

            // A mode other than New, Edit or Browse makes neither call, so nothing is created or
            // loaded here.
            if (_DocEditMode == ZensaVik.UI.Main.DocEditMode.New)
            {
                _BranchMode.NewBranchDataSet();
            }
            else if (_DocEditMode == ZensaVik.UI.Main.DocEditMode.Edit || _DocEditMode == ZensaVik.UI.Main.DocEditMode.Browse)
            {
                _BranchMode.GetBranchDataSet(branchID);
            }
        }

        protected override bool ValidateData()
        {
            String ErrorString = "";

            _BranchBindingSource.EndEdit();

            BranchDataSet.BranchDataTable _Table = _BranchMode.BranchDS.Branch;
            // Only row 0 is checked, since this form edits a single record; an empty table would
            // throw at this index.
            BranchDataSet.BranchRow _Row = _Table[0];

            // Clearing the error first stops a message from an earlier failed check lingering once
            // the value is fixed. Checks stop at the first failure, so at most one warning box
            // appears.
            _Row.SetColumnError(_Table.BranchNumberColumn, "");
            if (_Row.IsBranchNumberNull() || _Row.BranchNumber.Trim() == "")
            {
                ErrorString = "要求输入分店编号。";
                _Row.SetColumnError(_Table.BranchNumberColumn, ErrorString);
                MessageBox.Show(ErrorString, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            _Row.SetColumnError(_Table.BranchNameColumn, "");
            if (_Row.IsBranchNameNull() || _Row.BranchName.Trim() == "")
            {
                ErrorString = "要求输入分店名称。";
                _Row.SetColumnError(_Table.BranchNameColumn, ErrorString);
                MessageBox.Show(ErrorString, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            _BranchMode.Update();

            ShowMessage("更新成功!");
            return true;
        }

        private void BranchDocForm_Load(object sender, EventArgs e)
        {
            _MainPanel.Dock = DockStyle.Fill;

            printNameLookUpEdit1.DataBind();
            printNameLookUpEdit2.DataBind();
            printNameLookUpEdit3.DataBind();

            _BranchBindingSource.DataSource = _BranchMode.BranchDS.Branch;
        }

        protected override void New()
        {
            // In New mode the constructor ignores branchID, so this GUID is never read.
            BranchDocForm _BranchDocForm = new BranchDocForm(Guid.NewGuid(), DocEditMode.New);
            _BranchDocForm.MdiParent = this.MdiParent;
            _BranchDocForm.Show();
        }

        protected override bool IsDataChanged()
        {
            _BranchBindingSource.EndEdit();
            return Common.HasChangesReally(_BranchMode.BranchDS);
        }

    }
}
