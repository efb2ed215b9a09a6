/*
 * Shows goods flaw records in an editable grid. On Load the form fetches the whole table from the
 * goods flaw web service and binds it to the grid. IsValidated and Save override base-form hooks.
 * IsValidated checks the rows locally. Save sends the entire table back to the service and refills
 * the same bound table from the service's reply.
 */
using System;
using System.Windows.Forms;
using ZensaVik.UI.Main;
using ZensaVik.UI.Info.GoodsFlawWS;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;


namespace ZensaVik.UI.Info
{
    public partial class GoodsFlawForm : SystemInfoForm
    {
        /// <summary>
        /// Created empty so the field is never null. It is replaced by the service's table on Load,
        /// which is why Load rebinds afterwards.
        /// </summary>
        private GoodsFlawDataSet.GoodsFlawDataTable _GoodsFlawTable = new GoodsFlawDataSet.GoodsFlawDataTable();

        public GoodsFlawForm()
            : base("GoodsFlaw")
        {
            InitializeComponent();
        }

        private void GoodsFlawForm_Load(object sender, EventArgs e)
        {
            using (GoodsFlawServiceClient proxy = new GoodsFlawServiceClient())
            {
                _GoodsFlawTable = proxy.GetGoodsFlaw();
            }
            // The designer bound the source to the dataset type with DataMember "GoodsFlaw".
            // Assigning the fetched table here is what makes the grid show the loaded rows instead
            // of the empty initial table.
            _GoodsFlawBindingSource.DataSource = _GoodsFlawTable;
        }

        protected override bool IsValidated()
        {
            // Commits the cell still being edited to its row, so the checks below see the value
            // the user just typed.
            _GoodsFlawBindingSource.EndEdit();
            // The checks run in a fixed order: empty name, empty number, duplicate name, duplicate
            // number. The first failure shows one warning and returns false, so only one problem
            // is reported at a time.
            if (Common.IsEmpty(_GoodsFlawTable, "GoodsFlawName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (Common.IsEmpty(_GoodsFlawTable, "GoodsFlawNumber"))
            {
                MessageBox.Show("验证不能通过：要求输入编码。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (!Common.IsUnique(_GoodsFlawTable, "GoodsFlawName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。",Text,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return false;
            }
            else if (!Common.IsUnique(_GoodsFlawTable, "GoodsFlawNumber"))
            {
                MessageBox.Show("验证不能通过：编码必须是唯一的。",Text,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                return true;
            }
        }

        protected override void Save()
        {
            GoodsFlawDataSet.GoodsFlawDataTable tempGoodsFlawTable;
            using (GoodsFlawServiceClient proxy = new GoodsFlawServiceClient())
            {
                // The service receives the whole local table, including unchanged rows, and
                // returns a table of its own.
                tempGoodsFlawTable = proxy.Update(_GoodsFlawTable);
            }
            // Clearing and merging into the same instance keeps the binding source attached to it.
            // Clearing first means rows absent from the service's reply do not stay on screen.
            _GoodsFlawTable.Clear();
            _GoodsFlawTable.Merge(tempGoodsFlawTable);
        }

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            _FocusTextEdit.Focus();//先焦点定位到focustexeedit上  再到grid上
            // Append is handled here instead of by the grid. Each new row gets a fresh Guid in
            // GoodsFlawID before it is added. Setting Handled stops the grid from adding a second
            // row.
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                GoodsFlawDataSet.GoodsFlawRow row = _GoodsFlawTable.NewGoodsFlawRow();
                row["GoodsFlawID"] = Guid.NewGuid();
                _GoodsFlawTable.Rows.Add(row);
                e.Handled = true;
            }
            else
            {
                // Every other navigator button keeps the grid's default behaviour.
                e.Handled = false;
            }
        }
    }
}
