/*
 * A button that reads a customer card when clicked and exposes the matching customer's ID and name
 * through its properties, for Click handlers to use.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using ZensaVik.Device;

namespace ZensaVik.UI.ControlEx
{
    public class ReadCardSimpleButton : SimpleButton
    {
            #region Private Fields

        /// <summary>
        /// Null until a click finds a customer, and set back to null by any click that finds none.
        /// </summary>
        Guid? _CustomerID;
        string _CustomerName;

        #endregion

        #region Constructors

        public ReadCardSimpleButton()
            : base()
        {
            // Every instance gets the card image from the project resources.
            this.Image = Properties.Resources.Card_32x32; 
        }

        #endregion

        #region Public Properties

        public Guid? CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The card is read and the customer looked up before base.OnClick, so Click handlers see
        /// the new values. When no customer matches, CustomerID and CustomerName are cleared.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            // The port number is looked up for the current branch and handed to KeShiKa.
            int comNumber = UI.Info.BranchMode.GetKeshiComNumber(DataEntity.Context.BranchID);

            KeShiKa keShiKa = new KeShiKa(comNumber);
            // The result is neither trimmed nor checked, so the service is queried even when the
            // card number is empty.
            string CustomerCardNumber = keShiKa.ReadCard(true);
            
            DataEntity.CustomerDataSet.CustomerDataTable customerDT = new DataEntity.CustomerDataSet.CustomerDataTable();
            using (UI.Info.CustomerWS.CustomerServiceClient customerSC = new UI.Info.CustomerWS.CustomerServiceClient())
            {
                customerDT = customerSC.GetCustomerByCardNumber(CustomerCardNumber);
            }

            // Cleared first, so a card with no matching customer never leaves the previous
            // customer's values in place.
            CustomerID = null;
            CustomerName = null;
            if (customerDT.Rows.Count > 0)
            {
                // If several rows match, only the first one is used.
                CustomerID = (Guid)customerDT.Rows[0]["CustomerID"];
                CustomerName = customerDT.Rows[0][ "CustomerName"].ToString();
            }
            
            base.OnClick(e);
        }

        #endregion

    }
}
