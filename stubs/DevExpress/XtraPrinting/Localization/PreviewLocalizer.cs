// Stands in for the DevExpress control library: the texts of the print preview, replaceable through Active.
namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { PreviewCaption = 6 }

    public class PreviewLocalizer
    {
        public static PreviewLocalizer Active { get; set; } = new PreviewLocalizer();
        public virtual string GetLocalizedString(PreviewStringId id) { return id == PreviewStringId.PreviewCaption ? "Preview" : id.ToString(); }
    }
}
