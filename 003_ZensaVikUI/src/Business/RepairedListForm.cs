/*
 * Lists rework records and registers new ones by bar code. Search passes the base form's criterion
 * to RepairedMode.Search. New turns the bar code typed in the search field into an item id through
 * the receiving-order service, saves a new rework through RepairedMode, then searches again.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZensaVik.UI.Business.ReceivingOrderWS;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 返工记录: the reworks RepairedMode.Search finds; 新建 records a rework of the item whose bar code is in the
    /// bar code field (RepairedMode.NewRepairedDataSet, Update).
    /// </summary>
    public class RepairedListForm : BusinessListForm
    {
        /// <summary>
        /// The same editor the base form shows as its bar code criterion, so New reads what the
        /// user typed to search.
        /// </summary>
        private TextEdit _BarCodeTextEdit;

        public RepairedListForm()
            : this(new TextEdit())
        {
        }

        private RepairedListForm(TextEdit barCodeTextEdit)
            : base("Repaired", "返工记录", "BarCode 物品条码,OrderDate 返工日期,UserNumber 用户编号,UserName 登记人", "BarCode 物品条码", barCodeTextEdit)
        {
            _BarCodeTextEdit = barCodeTextEdit;
            Load += delegate { _Edit_BarButtonItem.Visibility = _Delete_BarButtonItem.Visibility = BarItemVisibility.Never; };
        }

        protected override void Search()
        {
            _ListBindingSource.DataSource = RepairedMode.Search(Criterion());
        }

        protected override void New()
        {
            // Adding "" turns a null EditValue into "" before Trim.
            string barCode = (_BarCodeTextEdit.EditValue + "").Trim();
            Guid? itemId = null;
            if (barCode != "")
                using (ReceivingOrderServiceClient client = new ReceivingOrderServiceClient())
                {
                    itemId = client.IsExistedBarCode(barCode);
                }
            // An empty code never reaches the service, so itemId stays null and the message asks
            // for a code instead of naming one.
            if (itemId == null)
            {
                XtraMessageBox.Show(barCode == "" ? "请在物品条码中输入返工物品的条码。" : "条码" + barCode + "不存在。", this.Text);
                return;
            }
            RepairedMode mode = new RepairedMode();
            mode.NewRepairedDataSet(itemId.Value, barCode);
            mode.Update();
            Search();
        }
    }
}
