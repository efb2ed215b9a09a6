/*
 * Edits the whole list of service types in one grid. On load the table is fetched from the service
 * type web service and bound. The navigator's Append button adds rows with a new ID and a price of
 * 0. The IsValidated override checks name, number and price are present, then that name and number
 * are unique, stopping at the first failure with a warning. The Save override sends the table and
 * refreshes it in place from the service's result.
 */
using System;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using DevExpress.Data;
using DevExpress.XtraEditors;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 服务类型
    /// </summary>
    public partial class ServiceTypeForm : ZensaVik.UI.Main.SystemInfoForm
    {
        /// <summary>
        /// 服务类型记录
        /// </summary>
        private ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable _ServiceTypeTable = new ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable();     


        /// <summary>
        /// 服务类型
        /// </summary>
        public ServiceTypeForm()
            : base("ServiceType")
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceTypeForm_Load(object sender, EventArgs e)
        {
            using (ZensaVik.UI.Info.ServiceTypeWS.ServiceTypeServiceClient p = new ZensaVik.UI.Info.ServiceTypeWS.ServiceTypeServiceClient())
            {
                // The service's table replaces the empty one from the field initializer, so it has
                // to be rebound below.
                _ServiceTypeTable = p.GetServiceType();
            }
            _ServiceTypeBindingSource.DataSource = _ServiceTypeTable;
        }

        /// <summary>
        /// 记录验证
        /// </summary>
        /// <returns></returns>
        protected override bool IsValidated()
        {
            // Commits the cell being edited so the checks see its value.
            _ServiceTypeBindingSource.EndEdit();

            //验证：要求输入名称。
            if (ZensaVik.DataEntity.Common.IsEmpty(_ServiceTypeTable, "ServiceTypeName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //验证：要求输入编码。
            if (ZensaVik.DataEntity.Common.IsEmpty(_ServiceTypeTable, "ServiceTypeNumber"))
            {
                MessageBox.Show("验证不能通过：要求输入编码。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //验证：要求输入价格。
            if (ZensaVik.DataEntity.Common.IsEmpty(_ServiceTypeTable, "UnitPrice"))
            {
                MessageBox.Show("验证不能通过：要求输入价格。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //验证：名称必须是唯一的。
            if (!ZensaVik.DataEntity.Common.IsUnique(_ServiceTypeTable, "ServiceTypeName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //验证：编码必须是唯一的。
            if (!ZensaVik.DataEntity.Common.IsUnique(_ServiceTypeTable, "ServiceTypeNumber"))
            {
                MessageBox.Show("验证不能通过：编码必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void Save()
        {
            ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable table;
            using (ZensaVik.UI.Info.ServiceTypeWS.ServiceTypeServiceClient client = new ZensaVik.UI.Info.ServiceTypeWS.ServiceTypeServiceClient())
            {
                // The whole table, not just changed rows, is passed to the service, which returns
                // a table.
                table = client.Update(_ServiceTypeTable);
            }
            // Clear then Merge keeps the same table object, so the binding source stays attached
            // to it.
            _ServiceTypeTable.Clear();
            _ServiceTypeTable.Merge(table);
        }

        /// <summary>
        /// 行新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Focus moves away from the grid before any navigator button is handled.
            _FocusTextEdit.Focus();
            if (e.Button.ButtonType == NavigatorButtonType.Append)
            {
                // Building the row here gives ServiceTypeID a new GUID and UnitPrice a starting
                // value of 0 instead of empty.
                ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeRow row = this._ServiceTypeTable.NewServiceTypeRow();
                row["ServiceTypeID"] = Guid.NewGuid();
                row.UnitPrice = 0;
                this._ServiceTypeTable.Rows.Add(row);
                // Handled=true suppresses the grid's own append; other buttons keep the grid's
                // default handling.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            // Rebinding after every button click points the grid back at the form's table.
            _ServiceTypeBindingSource.DataSource = this._ServiceTypeTable;
        }
    }
}
