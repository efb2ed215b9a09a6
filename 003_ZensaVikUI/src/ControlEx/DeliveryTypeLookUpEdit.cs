// Stands in for the missing DeliveryTypeLookUpEdit: the delivery types, showing DeliveryTypeText and storing DeliveryType.
using DevExpress.XtraEditors.Controls;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.DeliveryTypeWS;

namespace ZensaVik.UI.ControlEx
{
    public class DeliveryTypeLookUpEdit : LookUpEditEx
    {
        /// <summary>
        /// The list comes from the deliver-type service on each call. The editor shows
        /// DeliveryTypeText and stores the DeliveryType value, and the caption column is added only
        /// once, so rebinding does not duplicate it.
        /// </summary>
        public override void DataBind()
        {
            DeliverTypeDataSet.DeliverTypeDataTable table = null;
            using (DeliverTypeServiceClient service = new DeliverTypeServiceClient())
            {
                table = service.GetDeliverType();
            }
            this.Properties.DataSource = table;
            this.Properties.DisplayMember = "DeliveryTypeText";
            this.Properties.ValueMember = "DeliveryType";
            if (this.Properties.Columns.Count == 0)
                this.Properties.Columns.Add(new LookUpColumnInfo("DeliveryTypeText", "名称", 20));
            base.DataBind();
        }
    }
}
