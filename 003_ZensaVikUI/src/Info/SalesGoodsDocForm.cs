/*
 * Edits one sales goods record. The constructor either loads the record through SalesGoodsMode or
 * starts a new data set whose header row takes the given ID, and then binds one text field per
 * column to the header table. DocForm's save path calls ValidateData, which requires a name and a
 * number and, for new records only, rejects a number that SalesGoodsMode.ExistedSalesGoods reports
 * as existing. Save then writes through Update.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 商品信息: one sales goods item through SalesGoodsMode; its number comes from the server and must stay unique.
    /// </summary>
    public class SalesGoodsDocForm : DocForm
    {
        private SalesGoodsMode _SalesGoodsMode = new SalesGoodsMode();
        private BindingSource _SalesGoodsBindingSource = new BindingSource();

        public SalesGoodsDocForm(Guid salesGoodsID, DocEditMode docEditMode)
            : base("SalesGoods")
        {
            _DocEditMode = docEditMode;
            Text = "商品信息";
            // Both Edit and Browse load the existing record; only New builds an empty one.
            if (docEditMode != DocEditMode.New)
                _SalesGoodsMode.GetSalesGoodsDataSet(salesGoodsID);
            else
            {
                _SalesGoodsMode.NewSalesGoodsDataSet();
                _SalesGoodsMode.HeaderRow.SalesGoodsID = salesGoodsID;
            }
            _SalesGoodsBindingSource.DataSource = _SalesGoodsMode.SalesGoodsDS.SalesGoods;
            string[] fields = { "SalesGoodsNumber", "编号", "SalesGoodsName", "名称", "SalesPrice", "售价", "BrandName", "品牌", "GoodsCategoryName", "类别",
                "SpecificationName", "款式", "GoodsColorName", "颜色", "Standard", "规格", "UnitName", "单位" };
            // fields holds name, caption pairs, so i steps by 2 and i / 2 is the field's position.
            // For example, "SalesPrice" at i = 4 becomes field 2 with the caption 售价.
            for (int i = 0; i < fields.Length; i += 2)
                SalesOrderDocForm.Field<TextEdit>(_MainPanel, i / 2, fields[i + 1], fields[i], _SalesGoodsBindingSource, false);
            _MainPanel.Height = 100;
            _Print_BarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ClientSize = new System.Drawing.Size(760, 260);
        }

        protected override bool ValidateData()
        {
            // EndEdit pushes pending edits from the bound editors into the row before it is
            // checked.
            _SalesGoodsBindingSource.EndEdit();
            SalesGoodsDataSet.SalesGoodsRow row = _SalesGoodsMode.HeaderRow;
            // The checks stop at the first failure: a null or blank name, then a null number, then
            // a number that already exists when the record is new.
            string error = row.IsSalesGoodsNameNull() || row.SalesGoodsName.Trim() == "" ? "请输入商品名称。"
                : row.IsSalesGoodsNumberNull() ? "请输入商品编号。"
                : _DocEditMode == DocEditMode.New && SalesGoodsMode.ExistedSalesGoods(row.SalesGoodsNumber) ? "商品编号" + row.SalesGoodsNumber + "已经存在。" : null;
            if (error != null) MessageBox.Show(error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return error == null;
        }

        protected override bool Save()
        {
            _SalesGoodsMode.Update();
            // Once saved, the record exists on the server. Switching to Edit keeps the next
            // ValidateData from reporting the record's own number as a duplicate.
            _DocEditMode = DocEditMode.Edit;
            ShowMessage("保存成功！");
            return true;
        }

        protected override void New()
        {
            // Opens a separate form with a fresh ID. DocForm's 保存并新建 calls this and then closes
            // the current form.
            new SalesGoodsDocForm(Guid.NewGuid(), DocEditMode.New) { MdiParent = MdiParent }.Show();
        }

        protected override bool IsDataChanged()
        {
            // Committing pending edits first lets HasChangesReally see values still sitting in an
            // editor.
            _SalesGoodsBindingSource.EndEdit();
            return Common.HasChangesReally(_SalesGoodsMode.SalesGoodsDS);
        }
    }
}
