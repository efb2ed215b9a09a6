using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.GoodsWS;

namespace ZensaVik.UI.ControlEx
{
    public class OrderTypeRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        public override void DataBind()
        {
            // Binding happens on a new, separate OrderTypeLookUpEdit instance, whose settings are
            // then copied into this item.
            OrderTypeLookUpEdit edit = new OrderTypeLookUpEdit();
            edit.DataBind();
            this.Assign(edit.Properties);
        }
    }
}
