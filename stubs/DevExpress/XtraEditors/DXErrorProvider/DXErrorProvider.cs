// Stands in for the DevExpress control library: the error provider.
using System.ComponentModel;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        public void ClearErrors() { Clear(); }
    }
}
