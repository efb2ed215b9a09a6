using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace ZensaVik.UI.ControlEx
{
    /// <summary>
    /// A look-up whose list a subclass loads in DataBind (data source, display and value members, columns).
    /// </summary>
    public class LookUpEditEx : LookUpEdit
    {
        public virtual void DataBind() { }
    }

    /// <summary>
    /// The grid-cell form of LookUpEditEx; its settings are reached as Properties, as on the editor.
    /// </summary>
    public class RepositoryItemLookUpEditEx : RepositoryItemLookUpEdit
    {
        public RepositoryItemLookUpEdit Properties { get { return this; } }

        public virtual void DataBind() { }
    }
}
