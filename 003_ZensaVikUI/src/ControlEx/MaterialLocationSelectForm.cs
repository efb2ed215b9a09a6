/*
 * Lets the user pick one material location from a tree, or explicitly choose none. On Load the
 * location table comes from a web service into the binding source behind the tree. OK and the
 * double-click handler run the same check and close with an OK result. CurrentRow then reads the
 * choice as the binding source's Current row, or null when the "none" box is checked.
 */
using System;
using System.Windows.Forms;

using ZensaVik.DataEntity;
using ZensaVik.UI.Main;
using ZensaVik.UI.GoodsMaterial.MaterialLocationWS;

namespace ZensaVik.UI.ControlEx
{
    /// <summary>
    /// 仓库选择窗体。
    /// </summary>
    public partial class MaterialLocationSelectForm : OptionForm
    {
        /// <summary>
        /// 初始化MaterialLocationSelectForm窗体实例。
        /// </summary>
        public MaterialLocationSelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取所选仓库的数据行。
        /// </summary>
        /// <value>仓库的数据行。</value>
        public MaterialLocationDataSet.MaterialLocationRow CurrentRow
        {
            get
            {
                MaterialLocationDataSet.MaterialLocationRow _marerialLorationRow = null;
                // OK and the double-click handler refuse to close while this box is unchecked and
                // Current is null, so after an OK result this cast has a row to work on.
                if (!_UnSelectCheckEdit.Checked)
                    _marerialLorationRow = ((System.Data.DataRowView)_MaterialLocationbindingSource.Current).Row as MaterialLocationDataSet.MaterialLocationRow;
                return _marerialLorationRow;
            }
        }

        protected override void OK()
        {
            // A checked "none" box skips the selection requirement, so an empty list can still be
            // confirmed.
            if (!_UnSelectCheckEdit.Checked && _MaterialLocationbindingSource.Current == null)
            {
                MessageBox.Show("请选择仓库记录。");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void _MaterialLocationTreeList_DoubleClick(object sender, EventArgs e)
        {
            if (!_UnSelectCheckEdit.Checked && _MaterialLocationbindingSource.Current == null)
            {
                MessageBox.Show("请选择仓库记录。");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void MaterialLocationSelectForm_Load(object sender, EventArgs e)
        {
            using (MaterialLocationServiceClient _MaterialLocationServiceClient = new MaterialLocationServiceClient())
            {
                // Only the MaterialLocation table of the returned set is bound, replacing the
                // data-set type given in the designer.
                _MaterialLocationbindingSource.DataSource = _MaterialLocationServiceClient.GetDate().MaterialLocation;
            }

            // Expanding after binding shows every level of the tree at once.
            this.treeList1.ExpandAll();
        }
    }
}
