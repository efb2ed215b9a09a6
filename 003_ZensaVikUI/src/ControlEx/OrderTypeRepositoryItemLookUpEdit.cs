namespace ZensaVik.UI.ControlEx
{
    /// <summary>
    /// 单据类型LookUpEdit的RepositoryItem
    /// </summary>
    public class OrderTypeRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        /// <summary>
        /// 绑定方法
        /// </summary>
        public override void DataBind()
        {
            // Binds a separate editor and copies its settings into this item.
            OrderTypeLookUpEdit o = new OrderTypeLookUpEdit();
            o.DataBind();
            this.Assign(o.Properties);
        }
    }
}
