// Stands in for the DevExpress control library: the menu manager an editor's MenuManager names (kept, no effect).
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}
