/*
 * Builds a grid repository editor for picking goods, with an optional extra button that opens a
 * form for creating a new goods record. The caller calls CreateButton to add the button and hook
 * its click handler. After the modal form closes, the handler reloads the list in the same display
 * mode and then moves focus away and back. Both bind methods fetch the full goods table from the
 * sales-goods service and store SalesGoodsID. DataBindNumber also adds brand, category, style and
 * color columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZensaVik.DataEntity;

namespace ZensaVik.UI.ControlEx
{
    /// <summary>
    /// 产品的Repository
    /// </summary>
    public class SalesGoodsRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        /// <summary>
        /// Holds the button added by CreateButton. The click handler recognises it by its Tag, not
        /// by this reference.
        /// </summary>
        EditorButton _AddNew_EditorButton;
        #region 创建按钮
        /// <summary>
        /// Each call adds one more button and subscribes the handler once more, so it is meant to
        /// be called once per editor.
        /// </summary>
        public void CreateButton()
        {
            _AddNew_EditorButton = new EditorButton();
            _AddNew_EditorButton.ToolTip = "新建";
            _AddNew_EditorButton.Tag = "新建";
            Properties.Buttons.AddRange(new EditorButton[] { _AddNew_EditorButton });
            this.ButtonClick += new ButtonPressedEventHandler(SalesGoodsRepositoryItemLookUpEdit_ButtonClick);
        }
        #endregion

        #region 弹出新建窗口函数
        /// <summary>
        /// 弹出新建窗口函数
        /// </summary>
        private void SalesGoodsRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clicks on any other button, whose Tag differs, are ignored here.
            if (Convert.ToString(e.Button.Tag) == "新建")
            {
                // The form is opened in New mode with a freshly generated ID for the record it
                // creates.
                Info.SalesGoodsDocForm mSalesGoodsDocForm = new Info.SalesGoodsDocForm(Guid.NewGuid(),Main.DocEditMode.New);
                // ShowDialog blocks until the form closes, so the reload below already sees any
                // goods saved in it.
                mSalesGoodsDocForm.ShowDialog();
                // DisplayMember records which bind last ran. A "SalesGoodsNumber" display means
                // the numbered layout, and anything else falls back to the name layout.
                if (Properties.DisplayMember == "SalesGoodsNumber")
                    DataBindNumber();
                else
                    DataBind();
                //--往前往后切换一次，提交编辑
                SendKeys.Send("{TAB}");
                // Shift+Tab returns focus to the cell just left by the TAB above.
                SendKeys.Send("+{TAB}");
            }
        } 
        #endregion

        #region 数据绑定
        /// <summary>
        /// 数据绑定
        /// </summary>
        public override void DataBind()
        {
            SalesGoodsDataSet.SalesGoodsDataTable mSalesGoodsDataTable = null;
            using (ZensaVik.UI.Info.SalesGoodsWS.SalesGoodsServiceClient mSalesGoodsServiceClient = new ZensaVik.UI.Info.SalesGoodsWS.SalesGoodsServiceClient())
            {
                mSalesGoodsDataTable = mSalesGoodsServiceClient.GetSalesGoods();
            }
            Properties.DataSource = mSalesGoodsDataTable;
            Properties.DisplayMember = "SalesGoodsName";
            Properties.ValueMember = "SalesGoodsID";

            // The guard keeps repeated binds, such as the reload after creating a record, from
            // duplicating columns.
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo mSalesGoodsNameLookUpColumnInfo = new LookUpColumnInfo("SalesGoodsName", "名称", 20);
                Properties.Columns.Add(mSalesGoodsNameLookUpColumnInfo);
            }

            base.DataBind();
        } 
        #endregion

        #region 数据绑定带编号
        /// <summary>
        /// Same data source and value as DataBind, but shown by number with a wider drop-down of
        /// descriptive columns.
        /// </summary>
        public void DataBindNumber()
        {
            SalesGoodsDataSet.SalesGoodsDataTable mSalesGoodsDataTable = null;
            using (ZensaVik.UI.Info.SalesGoodsWS.SalesGoodsServiceClient mSalesGoodsServiceClient = new ZensaVik.UI.Info.SalesGoodsWS.SalesGoodsServiceClient())
            {
                mSalesGoodsDataTable = mSalesGoodsServiceClient.GetSalesGoods();
            }
            Properties.DataSource = mSalesGoodsDataTable;
            Properties.DisplayMember = "SalesGoodsNumber";
            Properties.ValueMember = "SalesGoodsID";

            // The six columns are only added when none exist yet. If DataBind ran first, its
            // single name column stays.
            if (Properties.Columns.Count == 0)
            {
                LookUpColumnInfo mSalesGoodsNumberLookUpColumnInfo = new LookUpColumnInfo("SalesGoodsNumber", "编号", 20);
                Properties.Columns.Add(mSalesGoodsNumberLookUpColumnInfo);
                LookUpColumnInfo mSalesGoodsNameLookUpColumnInfo = new LookUpColumnInfo("SalesGoodsName", "名称", 20);
                Properties.Columns.Add(mSalesGoodsNameLookUpColumnInfo);
                LookUpColumnInfo BrandNameLookUpColumnInfo = new LookUpColumnInfo("BrandName", "品牌", 20);
                Properties.Columns.Add(BrandNameLookUpColumnInfo);
                LookUpColumnInfo GoodsCategoryNameLookUpColumnInfo = new LookUpColumnInfo("GoodsCategoryName", "类别", 20);
                Properties.Columns.Add(GoodsCategoryNameLookUpColumnInfo);
                LookUpColumnInfo SpecificationNameLookUpColumnInfo = new LookUpColumnInfo("SpecificationName", "款式", 20);
                Properties.Columns.Add(SpecificationNameLookUpColumnInfo);
                LookUpColumnInfo GoodsColorNameLookUpColumnInfo = new LookUpColumnInfo("GoodsColorName", "颜色", 20);
                Properties.Columns.Add(GoodsColorNameLookUpColumnInfo);
            }

            base.DataBind();
        } 
        #endregion
    }
}
