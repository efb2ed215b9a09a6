/*
 * Lists pickups using BusinessListForm's four text searches, sending Criterion to
 * DeliverOrderMode.Search. New opens DeliverOrderDocForm under the same MDI parent with a fresh
 * ID; Edit opens the selected row's pickup in Browse mode.
 */
using System;
using DevExpress.XtraEditors;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Business
{
    /// <summary>
    /// 取货列表: the pickups DeliverOrderMode.Search finds; a pickup opens in DeliverOrderDocForm to read and print,
    /// and is deleted through DeliverOrderMode.Delete.
    /// </summary>
    public class DeliverOrderListForm : BusinessListForm
    {
        public DeliverOrderListForm()
            : base("DeliverOrder", "取货列表", "DeliverOrderNumber 取货单号,ReceivingOrderNumber 收件单号,CustomerName 会员,Mobile 手机号码,DeliverDate 取货日期,BranchName 收货分店,PaidAmount 已付金额,CreatedUserName 经手人",
                "DeliverOrderNumber 取货单号,ReceivingOrderNumber 收件单号,CustomerName 会员,Mobile 手机号码",
                new TextEdit(), new TextEdit(), new TextEdit(), new TextEdit())
        {
        }

        protected override void Search()
        {
            _ListBindingSource.DataSource = DeliverOrderMode.Search(Criterion());
        }

        protected override void New()
        {
            Open(Guid.NewGuid(), DocEditMode.New);
        }

        protected override void Edit()
        {
            // Reads the key of the selected grid row, which must hold a Guid.
            Open((Guid)CurrentRow["DeliverOrderID"], DocEditMode.Browse);
        }

        private void Open(Guid id, DocEditMode mode)
        {
            DeliverOrderDocForm frm = new DeliverOrderDocForm(id, mode);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        protected override void Delete()
        {
            DeliverOrderMode.Delete((Guid)CurrentRow["DeliverOrderID"]);
            // After the delete through the mode, removing the bound row updates the grid without a
            // new search.
            CurrentRow.Delete();
        }
    }
}
