/*
 * Button that, on click, reads a card number through a KeShiKa reader on the branch's port, looks
 * up the customer for that number through the customer service, and exposes the match as
 * CustomerID and CustomerName before raising Click.
 */
using DevExpress.XtraEditors;
using System;
using ZensaVik.Device;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Info;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.ControlEx
{
    public class ReadCardSimpleButton:SimpleButton
    {
        public ReadCardSimpleButton()
        {
            Image = Properties.Resources.Card_32x32;
        }
        #region 方法
        protected override void OnClick(EventArgs e)
        {
            #region 读卡
            // The reader port is looked up for Context.BranchID, so each click reads from the port
            // set for the current branch.
            int nPort = BranchMode.GetKeshiComNumber(Context.BranchID);
            KeShiKa ksk = new KeShiKa(nPort);
            string cardNumber = ksk.ReadCard();
            #endregion
            #region 查询顾客
            CustomerDataSet.CustomerDataTable tblResult = new CustomerDataSet.CustomerDataTable();
            using (CustomerServiceClient eClient = new CustomerServiceClient())
            {
                tblResult = eClient.GetCustomerByCardNumber(cardNumber);
            }
            #endregion

            // With no match, CustomerID and CustomerName are cleared, so a failed lookup leaves no
            // customer in place.
            CustomerID = null;
            CustomerName = null;
            if (tblResult.Rows.Count > 0)
            {
                // If several customers share the card number, only the first returned row is used.
                CustomerID = (Guid)tblResult.Rows[0]["CustomerID"];
                CustomerName = tblResult.Rows[0]["CustomerName"].ToString();
            }
            // Raised after the lookup, so Click handlers read the updated CustomerID and
            // CustomerName.
            base.OnClick(e);
        }
        #endregion

        #region 属性

        public Guid? CustomerID { get; set; }
        public string CustomerName { get; set; }
        #endregion


    }
}
