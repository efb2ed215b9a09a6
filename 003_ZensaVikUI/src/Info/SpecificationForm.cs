/*
 * Lets the user edit a list of item specification names in a grid that is bound to one shared
 * table field. On load, the table comes from the specification service and is bound to the grid.
 * The navigator's Append button adds a row with a new Guid ID. Validation rejects the table when
 * names are empty or duplicated. Save sends the table to the service and reloads it from the
 * reply.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.UI.Info.SpecificationWS;
using ZensaVik.UI.Main;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Info
{
    public partial class SpecificationForm : SystemInfoForm
    {
        /// <summary>
        /// Replaced by the service result on load; every handler reads or modifies this instance.
        /// </summary>
        private DataEntity.SpecificationDataSet.SpecificationDataTable _SpecificationTable = new DataEntity.SpecificationDataSet.SpecificationDataTable();

        public SpecificationForm()
            : base("Specification")
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载时
        /// </summary>
        private void SpecificationForm_Load(object sender, EventArgs e)
        {
            using (SpecificationServiceClient _svc = new SpecificationServiceClient())
            {
                _SpecificationTable = _svc.GetSpecification();
            }

            _SpecificationBindingSource.DataSource = _SpecificationTable;
        }

        /// <summary>
        /// 重写保存前需要验证
        /// </summary>
        protected override bool IsValidated()
        {
            // Commits the grid's pending cell edit into the table, so the value being typed is
            // checked too.
            _SpecificationBindingSource.EndEdit();

            if (DataEntity.Common.IsEmpty(_SpecificationTable, _SpecificationTable.SpecificationNameColumn.ColumnName))        //判断输入栏不能为空
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (!DataEntity.Common.IsUnique(_SpecificationTable, _SpecificationTable.SpecificationNameColumn.ColumnName))  //判断列是否有重复
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 重写保存方法
        /// </summary>
        protected override void Save()
        {
            DataEntity.SpecificationDataSet.SpecificationDataTable _Specification;
            using (SpecificationServiceClient t_DAC = new SpecificationServiceClient())
            {
                _Specification = t_DAC.Update(_SpecificationTable);
            }
            // Clearing and merging keeps the same table object that the binding source holds, now
            // filled with the rows the service returned.
            _SpecificationTable.Clear();
            _SpecificationTable.Merge(_Specification);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Moves focus out of the grid to the hidden zero-width editor before the button's
            // action runs.
            _FocusTextEdit.Focus();

            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                DataEntity.SpecificationDataSet.SpecificationRow t_NewRow = _SpecificationTable.NewSpecificationRow();
                // The grid shows only the name column, so the key is set here.
                t_NewRow[_SpecificationTable.SpecificationIDColumn.ColumnName] = System.Guid.NewGuid();
                _SpecificationTable.Rows.Add(t_NewRow);
                // Marking the click handled stops the navigator's own append, so only this row is
                // added.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            _SpecificationBindingSource.DataSource = _SpecificationTable;
        }
    }
}
