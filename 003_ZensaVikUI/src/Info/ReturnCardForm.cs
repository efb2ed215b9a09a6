/*
 * A dialog that asks for a refund amount and a payment type. OK closes it with DialogResult.OK
 * only when the amount is a decimal of zero or more.
 */
using System;
using System.Windows.Forms;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Info
{
    public partial class ReturnCardForm : ZensaVik.UI.Main.OptionForm
    {
      

        public ReturnCardForm()
        {
            InitializeComponent();
          
        }

        private void ReturnCardForm_Load(object sender, EventArgs e)
        {
          

        }

        protected override void OK()
        {
            if (ValidateData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private bool ValidateData()
        {
            string response ="";
            decimal returnCharge;
            // Appending "" turns a null EditValue into an empty string, which fails TryParse. For
            // example, "-5" parses but is rejected as negative, while "0" passes.
            if (!decimal.TryParse(_ReturnChargeTextEdit.EditValue + "", out returnCharge) || returnCharge < 0)
            {
                response = "要求输入返还金额，并且不能少于0。";
                System.Windows.Forms.MessageBox.Show(response, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    }
}
