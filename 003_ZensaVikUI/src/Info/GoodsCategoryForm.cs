/*
 * Edits the list of goods categories in a grid bound to a table loaded from the category service.
 * Load fetches the table and binds it. The IsValidated and Save overrides check the names and send
 * the whole table back, then merge the reply into the table the grid shows. The navigator's Append
 * button is taken over so each new row gets a fresh Guid key.
 */
using System;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using DevExpress.XtraEditors;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 商品类型信息录入窗口
    /// </summary>
    public partial class GoodsCategoryForm : Main.SystemInfoForm
    {
        /// <summary>
        /// 商品类型表
        /// </summary>
        private GoodsCategoryDataSet.GoodsCategoryDataTable _GoodsCategoryTable = new GoodsCategoryDataSet.GoodsCategoryDataTable();

        public GoodsCategoryForm()
            : base("GoodsCategory")//用于当前模块的参数设定
        {
            InitializeComponent();
        }
        private void GoodsCategoryForm_Load(object sender, EventArgs e)
        {
            using (GoodsCategoryWS.GoodsCategoryServiceClient client = new GoodsCategoryWS.GoodsCategoryServiceClient())
            {
                // The service's table replaces the field's initial empty table before binding, so
                // the grid and Save work on the same object.
                _GoodsCategoryTable = client.GetGoodsCategory();
            }

            //数据绑定
            _GoodsCategoryBindingSource.DataSource = _GoodsCategoryTable;
        }

        #region 操作事件
        protected override bool IsValidated()
        {
            // EndEdit pushes a cell edit still in progress into the table, so the checks see the
            // latest values.
            _GoodsCategoryBindingSource.EndEdit();

            //检查属性是否为空
            if (Common.IsEmpty(_GoodsCategoryTable, "GoodsCategoryName"))
            {
                // Checks stop at the first failure, showing one warning and returning false.
                MessageBox.Show("验证不能通过：要求输入名称。", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            //检查是否是唯一的
            if (!Common.IsUnique(_GoodsCategoryTable, "GoodsCategoryName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void Save()
        {
            GoodsCategoryDataSet.GoodsCategoryDataTable returnTable;
            using (GoodsCategoryWS.GoodsCategoryServiceClient client = new GoodsCategoryWS.GoodsCategoryServiceClient())
            {
                returnTable = client.Update(_GoodsCategoryTable);
            }

            // Clear then Merge keeps the bound table object, so the grid shows the returned rows
            // without rebinding.
            _GoodsCategoryTable.Clear();
            _GoodsCategoryTable.Merge(returnTable);
        }

        /// <summary>
        /// 添加按钮点击后，添加一个新的行，并将焦点移动到第一个编辑框的第一行
        /// </summary>
        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            //使第一个编辑控件获得焦点
            _FocusTextEdit.Focus();
            if (e.Button.ButtonType == NavigatorButtonType.Append)
            {
                //添加新的行
                GoodsCategoryDataSet.GoodsCategoryRow row = _GoodsCategoryTable.NewGoodsCategoryRow();
                // The key is made on the client, so a new row has its ID before it is saved.
                row["GoodsCategoryID"] = Guid.NewGuid();
                _GoodsCategoryTable.Rows.Add(row);

                // Marking the click handled stops the navigator's own append, so each click adds
                // exactly one row.
                e.Handled = true; //不执行默认动作
            }
            else
            {
                e.Handled = false; //执行默认动作
            }
        }
        #endregion
    }
}
