// Stands in for the DevExpress control library: namespaces the files import without using a type from them.
namespace DevExpress.Accessibility { internal static class Namespace { } }
namespace DevExpress.XtraEditors.Popup { internal static class Namespace { } }
namespace DevExpress.XtraEditors.Design { internal static class Namespace { } }
namespace DevExpress.XtraGrid.Localization { internal static class Namespace { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class Namespace { } }
