/*
 * Builds a lookup editor whose choices come from a fixed two-row table, pairing the codes "M" and
 * "F" with the display texts "男" and "女". A static helper creates such an editor, binds it, and
 * returns a clone of its repository settings for use elsewhere, for example in grid columns.
 */
using ZensaVik.UI.ControlEx;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ZensaVik.UI.ControlEx
{
    public class GenderLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {

            DataTable _StatusRepositoryTable = new DataTable();

            _StatusRepositoryTable.Columns.Add(new DataColumn("Number", typeof(string)));
            _StatusRepositoryTable.Columns.Add(new DataColumn("Name", typeof(string)));

            _StatusRepositoryTable.Rows.Add("M", "男");
            _StatusRepositoryTable.Rows.Add("F", "女");



            // The editor's value is the Number code ("M" or "F"), while the text shown is the
            // Name.
            this.Properties.DataSource = _StatusRepositoryTable;
            this.Properties.DisplayMember = "Name";
            this.Properties.ValueMember = "Number";

            LookUpColumnInfo info;
            // Only the Name column appears in the drop-down, with width 10 and caption 性别.
            info = new LookUpColumnInfo("Name", 10, "性别");
            this.Properties.Columns.Add(info);

            base.DataBind();
        }

        /// <summary>
        /// 获取性别下拉菜单
        /// </summary>
        public static RepositoryItemLookUpEdit GetGenderRepository()
        {
            GenderLookUpEdit e = new GenderLookUpEdit();
            // DataBind must run before Clone, or the copied properties would have no data source
            // or columns.
            e.DataBind();
            return e.Properties.Clone() as RepositoryItemLookUpEdit;
        }
    }
}
