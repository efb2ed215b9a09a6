/*
 * Edits the list of status types in a grid. On load it fetches the table from
 * StatusTypeServiceClient; the base form calls IsValidated and Save, and the grid's append button
 * adds rows with a new Guid. Save sends the whole table to the service and merges the returned
 * rows back into the same bound table object. Static helpers expose the service's status lookups
 * to other code.
 */
using System;
using System.Windows.Forms;
using ZensaVik.UI.Main;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using ZensaVik.DataEntity;
using DevExpress.XtraEditors;
using ZensaVik.UI.Info.StatusTypeWS;
using ZensaVik.UI.Info;
using ZensaVik.UI.ControlEx;

namespace ZensaVik.UI.Info
{
    public partial class StatusTypeForm : SystemInfoForm
    {
        /// <summary>
        /// Replaced with the service's table on Load; the binding source and the validation and
        /// save code all use this field.
        /// </summary>
        private StatusTypeDataSet.StatusTypeDataTable _StatusTypeTable = new StatusTypeDataSet.StatusTypeDataTable();

        public StatusTypeForm()
            : base("StatusType")
        {
            InitializeComponent();
        }
        private void StatusTypeForm_Load(object sender, EventArgs e)
        {
            _StatusTypeTable = GetStatusTypeTable();
            _StatusTypeBindingSource.DataSource = _StatusTypeTable;
        }
        protected override bool IsValidated()
        {
            // Commits the cell being edited, so the checks below see the user's latest input.
            _StatusTypeBindingSource.EndEdit();
            if (ZensaVik.DataEntity.Common.IsEmpty(_StatusTypeTable, "StatusTypeName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!ZensaVik.DataEntity.Common.IsUnique(_StatusTypeTable, "StatusTypeName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }


        protected override void Save()
        {
            using (StatusTypeServiceClient _StatusTypeServiceClient = new StatusTypeServiceClient())
            {
                // The service returns the saved table, which may differ from the local one, for
                // example in server-set values.
                StatusTypeDataSet.StatusTypeDataTable _StatusTypeTableNew   = _StatusTypeServiceClient.Update(_StatusTypeTable);
                // Clearing and merging keeps the same table object, so the binding source and the
                // _StatusTypeTable field stay attached to it.
                _StatusTypeTable.Clear();
                _StatusTypeTable.Merge(_StatusTypeTableNew);
            }
        }



        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Focus moves off the grid before any navigator action is handled.
            _FocusTextEdit.Focus();

            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                StatusTypeDataSet.StatusTypeRow r = _StatusTypeTable.NewStatusTypeRow();
                // The ID column is not editable in the grid, so the key is filled here for each
                // new row.
                r["StatusTypeID"] = Guid.NewGuid();
                _StatusTypeTable.Rows.Add(r);
                // Handled stops the grid's own append, so only the row built here is added; other
                // buttons keep their default behaviour.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            _StatusTypeBindingSource.DataSource = _StatusTypeTable;
        }



        #region 函数

        /// <summary>
        /// 获取状态类型
        /// </summary>
        public static StatusTypeDataSet.StatusTypeDataTable GetStatusTypeTable()
        {
            using (StatusTypeServiceClient _StatusTypeServiceClient = new StatusTypeServiceClient())
            {
                return _StatusTypeServiceClient.GetStatusType();
            }
        }


        /// <summary>
        /// 获取下一个Visible比较小的状态质量
        /// 如果没有，返回""
        /// </summary>
        public static string GetNextMinVisibleStatusType(string _Status)
        {
            string r = "";
            using (StatusTypeServiceClient _StatusTypeServiceClient = new StatusTypeServiceClient())
            {
                // The service decides the result; the local default applies only as the starting
                // value before the call.
                r = _StatusTypeServiceClient.GetNextMinVisibleStatusType(_Status);
            }
            return r;
        }

        /// <summary>
        /// 获取上一个Visible比较大的状态质量
        /// 如果没有，返回""
        /// </summary>
        public static string GetPreviousMaxVisibleStatusType(string _Status)
        {
            string r = "";
            using (StatusTypeServiceClient _StatusTypeServiceClient = new StatusTypeServiceClient())
            {
                r = _StatusTypeServiceClient.GetPreviousMaxVisibleStatusType(_Status);
            }
            return r;
        }
        #endregion


        
    }
}
