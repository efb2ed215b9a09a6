// Stands in for the missing CardNumberButtonEdit: a card number typed in, or read from the branch's card reader by its button.
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.Device;

namespace ZensaVik.UI.ControlEx
{
    public class CardNumberButtonEdit : ButtonEdit
    {
        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            KeShiKa card = new KeShiKa(Info.BranchMode.GetKeshiComNumber(Context.BranchID));
            string cardNumber = card.ReadCard(true).Trim();
            if (cardNumber != "") this.EditValue = cardNumber;
            base.OnClickButton(buttonInfo);
        }
    }
}
