/*
 * Edits the list of units in one grid bound to a local UnitDataTable. On load the table is fetched
 * from the unit service and bound. Appending through the grid's navigator, or showing the form
 * with IsColsed set, adds a row keyed by a new Guid and opens its editor on the first visible
 * column. IsValidated rejects a table with an empty or repeated UnitName. Save sends the whole
 * table to the service and replaces the local rows with what it returns. UnitID holds the key of
 * the last row added by either path.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.UnitWS;
using ZensaVik.UI.Info;
using ZensaVik.UI.Permission;
using ZensaVik.UI.Main;
using ZensaVik.UI;
namespace ZensaVik.UI.Info 
{
   /// <summary>
    /// 单位管理
    /// </summary>
    public partial class UnitForm : ZensaVik.UI.Main.SystemInfoForm
    {
        /// <summary>
        /// When true, the form adds an empty unit row as soon as it is shown and closes itself
        /// after Save.
        /// </summary>
        public Boolean IsColsed = false;
        /// <summary>
        /// Key of the most recently added unit row; stays null until a row is added here.
        /// </summary>
        public Guid? UnitID=null;
        int I = 0;
        /// <summary>
        /// 单位管理类
        /// </summary>
        public UnitForm()
            : base("Unit")
        {
            InitializeComponent();
        }

        #region 实现类

        /// <summary>
        /// The one table shared by load, validation, save and append; the binding source points at
        /// it once the form has loaded.
        /// </summary>
        UnitDataSet.UnitDataTable _UnitTable = new UnitDataSet.UnitDataTable();
        /// 窗体打开时加载数据记录
        /// <summary>
        ///  窗体打开时加载数据记录
        /// </summary>
        /// <param name="sender">该方法的事件发送者</param>
        /// <param name="e">事件源</param>
        private void UnitForm_Load(object sender, EventArgs e)
        {
            using (ZensaVik.UI.Info.UnitWS.UnitServiceClient _Unit = new ZensaVik.UI.Info.UnitWS.UnitServiceClient())
            {
                // The service result replaces the starting table outright, so the binding source
                // has to be pointed at it again on the next line to show it.
                _UnitTable = _Unit.GetUnit();
            }
            _UnitBindingSource.DataSource = _UnitTable;   

        }



        /// 验证数据
        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns>返回验证结果</returns>
        protected override bool IsValidated()
        {
            // Commits any edit still pending in the binding source into the table, so a name just
            // typed is seen by the checks below.
            _UnitBindingSource.EndEdit();

            if (Common.IsEmpty(_UnitTable, "UnitName"))
            {
                MessageBox.Show("验证不能通过：要求输入名称。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            
            if (!Common.IsUnique(_UnitTable, "UnitName"))
            {
                MessageBox.Show("验证不能通过：名称必须是唯一的。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            
            return true;
        }

        /// 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        protected override void Save()
        {
            UnitDataSet.UnitDataTable _UpdatedUnit;

            using (ZensaVik.UI.Info.UnitWS.UnitServiceClient _Unit = new ZensaVik.UI.Info.UnitWS.UnitServiceClient())
            {
                _UpdatedUnit = _Unit.Update(_UnitTable);
            }
            // Clearing before merging drops the local rows and their change states, so afterwards
            // the table holds only the rows the service returned.
            _UnitTable.Clear();
            _UnitTable.Merge(_UpdatedUnit);
            if (IsColsed)
            {
                this.Close();
            }
         }
        #endregion

        private void gridControlEx1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // Moves focus off the grid before acting on the navigator button, so any open cell
            // editor is left first.
            _FocusTextEdit.Focus();

            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {

                UnitDataSet.UnitRow _NewUnitRow = _UnitTable.NewUnitRow();
                _NewUnitRow["UnitID"] = System.Guid.NewGuid();
                // Reads the key back from the row, so UnitID matches the value actually stored in
                // it.
                UnitID = new Guid(_NewUnitRow["UnitID"].ToString());
                _UnitTable.Rows.Add(_NewUnitRow);
                // Focuses the row just appended, found by its key, on the first visible
                // column, and opens its editor so typing starts at once.
                gridView1.FocusedRowHandle = gridView1.GetRowHandle(_UnitBindingSource.Find("UnitID", _NewUnitRow["UnitID"]));
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                gridView1.ShowEditor();
                // Marking the click handled stops the navigator's own append, so only the row
                // built here is added.
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Runs the same append steps as the navigator path, but only when IsColsed is set, and
        /// only after the base has shown the form, so the new row's editor opens on a visible grid.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (IsColsed)
            {

                UnitDataSet.UnitRow _NewUnitRow = _UnitTable.NewUnitRow();
                _NewUnitRow["UnitID"] = System.Guid.NewGuid();
                UnitID = new Guid(_NewUnitRow["UnitID"].ToString());
                _UnitTable.Rows.Add(_NewUnitRow);
                gridView1.FocusedRowHandle = gridView1.GetRowHandle(_UnitBindingSource.Find("UnitID", _NewUnitRow["UnitID"]));
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                gridView1.ShowEditor();
            }
        }
    }
}
