using ZensaVik.DataEntity;
using ZensaVik.UI.GoodsMaterial.EnteringOrderWS;
using ZensaVik.UI.GoodsMaterial.GoodsMaterialWS;
namespace ZensaVik.UI.GoodsMaterial
{
    public partial class EnteringOrderMode
    {
    }
}
