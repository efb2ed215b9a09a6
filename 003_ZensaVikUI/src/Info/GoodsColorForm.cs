/*
 * Shows the goods colors in an editable grid, loading them from the GoodsColor web service on Load
 * and sending the whole table back through the service's Update in the overridden Save, after the
 * overridden IsValidated has checked names. New rows come either from the navigator's Append
 * button or, when IsColsed is true, once in OnShown. Both paths give the row a fresh Guid, store
 * it in GoodsColorID, and open the cell editor on that row. When IsColsed is true, Save also
 * closes the form.
 */
using System;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 物品颜色窗体
    /// </summary>
    public partial class GoodsColorForm : SystemInfoForm
    {
        // 是否已关闭窗体？如果为不是（关闭），则为列表窗体，否则为单选窗体
        public bool IsColsed = false;

        // 物品颜色ID
        public Guid? GoodsColorID = null;

        /// <summary>
        /// The table the grid edits; Load replaces it, and Save refills the same instance.
        /// </summary>
        GoodsColorDataSet.GoodsColorDataTable _GoodsColorTable = new GoodsColorDataSet.GoodsColorDataTable();

        /// <summary>
        /// 物品颜色窗体
        /// </summary>
        public GoodsColorForm():base("GoodsColor")
        {
            // 初始化Dev相关控件
            InitializeComponent();
        }

        /// <summary>
        /// 载入
        /// </summary>
        private void GoodsColorForm_Load(object sender, EventArgs e)
        {
            // 创建Web Service客户端对象
            using (GoodsColorWS.GoodsColorServiceClient _GoodsColorService = new GoodsColorWS.GoodsColorServiceClient())
            {
                _GoodsColorTable = _GoodsColorService.GetGoodsColor();
            }

            // Points the binding source at the loaded table so the grid shows the service's rows.
            _GoodsColorBindingSource.DataSource = _GoodsColorTable;
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns>真：通过；假：不能通过</returns>
        protected override bool IsValidated()
        {
            // Commits the grid's pending cell edit into the table so both checks see the typed
            // value.
            _GoodsColorBindingSource.EndEdit();

            // 检查是否已输入物品颜色名称
            if (Common.IsEmpty(_GoodsColorTable, "GoodsColorName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // 检查物品颜色名称是否已存在（唯一性）
            if (!Common.IsUnique(_GoodsColorTable, "GoodsColorName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Both the non-empty check and the uniqueness check on GoodsColorName passed.
            return true;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        protected override void Save()
        {
            GoodsColorDataSet.GoodsColorDataTable _myGoodsColorTable;

            // 创建Web Service客户端对象
            using (GoodsColorWS.GoodsColorServiceClient _GoodsColorService = new GoodsColorWS.GoodsColorServiceClient())
            {
                // Sends the whole table and takes the table the service returns as the saved
                // result.
                _myGoodsColorTable = _GoodsColorService.Update(_GoodsColorTable);
            }

            // Clear and Merge keep the same table instance bound to the grid, so it shows the
            // saved rows without rebinding.
            _GoodsColorTable.Clear();
            _GoodsColorTable.Merge(_myGoodsColorTable);

            // GoodsColorID still holds the id of the last row this form added.
            if (IsColsed)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 导航按钮点击事件
        /// </summary>
        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Moves focus off the grid before the navigator action is handled.
            _FocusTextEdit.Focus();

            // Only Append is taken over here; other buttons keep the navigator's default behaviour
            // because Handled stays false.
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                GoodsColorDataSet.GoodsColorRow _myRow = _GoodsColorTable.NewGoodsColorRow();
                // The id is set before the row is added so Find can locate it by GoodsColorID
                // right after.
                _myRow["GoodsColorID"] = Guid.NewGuid();
                GoodsColorID = new Guid(_myRow["GoodsColorID"].ToString());
                _GoodsColorTable.Rows.Add(_myRow);
                // Find the added row's grid handle, focus it and open the first visible
                // column.
                gridView1.FocusedRowHandle = gridView1.GetRowHandle(_GoodsColorBindingSource.Find("GoodsColorID", _myRow["GoodsColorID"]));
                // The first visible column is colGoodsColorName, the only column the view has.
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                gridView1.ShowEditor();

                // Marks the click handled, so the grid does not append a second row of its own.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 显示
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Same row-adding steps as the Append button, done once when the form first shows.
            if (IsColsed)
            {
                GoodsColorDataSet.GoodsColorRow _myRow = _GoodsColorTable.NewGoodsColorRow();
                _myRow["GoodsColorID"] = Guid.NewGuid();
                GoodsColorID = new Guid(_myRow["GoodsColorID"].ToString());
                _GoodsColorTable.Rows.Add(_myRow);
                gridView1.FocusedRowHandle = gridView1.GetRowHandle(_GoodsColorBindingSource.Find("GoodsColorID", _myRow["GoodsColorID"]));
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                gridView1.ShowEditor();
            }
        }
    }
}
